/// <summary>
/// Events of the explosion group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_explosion
{
    explosion_large = 1,
    explosion_medium = 2,
    explosion_small = 3,
}
