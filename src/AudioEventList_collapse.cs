/// <summary>
/// Events of the collapse group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_collapse
{
    collapse_large = 1,
    collapse_large_fiery = 2,
    collapse_medium = 3,
    collapse_medium_fiery = 4,
    collapse_short = 5,
    collapse_short_fiery = 6,
    collapse_tiny = 7,
    collapse_tiny_fiery = 8,
}
