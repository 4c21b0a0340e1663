/// <summary>
/// Events of the on group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_on
{
    on_ground_impact_hit = 1,
    on_ground_impact_miss = 2,
    on_melee_impact = 3,
}
