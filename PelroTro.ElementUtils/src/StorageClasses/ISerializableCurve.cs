/*
 * A contract for any stored object that can return a Revit Curve.
 */
using Autodesk.Revit.DB;

namespace PelroTro.ElementUtils.StorageClasses
{
    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}
