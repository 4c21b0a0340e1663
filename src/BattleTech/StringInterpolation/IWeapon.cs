namespace BattleTech.StringInterpolation
{
    /// <summary>
    /// An interpolated version of a PrefabModder WeaponData
    /// </summary>
    public interface IWeapon : INamedObject
    {
        /// <summary>
        /// Get the Weapon's prefix + name + suffix
        /// </summary>
        string FullName();

        /// <summary>
        /// Get the weapon's manufacturer name.
        /// </summary>
        string Manufacturer();
    }
}
