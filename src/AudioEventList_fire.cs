/// <summary>
/// Events of the fire group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_fire
{
    fire_large_180seconds = 1,
    fire_large_start = 2,
    fire_large_stop = 3,
    fire_medium_180seconds = 4,
    fire_medium_start = 5,
    fire_medium_stop = 6,
    fire_small_180seconds = 7,
    fire_small_start = 8,
    fire_small_stop = 9,
}
