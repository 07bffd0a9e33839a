/*
 * A value-type bundle of Revit geometry for shifting a dimension line; its public fields default
 * to null or zero.
 */
using Autodesk.Revit.DB;

namespace PelroTro.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;

    }
}
