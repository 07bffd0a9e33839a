/*
 * Compares Revit lines by their Direction vectors alone, handing equality and hashing to one
 * vector comparer so both stay consistent for hash-based collections.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelroTro.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// Public, so calling it again swaps in a fresh vector comparer.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Position is ignored, so lines at different locations can hash alike.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
