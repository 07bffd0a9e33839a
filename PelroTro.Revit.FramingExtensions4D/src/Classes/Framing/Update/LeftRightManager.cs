/*
 * Stores left and right segment counts once at construction and reports whether exactly one
 * segment exists overall, lying entirely on one side.
 */
namespace PelroTro.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {
        int _leftSegmentsCount;

        int _rightSegmentsCount;

        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount = leftSegmentsCount;

            _rightSegmentsCount = rightSegmentsCount;
        }

        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                // Only the pairs (1, 0) and (0, 1) return true; for example (1, 1), (2, 0) or (0,
                // 0) fall through to false.
                if(_leftSegmentsCount == 1 &&_rightSegmentsCount == 0)
                {
                    return true;
                }

                if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch { }

            return false;
        }
    }
}
