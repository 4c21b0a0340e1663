namespace BattleTech.UI
{
    /// <summary>
    /// Radio set update delegate
    /// </summary>
    public delegate void OnRadioSetUpdated(ZENVORIAButton selectedButton);
}
