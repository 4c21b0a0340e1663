/*
 * Extension methods insert or update unit, pilot and lance definitions in a MetadataDatabase. Each
 * Update method first calls a matching GetOrCreate method. That method selects the row by ID and,
 * if none exists, creates an empty tag set and inserts a placeholder row with blank names and zero
 * numbers. The Update method then replaces the tag set contents, runs an SQL UPDATE for the
 * display fields, and returns the in-memory record updated with the same values. Unit rows are
 * keyed on both the unit ID and a unit type ID, and GetOrCreateUnitType makes sure that type row
 * exists first.
 */
using System.Collections.Generic;
using System.Linq;

namespace BattleTech.Data
{
    /// <summary>
    /// Extensions for writing UnitDef, PilotDef, and LanceDef objects into a Metadata Database
    /// </summary>
    public static class UnitsAndLances_MDDExtensions
    {
        /// <summary>
        /// The Mech, Vehicle and Turret overloads differ only in the UnitType they pass and which
        /// tag collection they read.
        /// </summary>
        public static UnitDef_MDD UpdateUnitDef(this MetadataDatabase mdd, MechDef unit)
        {
            return mdd.UpdateUnitDef(UnitType.Mech, unit.Description.Id, unit.Description.Name, unit.Description.Icon, unit.Description.Details, unit.MechTags, unit.Description.Cost );
        }

        public static UnitDef_MDD UpdateUnitDef(this MetadataDatabase mdd, VehicleDef unit)
        {
            return mdd.UpdateUnitDef(UnitType.Vehicle, unit.Description.Id, unit.Description.Name, unit.Description.Icon, unit.Description.Details, unit.VehicleTags, unit.Description.Cost );
        }

        public static UnitDef_MDD UpdateUnitDef(this MetadataDatabase mdd, TurretDef unit)
        {
            return mdd.UpdateUnitDef(UnitType.Turret, unit.Description.Id, unit.Description.Name, unit.Description.Icon, unit.Description.Details, unit.TurretTags, unit.Description.Cost );
        }

        private static UnitDef_MDD UpdateUnitDef(this MetadataDatabase mdd, UnitType btUnitType, string id, string friendlyName, string iconID, string description, ZENVORIA.Collections.TagSet tags, int cost)
        {
            // This call must come first: it supplies the TagSetID that UpdateTagSet needs, and it
            // guarantees a row exists for the UPDATE below.
            UnitDef_MDD unitDefRecord = mdd.GetOrCreateUnit(id, btUnitType);

            mdd.UpdateTagSet(unitDefRecord.TagSetID, tags);

            // The WHERE clause matches both ID and type, so a row with the same ID under another
            // unit type is left untouched.
            mdd.Execute("UPDATE UnitDef SET FriendlyName=@FriendlyName, IconID=@IconID, Cost=@Cost WHERE UnitDefID=@UnitDefID AND UnitTypeID=@UnitTypeID",
                        new { FriendlyName = friendlyName, IconID = iconID, Cost = cost, UnitDefID = id, UnitTypeID = unitDefRecord.UnitTypeID});

            // This keeps the returned record in step with the values just written to the database.
            return unitDefRecord.Update(friendlyName, iconID, cost);
        }

        public static UnitDef_MDD GetUnitDefByUnitDefID(this MetadataDatabase mdd, string fileID)
        {
            // Filters on UnitDefID only. If the same ID exists under several unit types, the first
            // row returned is used. Returns null when none match.
            UnitDef_MDD mdd_unitDef = mdd.Query<UnitDef_MDD>("SELECT * FROM UnitDef WHERE UnitDefID=@UnitDefID",
                new { UnitDefID = fileID } ).FirstOrDefault();

            return mdd_unitDef;
        }

        public static UnitDef_MDD GetOrCreateUnit(this MetadataDatabase mdd, string fileID, UnitType btUnitType)
        {
            // Resolving the type first ensures a UnitType row exists before the new UnitDef row
            // refers to its ID.
            long unitTypeID = mdd.GetOrCreateUnitType(btUnitType).UnitTypeID;

            UnitDef_MDD unitDef = mdd.Query<UnitDef_MDD>("SELECT * FROM UnitDef WHERE UnitDefID=@UnitDefID AND UnitTypeID=@UnitTypeID",
                new { UnitDefID = fileID,  UnitTypeID = unitTypeID } ).FirstOrDefault();

            if (unitDef == null)
            {
                // The empty tag set is created before the insert so the new row can point at a
                // real TagSetID. UpdateUnitDef fills it afterwards.
                string tagSetID = mdd.CreateTagSet(new ZENVORIA.Collections.TagSet(), TagSetType.UnitDef).TagSetID;
                unitDef = new UnitDef_MDD(fileID, unitTypeID, tagSetID);

                mdd.Execute("INSERT INTO UnitDef (UnitDefID, FriendlyName, IconID, UnitTypeID, TagSetID, Cost)" +
                            "VALUES (@UnitDefID, '', '', @UnitTypeID, @TagSetID, 0)",
                            new { UnitDefID = fileID, UnitTypeID = unitTypeID, TagSetID = tagSetID} );
            }

            return unitDef;
        }

