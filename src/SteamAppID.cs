/// <summary>
/// Enum whose single member, Current, holds a Steam application ID.
/// </summary>
public enum SteamAppID
{
	Current = 637090
}
