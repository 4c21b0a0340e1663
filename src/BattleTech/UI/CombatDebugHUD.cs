/*
 * Wraps the debug damage-location panel. Init passes it the combat and the HUD and starts the
 * module hidden. OnCombatGameDestroyed lets the panel release them before this module drops its
 * own references.
 */
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>The combat part of the debug HUD: the damage-location panel for the selected unit.</summary>
    [PrefabNameAttr("CombatDebugHUD")]
    public class CombatDebugHUD : UIModule
    {
        public CombatDebugHUDDamageLocation damageLocation;

        public CombatGameState Combat { get; private set; }

        public CombatHUD HUD { get; private set; }

        public void Init(CombatGameState combatState, CombatHUD combatHUD)
        {
            // The base module is initialised first, then the panel, which may be unset.
            base.Init();
            this.Combat = combatState;
            this.HUD = combatHUD;
            if (this.damageLocation != null)
            {
                this.damageLocation.Init(combatState, combatHUD);
            }
            this.Visible = false;
        }

        public void OnCombatGameDestroyed()
        {
            if (this.damageLocation != null)
            {
                this.damageLocation.OnCombatGameDestroyed();
            }
            this.Combat = null;
            this.HUD = null;
        }
    }
}
