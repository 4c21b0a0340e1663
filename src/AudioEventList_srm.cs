/// <summary>
/// Events of the srm group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_srm
{
    srm_launcher_end = 1,
    srm_launcher_start = 2,
    srm_missile_launch = 3,
    srm_missile_launch_last = 4,
    srm_projectile_start = 5,
    srm_projectile_stop = 6,
}
