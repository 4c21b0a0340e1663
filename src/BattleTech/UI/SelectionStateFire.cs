/*
 * Runs the basic ranged-attack mode for one actor. A click on a living enemy that is among the
 * possible targets sets the target and shows the fire button. Pressing the confirm button then
 * filters the actor's weapons against that target and publishes a single attack invocation. Once
 * orders exist, further clicks and confirm presses are refused. Backing out clears the target,
 * hides the button and returns the actor's model to neutral facing. The heat projection adds up
 * only the weapons that would actually fire at the current target.
 */
using System.Collections.Generic;
using BattleTech.WeaponFilters;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The plain ranged attack: click a visible enemy to target it, confirm to fire every enabled
    /// weapon that reaches it.
    /// </summary>
    public class SelectionStateFire : SelectionState
    {
        public SelectionStateFire(CombatGameState Combat, CombatHUD HUD, CombatHUDActionButton FromButton, AbstractActor actor) : base(Combat, HUD, FromButton, actor)
        {
            this.SelectionType = SelectionType.Fire;
            this.PriorityLevel = SelectionPriorityLevel.BasicCommand;
        }

        /// <summary>
        /// Returns true unconditionally, so every instance of this mode reports that it consumes
        /// firing.
        /// </summary>
        public override bool ConsumesFiring
        {
            get { return true; }
        }

        /// <summary>
        /// Backing out is offered only while a target is set and before any orders are created.
        /// </summary>
        public override bool CanBackOut
        {
            get { return this.Orders == null && this.HasTarget; }
        }

        /// <summary>
        /// Passing true to HideFireButton also turns the actor's model back to neutral facing. A
        /// call without a target only logs an error and changes nothing.
        /// </summary>
        public override void BackOut()
        {
            if (this.HasTarget)
            {
                this.ClearTargetedActor();
                this.HideFireButton(true);
            }
            else
            {
                Debug.LogError("Tried an invalid backout within SelectionStateFire");
            }
        }

        public override int ProjectedHeatForState
        {
            // Actors that are not mechs, and mechs with no target, project zero heat.
            get
            {
                Mech mech = this.SelectedActor as Mech;
                if (mech == null || !this.HasTarget)
                {
                    return 0;
                }
                int num = 0;
                for (int i = 0; i < mech.Weapons.Count; i++)
                {
                    Weapon weapon = mech.Weapons[i];
                    if (weapon.IsEnabled && weapon.WillFire && weapon.WillFireAtTarget(this.TargetedCombatant))
                    {
                        // Heat is truncated weapon by weapon, not after summing. For example, two
                        // weapons of 2.5 heat add 2 + 2 = 4, not 5.
                        num += (int)weapon.HeatGenerated;
                    }
                }
                return num;
            }
        }

        /// <summary>
        /// The mode is usable when the actor is alive and has at least one non-melee weapon that
        /// can fire. Weapon enabled state and range are not checked here.
        /// </summary>
        public override bool CanActorUseThisState(AbstractActor actor)
        {
            if (actor == null || actor.IsDead)
            {
                return false;
            }
            for (int i = 0; i < actor.Weapons.Count; i++)
            {
                Weapon weapon = actor.Weapons[i];
                if (weapon.Type != WeaponType.Melee && weapon.CanFire)
                {
                    return true;
                }
            }
            return false;
        }

        public override void OnInactivate()
        {
            base.OnInactivate();
            if (this.HUD != null)
            {
                this.HUD.HideFireButton();
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // The fire button is shown again when the mode resumes only if a target survived the
            // pause.
            if (this.HasTarget && this.HUD != null)
            {
                this.HUD.ShowFireButton(CombatHUDFireButton.FireMode.Fire, string.Empty, this.showHeatWarnings);
            }
        }

        /// <summary>
        /// A null target does not hide a fire button that is already shown. It only skips showing
        /// one.
        /// </summary>
        public override void SetTargetedCombatant(ICombatant target)
        {
            base.SetTargetedCombatant(target);
            if (target != null && this.HUD != null)
            {
                this.HUD.ShowFireButton(CombatHUDFireButton.FireMode.Fire, string.Empty, this.showHeatWarnings);
            }
        }

        /// <summary>
        /// True when the click picks a candidate target: no orders yet and the combatant is a
        /// living enemy among AllPossibleTargets.
        /// </summary>
        public override bool ProcessClickedCombatant(ICombatant combatant)
        {
            if (this.Orders != null || combatant == null || combatant.IsDead)
            {
                return false;
            }
            // Friendly units, and enemies that are not among AllPossibleTargets, are ignored.
            if (!this.SelectedActor.IsEnemy(combatant) || !this.AllPossibleTargets.Contains(combatant))
            {
                return false;
            }
            // When a selection handler exists it can veto the target, and the state then stays
            // unchanged. Without a HUD or handler this check is skipped.
            if (this.HUD != null && this.HUD.SelectionHandler != null && !this.HUD.SelectionHandler.TrySelectTarget(combatant))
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
                // The button is hidden before the orders are built, and the torso twist is kept so
                // the model stays facing the target.
                this.HideFireButton(false);
                return this.CreateFiringOrders(button);
            }
            return base.ProcessPressedButton(button);
        }

        protected virtual void HideFireButton(bool cancelTorsoTwist)
        {
            if (this.HUD != null)
            {
                this.HUD.HideFireButton();
            }
            if (cancelTorsoTwist && this.SelectedActor.GameRep != null)
            {
                this.SelectedActor.GameRep.ReturnToNeutralFacing();
            }
        }

        /// <summary>
        /// Wraps the weapons in one invocation with a single sub-invocation aimed at the current
        /// target. Subclasses can override it to build a different invocation from the same
        /// filtered list.
        /// </summary>
        protected virtual AttackInvocation GetAttackInvocation(List<Weapon> weaponsToUse)
        {
            AttackInvocation attackInvocation = new AttackInvocation(this.SelectedActor);
            attackInvocation.AddSubInvocation(this.TargetedCombatant, weaponsToUse);
            return attackInvocation;
        }

        protected override bool CreateFiringOrders(string button)
        {
            if (this.SelectedActor == null || !this.HasTarget)
            {
                Debug.Log("no target?");
                return false;
            }
            // Only the weapons that the filter keeps for this target go into the attack. If the
            // filter keeps none, nothing is published and false is returned.
            List<Weapon> weapons = GenericAttack.Filter(this.SelectedActor.Weapons, this.TargetedCombatant, true);
            if (weapons.Count == 0)
            {
                return false;
            }
            AttackInvocation attackInvocation = this.GetAttackInvocation(weapons);
            this.PublishInvocation(this.Combat.MessageCenter, attackInvocation);
            // Targeting lines are hidden only after the invocation has been published.
            WeaponRangeIndicators.Instance.HideTargetingLines(this.Combat);
            return true;
        }
    }
}
