namespace BattleTech.Save
{
    /// <summary>
    /// A set of user settings; a new one holds the defaults.
    /// </summary>
    public class UserSettings
    {
        public CloudUserSettings CloudSettings = new CloudUserSettings();
    }
}
