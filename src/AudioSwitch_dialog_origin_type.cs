/*
 * Dialog origin types carrying a SerializableEnum attribute with the type's own name; values 0 to
 * 7 are each used once.
 */
using BattleTech.Serialization;

[WwiseSwitchList]
[WwiseManagedEnum]
[SerializableEnum("AudioSwitch_dialog_origin_type")]
public enum AudioSwitch_dialog_origin_type
{
    broadcast = 0,
    computer = 1,
    dropship = 2,
    miningcom = 3,
    pilot = 4,
    /// <summary>
    /// pirate_prison is 7, though it is listed between 4 and 5.
    /// </summary>
    pirate_prison = 7,
    prisoncom = 5,
    sldfcom = 6,
}
