namespace BattleTech.UI
{
	/// <summary>
	/// The numbers leave gaps. 4 to 98 are free, NoActionAvailable is 99, CommanderAbility 100 and
	/// Popup 101.
	/// </summary>
	public enum SelectionPriorityLevel
	{
		None = 0,               // Dragging camera
		Move = 1,               // Selecting movement action
		BasicCommand = 2,       // Selecting various basic commands
		Ability = 3,            // Selecting various ability type buttons
		
		NoActionAvailable = 99, // Desperation state for no actions available

		CommanderAbility = 100, // Commander ability popup
		Popup = 101              // Popup (yes, no, cancel)
    }
}
