/// <summary>
/// Same two names and values as AudioState_atmosphere, but with no None member.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_atmosphere
{
    atmosphere_low = 0,
    atmosphere_normal = 1,
}
