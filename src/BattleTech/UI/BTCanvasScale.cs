namespace BattleTech.UI
{
    // Valid BT canvas scale settings
    public enum BTCanvasScale
	{
		/// <summary>
		/// MIN is 0 and DEFAULT is 1.
		/// </summary>
		MIN = 0,
		DEFAULT = 1
	};
}
