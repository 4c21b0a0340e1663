using System;

namespace BattleTech.Serialization.Models
{
    /// <summary>
    /// A list of serializable field types as defined by the Protocol Buffer specification
    /// For type conversions between Protocol Buffer types and .Net types, @see: https://developers.google.com/protocol-buffers/docs/proto3#scalar
    /// </summary>
    public enum SerializableFieldType : byte
    {
        /// <summary>
        /// Stored in one byte, with explicit values from 0 to 15. None is 0.
        /// </summary>
        None = 0,
        Double = 1,
        Float = 2,
        Int64 = 3,
        UInt64 = 4,
        Int32 = 5,
        Bool = 6,
        String = 7,
        UInt32 = 8,
        Class = 9,
        Array = 10,
        List = 11,
        Dictionary = 12,
        Enum = 13,
        Bytes = 14,
        Byte = 15
    }
}
