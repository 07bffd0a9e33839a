/*
 * Validator that approves every curve without inspecting it.
 */
using Autodesk.Revit.DB;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // A null curve also passes, since the argument is never read.
            return true;
        }
    }
}
