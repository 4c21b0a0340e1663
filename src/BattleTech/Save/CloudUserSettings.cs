using BattleTech.UI;

namespace BattleTech.Save
{
    /// <summary>
    /// The user's settings that follow the player: the saved key bindings (DynamicActions text)
    /// and the custom skirmish units and lances.
    /// </summary>
    public class CloudUserSettings
    {
        public string keybindData;

        public SkirmishUnitsAndLances customUnitsAndLances = new SkirmishUnitsAndLances();
    }
}
