using System;

namespace ZENVORIA.Extensions
{

	public static class EnumExtensions
	{
		/// <summary>
		/// Test if an enum contains a given flag or set of flags
		/// </summary>
		/// <param name="keys">The enum set to test</param>
		/// <param name="flag">The flag to check for</param>
		/// <returns>True if enum contains the flag, false otherwise</returns>
		public static bool HasFlag(this Enum keys, Enum flag)
		{
			var intKeys = Convert.ToUInt64(keys);
			var intFlag = Convert.ToUInt64(flag);
			// Every bit of flag must be set, and only the bits are compared. Keys 0b0110 with flag
			// 0b0010 give true, with 0b0011 false. A zero flag is always true.
			return (intKeys & intFlag) == intFlag;
		}
	}

}
