using System;
using UnityEngine;

namespace ZENVORIA.Util
{
	public static class StringUtil
	{
		/// <summary>
		/// Text before the first occurrence, or the whole input if there is none.
		/// </summary>
		public static string Before(this string input, string occurrence)
		{
			int index = input.IndexOf(occurrence);
			if (index == -1)
			{
				return input;
			}
			else
			{
				return input.Substring(0, index);
			}
		}

		/// <summary>
		/// If the delimiter is absent, the whole input is returned.
		/// </summary>
		public static string After(this string input, string delimiter)
		{
			int index = input.IndexOf(delimiter);
			if (index == -1)
			{
				return input;
			}
			else
			{
				return input.Substring(index + delimiter.Length, input.Length - (index + delimiter.Length));
			}
		}

		/// <summary>
		/// The value as one CSV field: quoted, with its quotes doubled, when it holds a comma, quote
		/// or line break; otherwise unchanged. Null gives an empty field.
		/// </summary>
		public static string CSVSafeString(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}
			if (value.IndexOfAny(new char[] { ',', '"', '\n', '\r' }) < 0)
			{
				return value;
			}
			return "\"" + value.Replace("\"", "\"\"") + "\"";
		}
	}
}
