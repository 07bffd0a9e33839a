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
                // Hash text is end point 0 then end point 1, so a reversed line may hash
                // differently even if AreLinesEqual treats it as equal.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }

            // Fallback when reading end points throws.
            return obj.GetHashCode();
        }
    }
}
