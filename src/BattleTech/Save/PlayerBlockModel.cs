/*
 * Record of a blocked player's id and callsign, with both members marked for save-game
 * serialization.
 */
using BattleTech.Serialization;

namespace BattleTech.Save {
    [SerializableContract("Blocked Player")]
public class PlayerBlockModel {
    [SerializableMember(SerializationTarget.SaveGame)]
    public string PlayerId { get; set; }

    [SerializableMember(SerializationTarget.SaveGame)]
    public string PlayerCallsign { get; set; }
}
}
