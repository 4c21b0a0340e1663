/// <summary>
/// Values of the dialog_lines_pilots switch group; WwiseManager names a value by type and member.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_lines_pilots
{
    generic = 1,
}
