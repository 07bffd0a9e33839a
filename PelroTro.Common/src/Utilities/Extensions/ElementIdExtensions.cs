using Autodesk.Revit.DB;

namespace PelroTro.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        /// <summary>
        /// The numeric value of the id.
        /// </summary>
        public static long IntOrLong(this ElementId id)
        {
            return id.Value;
        }
    }
}
