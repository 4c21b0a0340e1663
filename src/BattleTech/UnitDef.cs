namespace BattleTech
{
    /// <summary>
    /// Base of the defs of units that have a row in the metadata database's UnitDef table (mech,
    /// vehicle, turret); MetadataDatabase.UpdateUnitDef takes any of them as a UnitDef.
    /// </summary>
    public abstract class UnitDef
    {
    }
}
