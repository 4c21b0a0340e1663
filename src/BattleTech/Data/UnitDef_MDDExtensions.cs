using System;

namespace BattleTech.Data
{
    /// <summary>
    /// Writes a unit def of any kind into the metadata database (through the kind's own update).
    /// </summary>
    public static class UnitDef_MDDExtensions
    {
        public static UnitDef_MDD UpdateUnitDef(this MetadataDatabase mdd, UnitDef unit)
        {
            MechDef mechDef = unit as MechDef;
            if (mechDef != null)
            {
                return mdd.UpdateUnitDef(mechDef);
            }
            VehicleDef vehicleDef = unit as VehicleDef;
            if (vehicleDef != null)
            {
                return mdd.UpdateUnitDef(vehicleDef);
            }
            TurretDef turretDef = unit as TurretDef;
            if (turretDef != null)
            {
                return mdd.UpdateUnitDef(turretDef);
            }
            throw new ArgumentException("No UnitDef table row for " + (unit == null ? "null" : unit.GetType().Name), "unit");
        }
    }
}
