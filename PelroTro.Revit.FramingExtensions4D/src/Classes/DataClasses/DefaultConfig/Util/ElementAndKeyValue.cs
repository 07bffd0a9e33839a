/*
 * Pairs a Revit element with a KeyValue, so code can carry both as one object with public,
 * reassignable fields.
 */
using Autodesk.Revit.DB;
using PelroTro.ElementExtentions.StorageClasses;

namespace PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given, with no checks, so either field may be null if a caller
        /// passes null.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            this.Element = element;
            this.KeyValue = keyValue;
        }
    }
}
