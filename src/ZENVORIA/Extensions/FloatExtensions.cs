/*
 * Formats floats with the current culture: 0.256 becomes "26%", and 1234.4 becomes "1,234" under
 * en-US grouping.
 */
using System;

namespace ZENVORIA.Extensions
{
	public static class FloatExtensions
	{
		public static String ToPercentString(this float thisFloat)
		{
			return String.Format("{0:0%}", thisFloat);
		}
		
		public static String ToCommaSeparatedString(this float thisFloat)
		{
			return String.Format("{0:n0}", thisFloat);
		}
	}
}
