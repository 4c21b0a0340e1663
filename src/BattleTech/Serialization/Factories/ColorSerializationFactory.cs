/*
 * Lets the serializer store the engine's Color and Color32 through four float fields. Pack copies
 * the channels of the given value into the fields before they are written. After the fields are
 * read, Unpack builds whichever of the two types is requested.
 */
using System;
using UnityEngine;

namespace BattleTech.Serialization.Factories
{
    /// <summary>
    /// Writes the engine's Color and Color32 as four floats (Color32 keeps its 0-255 channel
    /// values) through ColorSerializationFactoryDataContract.
    /// </summary>
    [SerializableContract("ColorSerializationFactory")]
    public class ColorSerializationFactory : ISerializationFactory
    {
        [SerializableMember(SerializationTarget.All)]
        private float r;

        [SerializableMember(SerializationTarget.All)]
        private float g;

        [SerializableMember(SerializationTarget.All)]
        private float b;

        [SerializableMember(SerializationTarget.All)]
        private float a;

        public ColorSerializationFactory()
        {
        }

        public Type[] HandlesTypes()
        {
            return new Type[] { typeof(Color), typeof(Color32) };
        }

        public void Pack(Type type, object instance)
        {
            // Color32 channels are stored as their byte values, not scaled to 0-1. For example, a
            // red of 255 is stored as 255f.
            if (instance is Color32)
            {
                Color32 c = (Color32)instance;
                this.r = c.r;
                this.g = c.g;
                this.b = c.b;
                this.a = c.a;
            }
            else
            {
                Color c = (Color)instance;
                this.r = c.r;
                this.g = c.g;
                this.b = c.b;
                this.a = c.a;
            }
        }

        public object Unpack(Type type)
        {
            if (type == typeof(Color32))
            {
                // The cast back to byte truncates. Values that came from a Color32 are whole
                // numbers, so 255f returns 255. The requested type decides the result, not the
                // type that was packed.
                return new Color32((byte)this.r, (byte)this.g, (byte)this.b, (byte)this.a);
            }
            return new Color(this.r, this.g, this.b, this.a);
        }
    }
}
