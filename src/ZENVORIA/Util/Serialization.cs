/*
 * Encodes primitive values, Unity vectors and quaternions, strings and byte arrays into a
 * caller-supplied byte array, and decodes them back. Each value is prefixed by a one-byte DataType
 * tag. Every Put/Get pair takes a ref offset and advances it past the bytes it handled, so a
 * record must be read with the matching Get calls in the same order as it was written. A Get whose
 * tag doesn't match throws SerializationException. The size argument bounds the space available
 * from offset, and 0 means the rest of the array. Float, double and string decoding reuse static
 * scratch fields under one lock, and the StorageSpace methods predict how many bytes the matching
 * Put calls need.
 */
using System;
using System.Text;
using UnityEngine;

namespace ZENVORIA.Util
{
    // Utility functions for binary serialization of data
    public static class Serialization
    {
        /// <summary>
        /// Single lock object guarding the shared scratch fields below, which float, double and
        /// string calls from every thread reuse.
        /// </summary>
        private static object lck = new object();
        /// <summary>
        /// One-element scratch arrays: Buffer.BlockCopy copies between primitive arrays, so a float
        /// or double is placed in one of these to reach its raw bytes.
        /// </summary>
        private static float[] floatHelper = new float[1];
		private static double[] doubleHelper = new double[1];
		/// <summary>
		/// Reused by GetString to build its result. It is emptied under the lock before each use.
		/// </summary>
		private static StringBuilder stringBuilder = new StringBuilder();

		/// <summary>
		/// Each constant is the tag byte plus the payload, so a bool takes 2 bytes, an int 5 and a
		/// long 9.
		/// </summary>
		public static readonly int STORAGE_SPACE_BOOL = sizeof(byte) + sizeof(byte);										  //DataType + bool
		public static readonly int STORAGE_SPACE_BYTE = sizeof(byte) + sizeof(byte);										  //DataType + byte
		public static readonly int STORAGE_SPACE_SHORT = sizeof(byte) + sizeof(short);										  //DataType + short
		public static readonly int STORAGE_SPACE_USHORT = sizeof(byte) + sizeof(ushort);									  //DataType + ushort
		public static readonly int STORAGE_SPACE_INT = sizeof(byte) + sizeof(int);											  //DataType + int
		public static readonly int STORAGE_SPACE_UINT = sizeof(byte) + sizeof(uint);                                          //DataType + uint
		public static readonly int STORAGE_SPACE_LONG = sizeof(byte) + sizeof(long);                                          //DataType + long
		public static readonly int STORAGE_SPACE_ULONG = sizeof(byte) + sizeof(ulong);                                        //DataType + ulong
		public static readonly int STORAGE_SPACE_FLOAT = sizeof(byte) + sizeof(float);										  //DataType + float
		public static readonly int STORAGE_SPACE_DOUBLE = sizeof(byte) + sizeof(double);                                      //DataType + double
		/// <summary>
		/// Components are written as separate tagged floats, so a Vector3 takes 1 + 3 × 5 = 16
		/// bytes.
		/// </summary>
		public static readonly int STORAGE_SPACE_VECTOR3 = sizeof(byte) + (sizeof(byte) + sizeof(float)) * 3;                 //DataType + tagged float(3)

        /// <summary>
        /// Four tagged floats after the tag give 1 + 4 × 5 = 21 bytes.
        /// </summary>
        public static readonly int STORAGE_SPACE_QUATERNION = sizeof(byte) + (sizeof(byte) + sizeof(float)) * 4;             //DataType + tagged float(4)

		// Serialized data types
		// DO NOT CHANGE ORDERING
		enum DataType : int
		{
			/// <summary>
			/// Tags start at 1, so a zero byte never matches any type. The numbers themselves are
			/// what gets stored, so moving or inserting a member would shift the tag of every later
			/// member and make data already written fail its type checks.
			/// </summary>
			INT = 1,
			UINT,
			BOOL,
			BYTE,
			SHORT,
			USHORT,
			FLOAT,
			LONG,
			ULONG,
			DOUBLE,
			VECTOR3,
			QUATERNION,
			STRING,
            BYTEARRAY
		}


