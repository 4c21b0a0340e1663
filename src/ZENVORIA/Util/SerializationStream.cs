/*
 * Wraps a byte array with a current position and an end limit, so the static Serialization methods
 * can be called without passing offset and size each time. Each Put/Get moves offset forward,
 * bounded by end - offset, so reads must repeat the writes' order and types. On top of primitives,
 * it writes enums as their names and ISaveable objects through their own Save and Load, which call
 * back into this same stream. Arrays store a count and, for dynamic types, each element's full
 * type name, so the reader can construct the right class before loading it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace ZENVORIA.Util
{
    // Utility for serializing and deserializing data from binary streams
    public class SerializationStream : System.IDisposable
    {
        public byte[] bytes;  // serialized bytes
        public int offset;    // current read/write position
        public int size;      // pre-defined size. Offset should be within size range.
        /// <summary>
        /// Computed as offset + size whenever the buffer is set. Every call passes end - offset as
        /// the space left, so writes stop at end even when the array is longer.
        /// </summary>
        private int end;      // offset + size combined - prevent recalculation

        public SerializationStream(byte[] bytes)
        {
            SetBuffer(bytes, 0, bytes.Length);
        }

        public SerializationStream(byte[] bytes, int offset, int size)
        {
            SetBuffer(bytes, offset, size);
        }

        public SerializationStream(SerializationStream stream)
        {
            // The copy owns a full duplicate of the source's array, so writes through either
            // stream don't affect the other. It starts at the source's current offset with the
            // source's size, and end is recomputed from those two values.
            byte[] copy = new byte[stream.bytes.Length];
            Buffer.BlockCopy(stream.bytes, 0, copy, 0, stream.bytes.Length);
            SetBuffer(copy, stream.offset, stream.size);
        }

        public void SetBuffer(byte[] bytes)
        {
            SetBuffer(bytes, 0, bytes.Length);
        }

        public void SetBuffer(byte[] bytes, int offset, int size)
        {
            // Replaces the buffer and resets the position. The given offset and size are not
            // checked against the array length.
            this.bytes = bytes;
            this.offset = offset;
            this.size = size;
            this.end = offset + size;
        }

        public int GetInt()
        {
            return Serialization.GetInt(bytes, ref offset, end - offset);
        }
        public void PutInt(int value)
        {
            Serialization.PutInt(value, bytes,ref offset, end - offset);
        }

        public uint GetUInt()
        {
            return Serialization.GetUInt(bytes, ref offset, end - offset);
        }
        public void PutUInt(uint value)
        {
            Serialization.PutUInt(value, bytes, ref offset, end - offset);
        }

        public bool GetBool()
        {
            return Serialization.GetBool(bytes, ref offset, end - offset);
        }
        public void PutBool(bool value)
        {
            Serialization.PutBool(value, bytes, ref offset, end - offset);
        }

        public byte GetByte()
        {
            return Serialization.GetByte(bytes, ref offset, end - offset);
        }
        public void PutByte(byte value)
        {
            Serialization.PutByte(value, bytes, ref offset, end - offset);
        }

        public short GetShort()
        {
            return Serialization.GetShort(bytes, ref offset, end - offset);
        }
        public void PutShort(short value)
        {
            Serialization.PutShort(value, bytes, ref offset, end - offset);
        }

        public ushort GetUShort()
        {
            return Serialization.GetUShort(bytes, ref offset, end - offset);
        }
        public void PutUShort(ushort value)
        {
            Serialization.PutUShort(value, bytes, ref offset, end - offset);
        }

        public float GetFloat()
        {
            return Serialization.GetFloat(bytes, ref offset, end - offset);
        }
        public void PutFloat(float value)
        {
            Serialization.PutFloat(value, bytes, ref offset, end - offset);
        }

        public long GetLong()
        {
            return Serialization.GetLong(bytes, ref offset, end - offset);
        }
        public void PutLong(long value)
        {
            Serialization.PutLong(value, bytes, ref offset, end - offset);
        }

        public ulong GetULong()
        {
            return Serialization.GetULong(bytes, ref offset, end - offset);
        }
        public void PutULong(ulong value)
        {
            Serialization.PutULong(value, bytes, ref offset, end - offset);
        }

        public double GetDouble()
        {
            return Serialization.GetDouble(bytes, ref offset, end - offset);
        }
        public void PutDouble(double value)
        {
            Serialization.PutDouble(value, bytes, ref offset, end - offset);
        }

        public Vector3 GetVector3()
        {
            return Serialization.GetVector3(bytes, ref offset, end - offset);
        }
        public void PutVector3(Vector3 value)
        {
            Serialization.PutVector3(value, bytes, ref offset, end - offset);
        }

        public Quaternion GetQuaternion()
        {
            return Serialization.GetQuaternion(bytes, ref offset, end - offset);
        }
        public void PutQuaternion(Quaternion value)
        {
            Serialization.PutQuaternion(value, bytes, ref offset, end - offset);
        }

        public string GetString()
        {
            return Serialization.GetString(bytes, ref offset, end - offset);
        }
        public byte[] GetByteArray()
        {
            return Serialization.GetByteArray(bytes, ref offset, end - offset);
        }

        public int PeekByteArrayLength()
        {
            // Works on a local copy of offset, so the stream position stays on the array's tag and
            // GetByteArray can still read it afterwards.
            int peekOffset = offset;
            return Serialization.PeekByteArrayLength(bytes, ref peekOffset, end - peekOffset);
        }

        public EnumType GetEnum<EnumType>()
        {
            EnumType enumType = default(EnumType);
            // The string is consumed even when parsing fails.
            string enumString = GetString();

            try
            { 
                // Enum.Parse without the ignoreCase argument is case-sensitive, so the stored name
                // must match the member exactly.
                enumType = (EnumType)Enum.Parse(typeof(EnumType), enumString);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and default(EnumType) is returned instead of
                // throwing, so the caller cannot tell a bad name from the enum's default value.
                Debug.LogError(string.Format("Could not parse string {0} for EnumType {1}, error: {2}", enumString, typeof(EnumType).Name, ex.Message)); 
            }
            return enumType;
        }

        private static Type ResolveDynamicType<ItemBaseType>(string typeName) where ItemBaseType : class, ISaveable
        {
            // Type.GetType with a name that has no assembly part looks only in the calling
            // assembly and the core library. That is the form of FullName written by
            // PutDynamicType.
            Type t = Type.GetType(typeName);
            // A name that doesn't resolve, or that resolves to a type not assignable to
            // ItemBaseType, throws before any instance is created.
            if (t == null || !typeof(ItemBaseType).IsAssignableFrom(t))
            {
                throw new SerializationException("Unexpected type: " + typeName);
            }
            return t;
        }

        public ItemBaseType GetDynamicType<ItemBaseType>() where ItemBaseType : class, ISaveable
        {
            string type = GetString();
            Type t = ResolveDynamicType<ItemBaseType>(type);
            ItemBaseType item;

            // ScriptableObjects are created through Unity's CreateInstance, here by the short type
            // name. MonoBehaviour types are refused. Anything else is built with its public
            // parameterless constructor.
            if (t.IsSubclassOf(typeof(ScriptableObject)))
            {
                item = ScriptableObject.CreateInstance(t.Name) as ItemBaseType;
            }
            else if (t.IsSubclassOf(typeof(MonoBehaviour)))
            {
                throw new SerializationException("Unsupported MonoBehaviour type: " + type);
            }
            else
            {
                item = Activator.CreateInstance(t) as ItemBaseType;
            }
            // Load reads the item's own fields from this same stream, continuing right after the
            // type name.
            item.Load(this);

            return item;
        }

        public ItemBaseType[] GetDynamicArray<ItemBaseType>() where ItemBaseType : class, ISaveable
        {
            // The count comes first. Each element then has its type name and its own data, as
            // PutArray writes them with dynamicType true.
            int length = GetInt();
            ItemBaseType[] itemBaseArray = new ItemBaseType[length];
            for (int i = 0; i < length; i++)
            {
                string type = GetString();
                Type t = ResolveDynamicType<ItemBaseType>(type);
                ItemBaseType item;

                if (t.IsSubclassOf(typeof(ScriptableObject)))
                {
                    item = ScriptableObject.CreateInstance(t.Name) as ItemBaseType;
                }
                else if (t.IsSubclassOf(typeof(MonoBehaviour)))
                {
                    throw new SerializationException("Unsupported MonoBehaviour type: " + type);
                }
                else
                {
                    item = Activator.CreateInstance(t) as ItemBaseType;
                }
                item.Load(this);
                itemBaseArray[i] = item;
            }
            return itemBaseArray;
        }
        /// <summary>
        /// Reads the same layout as GetDynamicArray, but discards each type name and loads into the
        /// existing objects in realList instead of creating new ones. realList must hold at least
        /// as many entries as the stored count.
        /// </summary>
        public ItemBaseType[] GetDynamicArrayFake<ItemBaseType>(ItemBaseType[] realList) where ItemBaseType : class, ISaveable
        {

            int length = GetInt();
            for (int i = 0; i < length; i++)
            {
                GetString();
                realList[i].Load(this);
            }
            return realList;
        }

        public ItemType[] GetUniformArray<ItemType>() where ItemType : class, ISaveable, new()
        {
            // No type names are stored, matching PutArray with dynamicType false. Every element is
            // built as ItemType.
            int length = GetInt();
            Type t = typeof(ItemType);
            ItemType[] itemBaseArray = new ItemType[length];
            for (int i = 0; i < length; i++)
            {
                ItemType item = null;
                if (t.IsSubclassOf(typeof(ScriptableObject)))
                {
                    item = ScriptableObject.CreateInstance(t.Name) as ItemType;
                }
                else if (t.IsSubclassOf(typeof(MonoBehaviour)))
                {
                    throw new SerializationException("Unsupported MonoBehaviour type: " + t.FullName);
                }
                else
                {
                    item = new ItemType();
                }
                item.Load(this);
                itemBaseArray[i] = item;
            }
            return itemBaseArray;
        }

        public void PutString(string value)
        {
            Serialization.PutString(value, bytes, ref offset, end - offset);
        }

        public void PutByteArray(byte[] value)
        {
            Serialization.PutByteArray(value, bytes, ref offset, end - offset);
        }

        public void PutEnum<EnumType>(EnumType enumType)
        {
            // Writes the member's name, which GetEnum parses back.
            PutString(enumType.ToString());
        }

        public void PutDynamicType<ItemType>(ItemType item) where ItemType : ISaveable
        {
            // The full type name goes first so GetDynamicType can create the class before asking
            // it to Load.
            PutString(item.GetType().FullName);
            item.Save(this);
        }

        public void PutArray<ItemType>(ItemType[] list, bool dynamicType) where ItemType : ISaveable
        {
            // A null array is written as count 0, so it reads back as an empty array, not null.
            if (list != null)
            {
                PutInt(list.Length);
                for (int i = 0; i < list.Length; i++)
                {
                    if (dynamicType)
                    {
                        PutString(list[i].GetType().FullName);
                    }
                    list[i].Save(this);
                }
            }
            else
            {
                PutInt(0);
            }
        }

        /// <summary>
        /// Same as PutArray for any ICollection, using Count and the collection's own enumeration
        /// order.
        /// </summary>
        public void PutArrayNew<ItemType>(ICollection<ItemType> list, bool dynamicType) where ItemType : ISaveable
        {
          if (list != null)
            {
                PutInt(list.Count);
                foreach (var item in list)
                {
                    if (dynamicType)
                    {
                        PutString(item.GetType().FullName);
                    }
                    item.Save(this);
                }
            }
            else
            {
                PutInt(0);
            }
        }
        public void Dispose()
        {
            // Drops the array reference and zeroes the position and limits. The stream needs a new
            // buffer through SetBuffer before it can be used again.
            bytes = null;
            offset = size = end = 0;
        }
    }
}
