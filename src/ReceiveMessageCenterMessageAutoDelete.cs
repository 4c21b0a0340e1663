/// <summary>
/// Message callback like the plain receiver, but returning a bool to its caller.
/// </summary>
public delegate bool ReceiveMessageCenterMessageAutoDelete(MessageCenterMessage message); 
