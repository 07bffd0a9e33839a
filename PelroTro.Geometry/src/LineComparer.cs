using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelroTro.Geometry
{
    /// <summary> 2つのAutodesk.Revit.DB.Lineが等しいかを比較するためのクラス </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        /// <inheritdoc/>
        /// <remarks> 与えられたlinesを比較します </remarks>
        public bool Equals(Line x, Line y) => x.AreLinesEqual(y);

        /// <inheritdoc/>
        /// <remarks> 与えられたlinesのハッシュコードを取得します </remarks>
        public int GetHashCode(Line obj)
        {
            try
            {
                // Combined without order, so a reversed line, which AreLinesEqual treats as equal,
                // hashes alike.
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            }
            catch { }

            // Fallback when reading end points throws.
            return obj.GetHashCode();
        }
    }
}
