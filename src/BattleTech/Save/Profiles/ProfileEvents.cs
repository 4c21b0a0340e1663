namespace BattleTech.Save.Profiles
{
  /// <summary>
  /// Message used when the profile login status changes, such as the initial profile login,
  /// as well as when the server authenticates the profile data.
  /// </summary>
  public class ProfileLoginUpdateMessage : MessageCenterMessage
  {
    /// <summary>
    /// The constructor is protected, so outside code builds these only through the two factory
    /// methods below. ShowResendConfirmationOption stays false unless a factory sets it.
    /// </summary>
    protected ProfileLoginUpdateMessage(string statusMessage, bool loginSucceeded, PlayerProfile playerProfile)
    {
      StatusMessage = statusMessage;
      LoginSuccessful = loginSucceeded;
      ForProfile = playerProfile;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.OnProfileLoginUpdate; }
    }

    public string StatusMessage { get; set; }
    public bool LoginSuccessful { get; set; }
    public PlayerProfile ForProfile { get; set; }
    public bool ShowResendConfirmationOption { get; set; }

    /// <summary>
    /// Always reports success, with a fixed status text. The resend-confirmation option stays
    /// false.
    /// </summary>
    public static ProfileLoginUpdateMessage CreateAuthSuccessMessage(PlayerProfile profile)
    {
      ProfileLoginUpdateMessage msg = new ProfileLoginUpdateMessage("Login has completed successfully.", true, profile);
      return msg;
    }

    /// <summary>
    /// failMessage becomes StatusMessage, so listeners can show it directly. The resend option
    /// appears only when the caller asks for it.
    /// </summary>
    public static ProfileLoginUpdateMessage CreateAuthFailMessage(PlayerProfile profile, string failMessage, bool showResendConfirmation = false)
    {
      ProfileLoginUpdateMessage msg = new ProfileLoginUpdateMessage(failMessage, false, profile);
      msg.ShowResendConfirmationOption = showResendConfirmation;
      return msg;
    }

    #region JSON Handling
    public override string ToJSON()
    {
      return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
    }

    public override void FromJSON(string json)
    {
      ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
    }

    public override string GenerateJSONTemplate()
    {
      // The template is a fresh copy built from the three constructor values only.
      // ShowResendConfirmationOption is not copied, so the template always has it false.
      return ZENVORIA.Util.JSONSerializationUtility.ToJSON(new ProfileLoginUpdateMessage(StatusMessage, LoginSuccessful, ForProfile));
    }
    #endregion
  }

  /// <summary>
  /// Message used to inform listeners of changes to profile information.
  /// </summary>
  public class ProfileUpdatedMessage : MessageCenterMessage
  {
    public ProfileUpdatedMessage(PlayerProfile updatedProfile)
    {
      UpdatedProfile = updatedProfile;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.OnProfileUpdated; }
    }

    public PlayerProfile UpdatedProfile { get; private set; }

    #region JSON Handling
    public override string ToJSON()
    {
      return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
    }

    public override void FromJSON(string json)
    {
      ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
    }

    public override string GenerateJSONTemplate()
    {
      return ZENVORIA.Util.JSONSerializationUtility.ToJSON(new ProfileUpdatedMessage(UpdatedProfile));
    }
    #endregion
  }

  /// <summary>
  /// Message used to inform listeners that the currently used profile has been changed,
  /// such as when a user logs in or logs out.
  /// </summary>
  public class ProfileSwitchedMessage : MessageCenterMessage
  {
    public ProfileSwitchedMessage(PlayerProfile newProfile)
    {
      CurrentProfile = newProfile;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.OnProfileSwitched; }
    }

    /// <summary>
    /// Active profile in the system after the login/logout. Will be null when logging out.
    /// </summary>
    public PlayerProfile CurrentProfile { get; set; }

    /// <summary>
    /// Previous profile in the system before the login/logout. Will be null when logging in.
    /// </summary>
    public PlayerProfile PreviousProfile { get; set; }

    /// <summary>
    /// These two flags are worked out from which profile is set, not stored. The setters are
    /// public, so a message with both profiles set reports both true.
    /// </summary>
    public bool ProfileLoggedOut
    {
      get { return PreviousProfile != null; }
    }

    public bool ProfileLoggedIn
    {
      get { return CurrentProfile != null; }
    }

    /// <summary>
    /// CurrentProfile is null and PreviousProfile holds the departing profile. So ProfileLoggedOut
    /// is true and ProfileLoggedIn is false.
    /// </summary>
    public static ProfileSwitchedMessage CreateLogoutMessage(PlayerProfile loggingOutProfile)
    {
      ProfileSwitchedMessage msg = new ProfileSwitchedMessage(null);
      msg.PreviousProfile = loggingOutProfile;
      return msg;
    }

    /// <summary>
    /// PreviousProfile is left null, so ProfileLoggedOut is false and only ProfileLoggedIn is true.
    /// </summary>
    public static ProfileSwitchedMessage CreateLoginMessage(PlayerProfile loggingInProfile)
    {
      ProfileSwitchedMessage msg = new ProfileSwitchedMessage(loggingInProfile);
      return msg;
    }

    #region JSON Handling
    public override string ToJSON()
    {
      return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
    }

    public override void FromJSON(string json)
    {
      ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
    }

    public override string GenerateJSONTemplate()
    {
      // Built with a null profile, so the template's flags show neither a login nor a logout.
      return ZENVORIA.Util.JSONSerializationUtility.ToJSON(new ProfileSwitchedMessage(null));
    }
    #endregion
  }

  /// <summary>
  /// Message used when a player profile changes their online status.
  /// </summary>
  public class ProfileOnlineStatusChangedMessage : MessageCenterMessage
  {
    public ProfileOnlineStatusChangedMessage(PlayerProfile profile, ProfileStatus status)
    {
      Status = status;
      Profile = profile;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.OnProfileOnlineStatusChanged; }
    }

    public PlayerProfile Profile { get; set; }
    public ProfileStatus Status { get; set; }

    #region JSON Handling
    public override string ToJSON()
    {
      return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
    }

    public override void FromJSON(string json)
    {
      ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
    }

    public override string GenerateJSONTemplate()
    {
      // The template reuses the current Profile and Status rather than blank values.
      return ZENVORIA.Util.JSONSerializationUtility.ToJSON(new ProfileOnlineStatusChangedMessage(Profile, Status));
    }
    #endregion
  }
}
