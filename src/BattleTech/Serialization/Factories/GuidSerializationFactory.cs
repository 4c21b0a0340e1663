/*
 * Lets the serializer store a Guid as a 16-byte array. Pack fills the array from the Guid, and
 * after the array is read Unpack builds a Guid from it.
 */
using System;

namespace BattleTech.Serialization.Factories
{
    /// <summary>
    /// Writes a System.Guid as its 16 bytes through GuidSerializationFactoryDataContract.
    /// </summary>
    [SerializableContract("GuidSerializationFactory")]
    public class GuidSerializationFactory : ISerializationFactory
    {
        [SerializableMember(SerializationTarget.All)]
        private byte[] guidBytes;

        public GuidSerializationFactory()
        {
        }

        public Type[] HandlesTypes()
        {
            return new Type[] { typeof(Guid) };
        }

        public void Pack(Type type, object instance)
        {
            this.guidBytes = ((Guid)instance).ToByteArray();
        }

        public object Unpack(Type type)
        {
            // A missing array, or one whose length is not 16, gives Guid.Empty instead of the
            // exception the Guid constructor would throw.
            return (this.guidBytes != null && this.guidBytes.Length == 16) ? new Guid(this.guidBytes) : Guid.Empty;
        }
    }
}
