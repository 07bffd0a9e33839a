/*
 * Returns, for a given Revit document, the elements matched by a type fixed at construction,
 * through the generic value-provider interface.
 */
using System;
using System.Collections.Generic;
using PelroTro.Common.ValueProviders.Interfaces;
using PelroTro.ElementUtils;
using Autodesk.Revit.DB;

namespace PelroTro.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
           _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Each call passes the stored type unchanged to an extension on Document and returns
            // that method's list.
            return doc.GetElementsOfCategoryClass(_type);
        }
    }
}