		// Integer
		public static void PutInt(int value, byte[] bytes, ref int offset, int size = 0)
		{
			// A size of 0 means everything from offset to the end of the array is available. Every
			// method in this class repeats this step.
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			// The space check comes before any byte is written, so a failed call leaves both the
			// buffer and offset untouched.
			if(STORAGE_SPACE_INT > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			bytes[offset + 0] = (byte)DataType.INT;
			// Bytes go least significant first: 0x12345678 is stored as the INT tag followed by 78
			// 56 34 12.
			bytes[offset + 1] = (byte)(value & 0x000000ff);
			bytes[offset + 2] = (byte)((value & 0x0000ff00) >> 8);
			bytes[offset + 3] = (byte)((value & 0x00ff0000) >> 16);
			bytes[offset + 4] = (byte)((value & 0xff000000) >> 24);
			offset += STORAGE_SPACE_INT;
		}
		public static int GetInt(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_INT > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			// The tag is checked before decoding, so reads must come in the same order and with
			// the same types as the writes.
			DataType type = (DataType)bytes[offset + 0];
			if(DataType.INT != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			// Byte 4 shifted by 24 lands in the sign bit, so a payload of FF FF FF FF decodes as
			// -1.
			int value = (int)(
                bytes[offset + 1] |
                bytes[offset + 2] << 8 |
                bytes[offset + 3] << 16 |
                bytes[offset + 4] << 24);

			offset += STORAGE_SPACE_INT;
			return value;
		}


		// Unsigned int
		public static void PutUInt(uint value, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_UINT > size)
			{
				throw new SerializationException("Not enough space");
			}

			// Same layout as PutInt; only the tag byte differs.
			bytes[offset + 0] = (byte)DataType.UINT;
			bytes[offset + 1] = (byte)(value & 0x000000ff);
			bytes[offset + 2] = (byte)((value & 0x0000ff00) >> 8);
			bytes[offset + 3] = (byte)((value & 0x00ff0000) >> 16);
			bytes[offset + 4] = (byte)((value & 0xff000000) >> 24);
			offset += STORAGE_SPACE_UINT;
		}
		public static uint GetUInt(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_UINT > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset];
			if(DataType.UINT != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			// The OR is done in int and then cast, so FF FF FF FF comes back as 4294967295 rather
			// than -1.
			uint value = (uint)(
                bytes[offset + 1] |
                bytes[offset + 2] << 8 |
                bytes[offset + 3] << 16 |
                bytes[offset + 4] << 24);

			offset += STORAGE_SPACE_UINT;
			return value;
		}


		// Bool
		public static void PutBool(bool value, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_BOOL > size)
			{
				throw new SerializationException("Not enough space");
			}

			// Stored as the BOOL tag followed by 1 for true or 0 for false.
			bytes[offset + 0] = (byte)DataType.BOOL;
			if(value) 
			{
				bytes[offset + 1] = 1;
			}
			else 
			{
				bytes[offset + 1] = 0;
			}
			offset += STORAGE_SPACE_BOOL;
		}
		public static bool GetBool(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_BOOL > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset];
			if(DataType.BOOL != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			bool value = false;
			// Only 0 and 1 are accepted. Any larger payload byte throws instead of being read as
			// true.
			if(1 == bytes[offset + 1]) 
			{
				value = true;
			}
			else if(1 < bytes[offset + 1])
			{
				throw new SerializationException("Invalid data");
			}

			offset += STORAGE_SPACE_BOOL;
			return value;
		}


		// Byte
		public static void PutByte(byte value, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_BYTE > size)
			{
				throw new SerializationException("Not enough space");
			}

			bytes[offset + 0] = (byte)DataType.BYTE;
			bytes[offset + 1] = value;
			offset += STORAGE_SPACE_BYTE;
		}
		public static byte GetByte(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_BYTE > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset];
			if(DataType.BYTE != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			byte value = bytes[offset + 1];
			offset += STORAGE_SPACE_BYTE;
			return value;
		}


		// Short
		public static void PutShort(short value, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_SHORT > size)
			{
				throw new SerializationException("Not enough space");
			}

