/*
 * Runs a target-picking mode for abilities. Any combatant in AllPossibleTargets can be chosen with
 * a click, and the confirm press hands off to CreateFiringOrders. Virtual properties let
 * subclasses choose the fire button's mode and label, whether the weapons UI is shown, and whether
 * a targeting line is drawn to the chosen target. The fire button appears as soon as the mode is
 * pushed, before any target is chosen. Deactivation clears the target, so the mode starts with no
 * target when it is shown again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// A mode that only picks a target for an ability (sensor lock and the like); subclasses say
    /// which targets qualify and what the confirm press publishes.
    /// </summary>
    public class SelectionStateTarget : SelectionState
    {
        public SelectionStateTarget(CombatGameState Combat, CombatHUD HUD, CombatHUDActionButton FromButton, AbstractActor actor) : base(Combat, HUD, FromButton, actor)
        {
            this.SelectionType = SelectionType.TargetSingleEnemy;
            this.PriorityLevel = SelectionPriorityLevel.Ability;
        }

        /// <summary>
        /// Hooks read by OnAddToStack and SetTargetedCombatant. The defaults are no weapons UI, no
        /// firing arcs, a targeting line, Confirm mode and an empty label.
        /// </summary>
        protected virtual bool ShouldShowWeaponsUI
        {
            get { return false; }
        }

        protected virtual bool ShouldShowFiringArcs
        {
            get { return false; }
        }

        protected virtual bool ShouldShowTargetingLines
        {
            get { return true; }
        }

        protected virtual CombatHUDFireButton.FireMode FireMode
        {
            get { return CombatHUDFireButton.FireMode.Confirm; }
        }

        protected virtual string FireButtonString
        {
            get { return string.Empty; }
        }

        public override bool ConsumesFiring
        {
            get { return true; }
        }

        public override bool CanBackOut
        {
            get { return this.Orders == null && this.HasTarget; }
        }

        /// <summary>
        /// Only the target is cleared here; the fire button stays visible.
        /// </summary>
        public override void BackOut()
        {
            this.ClearTargetedActor();
        }

        public override void OnAddToStack()
        {
            base.OnAddToStack();
            if (this.HUD != null)
            {
                this.HUD.ShowFireButton(this.FireMode, this.FireButtonString, false);
                this.HUD.ShowWeaponsUI = this.ShouldShowWeaponsUI;
            }
        }

        public override void OnInactivate()
        {
            base.OnInactivate();
            // Unlike the plain fire mode, the target is dropped on deactivation, which also
            // removes its targeting line.
            this.ClearTargetedActor();
            if (this.HUD != null)
            {
                this.HUD.HideFireButton();
            }
        }

        public override void SetTargetedCombatant(ICombatant target)
        {
            base.SetTargetedCombatant(target);
            if (this.HUD != null)
            {
                this.HUD.ShowFireButton(this.FireMode, this.FireButtonString, false);
            }
            // A line is drawn only from the selected actor to a non-null target.
            if (this.ShouldShowTargetingLines && target != null)
            {
                WeaponRangeIndicators.Instance.ShowTargetingLine(this.Combat, this.SelectedActor, target);
            }
        }

        protected override void ClearTargetedActor()
        {
            base.ClearTargetedActor();
            // After the base clears the target, all targeting lines for the combat are hidden.
            WeaponRangeIndicators.Instance.HideTargetingLines(this.Combat);
        }

        public override bool ProcessClickedCombatant(ICombatant combatant)
        {
            // Membership in AllPossibleTargets is the only filter. Dead or friendly combatants are
            // not rejected here.
            if (this.Orders != null || combatant == null || !this.AllPossibleTargets.Contains(combatant))
            {
                return false;
            }
            this.SetTargetedCombatant(combatant);
            return true;
        }

        public override bool ProcessPressedButton(string button)
        {
            if (button == "BTN_FireConfirm")
            {
                if (this.Orders != null)
                {
                    return false;
                }
                return this.CreateFiringOrders(button);
            }
            return base.ProcessPressedButton(button);
        }
    }
}
