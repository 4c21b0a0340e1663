/// <summary>
/// Values of the amb_rain switch group; WwiseManager names a value by type and member.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_amb_rain
{
    rain_no = 1,
    rain_yes = 2,
}
