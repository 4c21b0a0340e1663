/// <summary>
/// Two switch values; dark is 0 and so is the default.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_dark_light
{
    dark = 0,
    light = 1,
}
