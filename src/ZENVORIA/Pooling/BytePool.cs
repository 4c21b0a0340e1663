/*
 * Hands out byte arrays rounded up to a power-of-two length and reuses returned ones, keeping one
 * queue per length in a dictionary locked on every access. A length's queue is created by its
 * first request.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

namespace ZENVORIA.Pooling {
	public class BytePool {
		private static BytePool singleton;
		public static BytePool Singleton {
			get {
				if(singleton == null) {
					singleton = new BytePool();
				}

				return singleton;
			}
		}

		private Dictionary<uint, Queue<byte[]>> pool = new Dictionary<uint, Queue<byte[]>>(10);

		public bool CheckPut;

		public BytePool() { }


		public byte[] GetByteArray(uint size) {
			if(size == 0)
				throw new ArgumentException("size == 0");

			// Callers may get a longer buffer than asked for: a request for 5 bytes returns an
			// 8-byte array.
			size = Pow2(size);

			Queue<byte[]> bytes = null;
			byte[] ret = null;
			lock(pool) {
				if(!pool.TryGetValue(size, out bytes)) {
					bytes = new Queue<byte[]>(10);
					pool[size] = bytes;
				}

				if(bytes.Count > 0) {
					ret = bytes.Dequeue();
				} else {
					ret = new byte[size];
				}
			}
			return ret;
		}

		public void PutByteArray(byte[] bytes) {
			if(bytes == null)
				throw new ArgumentException("bytes == null");

			Queue<byte[]> bytePool = null;
			lock(pool) {
				// Only lengths that already have a queue are kept; any other array is not
				// enqueued.
				if(pool.TryGetValue((uint)bytes.Length, out bytePool)) {
					if(CheckPut && bytePool.Contains(bytes)) {
						throw new ArgumentException("byte array already exists in pool!");
					}
					bytePool.Enqueue(bytes);
				}
			}
		}

		/// <summary>
		/// Computes the 'next' power of 2 greater than or equal to
		/// the parameter value.
		/// </summary>
		/// <param name="num">The number to test.</param>
		/// <returns>The 'next' power of 2.</returns>
		public static uint Pow2(uint num) {
			if(num <= 1)
				return 2u;

			uint v = num > 0 ? num - 1 : 0;

			// Copies the highest set bit into every lower bit, then adds one: 5 gives v=4, then 7,
			// then 8, while 8 stays 8.
			v |= v >> 1;
			v |= v >> 2;
			v |= v >> 4;
			v |= v >> 8;
			v |= v >> 16;
			v++;
			return v;
		}
	}
}
