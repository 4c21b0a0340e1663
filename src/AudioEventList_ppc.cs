/// <summary>
/// Events of the ppc group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_ppc
{
    ppc_shoot = 1,
}
