/*
 * Extension methods on MetadataDatabase that keep the weapon and upgrade tables in step with game
 * definitions. Each enum lookup table is filled on demand: a GetOrCreate method selects the row
 * whose ID is the enum's integer value, and inserts a row named by the enum's ToString if none is
 * found. UpdateWeaponDef and UpdateUpgradeDef first make sure a def row exists, created with
 * NotSet lookup IDs, an empty name and zero cost and rarity. They then resolve the def's enums to
 * lookup IDs, overwrite the row and read it back. The query methods filter stored defs by weapon
 * sub type and by a set of rarity values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BattleTech;
using BattleTech.Data;

using Newtonsoft.Json;
using System.Dynamic;

namespace BattleTech.Data {
    public static class MechComponents_MDDExtensions {

        /// <summary>
        /// The ID is the enum's numeric value cast to int and widened to long, so the table key
        /// always matches the enum. When a row is inserted, the returned object is the one built
        /// here, not one read back from the table.
        /// </summary>
        public static WeaponCategory_MDD GetOrCreateWeaponCategory(this MetadataDatabase mdd, WeaponCategory weaponCategory) {
            long id = (int)weaponCategory;
            // FirstOrDefault yields null when no row has this ID, and that null is what triggers
            // the insert below.
            WeaponCategory_MDD wc = mdd.Query<WeaponCategory_MDD>("SELECT * FROM WeaponCategory WHERE WeaponCategoryID=@WeaponCategoryID", new { WeaponCategoryID = id }).FirstOrDefault();

            if (wc == null) {
                wc = new WeaponCategory_MDD(id, weaponCategory.ToString());
                mdd.Execute("INSERT INTO WeaponCategory (WeaponCategoryID, Name) VALUES(@WeaponCategoryID, @Name)", new { WeaponCategoryID = wc.WeaponCategoryID, Name = wc.Name });
            }

            return wc;
        }

        /// <summary>
        /// Same lookup-or-insert pattern as GetOrCreateWeaponCategory, applied to the WeaponType
        /// table.
        /// </summary>
        public static WeaponType_MDD GetOrCreateWeaponType(this MetadataDatabase mdd, WeaponType weaponType) {
            long id = (int)weaponType;
            WeaponType_MDD wt = mdd.Query<WeaponType_MDD>("SELECT * FROM WeaponType WHERE WeaponTypeID=@WeaponTypeID", new { WeaponTypeID = id }).FirstOrDefault();

            if (wt == null) {
                wt = new WeaponType_MDD(id, weaponType.ToString());
                mdd.Execute("INSERT INTO WeaponType (WeaponTypeID, Name) VALUES(@WeaponTypeID, @Name)", new { WeaponTypeID = wt.WeaponTypeID, Name = wt.Name });
            }

            return wt;
        }

        /// <summary>
        /// Same pattern for WeaponSubType. GetWeaponsByTypeAndRarity also calls it, so a query can
        /// add a sub type row.
        /// </summary>
        public static WeaponSubType_MDD GetOrCreateWeaponSubType(this MetadataDatabase mdd, WeaponSubType weaponSubType) {
            long id = (int)weaponSubType;
            WeaponSubType_MDD wst = mdd.Query<WeaponSubType_MDD>("SELECT * FROM WeaponSubType WHERE WeaponSubTypeID=@WeaponSubTypeID", new { WeaponSubTypeID = id }).FirstOrDefault();

            if (wst == null) {
                wst = new WeaponSubType_MDD(id, weaponSubType.ToString());
                mdd.Execute("INSERT INTO WeaponSubType (WeaponSubTypeID, Name) VALUES(@WeaponSubTypeID, @Name)", new { WeaponSubTypeID = wst.WeaponSubTypeID, Name = wst.Name });
            }

            return wst;
        }

        /// <summary>
        /// Same pattern for the AmmoCategory table.
        /// </summary>
        public static AmmoCategory_MDD GetOrCreateAmmoCategory(this MetadataDatabase mdd, AmmoCategory ammoCategory) {
            long id = (int)ammoCategory;
            AmmoCategory_MDD ac = mdd.Query<AmmoCategory_MDD>("SELECT * FROM AmmoCategory WHERE AmmoCategoryID=@AmmoCategoryID", new { AmmoCategoryID = id }).FirstOrDefault();

            if (ac == null) {
                ac = new AmmoCategory_MDD(id, ammoCategory.ToString());
                mdd.Execute("INSERT INTO AmmoCategory (AmmoCategoryID, Name) VALUES(@AmmoCategoryID, @Name)", new { AmmoCategoryID = ac.AmmoCategoryID, Name = ac.Name });
            }

            return ac;
        }

        /// <summary>
        /// Same pattern for ComponentType, which UpgradeDef rows refer to.
        /// </summary>
        public static ComponentType_MDD GetOrCreateComponentType(this MetadataDatabase mdd, ComponentType componentType) {
            long id = (int)componentType;
            ComponentType_MDD ct = mdd.Query<ComponentType_MDD>("SELECT * FROM ComponentType WHERE ComponentTypeID=@ComponentTypeID", new { ComponentTypeID = id }).FirstOrDefault();

            if (ct == null) {
                ct = new ComponentType_MDD(id, componentType.ToString());
                mdd.Execute("INSERT INTO ComponentType (ComponentTypeID, Name) VALUES(@ComponentTypeID, @Name)", new { ComponentTypeID = ct.ComponentTypeID, Name = ct.Name });
            }

            return ct;
        }

        /// <summary>
        /// Same pattern for MechComponentType. Its ID is stored in the UpgradeDef column named
        /// ComponentSubTypeID.
        /// </summary>
        public static MechComponentType_MDD GetOrCreateMechComponentType(this MetadataDatabase mdd, MechComponentType mechComponentType) {
            long id = (int)mechComponentType;
            MechComponentType_MDD mct = mdd.Query<MechComponentType_MDD>("SELECT * FROM MechComponentType WHERE MechComponentTypeID=@MechComponentTypeID", new { MechComponentTypeID = id }).FirstOrDefault();

            if (mct == null) {
                mct = new MechComponentType_MDD(id, mechComponentType.ToString());
                mdd.Execute("INSERT INTO MechComponentType (MechComponentTypeID, Name) VALUES(@MechComponentTypeID, @Name)", new { MechComponentTypeID = mct.MechComponentTypeID, Name = mct.Name });
            }

            return mct;
        }

        /// <summary>
        /// A missing def gets a placeholder row. The NotSet rows are created first, so the four
        /// lookup IDs it stores have matching rows in their tables.
        /// </summary>
        public static WeaponDef_MDD GetOrCreateWeaponDef(this MetadataDatabase mdd, string weaponDefID) {
            WeaponDef_MDD wd = mdd.GetWeaponDef(weaponDefID);

            if (wd == null) {
                // default enums
                long wCID = mdd.GetOrCreateWeaponCategory(WeaponCategory.NotSet).WeaponCategoryID;
                long wTID = mdd.GetOrCreateWeaponType(WeaponType.NotSet).WeaponTypeID;
                long wSID = mdd.GetOrCreateWeaponSubType(WeaponSubType.NotSet).WeaponSubTypeID;
                long aID = mdd.GetOrCreateAmmoCategory(AmmoCategory.NotSet).AmmoCategoryID;

                // The empty FriendlyName and the zero Cost and Rarity are placeholders, and
                // UpdateWeaponDef overwrites them right after this call.
                var sql = "INSERT INTO WeaponDef (WeaponDefID, FriendlyName, WeaponCategoryID, WeaponTypeID, WeaponSubTypeID, AmmoCategoryID, Cost, Rarity) VALUES (@WeaponDefID, '', @WeaponCategoryID, @WeaponTypeID, @WeaponSubTypeID, @AmmoCategoryID, 0, 0)";
                mdd.Execute(sql, new { WeaponDefID = weaponDefID, WeaponCategoryID = wCID, WeaponTypeID = wTID, WeaponSubTypeID = wSID, AmmoCategoryID = aID });

                // Add it
                wd = new WeaponDef_MDD(weaponDefID, string.Empty, wCID, wTID, wSID, aID, 0, 0);
            }

            return wd;
        }

        /// <summary>
        /// Description.Id is the row key. GetOrCreateWeaponDef must run first because the UPDATE
        /// only changes an existing row. Without it the UPDATE would match nothing and the
        /// read-back would return null.
        /// </summary>
        public static WeaponDef_MDD UpdateWeaponDef(this MetadataDatabase mdd, WeaponDef def) {//WeaponDef
            string weaponDefID         = def.Description.Id;
            WeaponDef_MDD wd = mdd.GetOrCreateWeaponDef(weaponDefID);

            // Each enum on the def goes through GetOrCreate, so a value not seen before gets its
            // lookup row before the UPDATE stores its ID.
            long wCID    = mdd.GetOrCreateWeaponCategory(def.Category).WeaponCategoryID;
            long wTID    = mdd.GetOrCreateWeaponType(def.Type).WeaponTypeID;
            long wSID = mdd.GetOrCreateWeaponSubType(def.WeaponSubType).WeaponSubTypeID;
            long aID = mdd.GetOrCreateAmmoCategory(def.AmmoCategory).AmmoCategoryID;

            var sql = "UPDATE WeaponDef SET FriendlyName=@FriendlyName, WeaponCategoryID=@WeaponCategoryID, WeaponTypeID=@WeaponTypeID," +
                "WeaponSubTypeID=@WeaponSubTypeID, AmmoCategoryID=@AmmoCategoryID, Cost=@Cost,Rarity=@Rarity WHERE WeaponDefID=@WeaponDefID";
            mdd.Execute(sql, new {
                WeaponDefID = weaponDefID,
                FriendlyName = def.Description.Name,
                WeaponCategoryID = wCID,
                WeaponTypeID = wTID,
                WeaponSubTypeID = wSID,
                AmmoCategoryID = aID,
                Cost = def.Description.Cost,
                Rarity = def.Description.Rarity
                });

            // The row is read back after the UPDATE, replacing the object from
            // GetOrCreateWeaponDef, so the caller sees the stored values rather than the
            // placeholders.
            wd = mdd.Query<WeaponDef_MDD>("SELECT * from WeaponDef ed where ed.WeaponDefID = @WeaponDefID", new { WeaponDefID = weaponDefID}).FirstOrDefault();

            return wd;
        }
                        
        /// <summary>
        /// Mirrors GetOrCreateWeaponDef for upgrades. Only ComponentType and MechComponentType are
        /// resolved, and their NotSet IDs fill the two lookup columns.
        /// </summary>
        public static UpgradeDef_MDD GetOrCreateUpgradeDef(this MetadataDatabase mdd, string upgradeDefID) {
            UpgradeDef_MDD ud = mdd.GetUpgradeDef(upgradeDefID);

            if (ud == null) {
                // default enums
                long cTID = mdd.GetOrCreateComponentType(ComponentType.NotSet).ComponentTypeID;
                long mCTID = mdd.GetOrCreateMechComponentType(MechComponentType.NotSet).MechComponentTypeID;

                // ComponentSubTypeID receives the MechComponentType ID. Name, cost and rarity are
                // placeholders until UpdateUpgradeDef runs.
                var sql = "INSERT INTO UpgradeDef (UpgradeDefID, FriendlyName, ComponentTypeID, ComponentSubTypeID, Cost, Rarity) VALUES (@UpgradeDefID, '', @ComponentTypeID, @ComponentSubTypeID, 0, 0)";
                mdd.Execute(sql, new { UpgradeDefID = upgradeDefID, ComponentTypeID = cTID, ComponentSubTypeID = mCTID });

                // Add it
                ud = new UpgradeDef_MDD(upgradeDefID, string.Empty, cTID, mCTID, 0, 0);
            }

            return ud;
        }

        /// <summary>
        /// Same order as UpdateWeaponDef: ensure the row exists, resolve the enums, update, then
        /// re-read. The def's ComponentSubType maps to the MechComponentType table.
        /// </summary>
        public static UpgradeDef_MDD UpdateUpgradeDef(this MetadataDatabase mdd, UpgradeDef def) {//UpgradeDef
            string upgradeDefID = def.Description.Id;
            UpgradeDef_MDD ud = mdd.GetOrCreateUpgradeDef(upgradeDefID);

            long cTID = mdd.GetOrCreateComponentType(def.ComponentType).ComponentTypeID;
            long mCTID = mdd.GetOrCreateMechComponentType(def.ComponentSubType).MechComponentTypeID;

            var sql = "UPDATE UpgradeDef SET FriendlyName=@FriendlyName, ComponentTypeID=@ComponentTypeID, " +
                "ComponentSubTypeID=@ComponentSubTypeID, Cost=@Cost,Rarity=@Rarity WHERE UpgradeDefID=@UpgradeDefID";
            mdd.Execute(sql, new {
                UpgradeDefID = upgradeDefID,
                FriendlyName = def.Description.Name,
                ComponentTypeID = cTID,
                ComponentSubTypeID = mCTID,
                Cost = def.Description.Cost,
                Rarity = def.Description.Rarity
                });

            // The re-read returns what the database now holds for this ID.
            ud = mdd.Query<UpgradeDef_MDD>("SELECT * from UpgradeDef ed where ed.UpgradeDefID = @UpgradeDefID", new { UpgradeDefID = upgradeDefID }).FirstOrDefault();

            return ud;
        }
    
        /// <summary>
        /// Returns null when no WeaponDef row has this ID. GetOrCreateWeaponDef relies on that to
        /// decide whether to insert.
        /// </summary>
        public static WeaponDef_MDD GetWeaponDef(this MetadataDatabase mdd, string weaponDefID) {
            WeaponDef_MDD wd = mdd.Query<WeaponDef_MDD>("SELECT * FROM WeaponDef WHERE WeaponDefID=@WeaponDefID", new { WeaponDefID = weaponDefID }).FirstOrDefault();
            return wd;
        }

        /// <summary>
        /// Returns null when no UpgradeDef row has this ID, which GetOrCreateUpgradeDef uses the
        /// same way.
        /// </summary>
        public static UpgradeDef_MDD GetUpgradeDef(this MetadataDatabase mdd, string upgradeDefID) {
            UpgradeDef_MDD wd = mdd.Query<UpgradeDef_MDD>("SELECT * FROM UpgradeDef WHERE UpgradeDefID=@UpgradeDefID", new { UpgradeDefID = upgradeDefID }).FirstOrDefault();
            return wd;
        }

        /// <summary>
        /// The sub type is resolved through GetOrCreateWeaponSubType, so an unseen sub type gets a
        /// lookup row and the query then finds no weapons. Rarity values are compared for equality
        /// against each float in rarityList, so only exact matches are returned.
        /// </summary>
        public static List<WeaponDef_MDD> GetWeaponsByTypeAndRarity(this MetadataDatabase mdd, WeaponSubType type, float[] rarityList) {
            long wSTID = mdd.GetOrCreateWeaponSubType(type).WeaponSubTypeID;

            string query = "SELECT wd.* from WeaponDef wd ";
            query += "WHERE wd.WeaponSubTypeID=@WeaponSubTypeID AND wd.Rarity in @RarityList";
            
            // ToList materialises the results so the caller gets a list it can change. With no
            // matches the list is empty, not null.
            var weaponDefs = mdd.Query<WeaponDef_MDD>(query, new { WeaponSubTypeID = wSTID, RarityList = rarityList }).ToList();
            return weaponDefs;
        }

        /// <summary>
        /// Same rarity filter as GetWeaponsByTypeAndRarity with no type restriction. The query has
        /// no ORDER BY, so the order of the results is left to the database.
        /// </summary>
        public static List<UpgradeDef_MDD> GetUpgradesByRarity(this MetadataDatabase mdd, float[] rarityList) {
            string query = "SELECT ud.* from UpgradeDef ud ";
            query += "WHERE ud.Rarity in @RarityList";

            var upgradeDefs = mdd.Query<UpgradeDef_MDD>(query, new { RarityList = rarityList }).ToList();
            return upgradeDefs;
        }
    }
}
