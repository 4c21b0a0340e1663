/// <summary>
/// Here None is 2, so default(AudioState_atmosphere) is atmosphere_low, not None.
/// </summary>
[WwiseStateList]
[WwiseManagedEnum]
public enum AudioState_atmosphere
{
    atmosphere_low = 0,
    atmosphere_normal = 1,
    None = 2,
}
