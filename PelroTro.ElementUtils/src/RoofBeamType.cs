/*
 * Bit-flag roof beam kinds that can be combined; for example, Hip | Valley is 6.
 */
using System;

namespace PelroTro.ElementUtils
{
    [Flags()]
    public enum RoofBeamType
    {
        Undefined = 0,
        Rafter  = 1,
        Hip     = 2,
        Valley  = 4,
        Ridge   = 8,
        Trimer  = 16,
        Girder  = 32,
        Sleeper = 64
    }
}
