/*
 * Round-trips a mech through the serializer and logs its position and rotation before and after,
 * so the two log lines can be compared.
 */
using BattleTech;
using BattleTech.Serialization;
using UnityEngine;

public class MechSaveManager
{
    public void SerializeMech(Mech mechToSerialize)
    {
        // Changes the mech's heat before anything is logged or serialized, so the first log and
        // the serialized data both reflect the new heat.
        mechToSerialize.AdjustHeatDirectly(5, 256, string.Empty);
        Debug.Log("The unserialized Mechs position " + mechToSerialize.CurrentPosition + "The unserialized Mechs rotation " + mechToSerialize.CurrentRotation + "Current Heat " + mechToSerialize.CurrentHeat);
        // Deserialize below is given the same target and mask, so the members read back are the
        // ones written here.
        var bait = Serializer.Serialize(mechToSerialize, SerializationTarget.SaveGameAndMetaData, TargetMaskOperation.HAS_ANY);
        Mech Newmech = new Mech();
        Newmech = Serializer.Deserialize<Mech>(bait, SerializationTarget.SaveGameAndMetaData, TargetMaskOperation.HAS_ANY, null);
        Debug.Log("The deserialized Mechs postion " + Newmech.CurrentPosition + "The deserialized Mechs rotation " + Newmech.CurrentRotation + "Current Heat " + mechToSerialize.CurrentHeat);
    }
}
