using Autodesk.Revit.DB;

namespace PelroTro.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One stored pair: the element something was inserted for, and the inserted element.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
