namespace BattleTech.Save.SaveGameStructure.Messages
{
  /// <summary>
  /// Message sent when the save game structure has been cleared out of memory.
  /// </summary>
  public class StructureClearedMessage : MessageCenterMessage
  {
    /// <summary>
    /// Has no payload. Listeners must treat the in-memory structure as empty and reload it if
    /// needed.
    /// </summary>
    public StructureClearedMessage()
    {
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.SaveGameStructure_StructureClearedMessage; }
    }
  }

  /// <summary>
  /// Message sent when a save game structure refresh has been triggered.
  /// </summary>
  public class StructureRefreshedMessage : MessageCenterMessage
  {
    /// <summary>
    /// Reports that a refresh was triggered, not that it has finished.
    /// </summary>
    public StructureRefreshedMessage()
    {
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage; }
    }
  }

  /// <summary>
  /// Message sent when saving the save game structure was completed.
  /// </summary>
  public class StructureSaveComplete : MessageCenterMessage
  {
    /// <summary>
    /// Success false reports failure without any error detail, so listeners can only react to the
    /// flag.
    /// </summary>
    public StructureSaveComplete(bool success)
    {
      Success = success;
    }

    public bool Success { get; private set; }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.SaveGameStructure_StructureSaveComplete; }
    }
  }

  /// <summary>
  /// Message sent when loading the save game structure was completed.
  /// </summary>
  public class StructureLoadComplete : MessageCenterMessage
  {
    /// <summary>
    /// gameInstanceSave is stored as passed and is not checked against success. Listeners should
    /// check Success before using it.
    /// </summary>
    public StructureLoadComplete(bool success, GameInstanceSave gameInstanceSave)
    {
      Success = success;
      GameInstanceSave = gameInstanceSave;
    }

    public bool Success { get; private set; }
    public GameInstanceSave GameInstanceSave { get; private set; }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.SaveGameStructure_StructureLoadComplete; }
    }
  }
}
