using System;

namespace BattleTech.Serialization
{
    public interface ISerialization
    {
        /// <summary>
        /// Deserializes the specified data.
        /// </summary>
        /// <typeparam name="T">Type of object contained in the byte array</typeparam>
        /// <param name="data">The array data to deserialize</param>
        /// <returns>The specified type from the byte array</returns>
        T Deserialize<T>(byte[] data, SerializationTarget target = SerializationTarget.All, TargetMaskOperation maskOperation = TargetMaskOperation.HAS_ANY, T existingObject = null) where T : class;

        /// <summary>
        /// Serializes the specified instance.
        /// </summary>
        /// <typeparam name="T">Type of the instance provided</typeparam>
        /// <param name="instance">The instance to serialize</param>
        /// <returns>An array of bytes containing the serialized version of the instance</returns>
        byte[] Serialize<T>(T instance, SerializationTarget target = SerializationTarget.All, TargetMaskOperation maskOperation = TargetMaskOperation.HAS_ANY) where T : class;
    }

    /// <summary>
    /// Bit flags. All is 0xF (15), Persistence is SaveGame|Exported (0x6), and SaveGameAndMetaData
    /// is 0xA (10).
    /// </summary>
    [Flags]
    public enum SerializationTarget
    {
        Networking = 0x1,
        SaveGame = 0x2,
        Exported = 0x4,
        MetaData = 0x8,

        All = Networking | SaveGame | Exported | MetaData,
        Persistence = SaveGame | Exported,
        SaveGameAndMetaData = SaveGame | MetaData
    }

    /// <summary>
    /// Serialize and Deserialize both default to HAS_ANY with target All.
    /// </summary>
    public enum TargetMaskOperation
    {
        HAS_ALL,
        EQUALS,
        HAS_ANY
    }
}
