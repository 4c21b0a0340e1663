/// <summary>
/// Events of the small group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_small
{
    small_building_collapse_large = 1,
    small_building_collapse_med = 2,
    small_building_collapse_small = 3,
    small_building_collapse_tiny = 4,
}
