namespace BattleTech.Save.Profiles
{
  /// <summary>
  /// Session handle is used to store API tokens and the profile required to
  /// operating the online features.
  /// </summary>
  public class SessionHandle
  {
    public SessionHandle()
    {
    }

    /// <summary>
    /// Every member starts null or default, and nothing here checks or fills them.
    /// </summary>
    public SessionHandleStatus AuthenticationStatus { get; set; }

    public PlayerProfile Profile { get; set; }
    public string ParadoxToken { get; set; }
    public string BattleTechToken { get; set; }
  }
}
