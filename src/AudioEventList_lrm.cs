/// <summary>
/// Events of the lrm group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_lrm
{
    lrm_launcher_end = 1,
    lrm_launcher_start = 2,
    lrm_missile_launch = 3,
    lrm_missile_launch_last = 4,
    lrm_projectile_start = 5,
    lrm_projectile_stop = 6,
}
