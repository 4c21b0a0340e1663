/*
 * An ISaveData placeholder whose only content is a settable FileID.
 */
namespace BattleTech.Save.Core
{
	class DummyBlock : ISaveData
	{
		public DummyBlock()
		{
		}

		#region ISaveData implementation
		public string FileID
		{
			get; set;
		}
		#endregion
	}
}
