/*
 * Enumerates layer positions, with zero as the unset value.
 */
namespace PelroTro.ElementUtils
{
    public enum LayerType
    {
        Undifiend = 0,
        Top = 1,
        Bottom = 2,
        Interior = 3,
        Exterior = 4,
        Side = 5,
    }
}
