/// <summary>
/// Events of the flamer group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_flamer
{
    flamer_start = 1,
    flamer_stop = 2,
}
