/*
 * Roof beam kinds as bit flags, so one value can combine several kinds.
 */
using System;

namespace RalbeMex.ElementUtils
{
    [Flags]
    public enum RoofBeamType
    {
        /// <summary>
        /// HasFlag(Undefined) is true for every value, so test for Undefined with equality.
        /// </summary>
        Undefined = 0,
        Rafter = 1,
        Hip = 2,
        Valley = 4,
        Ridge = 8,
        Trimer = 16,
        Girder = 32,
        Sleeper = 64
    }
}
