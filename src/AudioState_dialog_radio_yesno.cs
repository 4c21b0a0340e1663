/// <summary>
/// Three states with explicit values; None is 0 and so is the default.
/// </summary>
[WwiseStateList]
[WwiseManagedEnum]
public enum AudioState_dialog_radio_yesno
{
    None = 0,
    radio_no = 1,
    radio_yes = 2,
}
