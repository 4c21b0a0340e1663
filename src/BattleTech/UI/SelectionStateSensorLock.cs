/*
 * Runs the sensor lock action, which targets one detected enemy within the actor's sensor range
 * and produces no heat. While aiming, the weapons UI is shown but firing arcs and targeting lines
 * are not. The fire button shows the ability's description once a target is chosen. Audio cues
 * start and stop with the state and with soft target locks. On confirm, a SensorLockInvocation is
 * published. A temporary subscription captures the sequence it adds as Orders, so a second confirm
 * is refused.
 */
using System;
using System.Collections.Generic;
using BattleTech.UI;
using UnityEngine;

namespace BattleTech.UI
{
	public class SelectionStateSensorLock : SelectionStateTarget
	{
		public SelectionStateSensorLock(CombatGameState Combat, CombatHUD HUD, CombatHUDActionButton FromButton, AbstractActor actor) : base(Combat, HUD, FromButton, actor)
		{
			this.SelectionType = SelectionType.TargetDetectedEnemy;
			this.PriorityLevel = SelectionPriorityLevel.BasicCommand;
		}

		protected override bool ShouldShowWeaponsUI
		{
			get
			{
				return true;
			}
		}

		protected override bool ShouldShowFiringArcs
		{
			get
			{
				return false;
			}
		}

		protected override bool ShouldShowTargetingLines
		{
			get
			{
				return false;
			}
		}

		protected override CombatHUDFireButton.FireMode FireMode
		{
			get
			{
				return CombatHUDFireButton.FireMode.SensorLock;
			}
		}

		protected override string FireButtonString
		{
			get
			{
				// The text comes from the originating button's ability when one is present, and
				// the built-in description is used otherwise. With no target, a prompt is shown.
				if (this.HasTarget)
				{
					if (this.FromButton != null && this.FromButton.Ability != null)
					{
						return this.FromButton.Ability.Def.Description.Details;
					}
					return "Select any target within sensor range. Gain line-of-sight to that target, and a -2 accuracy bonus to hit it. Lasts until target's next activation.";
				}
				else
				{
					return "SELECT A DETECTED ENEMY WITHIN SENSOR RANGE";
				}
			}
		}

		public override bool CanActorUseThisState(AbstractActor actor)
		{
			// Any actor, including null, is allowed into this state.
			return true;
		}

		public override int ProjectedHeatForState
		{
			get
			{
				return 0;
			}
		}

		public override void RefreshPossibleTargets()
		{
			// CalcPossibleTargets measures from the actor's current position, so the preview
			// position and rotation passed here don't change the result.
			this.AllPossibleTargets = this.CalcPossibleTargets(this.FiringPreview, this.SelectedActor, this.PreviewPos, this.PreviewRot);
		}

		public override List<ICombatant> CalcPossibleTargets(FiringPreviewManager firingPreview, AbstractActor actor, Vector3 position, Quaternion rotation)
		{
			List<ICombatant> list = new List<ICombatant>();
			for (int i = 0; i < this.AllDetectedEnemies.Count; i++)
			{
				// Height is zeroed so only horizontal distance counts. Example: offsets of 3 and 4
				// on the ground with 10 in height give 5. The strict less-than leaves out an enemy
				// exactly at sensor range.
				Vector3 a = actor.CurrentPosition - this.AllDetectedEnemies[i].CurrentPosition;
				a.y = 0f;
				if (a.magnitude < this.Combat.LOS.GetSensorRange(actor))
				{
					list.Add(this.AllDetectedEnemies[i]);
				}
			}
			return list;
		}

		public override void OnAddToStack()
		{
			base.OnAddToStack();
			WwiseManager.PostEvent<AudioEventList_ui>(AudioEventList_ui.ui_target_sensor_sweep_start, WwiseManager.GlobalAudioObject, null, null);
		}

		public override void OnInactivate()
		{
			base.OnInactivate();
			WwiseManager.PostEvent<AudioEventList_ui>(AudioEventList_ui.ui_target_sensor_lock_soft_off, WwiseManager.GlobalAudioObject, null, null);
			WwiseManager.PostEvent<AudioEventList_ui>(AudioEventList_ui.ui_target_sensor_sweep_stop, WwiseManager.GlobalAudioObject, null, null);
		}

		public override void SetTargetedCombatant(ICombatant target)
		{
			base.SetTargetedCombatant(target);
			WwiseManager.PostEvent<AudioEventList_ui>(AudioEventList_ui.ui_target_sensor_lock_soft, WwiseManager.GlobalAudioObject, null, null);
		}

		protected override void ClearTargetedActor()
		{
			base.ClearTargetedActor();
			WwiseManager.PostEvent<AudioEventList_ui>(AudioEventList_ui.ui_target_sensor_lock_soft_off, WwiseManager.GlobalAudioObject, null, null);
		}

		public override bool ProcessClickedCombatant(ICombatant combatant)
		{
			if (this.Orders != null)
			{
				return false;
			}
			// Only other-team combatants that are actors and in the possible target list are
			// taken. The click counts as handled even if TrySelectTarget refuses the target.
			if (combatant.team != this.SelectedActor.team)
			{
				AbstractActor abstractActor = combatant as AbstractActor;
				if (abstractActor != null && this.AllPossibleTargets.Contains(abstractActor))
				{
					if (this.HUD.SelectionHandler.TrySelectTarget(abstractActor))
					{
						this.SetTargetedCombatant(abstractActor);
					}
					return true;
				}
			}
			return false;
		}

		public override bool ProcessLeftClick(Vector3 worldPos)
		{
			// Ground clicks are never used by this state.
			return false;
		}

		protected override bool CreateFiringOrders(string button)
		{
			// Buttons other than confirm are passed to the base button handling rather than
			// building orders.
			if (!(button == "BTN_FireConfirm"))
			{
				return base.ProcessPressedButton(button);
			}
			MessageCenterMessage messageCenterMessage = null;
			if (this.SelectedActor != null && this.HasTarget)
			{
				messageCenterMessage = new SensorLockInvocation(this.SelectedActor, this.TargetedCombatant);
			}
			else
			{
				Debug.Log("no target?");
				return false;
			}
			if (messageCenterMessage == null)
			{
				Debug.Log("No invocation created");
				return false;
			}
			// Abilities with the ConsumedByMovement timing are confirmed before the invocation is
			// published.
			this.HUD.MechWarriorTray.ConfirmAbilities(AbilityDef.ActivationTiming.ConsumedByMovement);
			// The subscriber is attached only for the duration of PublishMessage. Orders is set
			// only if an AddSequenceToStackMessage is delivered during that call.
			ReceiveMessageCenterMessage receiveMessage = delegate(MessageCenterMessage message)
			{
				AddSequenceToStackMessage addSequenceToStackMessage = message as AddSequenceToStackMessage;
				this.Orders = addSequenceToStackMessage.sequence;
			};
			this.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.AddSequenceToStackMessage, receiveMessage);
			this.Combat.MessageCenter.PublishMessage(messageCenterMessage);
			this.Combat.MessageCenter.RemoveSubscriber(MessageCenterMessageType.AddSequenceToStackMessage, receiveMessage);
			// Targeting lines are hidden once the lock has been issued.
			WeaponRangeIndicators.Instance.HideTargetingLines(this.Combat);
			return true;
		}
	}
}
