/*
 * Error codes for save block operations; NONE, value 0, means no error.
 */
namespace BattleTech.Save.Core
{
	public enum SaveBlockError
	{
		NONE,
		INVALID_OPERATION,
		INVALID_TYPE,
		CORRUPT_FILE,
		INTERNAL_ERROR,
		NOT_A_BLOCK,
		NO_DATA_FOR_TARGET
	}
}
