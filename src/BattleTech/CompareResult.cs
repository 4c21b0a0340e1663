/*
 * OK is 0, while 1, 2 and 4 each occupy a separate bit.
 */
namespace BattleTech
{
	public enum CompareResult
	{
		OK = 0,
		NEEDS_DATA = 1,
		DATA_MISMATCH = 2,
		COMPARISON_ERROR = 4
	}
}
