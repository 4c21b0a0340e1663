/*
 * Runs a morale attack using SelectionStateFire's targeting and firing flow. It changes three
 * things: the invocation is flagged isMoraleAttack, a called shot is required against mechs and
 * vehicles, and the selected actor's morale background is shown in the MechWarrior tray while the
 * state is active.
 */
using System.Collections.Generic;

namespace BattleTech.UI
{
    public class SelectionStateMoraleAttack : SelectionStateFire
    {
        public SelectionStateMoraleAttack(CombatGameState Combat, CombatHUD HUD, CombatHUDActionButton FromButton, AbstractActor actor) : base(Combat, HUD, FromButton, actor)
        {
            this.SelectionType = SelectionType.FireMorale;
            this.PriorityLevel = SelectionPriorityLevel.BasicCommand;
        }

        public override bool NeedsCalledShot
        {
            get
            {
                // With no target nothing needs a called shot; mechs and vehicles do, and any other
                // target type does not.
                if (this.TargetedCombatant == null)
                {
                    return false;
                }
                if (this.TargetedCombatant is Mech)
                {
                    return true;
                }
                if (this.TargetedCombatant is Vehicle)
                {
                    return true;
                }
                return false;
            }
        }

        protected override AttackInvocation GetAttackInvocation(List<Weapon> weaponsToUse)
        {
            // The base builds the invocation and only the morale flag is added here.
            AttackInvocation attackInvocation = base.GetAttackInvocation(weaponsToUse);
            attackInvocation.isMoraleAttack = true;
            return attackInvocation;
        }

        public override void OnAddToStack()
        {
            base.OnAddToStack();
            this.HUD.MechWarriorTray.ShowMoraleBackground(this.SelectedActor.GUID, true);
        }

        public override void OnResume()
        {
            base.OnResume();
            // The morale background is shown again on resume as well as when the state is first
            // added.
            this.HUD.MechWarriorTray.ShowMoraleBackground(this.SelectedActor.GUID, true);
        }

        public override void OnInactivate()
        {
            base.OnInactivate();
            // It is hidden again once the state goes inactive.
            this.HUD.MechWarriorTray.ShowMoraleBackground(this.SelectedActor.GUID, false);
        }
    }
}