			bytes[offset + 0] = (byte)DataType.SHORT;
			bytes[offset + 1] = (byte)(value & 0x00ff);
			// Shifting a short right keeps its sign, but the cast to byte keeps only the low 8
			// bits, so -2 (0xFFFE) is stored as FE FF.
			bytes[offset + 2] = (byte)(value >> 8);
			offset += STORAGE_SPACE_SHORT;
		}
		public static short GetShort(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_SHORT > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset + 0];
			if(DataType.SHORT != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			// The cast to short restores the sign, so FE FF becomes -2 again.
			short value = (short)(bytes[offset + 1] | bytes[offset + 2] << 8);
			offset += STORAGE_SPACE_SHORT;
			return value;
		}


		// Unsigned short
		public static void PutUShort(ushort value, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_USHORT > size)
			{
				throw new SerializationException("Not enough space");
			}

			bytes[offset + 0] = (byte)DataType.USHORT;
			bytes[offset + 1] = (byte)(value & 0x00ff);
			bytes[offset + 2] = (byte)(value >> 8);
			offset += STORAGE_SPACE_USHORT;
		}
		public static ushort GetUShort(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_USHORT > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset + 0];
			if(DataType.USHORT != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			// The same FE FF payload decodes as 65534 here, because ushort has no sign.
			ushort value = (ushort)(bytes[offset + 1] | bytes[offset + 2] << 8);
			offset += STORAGE_SPACE_USHORT;
			return value;
		}

		// Float
		public static void PutFloat(float value, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_FLOAT > size)
			{
				throw new SerializationException("Not enough space");
			}

			bytes[offset + 0] = (byte)DataType.FLOAT;
			
			// The lock keeps another thread from overwriting floatHelper between the assignment
			// and the copy.
			lock(lck)
			{	
				floatHelper[0] = value;
				// BlockCopy copies the float's in-memory bytes, so their order follows the
				// platform's byte order rather than the explicit least-significant-first order
				// used for integers.
				Buffer.BlockCopy(floatHelper, 0, bytes, offset + 1, 4);
			}
			offset += STORAGE_SPACE_FLOAT;
		}
		public static float GetFloat(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_FLOAT > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset + 0];
			if(DataType.FLOAT != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			lock(lck)
			{	
				Buffer.BlockCopy(bytes, offset + 1, floatHelper, 0, 4);
				// The offset is advanced and the value returned while the lock is still held, so
				// floatHelper can't change between the copy and the read.
				offset += STORAGE_SPACE_FLOAT;
				return floatHelper[0];
			}
		}


		// 64bit signed integer
		public static void PutLong(long value, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_LONG > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			bytes[offset + 0] = (byte)DataType.LONG;
			// Each byte is masked out and shifted down, least significant first, as in PutInt.
			bytes[offset + 1] = (byte)(value & 0x00000000000000ff);
			bytes[offset + 2] = (byte)((value & 0x000000000000ff00) >> 8);
			bytes[offset + 3] = (byte)((value & 0x0000000000ff0000) >> 16);
			bytes[offset + 4] = (byte)((value & 0x00000000ff000000) >> 24);
			bytes[offset + 5] = (byte)((value & 0x000000ff00000000) >> 32);
			bytes[offset + 6] = (byte)((value & 0x0000ff0000000000) >> 40);
			bytes[offset + 7] = (byte)((value & 0x00ff000000000000) >> 48);
			// The top byte is cast to ulong because 0xff00000000000000 is a ulong literal, and &
			// between a long and a ulong does not compile.
			bytes[offset + 8] = (byte)(((ulong)value & 0xff00000000000000) >> 56);
			offset += STORAGE_SPACE_LONG;
		}

		public static long GetLong(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_LONG > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset];
			if(DataType.LONG != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

            long result = 0;
			// Each byte is widened to long before shifting. An int shift uses only the low five
			// bits of its count, so an int shifted by 32 would not move at all. Byte 8 lands at
			// bit 56 and carries the sign.
			result = 	bytes[offset + 1] | 
						(long)bytes[offset + 2] << 8 | 
						(long)bytes[offset + 3] << 16 | 
						(long)bytes[offset + 4] << 24 |
						(long)bytes[offset + 5] << 32 |
						(long)bytes[offset + 6] << 40 |
						(long)bytes[offset + 7] << 48 |
						(long)bytes[offset + 8] << 56;

			offset += STORAGE_SPACE_LONG;
			return result;
		}

		// 64bit unsigned integer
		public static void PutULong(ulong value, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_ULONG > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			bytes[offset + 0] = (byte)DataType.ULONG;
			// Same byte layout as PutLong, without the cast, because every operand here is already
			// ulong.
			bytes[offset + 1] = (byte)(value & 0x00000000000000ff);
			bytes[offset + 2] = (byte)((value & 0x000000000000ff00) >> 8);
			bytes[offset + 3] = (byte)((value & 0x0000000000ff0000) >> 16);
			bytes[offset + 4] = (byte)((value & 0x00000000ff000000) >> 24);
			bytes[offset + 5] = (byte)((value & 0x000000ff00000000) >> 32);
			bytes[offset + 6] = (byte)((value & 0x0000ff0000000000) >> 40);
			bytes[offset + 7] = (byte)((value & 0x00ff000000000000) >> 48);
			bytes[offset + 8] = (byte)((value & 0xff00000000000000) >> 56);
			offset += STORAGE_SPACE_ULONG;
		}
		
		public static ulong GetULong(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_ULONG > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset];
			if(DataType.ULONG != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			ulong result = 0;
			result =    bytes[offset + 1] | 
				(ulong)bytes[offset + 2] << 8 | 
				(ulong)bytes[offset + 3] << 16 | 
				(ulong)bytes[offset + 4] << 24 |
				(ulong)bytes[offset + 5] << 32 |
				(ulong)bytes[offset + 6] << 40 |
				(ulong)bytes[offset + 7] << 48 |
				(ulong)bytes[offset + 8] << 56;
			
			offset += STORAGE_SPACE_ULONG;
			return result;
		}

		// Double
		public static void PutDouble(double value, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_DOUBLE > size)
			{
				throw new SerializationException("Not enough space");
			}

			bytes[offset + 0] = (byte)DataType.DOUBLE;

			lock(lck)
			{	
				// Same shared-scratch pattern as PutFloat, copying 8 bytes in platform byte order.
				doubleHelper[0] = value;
				Buffer.BlockCopy(doubleHelper, 0, bytes, offset + 1, 8);
			}
			offset += STORAGE_SPACE_DOUBLE;
		}
		public static double GetDouble(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_DOUBLE > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset + 0];
			if(DataType.DOUBLE != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			lock(lck)
			{	
				Buffer.BlockCopy(bytes, offset + 1, doubleHelper, 0, 8);
				offset += STORAGE_SPACE_DOUBLE;
				return doubleHelper[0];
			}
		}


		// Vector3
		public static void PutVector3(Vector3 vector, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_VECTOR3 > size)
			{
				throw new SerializationException("Not enough space");
			}

			// The outer VECTOR3 tag is written and offset advanced first, so each PutFloat then
			// writes its own FLOAT tag after it.
			bytes[offset] = (byte)DataType.VECTOR3;
			offset += 1;
			// The nested calls pass size 0, so they check only against the array end. The full 16
			// bytes were already checked above.
			PutFloat(vector.x, bytes, ref offset, 0);
			PutFloat(vector.y, bytes, ref offset, 0);
			PutFloat(vector.z, bytes, ref offset, 0);
		}
		public static Vector3 GetVector3(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_VECTOR3 > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset];
			if(DataType.VECTOR3 != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			Vector3 vector = Vector3.zero;
			offset += 1;
			// Each component read checks its own FLOAT tag, so a Vector3 can only be read where
			// PutVector3 wrote one.
			float x = GetFloat(bytes, ref offset, 0);
			float y = GetFloat(bytes, ref offset, 0);
			float z = GetFloat(bytes, ref offset, 0);
			vector.Set(x, y, z);
			return vector;
		}


		// Quaternion
		public static void PutQuaternion(Quaternion quat, byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			if(STORAGE_SPACE_QUATERNION > size)
			{
				throw new SerializationException("Not enough space");
			}

			bytes[offset] = (byte)DataType.QUATERNION;
			offset += 1;
			// Components go in x, y, z, w order, and GetQuaternion reads them back in that order.
			PutFloat(quat.x, bytes, ref offset, 0);
			PutFloat(quat.y, bytes, ref offset, 0);
			PutFloat(quat.z, bytes, ref offset, 0);
			PutFloat(quat.w, bytes, ref offset, 0);
		}
		public static Quaternion GetQuaternion(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}
			
			if(STORAGE_SPACE_QUATERNION > size)
			{
				throw new SerializationException("Not enough space");
			}
			
			DataType type = (DataType)bytes[offset];
			if(DataType.QUATERNION != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			Quaternion quat = Quaternion.identity;
			offset += 1;
			float x = GetFloat(bytes, ref offset, 0);
			float y = GetFloat(bytes, ref offset, 0);
			float z = GetFloat(bytes, ref offset, 0);
			float w = GetFloat(bytes, ref offset, 0);
			quat.Set(x, y, z, w);
			return quat;
		}


		// String
		public static void PutString(string value, byte[] bytes, ref int offset, int size=0)
		{
            // Null is stored as an empty string, so it reads back as String.Empty rather than
            // null.
            if (value == null)
            {
                value = String.Empty;
            }

            if (size == 0)
			{
				size = bytes.Length - offset;
			}

			// StorageSpaceString counts the tag, the tagged length and two bytes per char, so "Hi"
			// needs 1 + 5 + 4 = 10 bytes.
			if(StorageSpaceString(value) > size)
            {
				throw new SerializationException("Not enough space");
			}

			bytes[offset] = (byte)DataType.STRING;
			offset += 1;
			// The length is the count of UTF-16 code units, written as a tagged int. The chars
			// that follow carry no tags.
			PutInt(value.Length, bytes, ref offset, 0);
            for(int i = 0; i < value.Length; i++)
			{
				// Each char is stored as its raw 16-bit code unit, so no text encoding is applied
				// and a surrogate pair takes two entries.
				ushort charValue = value[i];
				PutStringChar(charValue, bytes, ref offset);
			}
		}

        //ByteArray                                         
        public static void PutByteArray(byte[] value, byte[] bytes, ref int offset, int size = 0)
        {
            if (size == 0)
            {
                size = bytes.Length - offset;
            }

            // Every element is written by PutByte with its own tag, so an array of n bytes takes 1
            // + 5 + 2n bytes.
            if (StorageSpaceByteArray(value) > size)
            {
                throw new SerializationException("Not enough space" + size);
            }

            bytes[offset] = (byte)DataType.BYTEARRAY;
            offset += 1;
            PutInt(value.Length, bytes, ref offset, 0);
            for (int i = 0; i < value.Length; i++)
            {
                byte byteValue = value[i];
                PutByte(byteValue, bytes, ref offset, 0);
            }
        }


		public static string GetString(byte[] bytes, ref int offset, int size = 0)
		{
			if(size == 0)
			{
				size = bytes.Length - offset;
			}

			// This first check covers only the tag and the length field. The chars are checked
			// once the length is known.
			if(STORAGE_SPACE_INT + 1 > size)
			{
				throw new SerializationException("Not enough space");
			}

			DataType type = (DataType)bytes[offset];
			if(DataType.STRING != type)
			{
				throw new SerializationException("Unexpected type: " + type);
			}

			offset += 1;
			int length = GetInt(bytes, ref offset, 0);
			// A negative length is rejected before it is used for the space check or the loop.
			if(length < 0)
			{
				throw new SerializationException("invalid string length");
			}

			// The decoded length is checked against size, which was measured from the tag, before
			// any char is read.
			if(STORAGE_SPACE_INT + length * 2 > size)
			{
				throw new SerializationException("Not enough space");
			}

            string result = null;

            // An empty string returns without touching the shared builder.
            if(length == 0)
            {
                return String.Empty;
            }

            lock (lck)
            {
                // The builder is shared, so it is emptied under the lock before this call's chars
                // are appended.
                if (stringBuilder.Length > 0)
                    stringBuilder.Remove(0, stringBuilder.Length);
                for (int i = 0; i < length; i++)
                {
                    // Chars are read two bytes each, low byte first, matching PutStringChar.
                    ushort charValue = GetStringChar(bytes, ref offset);
                    stringBuilder.Append((char)charValue);
                }
                result = stringBuilder.ToString();
            }

			return result;
		}

        //ByteArray


        public static byte[] GetByteArray(byte[] bytes, ref int offset, int size = 0)
        {
            if (size == 0)
            {
                size = bytes.Length - offset;
            }

            if (STORAGE_SPACE_INT + 1 > size)
            {
                throw new SerializationException("Not enough space");
            }

            DataType type = (DataType)bytes[offset];
            if (DataType.BYTEARRAY != type)
            {
                throw new SerializationException("Unexpected type: " + type);
            }

            offset += 1;
            int length = GetInt(bytes, ref offset, 0);
            if (length < 0)
            {
                throw new SerializationException("invalid byte array length");
            }

            if (STORAGE_SPACE_INT + length > size)
            {
                throw new SerializationException("Not enough space");
            }

            // The result is allocated before the zero-length check, so a length of 0 returns an
            // empty array, not null.
            byte[] result = new byte[length];

            if (length == 0)
            {
                return result;
            }

            lock (lck)
            {
                for (int i = 0; i < length; i++)
                {
                    // Each element goes through GetByte, which checks its BYTE tag and advances
                    // offset by 2.
                    byte byteValue = GetByte(bytes, ref offset);
                    result[i] = byteValue;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the tag and count of a byte array and returns the count. It advances offset past
        /// those 6 bytes but not past the elements; SerializationStream passes it a copy of its
        /// position.
        /// </summary>
        public static int PeekByteArrayLength(byte[] bytes, ref int offset, int size = 0)
        {
            if (size == 0)
            {
                size = bytes.Length - offset;
            }

            if (STORAGE_SPACE_INT + 1 > size)
            {
                throw new SerializationException("Not enough space");
            }

            DataType type = (DataType)bytes[offset];
            if (DataType.BYTEARRAY != type)
            {
                throw new SerializationException("Unexpected type: " + type);
            }

            offset += 1;
            int length = GetInt(bytes, ref offset, 0);
            if (length < 0)
            {
                throw new SerializationException("invalid byte array length");
            }

            return length;
        }


        /// <summary>
        /// Untagged 16-bit write used for string chars: low byte, then high byte, always 2 bytes.
        /// It has no space check of its own, because PutString checks the whole string first.
        /// </summary>
        static void PutStringChar(ushort value, byte[] bytes, ref int offset)
		{
			bytes[offset + 0] = (byte)(value & 0x00ff);
			bytes[offset + 1] = (byte)(value >> 8);
			offset += 2;
		}
		/// <summary>
		/// Reads one char back in the same low-then-high order.
		/// </summary>
		static ushort GetStringChar(byte[] bytes, ref int offset)
		{
			ushort value =  (ushort)(bytes[offset + 0] | bytes[offset + 1] << 8);
			offset += 2;
			return value;
		}


		// Predict storage space
		public static int StorageSpaceString(string s)
		{
           
            // Null is measured as empty, matching how PutString writes it.
            if (s == null)
            {
                s = String.Empty;
            }

			// The total is the tag byte, a 5-byte tagged length and 2 bytes per UTF-16 code unit.
			return 1 + STORAGE_SPACE_INT + s.Length*2;
		}

        public static int StorageSpaceByteArray(byte[] s)
        {
            return StorageSpaceByteArray(s.Length);
        }

        /// <summary>
        /// Each element carries its own BYTE tag, so the cost is 1 + 5 + 2 per element: 3 bytes
        /// give 12.
        /// </summary>
        public static int StorageSpaceByteArray(int arrayLength)
        {
            return 1 + STORAGE_SPACE_INT + arrayLength * STORAGE_SPACE_BYTE;
        }

		/// <summary>
		/// Enums are stored as their ToString names, so the cost is that string's size. Renaming an
		/// enum member changes both its size and what GetEnum can parse.
		/// </summary>
		public static int StorageSpaceEnum<EnumType>(EnumType enumValue)
		{
			return StorageSpaceString(enumValue.ToString());
		}

        /// <summary>
        /// Matches PutDynamicType: the item's full type name as a string, then whatever item.Size()
        /// reports for its own fields.
        /// </summary>
        public static int StorageSpaceDynamicType<ItemType>(ItemType item) where ItemType : ISaveable
        {
            int storageSpace = 0;
            storageSpace += StorageSpaceString(item.GetType().FullName);
            storageSpace += item.Size();
            return storageSpace;
        }

        public static int StorageSpaceArray<ItemType>(ItemType[] list, bool dynamicType)
                where ItemType : ISaveable
		{
			// The count int is always included, even for a null list, because PutArray writes a 0
			// count in that case.
			int storageSpace = STORAGE_SPACE_INT; 
			if (list != null)
			{
				for (int i = 0; i < list.Length; i++)
				{
					if (dynamicType)
					{
						// With dynamicType, each element also carries its full type name, as
						// PutArray writes it.
						storageSpace += StorageSpaceString(list[i].GetType().FullName);
					}
					storageSpace += list[i].Size();
				}
			}
			return storageSpace;
		}

        /// <summary>
        /// Same sum as StorageSpaceArray, walked with an enumerator so any ICollection works. It
        /// pairs with PutArrayNew.
        /// </summary>
        public static int StorageSpaceArrayNew<ItemType>(System.Collections.Generic.ICollection<ItemType> list, bool dynamicType)
                where ItemType : ISaveable
		{
			int storageSpace = STORAGE_SPACE_INT; 
			if (list != null)
			{
                System.Collections.Generic.IEnumerator<ItemType> enumer = list.GetEnumerator();
                while (enumer.MoveNext())
				{
                    ItemType item = enumer.Current;
					if (dynamicType)
					{
						storageSpace += StorageSpaceString(item.GetType().FullName);
					}
					storageSpace += item.Size();
				}
			}
			return storageSpace;
		}
    }
}
