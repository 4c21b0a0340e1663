/*
 * Splits text into lines and serves them by index, at random, or as a copied list; Get and
 * GetRandom return null until Load has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech {
	public class SimGameStringList {

		public string ID;

		private string[] list = null;
		private NetworkRandom random = new NetworkRandom();

		public SimGameStringList() {}

		public int Length {
			get { return list.Length; }
		}

		public string Get(int idx) {
			if (list == null) return null;
			if (idx < 0 || idx >= list.Length) return null;

			return list[idx];
		}

		public string GetRandom() {
			if (list == null) return null;

			return list[random.Int(0, list.Length)];
		}

		/// <summary>
		/// Splitting on both newline characters with empty entries removed drops blank lines, so
		/// "a\r\n\r\nb" gives two entries.
		/// </summary>
		public void Load(string contents) {
			// convert it into a list
			list = contents.Split(new char[2]{ '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
			// seed the random number generator
			random.seed = System.DateTime.Now.Millisecond;
		}

		public List<string> ToList() {
			return new List<string>(list);
		}
	}
}
