/// <summary>
/// Three states with explicit values; None is 0 and so is the default.
/// </summary>
[WwiseStateList]
[WwiseManagedEnum]
public enum AudioState_under_water
{
    None = 0,
    underwater_no = 1,
    underwater_yes = 2,
}
