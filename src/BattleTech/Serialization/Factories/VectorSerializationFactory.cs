/*
 * Lets the serializer store Vector2, Vector3, Vector4 and Quaternion through one shared set of
 * four float fields. Pack copies as many components as the value has and leaves the rest at zero.
 * Unpack picks the constructor by the requested type, so it reads back only the components that
 * type has. A Vector3 packed and unpacked as a Vector2 loses z.
 */
using System;
using UnityEngine;

namespace BattleTech.Serialization.Factories
{
    /// <summary>
    /// Writes the engine's vector types (Vector2, Vector3, Vector4, Quaternion) as four floats
    /// through VectorSerializationFactoryDataContract.
    /// </summary>
    [SerializableContract("VectorSerializationFactory")]
    public class VectorSerializationFactory : ISerializationFactory
    {
        [SerializableMember(SerializationTarget.All)]
        private float x;

        [SerializableMember(SerializationTarget.All)]
        private float y;

        [SerializableMember(SerializationTarget.All)]
        private float z;

        [SerializableMember(SerializationTarget.All)]
        private float w;

        public VectorSerializationFactory()
        {
        }

        public Type[] HandlesTypes()
        {
            return new Type[] { typeof(Vector2), typeof(Vector3), typeof(Vector4), typeof(Quaternion) };
        }

        public void Pack(Type type, object instance)
        {
            // Zeroing first keeps components from an earlier Pack on this instance out of a
            // smaller vector. For example, packing Vector3 (1,2,3) after Quaternion (4,5,6,7)
            // stores w as 0, not 7.
            this.x = this.y = this.z = this.w = 0f;
            // The checks go by the runtime value, so a value of a type not listed leaves all four
            // fields at zero.
            if (instance is Vector2)
            {
                Vector2 v = (Vector2)instance;
                this.x = v.x;
                this.y = v.y;
            }
            else if (instance is Vector3)
            {
                Vector3 v = (Vector3)instance;
                this.x = v.x;
                this.y = v.y;
                this.z = v.z;
            }
            else if (instance is Vector4)
            {
                Vector4 v = (Vector4)instance;
                this.x = v.x;
                this.y = v.y;
                this.z = v.z;
                this.w = v.w;
            }
            else if (instance is Quaternion)
            {
                Quaternion q = (Quaternion)instance;
                this.x = q.x;
                this.y = q.y;
                this.z = q.z;
                this.w = q.w;
            }
        }

        public object Unpack(Type type)
        {
            if (type == typeof(Vector2))
            {
                return new Vector2(this.x, this.y);
            }
            if (type == typeof(Vector3))
            {
                return new Vector3(this.x, this.y, this.z);
            }
            if (type == typeof(Vector4))
            {
                return new Vector4(this.x, this.y, this.z, this.w);
            }
            if (type == typeof(Quaternion))
            {
                return new Quaternion(this.x, this.y, this.z, this.w);
            }
            // A requested type other than the four listed gives null.
            return null;
        }
    }
}
