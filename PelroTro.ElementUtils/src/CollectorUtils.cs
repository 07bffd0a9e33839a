using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace PelroTro.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The element with the given id value, or null when the document has none.
        /// </summary>
        public static Element GetElement(Document doc, long id)
        {
            return doc.GetElement(ElementIdWrapper.Create(id));
        }

        /// <summary>
        /// Every element of the given class, collected anew on each call.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(this Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }
    }
}
