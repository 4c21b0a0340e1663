/*
 * Parses a Vector3 from text as a string extension, reading x and y up to each comma and z up to
 * ')' or the end.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace ZENVORIA.Extensions
{
	public static class Vector3Extensions
	{
		public static bool TryParse(this string s, out Vector3 v)
		{
			// Accepts "(1, 2, 3)" or "1,2,3". Without ')' the z text runs to the end.
			// float.TryParse uses the invariant culture's number format.
			int start = s.IndexOf('(');

			if (start < 0)
				start = 0;
			else
				++start;

			// On a failed parse, components already read keep their parsed values rather than
			// zero.
			v = Vector3.zero;

			var separator = s.IndexOf(',');
			if (separator < 0) return false;
			// For "(1, 2, 3)": x reads "1" and y reads " 2"; NumberStyles.Float allows the leading
			// space.
			if (float.TryParse(s.Substring(start, separator - start), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v.x) == false) return false;

			start = separator + 1;
			separator = s.IndexOf(',', start);
			if (separator < 0) return false;
			if (float.TryParse(s.Substring(start, separator - start), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v.y) == false) return false;

			start = separator + 1;
			separator = s.IndexOf(')', start);
			if (separator < 0) separator = s.Length;
			if (float.TryParse(s.Substring(start, separator - start), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v.z) == false) return false;

			return true;
		}
	}
}
