using System;

namespace ZENVORIA.Extensions
{
	public static class DateTimeExtensions
	{
		/// <summary>
		/// Converts a DateTime to a UTC timestamp since the epoch (UTC)
		/// </summary>
		public static long ToUnixTime(this DateTime date)
		{
			var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			// Subtraction ignores DateTimeKind, so a Local date is counted as if it were UTC.
			// Convert rounds to the nearest second, with 0.5 going to even.
			return Convert.ToInt64((date - epoch).TotalSeconds);
		}

		/// <summary>
		/// Converts a UTC timestamp to a DateTime
		/// </summary>
		public static DateTime FromUnixTime(this long unixTime)
		{
			// The result has DateTimeKind.Utc.
			return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixTime);
		}
	}
}
