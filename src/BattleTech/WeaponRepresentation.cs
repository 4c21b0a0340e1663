using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The scene object of a weapon: the transforms its shots leave from (vfxTransforms, one per
    /// emitter; the object itself when none are set) and the weapon effect that plays them.
    /// </summary>
    public class WeaponRepresentation : ComponentRepresentation
    {
        public Transform[] vfxTransforms;

        public WeaponEffect weaponEffect;

        public Weapon weapon
        {
            get { return this.mechComponent as Weapon; }
        }

        public int Location { get; private set; }

        public void Init(Weapon weapon, Transform parentTransform, bool isParented, string parentDisplayName, int location)
        {
            this.mechComponent = weapon;
            this.Location = location;
            this.Init(weapon != null ? weapon.parent : null, parentTransform, isParented, false, parentDisplayName);
            if (this.vfxTransforms == null || this.vfxTransforms.Length == 0)
            {
                this.vfxTransforms = new Transform[] { base.transform };
            }
            if (this.weaponEffect == null)
            {
                this.weaponEffect = base.GetComponentInChildren<WeaponEffect>();
            }
            if (this.weaponEffect != null && weapon != null)
            {
                this.weaponEffect.Init(weapon);
            }
        }

        /// <summary>Puts the weapon's effect back to its idle state (between attacks).</summary>
        public void ResetWeaponEffect()
        {
            if (this.weaponEffect != null)
            {
                this.weaponEffect.Reset();
            }
        }
    }
}
