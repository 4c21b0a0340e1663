/// <summary>
/// States of the Player_State group. None is 0, so an unset value reads as None.
/// </summary>
[WwiseStateList]
[WwiseManagedEnum]
public enum AudioState_Player_State
{
    None = 0,
    alive = 1,
    dead = 2,
}
