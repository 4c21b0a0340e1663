/*
 * Array serialization flags at bits 1 to 3 (2, 4, 8), leaving value 1 unnamed.
 */
using System;

namespace BattleTech.Serialization
{
    [Flags]
    public enum ArraySerializationOptions
    {
        None = 0,
        DoNotInstantiate = 1 << 1,
        Overwrite = 1 << 2,
        MatchElements = 1 << 3
    }
}
