/// <summary>
/// Values of the amb_wind switch group; WwiseManager names a value by type and member.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_amb_wind
{
    wind_no = 1,
    wind_yes = 2,
}
