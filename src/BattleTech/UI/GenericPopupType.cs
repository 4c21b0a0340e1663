namespace BattleTech.UI
{
    /// <summary>
    /// Info is 0, the default for an unset popup type.
    /// </summary>
    public enum GenericPopupType
    {
        Info,    // info popup
        Warning, // warning popup
        Error    // error popup
    }
}
