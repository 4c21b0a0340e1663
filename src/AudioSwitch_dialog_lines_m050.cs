/// <summary>
/// Lines of mission m050: none are listed in the dialog lookups, so the group is empty.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_lines_m050
{
}
