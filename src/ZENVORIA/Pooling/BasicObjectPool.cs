using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

namespace ZENVORIA.Pooling {
	/// <summary>
	/// A generic pooling class that synchronizes a queue of objects constrained
	/// to have a parameterless constructor.
	/// </summary>
	public class BasicObjectPool<T> where T : new() {
		private Queue<T> pool;

		public bool CheckPuts;

		/// <summary>
		/// prealloc only sizes the queue's capacity; no instances are created up front.
		/// </summary>
		public BasicObjectPool(uint prealloc) {
			pool = new Queue<T>((int)prealloc);
		}

		/// <summary>
		/// Retrieves an instance.
		/// </summary>
		/// <returns>A usable instance.</returns>
		public T Get() {
			// Never blocks or fails when empty: a fresh instance is built instead, so the pool
			// only limits allocations.
			lock(pool) {
				if(pool.Count == 0) {
					return new T();
				}

				return pool.Dequeue();
			}
		}

		/// <summary>
		/// Puts an instance back into the pool.
		/// </summary>
		/// <param name="obj">An instance to be put back into the pool.</param>
		public void Put(T obj) {
			lock(pool) {
				// Contains is a linear scan under the lock, so duplicate checking costs O(n) per
				// Put.
				if(CheckPuts && pool.Contains(obj)) {
					throw new ArgumentException("object already exists in pool!");
				}

				pool.Enqueue(obj);
			}
		}
	}
}