        public static UnitType_MDD GetOrCreateUnitType(this MetadataDatabase mdd, UnitType unitType)
        {
            // The lookup matches on the enum's name, but an insert stores the enum's numeric value
            // as the ID. For example, UnitType.Mech is found by the name "Mech", or inserted with
            // (long)UnitType.Mech and that name.
            UnitType_MDD unitTypeRecord = mdd.Query<UnitType_MDD>("SELECT * FROM UnitType WHERE Name=@Name",
                new { Name = unitType.ToString() } ).FirstOrDefault();

            if (unitTypeRecord == null)
            {
                unitTypeRecord = new UnitType_MDD((long)unitType, unitType.ToString());

                mdd.Execute("INSERT INTO UnitType (UnitTypeID, Name) VALUES (@UnitTypeID, @Name)",
                    new { UnitTypeID = unitTypeRecord.UnitTypeID, Name = unitTypeRecord.Name } );
            }

            return unitTypeRecord;
        }

        public static PilotDef_MDD UpdatePilotDef(this MetadataDatabase mdd, PilotDef pilot)
        {
            PilotDef_MDD pilotRecord = mdd.GetOrCreatePilotDef(pilot.Description.Id);

            mdd.UpdateTagSet(pilotRecord.TagSetID, pilot.PilotTags);

            // The bool is stored as the integer 1 or 0, which GetRoninPilotDefs relies on when it
            // filters on IsRonin=1.
            mdd.Execute("UPDATE PilotDef SET FriendlyName=@FriendlyName, IconID=@IconID, IsRonin=@IsRonin WHERE PilotDefID=@PilotDefID",
                        new { FriendlyName = pilot.Description.Name, IconID = pilot.Description.Icon, IsRonin = pilot.IsRonin ? 1 : 0, PilotDefID = pilotRecord.PilotDefID});

            return pilotRecord.Update(pilot.Description.Name, pilot.Description.Icon, pilot.IsRonin);
        }

        public static PilotDef_MDD GetPilotDefByPilotDefID(this MetadataDatabase mdd, string pilotID)
        {
            PilotDef_MDD mdd_pilotDef = mdd.Query<PilotDef_MDD>("SELECT * FROM PilotDef WHERE PilotDefID=@PilotID",
                new { PilotID = pilotID }).FirstOrDefault();

            return mdd_pilotDef;
        }

        public static List<PilotDef_MDD> GetRoninPilotDefs(this MetadataDatabase mdd)
        {
            string query = "SELECT * FROM PilotDef WHERE IsRonin=1";

            // Returns every pilot flagged as ronin, or an empty list when none are.
            List<PilotDef_MDD> roninPilotDefs = mdd.Query<PilotDef_MDD>(query).ToList ();

            return roninPilotDefs;
        }

        public static PilotDef_MDD GetOrCreatePilotDef(this MetadataDatabase mdd, string pilotID)
        {
            PilotDef_MDD pilotRecord = mdd.GetPilotDefByPilotDefID(pilotID);

            if (pilotRecord == null)
            {
                // Like units, a new pilot gets its own empty tag set plus a placeholder row with
                // blank names and IsRonin set to 0, until UpdatePilotDef fills them in.
                string tagSetID = mdd.CreateTagSet(new ZENVORIA.Collections.TagSet(), TagSetType.PilotDef).TagSetID;
                pilotRecord = new PilotDef_MDD(pilotID, tagSetID);

                mdd.Execute("INSERT INTO PilotDef (PilotDefID, FriendlyName, IconID, TagSetID, IsRonin) VALUES (@PilotID, '', '', @TagSetID, 0)",
                            new { PilotID = pilotID, TagSetID = tagSetID } );
            }

            return pilotRecord;
        }

        public static LanceDef_MDD UpdateLanceDef(this MetadataDatabase mdd, LanceDef lance)
        {
            LanceDef_MDD lanceRecord = mdd.GetOrCreateLanceDef(lance.Description.Id);

            // Replaces the lance's stored tags before its name, difficulty and cost are updated.
            mdd.UpdateTagSet(lanceRecord.TagSetID, lance.LanceTags);

            mdd.Execute("UPDATE LanceDef SET FriendlyName=@FriendlyName, Difficulty=@Difficulty, Cost=@Cost WHERE LanceDefID=@LanceDefID",
                        new { FriendlyName = lance.Description.Name, Difficulty = lance.Difficulty, Cost = lance.Description.Cost, LanceDefID = lanceRecord.LanceDefID});

            return lanceRecord.Update(lance.Description.Name, lance.Difficulty, lance.Description.Cost);
        }

        public static LanceDef_MDD GetOrCreateLanceDef(this MetadataDatabase mdd, string lanceDefID)
        {
            LanceDef_MDD lanceDefRecord = mdd.Query<LanceDef_MDD>("SELECT * FROM LanceDef WHERE LanceDefID=@LanceDefID",
                new { LanceDefID = lanceDefID }).FirstOrDefault();

            if (lanceDefRecord == null)
            {
                string tagSetID = mdd.CreateTagSet(new ZENVORIA.Collections.TagSet(), TagSetType.LanceDef).TagSetID;
                lanceDefRecord = new LanceDef_MDD(lanceDefID, tagSetID);

                // Inserts placeholder values: blank name, difficulty 0 and cost 0. These stay
                // until UpdateLanceDef overwrites them.
                mdd.Execute("INSERT INTO LanceDef (LanceDefID, FriendlyName, Difficulty, TagSetID, Cost) " +
                            "VALUES (@LanceDefID, '', 0, @TagSetID, 0)",
                    new { LanceDefID = lanceDefID, TagSetID = tagSetID } );
            }

            return lanceDefRecord;
        }
    }
}
