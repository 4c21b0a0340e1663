/*
 * Validates a mech definition's loadout and condition, and filters mechs, pilots and lances for
 * skirmish play by their tags and C-Bill brackets. ValidateMechDef picks a set of checks by
 * validation level and creates a dictionary with an empty message list for each validation type.
 * It passes that dictionary by ref through each check, and each check appends readable messages
 * under the type it concerns. Callers then pull the types they care about through
 * GetValidationErrors. The maintenance helpers consult the mechlab work order only at MechLab
 * level, which lets components and locations under repair pass the weapon, ammo and structure
 * checks. The Simple methods answer fielding questions as booleans without using the dictionary.
 */
using BattleTech.Data;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BattleTech
{
    // This class is the central container for all BattleTech game logic relating to mechs, mechlab, and field-ability checks
    // it contains methods for validating mech loadout against a MechDef, as well as various flags for checking mech field-readyness
    public class MechValidationRules
    {
        // COMMON
        static ILog logger = Logger.GetLogger("MechLab");

        // TAG CONSTANTS
        public const string LanceTag_Custom = "lance_type_custom";
        /// <summary>
        /// Lance tags are compared as whole strings by the skirmish filter and bracket helpers
        /// below. Released and Skirmish are both required for a skirmish lance, Custom excludes a
        /// lance unless customs are allowed, and the four bracket tags map C-Bill budgets to
        /// brackets.
        /// </summary>
        public const string LanceTag_Released = "lance_release";
        public const string LanceTag_Skirmish = "lance_bracket_skirmish";
        public const string LanceTag_BracketLow = "lance_bracket_low";
        public const string LanceTag_BracketMed = "lance_bracket_med";
        public const string LanceTag_BracketHigh = "lance_bracket_high";
        public const string LanceTag_BracketUnlimited = "lance_bracket_unlimited";

        /// <summary>
        /// This is the only tag a pilot needs to pass PilotIsValidForSkirmish.
        /// </summary>
        public const string PilotTag_Released = "pilot_release_skirmish";

        /// <summary>
        /// MechIsValidForSkirmish requires the released tag and rejects the custom tag unless
        /// customs are allowed.
        /// </summary>
        public const string MechTag_Released = "unit_release";
        public const string MechTag_Custom = "unit_custom";
        public const string MechTag_Unlocked = "unit_unlocked";

        public const string ComponentTag_Stock = "component_type_stock";
        public const string ComponentTag_Variant = "component_type_variant";
        public const string ComponentTag_LosTech = "component_type_lostech";
        public const string ComponentTag_Debug = "component_type_debug";

        /// <summary>
        /// Any mech carrying this tag fails MechIsValidForSkirmish, whatever its other tags are.
        /// </summary>
        public const string Tag_Blacklisted = "BLACKLISTED";

        // Validates mechDef against the provided validation rules. Gathers all MechValidationType errors found during processing.
        public static Dictionary<MechValidationType, List<string>> ValidateMechDef(MechValidationLevel validationLevel, DataManager dataManager, MechDef mechDef, WorkOrderEntry_MechLab baseWorkOrder)
        {
            // Every check writes into this one dictionary. All twelve types start with empty
            // lists, so a level that runs fewer checks still yields a dictionary whose initialized
            // keys can all be read; the unused ones are simply empty.
            Dictionary<MechValidationType, List<string>> validationResults = InitializeValidationResults();

            // mechDef must not be null here, because its Description is read before any check
            // runs.
            logger.Log("ValidateMechDef: mech: " + mechDef.Description.Id + ", validation level: " + validationLevel.ToString());

            // Basic and MechLab run the same five checks in the same order. They differ only in
            // that the maintenance helpers return false unless the level is MechLab, so a Basic
            // run never excuses components or locations that have work orders. Full adds the
            // chassis and slot checks first, and FullStock also adds the stock variant and stock
            // component checks.
            switch (validationLevel)
            {
                case MechValidationLevel.Basic:
                    {
                        ValidateMechTonnage(dataManager, mechDef, ref validationResults);
                        ValidateMechStructure(mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechPosessesWeapons(dataManager, mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechHasAppropriateAmmo(dataManager, mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechJumpjetCount(dataManager, mechDef, ref validationResults);
                        break;
                    }
                case MechValidationLevel.Full:
                    {
                        ValidateMechChassis(dataManager, mechDef, ref validationResults);
                        ValidateMechInventorySlots(dataManager, mechDef, ref validationResults);
                        ValidateMechTonnage(dataManager, mechDef, ref validationResults);
                        ValidateMechStructure(mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechPosessesWeapons(dataManager, mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechHasAppropriateAmmo(dataManager, mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechJumpjetCount(dataManager, mechDef, ref validationResults);
                        break;
                    }
                case MechValidationLevel.FullStock:
                    {
                        ValidateMechChassis(dataManager, mechDef, ref validationResults);
                        ValidateMechInventorySlots(dataManager, mechDef, ref validationResults);
                        // In FullStock, three checks append to ValidManifest in call order:
                        // chassis messages first, then the custom or unknown variant message, then
                        // one message per unknown component.
                        ValidateMechIsStockMechDef(dataManager, mechDef, ref validationResults);
                        ValidateMechHasStockComponents(dataManager, mechDef, ref validationResults);
                        ValidateMechTonnage(dataManager, mechDef, ref validationResults);
                        ValidateMechStructure(mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechPosessesWeapons(dataManager, mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechHasAppropriateAmmo(dataManager, mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechJumpjetCount(dataManager, mechDef, ref validationResults);
                        break;
                    }
                case MechValidationLevel.MechLab:
                    {
                        ValidateMechTonnage(dataManager, mechDef, ref validationResults);
                        ValidateMechStructure(mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechPosessesWeapons(dataManager, mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechHasAppropriateAmmo(dataManager, mechDef, validationLevel, baseWorkOrder, ref validationResults);
                        ValidateMechJumpjetCount(dataManager, mechDef, ref validationResults);
                        break;
                    }
                // Any other level leaves every list empty, which callers read the same as a mech
                // with no problems.
                default:
                    break;
            }

            return validationResults;
        }


        // Initializes a results dictionary with all validation types
        private static Dictionary<MechValidationType, List<string>> InitializeValidationResults()
        {
            // The dictionary is keyed by exactly these twelve types. AddErrorMessage and
            // GetValidationErrors index it directly, so a type not listed here would throw
            // KeyNotFoundException when written or requested.
            Dictionary<MechValidationType, List<string>> validationErrors = new Dictionary<MechValidationType, List<string>>()
            {
                { MechValidationType.ValidManifest, new List<string>() },
                { MechValidationType.InMaintenance, new List<string>() },
                { MechValidationType.Overweight, new List<string>() },
                { MechValidationType.Underweight, new List<string>() },
                { MechValidationType.WeaponsMissing, new List<string>() },
                { MechValidationType.AmmoMissing, new List<string>() },
                { MechValidationType.AmmoUnneeded, new List<string>() },
                { MechValidationType.InvalidJumpjets, new List<string>() },
                { MechValidationType.InvalidInventorySlots, new List<string>() },
                { MechValidationType.InvalidHardpoints, new List<string>() },
                { MechValidationType.StructureDamaged, new List<string>() },
                { MechValidationType.StructureDestroyed, new List<string>() }
            };

            return validationErrors;
        }

        // Adds a validation message to the output errorCounts struct
        private static void AddErrorMessage(ref Dictionary<MechValidationType, List<string>> errorMessages, MechValidationType key, string val)
        {
            // The list for key already exists from InitializeValidationResults, so messages
            // accumulate, and the same text added twice stays in the list twice.
            errorMessages[key].Add(val);
        }

        /// <summary>
        /// Flattens the messages of the requested types into one list, in the order the types are
        /// given and, within a type, in the order the checks added them. An empty validationTypes
        /// list yields an empty result, and a type named twice repeats its messages.
        /// </summary>
        public static List<string> GetValidationErrors(Dictionary<MechValidationType, List<string>> errorMessages, List<MechValidationType> validationTypes)
        {
            List<string> allErrors = new List<string>();

            foreach (MechValidationType errType in validationTypes)
            {
                foreach (string errText in errorMessages[errType])
                {
                    allErrors.Add(errText);
                }
            }

            return allErrors;
        }

        /// <summary>
        /// Simplified method for determining if a mech can be fielded.
        /// </summary>
        /// <param name="sim">The game state, needs to have mech work orders set</param>
        /// <param name="mechDef">The MechDef to check</param>
        /// <returns></returns>
        public static bool ValidateMechCanBeFielded(SimGameState sim, MechDef mechDef)
        {
            if (mechDef == null)
            {
                return false;
            }

            // All three checks run before the results are combined. A null sim counts as not in
            // maintenance, and the weapon check here ignores work orders, so a mech whose weapons
            // are all destroyed fails even if a repair is queued.
            bool sim_notInMaint = ValidateSimGameMechNotInMaintenance(sim, mechDef);
            bool struct_valid = ValidateMechStructureSimple(mechDef);
            bool hasWeapons = ValidateMechPosessesWeaponsSimple(mechDef);

            return sim_notInMaint && struct_valid && hasWeapons;
        }

        /// <summary>
        /// Returns a list of warnings regarding MechField() validation errors
        /// </summary>
        /// <param name="dataManager">The data manager to reference defs from</param>
        /// <param name="mechDef">The MechDef to check</param>
        /// <returns></returns>
        public static List<string> GetMechFieldableWarnings(DataManager dataManager, MechDef mechDef)
        {
            List<string> fieldableWarnings = new List<string>();

            // A null mechDef yields an empty list, the same result as a mech with no warnings.
            if (mechDef == null)
            {
                return fieldableWarnings;
            }

            // Runs at Basic level with a null work order, so no component or location is excused
            // for being under repair.
            Dictionary<MechValidationType, List<string>> validationResults = ValidateMechDef(MechValidationLevel.Basic, dataManager, mechDef, null);

            // Only these four types are returned as warnings. Overweight, missing weapons, jump
            // jet problems, slot problems and destroyed structure are computed by the Basic run
            // but left out of this list.
            return GetValidationErrors(validationResults, new List<MechValidationType>
            {
                MechValidationType.Underweight,
                MechValidationType.StructureDamaged,
                MechValidationType.AmmoMissing,
                MechValidationType.AmmoUnneeded
            });
        }

        // CHECKS - Validation checks performed by the MechValidationRules, and various helper methods

        public static void ValidateMechChassis(DataManager dataManager, MechDef mechDef, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            bool chassisValid = false;
            // Only the chassis id is looked up in the data manager; the chassis object held on
            // mechDef is not compared with the stored def.
            chassisValid = dataManager.ChassisDefs.Exists(mechDef.ChassisID);
            if (!chassisValid)
            {
                AddErrorMessage(ref errorMessages, MechValidationType.ValidManifest, string.Format("INVALID: 'Mech uses an invalid Chassis: " + mechDef.Chassis.Description.Name));
            }
        }

        public static void ValidateMechIsStockMechDef(DataManager dataManager, MechDef mechDef, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            // Any description id that contains the uppercase substring CUSTOM, found by a
            // case-sensitive match, is treated as a custom variant. The early return means such a
            // mech gets only this message and is not also looked up in MechDefs.
            if (mechDef.Description.Id.Contains("CUSTOM"))
            {
                AddErrorMessage(ref errorMessages, MechValidationType.ValidManifest, string.Format("NOT STOCK: 'Mech uses a Custom Variant: " + mechDef.Description.Name));
                return;
            }

            bool mechDefValid = false;
            // A non-custom id must exist in MechDefs; if it does not, a single invalid-variant
            // message is added.
            mechDefValid = dataManager.MechDefs.Exists(mechDef.Description.Id);
            if (!mechDefValid)
            {
                AddErrorMessage(ref errorMessages, MechValidationType.ValidManifest, string.Format("INVALID: 'Mech uses an invalid Variant: " + mechDef.Description.Name));
            }
        }

        public static bool ValidateSimGameMechNotInMaintenance(SimGameState sim, MechDef mechDef)
        {
            if (sim == null) { return true; }
            // Any work order entry at all for this mech counts as maintenance. A null sim, meaning
            // no campaign state, is treated as not in maintenance.
            return sim.GetWorkOrderEntryForMech(mechDef) == null;
        }

        /// <summary>
        /// Gathers the tonnage for mechDef, and stores either an underweight or overweight message in errorMessages if there is a discrepancy between calculated and actual tonnage allocations. 
        /// </summary>
        /// <param name="mechDef">The 'Mech to validate internal weight for.</param>
        /// <param name="errorMessages">The resulting weight messages, if any.</param>
        public static void ValidateMechTonnage(DataManager dataManager, MechDef mechDef, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            float mechTonnage = 0.0f;
            float chassisTonnage = mechDef.Chassis.Tonnage;
            // mechTonnage starts at zero and CalculateTonnage fills it through the ref parameter.
            // The comparisons below read mechDef.Chassis.Tonnage.
            MechStatisticsRules.CalculateTonnage(mechDef, ref mechTonnage, ref chassisTonnage);
            // Only an exact match produces no message. On a 50-ton chassis, a computed 50.5 gives
            // Overweight and 49.5 gives Underweight, and at most one of the two is ever added.
            if (mechTonnage > mechDef.Chassis.Tonnage)
            {
                AddErrorMessage(ref errorMessages, MechValidationType.Overweight, string.Format("OVERWEIGHT: 'Mech weight exceeds maximum tonnage for the Chassis"));
            }
            if (mechTonnage < mechDef.Chassis.Tonnage)
            {
                AddErrorMessage(ref errorMessages, MechValidationType.Underweight, string.Format("UNDERWEIGHT: 'Mech has unused tonnage"));
            }
        }

        /// <summary>
        /// Checks if everything a MechDef has in its inventory is valid in the data manager.
        /// </summary>
        /// <param name="dataManager">A reference to the data manager</param>
        /// <param name="mechDef">The MechDef to examine</param>
        /// <param name="errorMessages">A reference to output erorr messages</param>
        public static void ValidateMechHasStockComponents(DataManager dataManager, MechDef mechDef, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            // Every inventory entry, whatever its damage level, is looked up in the def collection
            // for its component type. Anything that is not a weapon, ammo box, jump jet or heat
            // sink is looked up among upgrades. Each missing def adds its own ValidManifest
            // message, so two copies of an unknown part give two messages.
            for (int i = 0; i < mechDef.Inventory.Length; i++)
            {
                MechComponentRef compRef = mechDef.Inventory[i];
                if (compRef.ComponentDefType == ComponentType.Weapon)
                {
                    bool exists = dataManager.WeaponDefs.Exists(compRef.Def.Description.Id);
                    if (!exists)
                    {
                        AddErrorMessage(ref errorMessages, MechValidationType.ValidManifest, string.Format("INVALID: 'Mech uses an invalid Weapon: " + compRef.Def.Description.Id));
                        continue;
                    }
                }
                else if (compRef.ComponentDefType == ComponentType.AmmunitionBox)
                {
                    bool exists = dataManager.AmmoBoxDefs.Exists(compRef.Def.Description.Id);
                    if (!exists)
                    {
                        AddErrorMessage(ref errorMessages, MechValidationType.ValidManifest, string.Format("INVALID: 'Mech uses an invalid Ammunition Type: " + compRef.Def.Description.Id));
                        continue;
                    }
                }
                else if (compRef.ComponentDefType == ComponentType.JumpJet)
                {
                    bool exists = dataManager.JumpJetDefs.Exists(compRef.Def.Description.Id);
                    if (!exists)
                    {
                        AddErrorMessage(ref errorMessages, MechValidationType.ValidManifest, string.Format("INVALID: 'Mech uses an invalid Jumpjet: " + compRef.Def.Description.Id));
                        continue;
                    }
                }
                else if (compRef.ComponentDefType == ComponentType.HeatSink)
                {
                    bool exists = dataManager.HeatSinkDefs.Exists(compRef.Def.Description.Id);
                    if (!exists)
                    {
                        AddErrorMessage(ref errorMessages, MechValidationType.ValidManifest, string.Format("INVALID: 'Mech uses an invalid Heat Sink: " + compRef.Def.Description.Id));
                        continue;
                    }
                }
                else
                {
                    bool exists = dataManager.UpgradeDefs.Exists(compRef.Def.Description.Id);
                    if (!exists)
                    {
                        AddErrorMessage(ref errorMessages, MechValidationType.ValidManifest, string.Format("INVALID: 'Mech uses an invalid 'Mech Upgrade: " + compRef.Def.Description.Id));
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Checks to see if an MechDef has any functional weapon item in its inventory (e.g. not destroyed), and returns an error if there is not.
        /// </summary>
        /// <param name="dataManager">The dataManager to reference defs from</param>
        /// <param name="mechDef">The MechDef to check for existence of functioning weapons</param>
        /// <param name="errorMessages">The resulting error output array</param>
        public static void ValidateMechPosessesWeapons(DataManager dataManager, MechDef mechDef, MechValidationLevel validationLevel, WorkOrderEntry_MechLab baseWorkOrder, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            bool hasWeapons = false;
            for (int j = 0; j < mechDef.Inventory.Length; j++)
            {
                MechComponentRef mechComponentRef = mechDef.Inventory[j];
                // A weapon counts when its damage level is Functional or NonFunctional, or, at
                // MechLab level, when the work order repairs or installs it. The loop stops at the
                // first weapon that qualifies.
                if (mechComponentRef.ComponentDefType == ComponentType.Weapon
                    && (mechComponentRef.DamageLevel == ComponentDamageLevel.Functional || mechComponentRef.DamageLevel == ComponentDamageLevel.NonFunctional || MechComponentUnderMaintenance(mechComponentRef, validationLevel, baseWorkOrder)))
                {
                    hasWeapons = true;
                    break;
                }
            }
            if (!hasWeapons)
            {
                // At most one message is added, and only when no inventory entry qualified; an
                // empty inventory always gets it.
                AddErrorMessage(ref errorMessages, MechValidationType.WeaponsMissing, "MISSING WEAPONS: This 'Mech must mount at least one functional Weapon");
            }
        }

        /// <summary>
        /// Uses the same weapon test as ValidateMechPosessesWeapons but without the work order, and
        /// returns a bool instead of writing a message. An empty inventory returns false.
        /// </summary>
        public static bool ValidateMechPosessesWeaponsSimple(MechDef mechDef)
        {
            bool hasWeapons = false;
            for (int j = 0; j < mechDef.Inventory.Length; j++)
            {
                MechComponentRef mechComponentRef = mechDef.Inventory[j];
                if (mechComponentRef.ComponentDefType == ComponentType.Weapon
                    && (mechComponentRef.DamageLevel == ComponentDamageLevel.Functional || mechComponentRef.DamageLevel == ComponentDamageLevel.NonFunctional))
                {
                    hasWeapons = true;
                    break;
                }
            }
            return hasWeapons;
        }

        // Validates that mech AmmoBoxes have the right type of ammo for installed weapons
        public static void ValidateMechHasAppropriateAmmo(DataManager dataManager, MechDef mechDef, MechValidationLevel validationLevel, WorkOrderEntry_MechLab baseWorkOrder, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            // Both lists act as sets of ammo categories, one for weapons that need ammo and one
            // for the ammo boxes mounted.
            List<AmmoCategory> weaponsMounted = new List<AmmoCategory>();
            List<AmmoCategory> ammoMounted = new List<AmmoCategory>();
            for (int j = 0; j < mechDef.Inventory.Length; j++)
            {
                MechComponentRef mechComponentRef = mechDef.Inventory[j];
                // The component's def is refreshed before Def is cast and read below.
                mechComponentRef.RefreshComponentDef();
                if (mechComponentRef.ComponentDefType == ComponentType.Weapon &&
                    (mechComponentRef.DamageLevel == ComponentDamageLevel.Functional || mechComponentRef.DamageLevel == ComponentDamageLevel.NonFunctional || MechComponentUnderMaintenance(mechComponentRef, validationLevel, baseWorkOrder)))
                {
                    WeaponDef weaponDef = mechComponentRef.Def as WeaponDef;
                    // Weapons with category NotSet or Flamer need no ammo and are left out, so
                    // they never raise AmmoMissing.
                    if (weaponDef.AmmoCategory != AmmoCategory.NotSet && weaponDef.AmmoCategory != AmmoCategory.Flamer)
                    {
                        if (!weaponsMounted.Contains(weaponDef.AmmoCategory))
                        {
                            weaponsMounted.Add(weaponDef.AmmoCategory);
                        }
                    }
                }
                else if (mechComponentRef.ComponentDefType == ComponentType.AmmunitionBox &&
                    (mechComponentRef.DamageLevel == ComponentDamageLevel.Functional || MechComponentUnderMaintenance(mechComponentRef, validationLevel, baseWorkOrder)))
                {
                    // Ammo boxes pass a stricter damage test than weapons. Only Functional boxes,
                    // or boxes under MechLab maintenance, are counted, so a NonFunctional box
                    // supplies no ammo even though a NonFunctional weapon still asks for it.
                    AmmunitionBoxDef ammoBoxDef = mechComponentRef.Def as AmmunitionBoxDef;
                    // refreshAmmo is given the data manager before Ammo.Category is read.
                    ammoBoxDef.refreshAmmo(dataManager);
                    if (!ammoMounted.Contains(ammoBoxDef.Ammo.Category))
                    {
                        ammoMounted.Add(ammoBoxDef.Ammo.Category);
                    }
                }
            }
            // Each weapon category with no matching box gives one AmmoMissing message, and each
            // box category with no matching weapon gives one AmmoUnneeded message. For example,
            // weapons of categories A and B with boxes of B and C produce a missing message for A
            // and an unneeded message for C. Several weapons or boxes of one category still
            // produce at most one message each.
            foreach (AmmoCategory weaponAmmoType in weaponsMounted)
            {
                if (!ammoMounted.Contains(weaponAmmoType))
                {
                    AddErrorMessage(ref errorMessages, MechValidationType.AmmoMissing, string.Format("MISSING AMMO: This 'Mech does not have an undamaged {0} Ammo Bin", weaponAmmoType.ToString()));
                }
            }
            foreach (AmmoCategory installedAmmoType in ammoMounted)
            {
                if (!weaponsMounted.Contains(installedAmmoType))
                {
                    AddErrorMessage(ref errorMessages, MechValidationType.AmmoUnneeded, string.Format("EXTRA AMMO: This 'Mech carries unusable {0} Ammo", installedAmmoType.ToString()));
                }
            }
        }

        /// <summary>
        /// Checks that the mech component does not have outstanding maintenance work performed on it.
        /// </summary>
        /// <param name="validationLevel">The type of validation to perform (e.g. from MechLab or not)</param>
        /// <param name="baseWorkOrder">The base work order to check for items in it, assuming MechLab for now</param>
        /// <param name="item">The item to check for active work orders</param>
        public static bool MechComponentUnderMaintenance(MechComponentRef item, MechValidationLevel validationLevel, WorkOrderEntry_MechLab baseWorkOrder)
        {
            // If we aren't checking mechlab validation, or no work order exists, don't return an error
            if (validationLevel != MechValidationLevel.MechLab || baseWorkOrder == null)
            {
                return false;
            }

            // Scans every sub-entry of the mechlab work order and matches on the component's
            // SimGameUID. The first repair entry for the component returns true, as does the first
            // install entry for it whose DesiredLocation is not None. An install entry whose
            // DesiredLocation is None does not count.
            for (int subEntryCtr = 0; subEntryCtr < baseWorkOrder.SubEntryCount; subEntryCtr++)
            {
                // If this is a sub-entry for this component, it is under maintenance
                WorkOrderEntry_RepairComponent repairOrder = baseWorkOrder.SubEntries[subEntryCtr] as WorkOrderEntry_RepairComponent;
                WorkOrderEntry_InstallComponent installOrder = baseWorkOrder.SubEntries[subEntryCtr] as WorkOrderEntry_InstallComponent;

                if (repairOrder != null && repairOrder.ComponentSimGameUID == item.SimGameUID)
                {
                    return true;
                }
                if (installOrder != null && installOrder.ComponentSimGameUID == item.SimGameUID && installOrder.DesiredLocation != ChassisLocations.None)
                {
                    return true;
                }
            }

            return false;
        }

        // Validate jump jet count and weight class for the mech

        public static void ValidateMechJumpjetCount(DataManager dataManager, MechDef mechDef, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            // Jump jet checking is special, and not location specific outside of weight class, so we have to do it separately
            int jumpjetCount = 0;
            bool JJmismatch = false;
            for (int j = 0; j < mechDef.Inventory.Length; j++)
            {
                MechComponentRef mechComponentRef = mechDef.Inventory[j];
                // Every jump jet counts toward the total whatever its damage level, unlike in the
                // weapon and ammo checks.
                if (mechComponentRef.ComponentDefType != ComponentType.JumpJet) { continue; }

                JumpJetDef jumpJetDef = mechComponentRef.Def as JumpJetDef;

                jumpjetCount++;

                // The chassis tonnage must fall inside the jet's inclusive range. A 55-ton chassis
                // fits a jet with MinTonnage 40 and MaxTonnage 55 but not a jet with MinTonnage
                // 60. Any jet outside its range sets the flag, and only one mismatch message is
                // added however many jets are wrong.
                if (!(mechDef.Chassis.Tonnage >= jumpJetDef.MinTonnage && mechDef.Chassis.Tonnage <= jumpJetDef.MaxTonnage))
                {
                    JJmismatch = true;
                }
            }

            // For example, 5 jets on a chassis with MaxJumpjets 4 gives "too many jumpjets (5 out
            // of 4)". A chassis with MaxJumpjets 0 rejects any jet.
            if (jumpjetCount > mechDef.Chassis.MaxJumpjets)
            {
                AddErrorMessage(ref errorMessages, MechValidationType.InvalidJumpjets, string.Format("JUMPJETS: This 'Mech mounts too many jumpjets ({0} out of {1})", jumpjetCount, mechDef.Chassis.MaxJumpjets));
            }
            if (JJmismatch)
            {
                AddErrorMessage(ref errorMessages, MechValidationType.InvalidJumpjets, string.Format("JUMPJETS: 'Mech mounts a jump jet for the wrong weight class"));
            }
        }

        public static void ValidateMechInventorySlots(DataManager dataManager, MechDef mechDef, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            // Read inventory slot counts from chassisDef
            Dictionary<ChassisLocations, int> inventorySizes = new Dictionary<ChassisLocations, int>();
            inventorySizes[ChassisLocations.Head] = mechDef.Chassis.Head.InventorySlots;
            inventorySizes[ChassisLocations.CenterTorso] = mechDef.Chassis.CenterTorso.InventorySlots;
            inventorySizes[ChassisLocations.LeftTorso] = mechDef.Chassis.LeftTorso.InventorySlots;
            inventorySizes[ChassisLocations.RightTorso] = mechDef.Chassis.RightTorso.InventorySlots;
            inventorySizes[ChassisLocations.LeftArm] = mechDef.Chassis.LeftArm.InventorySlots;
            inventorySizes[ChassisLocations.RightArm] = mechDef.Chassis.RightArm.InventorySlots;
            inventorySizes[ChassisLocations.LeftLeg] = mechDef.Chassis.LeftLeg.InventorySlots;
            inventorySizes[ChassisLocations.RightLeg] = mechDef.Chassis.RightLeg.InventorySlots;

            // Remaining hardpoints per location for each weapon class. Each count starts at the
            // chassis value and goes negative when a location mounts more weapons of that class
            // than it has hardpoints for.
            Dictionary<ChassisLocations, int> baseBallistic = new Dictionary<ChassisLocations, int>();
            Dictionary<ChassisLocations, int> baseEnergy = new Dictionary<ChassisLocations, int>();
            Dictionary<ChassisLocations, int> baseMissile = new Dictionary<ChassisLocations, int>();
            Dictionary<ChassisLocations, int> baseSmall = new Dictionary<ChassisLocations, int>();

            // Fill in the location-indexed dictionaries with hardpoint counts for each location
            int HeadBall = 0;
            int HeadEnergy = 0;
            int HeadMissile = 0;
            int HeadSmall = 0;
            MechStatisticsRules.GetHardpointCountForLocation(mechDef, ChassisLocations.Head, ref HeadBall, ref HeadEnergy, ref HeadMissile, ref HeadSmall);
            baseBallistic[ChassisLocations.Head] = HeadBall;
            baseEnergy[ChassisLocations.Head] = HeadEnergy;
            baseMissile[ChassisLocations.Head] = HeadMissile;
            baseSmall[ChassisLocations.Head] = HeadSmall;

            // The same four variables are reused for every location, so they are zeroed before
            // each call and each location is stored from fresh values.
            HeadBall = 0;
            HeadEnergy = 0;
            HeadMissile = 0;
            HeadSmall = 0;
            MechStatisticsRules.GetHardpointCountForLocation(mechDef, ChassisLocations.CenterTorso, ref HeadBall, ref HeadEnergy, ref HeadMissile, ref HeadSmall);
            baseBallistic[ChassisLocations.CenterTorso] = HeadBall;
            baseEnergy[ChassisLocations.CenterTorso] = HeadEnergy;
            baseMissile[ChassisLocations.CenterTorso] = HeadMissile;
            baseSmall[ChassisLocations.CenterTorso] = HeadSmall;

            HeadBall = 0;
            HeadEnergy = 0;
            HeadMissile = 0;
            HeadSmall = 0;
            MechStatisticsRules.GetHardpointCountForLocation(mechDef, ChassisLocations.LeftTorso, ref HeadBall, ref HeadEnergy, ref HeadMissile, ref HeadSmall);
            baseBallistic[ChassisLocations.LeftTorso] = HeadBall;
            baseEnergy[ChassisLocations.LeftTorso] = HeadEnergy;
            baseMissile[ChassisLocations.LeftTorso] = HeadMissile;
            baseSmall[ChassisLocations.LeftTorso] = HeadSmall;

            HeadBall = 0;
            HeadEnergy = 0;
            HeadMissile = 0;
            HeadSmall = 0;
            MechStatisticsRules.GetHardpointCountForLocation(mechDef, ChassisLocations.RightTorso, ref HeadBall, ref HeadEnergy, ref HeadMissile, ref HeadSmall);
            baseBallistic[ChassisLocations.RightTorso] = HeadBall;
            baseEnergy[ChassisLocations.RightTorso] = HeadEnergy;
            baseMissile[ChassisLocations.RightTorso] = HeadMissile;
            baseSmall[ChassisLocations.RightTorso] = HeadSmall;

            HeadBall = 0;
            HeadEnergy = 0;
            HeadMissile = 0;
            HeadSmall = 0;
            MechStatisticsRules.GetHardpointCountForLocation(mechDef, ChassisLocations.LeftArm, ref HeadBall, ref HeadEnergy, ref HeadMissile, ref HeadSmall);
            baseBallistic[ChassisLocations.LeftArm] = HeadBall;
            baseEnergy[ChassisLocations.LeftArm] = HeadEnergy;
            baseMissile[ChassisLocations.LeftArm] = HeadMissile;
            baseSmall[ChassisLocations.LeftArm] = HeadSmall;

            HeadBall = 0;
            HeadEnergy = 0;
            HeadMissile = 0;
            HeadSmall = 0;
            MechStatisticsRules.GetHardpointCountForLocation(mechDef, ChassisLocations.RightArm, ref HeadBall, ref HeadEnergy, ref HeadMissile, ref HeadSmall);
            baseBallistic[ChassisLocations.RightArm] = HeadBall;
            baseEnergy[ChassisLocations.RightArm] = HeadEnergy;
            baseMissile[ChassisLocations.RightArm] = HeadMissile;
            baseSmall[ChassisLocations.RightArm] = HeadSmall;

            HeadBall = 0;
            HeadEnergy = 0;
            HeadMissile = 0;
            HeadSmall = 0;
            MechStatisticsRules.GetHardpointCountForLocation(mechDef, ChassisLocations.LeftLeg, ref HeadBall, ref HeadEnergy, ref HeadMissile, ref HeadSmall);
            baseBallistic[ChassisLocations.LeftLeg] = HeadBall;
            baseEnergy[ChassisLocations.LeftLeg] = HeadEnergy;
            baseMissile[ChassisLocations.LeftLeg] = HeadMissile;
            baseSmall[ChassisLocations.LeftLeg] = HeadSmall;

            HeadBall = 0;
            HeadEnergy = 0;
            HeadMissile = 0;
            HeadSmall = 0;
            MechStatisticsRules.GetHardpointCountForLocation(mechDef, ChassisLocations.RightLeg, ref HeadBall, ref HeadEnergy, ref HeadMissile, ref HeadSmall);
            baseBallistic[ChassisLocations.RightLeg] = HeadBall;
            baseEnergy[ChassisLocations.RightLeg] = HeadEnergy;
            baseMissile[ChassisLocations.RightLeg] = HeadMissile;
            baseSmall[ChassisLocations.RightLeg] = HeadSmall;

            // Check every item in the inventory, track slot usage and hardpoint usage, and report on any overages for given location based on the above weapon counts
            for (int j = 0; j < mechDef.Inventory.Length; j++)
            {
                MechComponentRef mechComponentRef = mechDef.Inventory[j];

                // Destroyed components don't count
                if (mechComponentRef.DamageLevel == ComponentDamageLevel.Destroyed)
                {
                    continue;
                }

                // If this isn't installed in a valid location, the 'Mech definition is busted
                if ((mechComponentRef.MountedLocation & mechComponentRef.Def.AllowedLocations) == ChassisLocations.None)
                {
                    // The check is a bitwise AND of location flags: a component mounted in LeftArm
                    // passes only if its AllowedLocations includes LeftArm. A misplaced component
                    // gets this message and is skipped, so its slots and hardpoints are charged
                    // nowhere.
                    AddErrorMessage(ref errorMessages, MechValidationType.InvalidInventorySlots, string.Format("'Mech has a component installed in an invalid location: " + mechComponentRef.Def.Description.UIName + ", Location: " + mechComponentRef.MountedLocation.ToString()));
                    continue;
                }

                // Decrement the hardpoint count if it's a weapon
                if (mechComponentRef.ComponentDefType == ComponentType.Weapon)
                {
                    WeaponDef weaponDef = mechComponentRef.Def as WeaponDef;
                    // Only the four listed weapon categories use hardpoints. A weapon of any other
                    // category is still charged for slots but not for hardpoints.
                    switch (weaponDef.Category)
                    {
                        case WeaponCategory.Ballistic:
                            // Indexing by MountedLocation requires it to be one of the eight
                            // locations filled above, because the dictionary indexer throws for
                            // any other key.
                            baseBallistic[mechComponentRef.MountedLocation]--;
                            break;
                        case WeaponCategory.Energy:
                            baseEnergy[mechComponentRef.MountedLocation]--;
                            break;
                        case WeaponCategory.Missile:
                            baseMissile[mechComponentRef.MountedLocation]--;
                            break;
                        case WeaponCategory.AntiPersonnel:
                            baseSmall[mechComponentRef.MountedLocation]--;
                            break;
                    }
                }
                else if (mechComponentRef.ComponentDefType == ComponentType.AmmunitionBox)
                {
                    // No hardpoints to check
                }
                else if (mechComponentRef.ComponentDefType == ComponentType.JumpJet)
                {
                    // No hardpoints to check
                }
                else if (mechComponentRef.ComponentDefType == ComponentType.HeatSink)
                {
                    // No hardpoints to check
                }
                // This is the other HPs
                else
                {
                    // No hardpoints to check
                }

                // Every component that is not destroyed and sits in an allowed location uses its
                // InventorySize in slots. For example, a location with 3 slots holding two items
                // of size 2 ends at -1 and is reported below.
                inventorySizes[mechComponentRef.MountedLocation] -= mechComponentRef.Def.InventorySize;
            }

            // Each location is reported once for every resource it overfills, so one location can
            // get a slot message and several hardpoint messages.
            foreach (ChassisLocations location in inventorySizes.Keys)
            {
                int val = inventorySizes[location];
                if (val < 0)
                {
                    AddErrorMessage(ref errorMessages, MechValidationType.InvalidInventorySlots, string.Format("'Mech has too much equipment mounted in the {0}", location.ToString()));
                }
            }

            foreach (ChassisLocations location in baseBallistic.Keys)
            {
                int val = baseBallistic[location];
                if (val < 0)
                {
                    AddErrorMessage(ref errorMessages, MechValidationType.InvalidHardpoints, string.Format("'Mech has too many Ballistic weapons mounted in the {0}", location.ToString()));
                }
            }

            foreach (ChassisLocations location in baseEnergy.Keys)
            {
                int val = baseEnergy[location];
                if (val < 0)
                {
                    AddErrorMessage(ref errorMessages, MechValidationType.InvalidHardpoints, string.Format("'Mech has too many Energy weapons mounted in the {0}", location.ToString()));
                }
            }

            foreach (ChassisLocations location in baseMissile.Keys)
            {
                int val = baseMissile[location];
                if (val < 0)
                {
                    AddErrorMessage(ref errorMessages, MechValidationType.InvalidHardpoints, string.Format("'Mech has too many Missile weapons mounted in the {0}", location.ToString()));
                }
            }

            foreach (ChassisLocations location in baseSmall.Keys)
            {
                int val = baseSmall[location];
                if (val < 0)
                {
                    AddErrorMessage(ref errorMessages, MechValidationType.InvalidHardpoints, string.Format("'Mech has too many Small weapons mounted in the {0}", location.ToString()));
                }
            }

        }

        /// <summary>
        /// All eight locations are checked in a fixed order, so structure messages run from the
        /// head to the right leg.
        /// </summary>
        public static void ValidateMechStructure(MechDef mechDef, MechValidationLevel validationLevel, WorkOrderEntry_MechLab baseWorkOrder, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            CheckMechStructureStatus(mechDef, ChassisLocations.Head, validationLevel, baseWorkOrder, ref errorMessages);
            CheckMechStructureStatus(mechDef, ChassisLocations.CenterTorso, validationLevel, baseWorkOrder, ref errorMessages);
            CheckMechStructureStatus(mechDef, ChassisLocations.LeftTorso, validationLevel, baseWorkOrder, ref errorMessages);
            CheckMechStructureStatus(mechDef, ChassisLocations.RightTorso, validationLevel, baseWorkOrder, ref errorMessages);
            CheckMechStructureStatus(mechDef, ChassisLocations.LeftArm, validationLevel, baseWorkOrder, ref errorMessages);
            CheckMechStructureStatus(mechDef, ChassisLocations.RightArm, validationLevel, baseWorkOrder, ref errorMessages);
            CheckMechStructureStatus(mechDef, ChassisLocations.LeftLeg, validationLevel, baseWorkOrder, ref errorMessages);
            CheckMechStructureStatus(mechDef, ChassisLocations.RightLeg, validationLevel, baseWorkOrder, ref errorMessages);
        }

        private static void CheckMechStructureStatus(MechDef mechDef, ChassisLocations loc, MechValidationLevel validationLevel, WorkOrderEntry_MechLab baseWorkOrder, ref Dictionary<MechValidationType, List<string>> errorMessages)
        {
            // A location with a structure repair in the MechLab work order is skipped entirely.
            // Otherwise destroyed takes precedence over damaged, so each location adds at most one
            // message.
            if (!MechStructureUnderMaintenance(loc, validationLevel, baseWorkOrder))
            {
                if (mechDef.IsLocationDestroyed(loc))
                {
                    AddErrorMessage(ref errorMessages, MechValidationType.StructureDestroyed, string.Format("CHASSIS DAMAGED: This 'Mech's {0} cannot be Destroyed", loc.ToString()));
                }
                else if (mechDef.IsLocationDamaged(loc))
                {
                    AddErrorMessage(ref errorMessages, MechValidationType.StructureDamaged, string.Format("'MECH DAMAGED: This 'Mech's {0} has Internal Structure damage", loc.ToString()));
                }
            }
        }

        /// <summary>
        /// Simplified check for determining if an individual MechDef has nonzero internal structure in all locations.
        /// </summary>
        /// <param name="mechDef"></param>
        /// <returns></returns>
        public static bool ValidateMechStructureSimple(MechDef mechDef)
        {
            // Any location below 1 point fails, so 0.5 of remaining structure counts as none. The
            // first failing location returns false without checking the rest, and work orders are
            // not considered.
            if (mechDef.Head.CurrentInternalStructure < 1f) { return false; }
            if (mechDef.CenterTorso.CurrentInternalStructure < 1f) { return false; }
            if (mechDef.LeftTorso.CurrentInternalStructure < 1f) { return false; }
            if (mechDef.RightTorso.CurrentInternalStructure < 1f) { return false; }
            if (mechDef.LeftArm.CurrentInternalStructure < 1f) { return false; }
            if (mechDef.RightArm.CurrentInternalStructure < 1f) { return false; }
            if (mechDef.LeftLeg.CurrentInternalStructure < 1f) { return false; }
            if (mechDef.RightLeg.CurrentInternalStructure < 1f) { return false; }
            return true;
        }

        /// <summary>
        ///  Checks that the mech location structure is not under outstanding maintenance work orders.
        /// </summary>
        /// <param name="loc">The location of the mech structure to check.</param>
        /// <param name="validationLevel">The validation level of the check -- only performed for MechLab.</param>
        /// <param name="baseWorkOrder">The relevant WorkOrder object reference.</param>
        /// <returns>True if there are mech structure repairs outstanding, otherwise false.</returns>
        public static bool MechStructureUnderMaintenance(ChassisLocations loc, MechValidationLevel validationLevel, WorkOrderEntry_MechLab baseWorkOrder)
        {
            // If we aren't checking mechlab validation, or no work order exists, don't return an error
            if (validationLevel != MechValidationLevel.MechLab || baseWorkOrder == null)
            {
                return false;
            }

            // Only RepairMechStructure sub-entries whose Location equals loc count. Component
            // repairs or installs in the same location do not excuse it.
            for (int subEntryCtr = 0; subEntryCtr < baseWorkOrder.SubEntryCount; subEntryCtr++)
            {
                // If this is a structure repair sub-entry for this location, it is under maintenance
                WorkOrderEntry_RepairMechStructure repairWorkOrder = baseWorkOrder.SubEntries[subEntryCtr] as WorkOrderEntry_RepairMechStructure;
                if (repairWorkOrder != null && repairWorkOrder.Location == loc)
                {
                    return true;
                }
            }

            return false;
        }

        // Mech filters

        public static bool MechIsValidForSkirmish(MechDef def, bool includeCustomMechs)
        {
            // A mech passes only if it has the released tag and lacks the blacklist tag. When
            // includeCustomMechs is false, it must also lack the custom tag. Tags are compared as
            // whole strings with string.Compare, which is case-sensitive, so a tag with different
            // case or extra text does not match.
            TagSet tags = def.MechTags;
            bool isReleased = false;
            bool isNotBlacklisted = true;
            bool allowsCustoms = true;

            foreach (string tag in tags)
            {
                if (string.Compare(MechTag_Released, tag) == 0)
                {
                    isReleased = true;
                    continue;
                }
                if (string.Compare(Tag_Blacklisted, tag) == 0)
                {
                    isNotBlacklisted = false;
                    continue;
                }
                // When includeCustomMechs is true this branch never fires, so a custom tag is
                // ignored.
                if (!includeCustomMechs && string.Compare(MechTag_Custom, tag) == 0)
                {
                    allowsCustoms = false;
                    continue;
                }
            }

            if (isReleased && isNotBlacklisted && allowsCustoms)
            {
                return true;
            }

            return false;
        }

        // Pilot filters

        public static bool PilotIsValidForSkirmish(PilotDef def)
        {
            // Only the released skirmish pilot tag matters. Every other tag is ignored, and an
            // empty tag set fails.
            TagSet tags = def.PilotTags;
            bool isReleased = false;

            foreach (string tag in tags)
            {
                if (string.Compare(PilotTag_Released, tag) == 0)
                {
                    isReleased = true;
                    continue;
                }
            }

            if (isReleased)
            {
                return true;
            }

            return false;
        }


        // Lance Filters

        public static bool LanceIsValidForSkirmish(LanceDef def, bool requireFullLance, bool includeCustomLances)
        {
            // Tags are read first. A lance must carry both the released and skirmish tags, and,
            // unless includeCustomLances is true, must not carry the custom tag.
            TagSet tags = def.LanceTags;
            bool isReleased = false;
            bool isSkirmish = false;
            bool allowsCustoms = true;

            foreach (string tag in tags)
            {
                if (string.Compare(LanceTag_Released, tag) == 0)
                {
                    isReleased = true;
                    continue;
                }

                if (string.Compare(LanceTag_Skirmish, tag) == 0)
                {
                    isSkirmish = true;
                    continue;
                }

                if (!includeCustomLances && string.Compare(LanceTag_Custom, tag) == 0)
                {
                    allowsCustoms = false;
                    continue;
                }
            }

            // With requireFullLance, a lance fails when it has fewer than four units, or when any
            // unit, including one beyond the fourth, is null or lacks a unit id or pilot id. These
            // checks return false before the tag result is considered.
            if (requireFullLance)
            {
                if (def.LanceUnits.Length < 4)
                {
                    return false;
                }

                foreach (var unit in def.LanceUnits)
                {
                    if (unit == null || string.IsNullOrEmpty(unit.unitId) || string.IsNullOrEmpty(unit.pilotId))
                    {
                        return false;
                    }
                }
            }

            if (isReleased && isSkirmish && allowsCustoms)
            {
                return true;
            }

            return false;
        }


        public static bool LanceHasStockMechs(LanceDef lance)
        {
            // A null unit list fails, but null units and units with empty ids are skipped, so a
            // lance of only empty slots counts as stock. A unit id containing uppercase CUSTOM
            // anywhere fails the whole lance, the same substring test used by
            // ValidateMechIsStockMechDef.
            if (lance.LanceUnits == null)
            {
                return false;
            }

            foreach (var unit in lance.LanceUnits)
            {
                if (unit == null)
                {
                    continue;
                }

                if (string.IsNullOrEmpty(unit.unitId))
                {
                    continue;
                }

                if (unit.unitId.Contains("CUSTOM"))
                {
                    return false;
                }
            }

            return true;
        }

        public static int DefaultLanceIndex(int maxCBills, List<LanceDef> lances)
        {
            // Scanning starts at index 1, so index 0 is never returned. Only the budgets 15000000,
            // 20000000 and 25000000 select a bracket tag, and for them the first lance from index
            // 1 on that carries the tag is returned. For example, with 20000000 and the medium tag
            // first found on lances[3], the result is 3. Any other budget, or no match, falls
            // through to 1, which is also returned for lists with fewer than two lances.
            for (int i = 1; i < lances.Count; ++i)
            {
                switch (maxCBills)
                {
                    case 15000000:
                        if (lances[i].LanceTags.Contains(MechValidationRules.LanceTag_BracketLow))
                            return i;
                        break;
                    case 20000000:
                        if (lances[i].LanceTags.Contains(MechValidationRules.LanceTag_BracketMed))
                            return i;
                        break;
                    case 25000000:
                        if (lances[i].LanceTags.Contains(MechValidationRules.LanceTag_BracketHigh))
                            return i;
                        break;
                }
            }
            return 1;
        }

        public static bool LanceWithinBracket(LanceDef lance, int maxCBills)
        {
            if (lance == null || lance.LanceTags == null)
            {
                return false;
            }
            // The budget must equal one of the listed values exactly. 20000000 accepts only lances
            // tagged medium, 999999999 accepts any lance that passed the null checks, and a value
            // such as 18000000 accepts none.
            switch (maxCBills)
            {
                case 15000000:
                    if (lance.LanceTags.Contains(MechValidationRules.LanceTag_BracketLow))
                        return true;
                    break;
                case 20000000:
                    if (lance.LanceTags.Contains(MechValidationRules.LanceTag_BracketMed))
                        return true;
                    break;
                case 25000000:
                    if (lance.LanceTags.Contains(MechValidationRules.LanceTag_BracketHigh))
                        return true;
                    break;
                case 999999999:
                    return true;
            }

            return false;
        }

        public static string GetLanceBracketTag(int lanceValue)
        {
            // Bounds are inclusive and checked in rising order: 15000000 gives the low tag,
            // 15000001 the medium tag, 25000000 the high tag, and 25000001 or more the unlimited
            // tag. Zero and negative values fall into the low bracket.
            if (lanceValue <= 15000000)
            {
                return MechValidationRules.LanceTag_BracketLow;
            }

            else if (lanceValue <= 20000000)
            {
                return MechValidationRules.LanceTag_BracketMed;
            }

            else if (lanceValue <= 25000000)
            {
                return MechValidationRules.LanceTag_BracketHigh;
            }

            else
            {
                return MechValidationRules.LanceTag_BracketUnlimited;
            }
        }

        public static TagSet GetTagsForCBillValue(int maxCB)
        {
            TagSet result = new TagSet();
            // Each of the three known budgets gives a set with a single bracket tag. Any other
            // value, including 999999999, gives all four bracket tags.
            switch (maxCB)
            {
                case 15000000:
                    {
                        result.Add(MechValidationRules.LanceTag_BracketLow);
                        break;
                    }
                case 20000000:
                    {
                        result.Add(MechValidationRules.LanceTag_BracketMed);
                        break;
                    }
                case 25000000:
                    {
                        result.Add(MechValidationRules.LanceTag_BracketHigh);
                        break;
                    }
                default:
                    {
                        result.Add(MechValidationRules.LanceTag_BracketLow);
                        result.Add(MechValidationRules.LanceTag_BracketMed);
                        result.Add(MechValidationRules.LanceTag_BracketHigh);
                        result.Add(MechValidationRules.LanceTag_BracketUnlimited);
                        break;
                    }
            }
            return result;
        }
    }
}
