using BattleTech.Save.Core;

namespace BattleTech.Save
{
  /// <summary>
  /// Message sent to notify listeners when a save block is available.
  /// </summary>
  public class BlockLoadedMessage : MessageCenterMessage
  {
    /// <summary>
    /// RequestID lets a listener ignore loads started by other requests. SaveData should be read
    /// together with Result.
    /// </summary>
    public BlockLoadedMessage(int requestID, ISaveData saveData, SaveManagerResult result)
    {
      RequestID = requestID;
      SaveData = saveData;
      Result = result;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.BlockLoaded; }
    }

    /// <summary>
    /// Request ID that was returned when the block was requested.
    /// </summary>
    public int RequestID { get; private set; }

    /// <summary>
    /// <see cref="ISaveData"/> object that is the result of the load request.
    /// </summary>
    public ISaveData SaveData { get; private set; }
    
    /// <summary>
    /// Result of load request.
    /// </summary>
    public SaveManagerResult Result { get; private set; }
  }

  /// <summary>
  /// Message which notifies that all save operations have completed for a save
  /// manager request.
  /// </summary>
  public class SaveManagerRequestComplete : MessageCenterMessage
  {
    /// <summary>
    /// The only payload is the request id. Listeners match it against the id the save manager
    /// returned to pick out their own request.
    /// </summary>
    public SaveManagerRequestComplete(int requestID)
    {
      RequestID = requestID;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.SaveManagerRequestComplete; }
    }

    /// <summary>
    /// Can be compared to request IDs returned by the save manager
    /// to match message to request.
    /// </summary>
    public int RequestID { get; private set; }
  }

  /// <summary>
  /// Carries no path or request id, so listeners must query the save state again to learn what was
  /// deleted.
  /// </summary>
  public class SaveDataDeletedMessage : MessageCenterMessage
  {
    public SaveDataDeletedMessage()
    {
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.FileDelete; }
    }
  }

  /// <summary>
  /// Message indicating that a save operation has completed for a block of save data.
  /// </summary>
  public class BlockSavedMessage : MessageCenterMessage
  {
    /// <summary>
    /// Path identifies which block was written. Several saves under one request share the same
    /// RequestID.
    /// </summary>
    public BlockSavedMessage(int requestID, string path, SaveManagerResult result)
    {
      RequestID = requestID;
      Path = path;
      Result = result;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.BlockSaved; }
    }

    /// <summary>
    /// Request ID that was returned when the block was requested.
    /// </summary>
    public int RequestID { get; private set; }

    /// <summary>
    /// Path to block of save data.
    /// </summary>
    public string Path { get; private set; }

    /// <summary>
    /// Result of save request.
    /// </summary>
    public SaveManagerResult Result { get; private set; }
  }

  /// <summary>
  /// The byte array is stored by reference, not copied. Later changes made by the sender are
  /// visible to listeners.
  /// </summary>
  public class BytesLoadedMessage : MessageCenterMessage
  {
    public BytesLoadedMessage(int requestID, string path, SaveManagerResult result, byte[] bytes)
    {
      RequestID = requestID;
      Path = path;
      Result = result;
      Bytes = bytes;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.SaveManagerBytesLoaded; }
    }

    /// <summary>
    /// Request ID that was returned when the block was requested.
    /// </summary>
    public int RequestID { get; private set; }

    /// <summary>
    /// Path to block of save data.
    /// </summary>
    public string Path { get; private set; }

    /// <summary>
    /// Result of load request.
    /// </summary>
    public SaveManagerResult Result { get; private set; }

    /// <summary>
    /// Read this only after checking Result. Nothing here checks the bytes against the result.
    /// </summary>
    public byte[] Bytes { get; private set; }
  }

  public class BytesSavedMessage : MessageCenterMessage
  {
    public BytesSavedMessage(int requestID, string path, SaveManagerResult result)
    {
      RequestID = requestID;
      Path = path;
      Result = result;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.SaveManagerBytesSaved; }
    }

    /// <summary>
    /// Request ID that was returned when the block was requested.
    /// </summary>
    public int RequestID { get; private set; }

    /// <summary>
    /// Path to block of save data.
    /// </summary>
    public string Path { get; private set; }

    /// <summary>
    /// Result of save request.
    /// </summary>
    public SaveManagerResult Result { get; private set; }
  }

  /// <summary>
  /// Message sent on MessageCenter indicating whether the save manager is available.
  /// </summary>
  public class SaveManagerAvailable : MessageCenterMessage
  {
    /// <summary>
    /// Availability and unavailability both use this one message type. Listeners must read
    /// Available, not just react to the message.
    /// </summary>
    public SaveManagerAvailable(bool available)
    {
      Available = available;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.SaveManagerAvailable; }
    }

    public bool Available { get; private set; }
  }

  /// <summary>
  /// Message sent on MessageCenter indicating whether the save manager is busy.
  /// </summary>
  public class SaveManagerBusy : MessageCenterMessage
  {
    /// <summary>
    /// Busy and not-busy states share this message type. Listeners must read the Busy flag.
    /// </summary>
    public SaveManagerBusy(bool busy)
    {
      Busy = busy;
    }

    public override MessageCenterMessageType MessageType
    {
      get { return MessageCenterMessageType.SaveManagerBusy; }
    }

    public bool Busy { get; private set; }
  }
}
