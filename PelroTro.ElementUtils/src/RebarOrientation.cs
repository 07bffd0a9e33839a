/*
 * Rebar orientation choices; since Horizontal is 0, default(RebarOrientation) is Horizontal, not
 * None.
 */
namespace PelroTro.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal = 0,
        Vertical = 1,
        None = 2,
    }
}
