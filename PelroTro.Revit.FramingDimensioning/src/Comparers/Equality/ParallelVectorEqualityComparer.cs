using System;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelroTro.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same or the opposite way.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;
        private const int HashDigits = 6;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() <= Tolerance;
        }

        /// <summary>
        /// Hashes the unit vector turned so its first non-zero coordinate is positive, so opposite
        /// directions hash alike.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            XYZ unit = vector.Normalize();
            double first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (first < 0)
                unit = -unit;

            return (Math.Round(unit.X, HashDigits) + 0.0, Math.Round(unit.Y, HashDigits) + 0.0, Math.Round(unit.Z, HashDigits) + 0.0).GetHashCode();
        }
    }
}
