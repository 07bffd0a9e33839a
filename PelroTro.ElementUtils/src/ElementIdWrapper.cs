using Autodesk.Revit.DB;

namespace PelroTro.ElementUtils
{
    /// <summary>
    /// Builds element ids from their numeric value.
    /// </summary>
    public static class ElementIdWrapper
    {
        public static ElementId Create(long id)
        {
            return new ElementId(id);
        }
    }
}
