/*
 * Lets the serializer store a Rect as four float fields. Pack copies x, y, width and height from
 * the value before they are written, and Unpack builds a new Rect from them after they are read.
 * Both calls ignore their type argument, since Rect is the only type listed.
 */
using System;
using UnityEngine;

namespace BattleTech.Serialization.Factories
{
    /// <summary>
    /// Writes the engine's Rect as position and size through RectSerializationFactoryDataContract.
    /// </summary>
    [SerializableContract("RectSerializationFactory")]
    public class RectSerializationFactory : ISerializationFactory
    {
        [SerializableMember(SerializationTarget.All)]
        private float x;

        [SerializableMember(SerializationTarget.All)]
        private float y;

        [SerializableMember(SerializationTarget.All)]
        private float width;

        [SerializableMember(SerializationTarget.All)]
        private float height;

        public RectSerializationFactory()
        {
        }

        public Type[] HandlesTypes()
        {
            return new Type[] { typeof(Rect) };
        }

        public void Pack(Type type, object instance)
        {
            // The cast requires the instance to be a boxed Rect.
            Rect rect = (Rect)instance;
            this.x = rect.x;
            this.y = rect.y;
            this.width = rect.width;
            this.height = rect.height;
        }

        public object Unpack(Type type)
        {
            return new Rect(this.x, this.y, this.width, this.height);
        }
    }
}
