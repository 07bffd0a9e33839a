/*
 * Identifies a position along a wall; Invalid is -1, outside the 0–2 range.
 */
namespace PelroTro.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2
    }
}
