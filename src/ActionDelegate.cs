/// <summary>
/// Callback that takes one MessageCenterMessage and returns nothing.
/// </summary>
public delegate void ReceiveMessageCenterMessage(MessageCenterMessage message);
