/*
 * Builds a SimpleBattle contract for a map and encounter, falling back to a fixed test scene and
 * encounter when any of the three strings is empty. It then adds four units to each of two lance
 * ids, accepts the contract and sets its map mood, taking the override's mood when an override is
 * given. The second method asks the contract's DataManager to load every resource of seven
 * definition types.
 */
using BattleTech.Framework;
using UnityEngine;


namespace BattleTech {
    public static class ContractGenerator {
        public static Contract Generate(GameInstance game, string mapName, string mapPath, string encounterGUID, ContractOverride contractOverride = null) {
            // All three values are replaced together, even if only one was empty.
            if (string.IsNullOrEmpty(mapName) || string.IsNullOrEmpty(mapPath) || string.IsNullOrEmpty(encounterGUID)) {
                Debug.LogWarning("Contract Generator did not recieve a valid Encounter. Launching Developer Test Map.");
                mapName = "Developer Test";
                mapPath = "Assets/Scenes/TerrainMetaDataTest.unity";
                encounterGUID = "7b3603c6-46f6-455b-a8ff-91752cfbdf04";
            }

            Contract contract = new Contract(mapName, mapPath, encounterGUID, ContractType.SimpleBattle, game, contractOverride, null, false, -1, 0, null);

            // Each lance gets the same mech definition with four different pilots; the second
            // block repeats this for a second lance id.
            contract.Lances.AddUnit("bf40fd39-ccf9-47c4-94a6-061809681140", "mechdef_panther_PNT-9R", "pilot_cvs1_bullhorn", UnitType.Mech);
            contract.Lances.AddUnit("bf40fd39-ccf9-47c4-94a6-061809681140", "mechdef_panther_PNT-9R", "pilot_cvs2_gargoyle", UnitType.Mech);
            contract.Lances.AddUnit("bf40fd39-ccf9-47c4-94a6-061809681140", "mechdef_panther_PNT-9R", "pilot_cvs3_myrmidon", UnitType.Mech);
            contract.Lances.AddUnit("bf40fd39-ccf9-47c4-94a6-061809681140", "mechdef_panther_PNT-9R", "pilot_cvs4_overload", UnitType.Mech);

            contract.Lances.AddUnit("757173dd-b4e1-4bb5-9bee-d78e623cc867", "mechdef_panther_PNT-9R", "pilot_cvs1_bullhorn", UnitType.Mech);
            contract.Lances.AddUnit("757173dd-b4e1-4bb5-9bee-d78e623cc867", "mechdef_panther_PNT-9R", "pilot_cvs2_gargoyle", UnitType.Mech);
            contract.Lances.AddUnit("757173dd-b4e1-4bb5-9bee-d78e623cc867", "mechdef_panther_PNT-9R", "pilot_cvs3_myrmidon", UnitType.Mech);
            contract.Lances.AddUnit("757173dd-b4e1-4bb5-9bee-d78e623cc867", "mechdef_panther_PNT-9R", "pilot_cvs4_overload", UnitType.Mech);

            contract.Accept(false);

            // Mood is set after Accept, using the override's mapMood when an override exists and
            // null otherwise.
            contract.mapMood = Contract.GetMood(mapPath, (contractOverride != null) ? contractOverride.mapMood : null);
            return contract;
        }

        public static void AddAllSpawnOverridesGodDamnitIDidntWantToDoThisAgainPleaseGetRidOfMeForTheLoveOfGod(Contract contract) {
            // Covers pilot, mech, vehicle, turret, faction, cast and building definitions.
            contract.DataManager.RequestAllResourcesOfType(BattleTechResourceType.PilotDef, true);
            contract.DataManager.RequestAllResourcesOfType(BattleTechResourceType.MechDef, true);
            contract.DataManager.RequestAllResourcesOfType(BattleTechResourceType.VehicleDef, true);
            contract.DataManager.RequestAllResourcesOfType(BattleTechResourceType.TurretDef, true);
            contract.DataManager.RequestAllResourcesOfType(BattleTechResourceType.FactionDef, true);
            contract.DataManager.RequestAllResourcesOfType(BattleTechResourceType.CastDef, true);
            contract.DataManager.RequestAllResourcesOfType(BattleTechResourceType.BuildingDef, true);
        }
    }
}
