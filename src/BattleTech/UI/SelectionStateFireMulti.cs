/*
 * Runs the fire mode that lets one actor pick several targets, up to its MaxTargets, and send each
 * weapon at one of them. Targets are kept in AllTargetedCombatants. weaponTargetIndices maps each
 * weapon to a position in that list, with -1 meaning no target. Removing a target shifts the
 * stored positions so they stay in step with the list. Projected heat and the final
 * AttackInvocation both read that map. On confirm, each target gets one sub-invocation holding its
 * filtered weapons.
 */
using System.Collections.Generic;
using BattleTech.WeaponFilters;
using UnityEngine;

namespace BattleTech.UI
{
	public class SelectionStateFireMulti : SelectionStateFire
	{
		/// <summary>
		/// Every weapon of the actor starts at -1, meaning unassigned. With a null actor the map
		/// stays null, and RemoveTargetedCombatant checks for that.
		/// </summary>
		public SelectionStateFireMulti(CombatGameState Combat, CombatHUD HUD, CombatHUDActionButton FromButton,
			AbstractActor actor) : base(Combat, HUD, FromButton, actor)
		{
			SelectionType = SelectionType.FireMulti;
			PriorityLevel = SelectionPriorityLevel.BasicCommand;
			if (actor != null)
			{
				weaponTargetIndices = new Dictionary<Weapon, int>();
				for (var i = 0; i < actor.Weapons.Count; i++)
					weaponTargetIndices.Add(actor.Weapons[i], -1);
			}
		}

		/// <summary>
		/// The value is an index into AllTargetedCombatants, not a target reference, so it must be
		/// adjusted whenever an earlier entry is removed.
		/// </summary>
		private Dictionary<Weapon, int> weaponTargetIndices { get; set; }

		public override bool ConsumesMovement
		{
			get { return false; }
		}

		public override bool ConsumesFiring
		{
			get { return true; }
		}

		public override Vector3 PreviewPos
		{
			get { return SelectedActor.CurrentPosition; }
		}

		public override Quaternion PreviewRot
		{
			get { return SelectedActor.CurrentRotation; }
		}

		public override bool CanBackOut
		{
			// Backing out needs more than one target, so the first target can never be removed
			// this way, and it is blocked once orders exist.
			get { return Orders == null && AllTargetedCombatantsCount > 1; }
		}

		public override bool NeedsCalledShot
		{
			get { return false; }
		}

		public override bool HasCalledShot
		{
			get { return false; }
		}

		public override void BackOut()
		{
			// With no argument, RemoveTargetedCombatant drops the most recently added target.
			if (AllTargetedCombatantsCount > 1)
			{
				RemoveTargetedCombatant();
			}
			else
			{
				Debug.LogError("Tried an invalid backout within SelectionStateFire");
			}
		}

		public override void OnAddToStack()
		{
			base.OnAddToStack();
			CameraControl.Instance.SetTargets(AllPossibleTargets);
			if (SelectedActor.GameRep != null)
			{
				var mechRepresentation = SelectedActor.GameRep as MechRepresentation;
				if (mechRepresentation != null)
				{
					mechRepresentation.ToggleRandomIdles(false);
				}
			}
		}

		public override void OnInactivate()
		{
			base.OnInactivate();
			// Removing targets one at a time publishes a cleared message for each and resets the
			// weapon assignments that pointed at them.
			RemoveAllTargetedCombatants();
			CameraControl.Instance.ClearTargets();
			if (SelectedActor.GameRep != null)
			{
				var mechRepresentation = SelectedActor.GameRep as MechRepresentation;
				if (mechRepresentation != null)
				{
					mechRepresentation.ToggleRandomIdles(true);
				}
			}
		}

		private void RemoveAllTargetedCombatants()
		{
			while (AllTargetedCombatantsCount > 0)
				RemoveTargetedCombatant();
		}

		public override void SetTargetedCombatant(ICombatant target)
		{
			HUD.PlayAudioEvent(AudioEventList_ui.ui_target_lock_soft);
			base.SetTargetedCombatant(target);
		}

		private ICombatant mostRecentTargetedCombatant
		{
			// This throws on an empty list; each caller in this class checks the count first.
			get { return AllTargetedCombatants[AllTargetedCombatants.Count - 1]; }
		}

		private void RemoveTargetedCombatant(ICombatant target = null, bool clearedForFiring = false)
		{
			// Example: with targets [A,B,C], removing B (index 1) sets weapons on 1 to -1 and
			// moves weapons on 2 to 1, while weapons on 0 stay put.
			if (target == null)
				target = mostRecentTargetedCombatant;
			if (AllTargetedCombatants.Contains(target))
			{
				var index = AllTargetedCombatants.IndexOf(target);
				AllTargetedCombatants.RemoveAt(index);
				if (weaponTargetIndices != null)
				{
					foreach (var weapon in new List<Weapon>(weaponTargetIndices.Keys))
					{
						var assigned = weaponTargetIndices[weapon];
						if (assigned == index)
							weaponTargetIndices[weapon] = -1;
						else if (assigned > index)
							weaponTargetIndices[weapon] = assigned - 1;
					}
				}
				// The message carries the removed index as text, not the target's GUID.
				Combat.MessageCenter.PublishMessage(
					new ActorMultiTargetClearedMessage(index.ToString(), clearedForFiring));
			}
		}

		public void ToggleTargetedCombatant(ICombatant target)
		{
			if (target == null)
			{
				Debug.LogError("warning: attempted to toggle a null target!");
				return;
			}
			// A target is only ever added here: a target already in the list, or a full list at
			// MaxTargets, leaves everything unchanged.
			if (!AllTargetedCombatants.Contains(target) && AllTargetedCombatants.Count < SelectedActor.MaxTargets)
			{
				HUD.PlayAudioEvent(AudioEventList_ui.ui_target_lock_hard);
				AllTargetedCombatants.Add(target);
				HUD.ShowFireButton(CombatHUDFireButton.FireMode.Fire, string.Empty, showHeatWarnings);
				Combat.MessageCenter.PublishMessage(new ActorMultiTargetedMessage(target.GUID));
			}
		}

		public override int ProjectedHeatForState
		{
			get
			{
				// For each target j, this adds the heat of enabled weapons that will fire, are
				// assigned to j and can fire at it. Heat is cast to int per weapon. Example: 10
				// and 5 heat on target 0 gives 15. Unassigned weapons (-1) never match, and
				// non-mech actors give 0.
				if (AllTargetedCombatants.Count > 0)
				{
					var mech = SelectedActor as Mech;
					if (mech != null)
					{
						var num = 0;
						for (var j = 0; j < AllTargetedCombatants.Count; j++)
						{
							for (var i = 0; i < mech.Weapons.Count; i++)
							{
								var weapon = mech.Weapons[i];
								if (weapon.IsEnabled && weapon.WillFire && weaponTargetIndices[weapon] == j &&
								    weapon.WillFireAtTarget(AllTargetedCombatants[j]))
								{
									num += (int) weapon.HeatGenerated;
								}
							}
						}
						return num;
					}
				}
				return 0;
			}
		}

		public override bool ProcessClickedCombatant(ICombatant actor)
		{
			// The base class decides whether the click is a valid target before it is added.
			if (base.ProcessClickedCombatant(actor))
			{
				ToggleTargetedCombatant(actor);
				return true;
			}
			return false;
		}

		public override bool CanActorUseThisState(AbstractActor actor)
		{
			if (actor == null)
				return false;
			var weapons = new List<Weapon>();
			for (var i = 0; i < actor.Weapons.Count; i++)
			{
				var weapon = actor.Weapons[i];
				if (weapon.Type != WeaponType.Melee && weapon.HasAmmo && !weapon.IsDisabled)
				{
					weapons.Add(weapon);
				}
			}
			// The state needs at least two usable ranged weapons, meaning non-melee, with ammo and
			// not disabled.
			return weapons.Count > 1;
		}

		protected override bool CreateFiringOrders(string button)
		{
			var attackInvocation = (AttackInvocation) null;
			if (SelectedActor != null && AllTargetedCombatants.Count > 0)
			{
				attackInvocation = new AttackInvocation(SelectedActor);
				var weapons = new List<Weapon>();
				for (var j = 0; j < AllTargetedCombatants.Count; j++)
				{
					var target = AllTargetedCombatants[j];
					// One list is reused for every target, so it is cleared before each target's
					// weapons are gathered.
					weapons.Clear();
					for (var i = 0; i < SelectedActor.Weapons.Count; i++)
					{
						var weapon = SelectedActor.Weapons[i];
						if (weaponTargetIndices[weapon] == j)
						{
							weapons.Add(weapon);
						}
					}
					// The filter may drop weapons for this target, and a target left with none
					// gets no sub-invocation.
					var list = GenericAttack.Filter(weapons, target, true);
					if (list.Count > 0)
					{
						attackInvocation.AddSubInvocation(AllTargetedCombatants[j], list);
					}
				}
			}
			else
			{
				Debug.Log("no target?");
				return false;
			}
			// If every target's filtered list was empty, nothing is published and false is
			// returned.
			if (attackInvocation != null && attackInvocation.NumSubInvocations > 0)
			{
				PublishInvocation(Combat.MessageCenter, attackInvocation);
				WeaponRangeIndicators.Instance.HideTargetingLines(Combat);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Moves the weapon to the next later target it can fire at. Past the last target it
		/// becomes -1 instead of wrapping to 0. Example: with 3 targets and the weapon on 0, if it
		/// can't reach 1 but can reach 2, the result is 2; the next call gives -1, and the call
		/// after that tries 0 first.
		/// </summary>
		public int CycleWeapon(Weapon weapon)
		{
			var num = weaponTargetIndices[weapon];
			for (var i = 0; i <= AllTargetedCombatants.Count; i++)
			{
				num++;
				if (num >= AllTargetedCombatants.Count)
				{
					num = -1;
					break;
				}
				if (weapon.WillFireAtTarget(AllTargetedCombatants[num]))
				{
					break;
				}
			}
			if (num == -1 || !weapon.WillFireAtTarget(AllTargetedCombatants[num]))
			{
				weaponTargetIndices[weapon] = -1;
				return -1;
			}
			weaponTargetIndices[weapon] = num;
			return num;
		}

		/// <summary>
		/// A target not in the list returns -1 and leaves the weapon's assignment as it was.
		/// </summary>
		public int AssignWeaponToTarget(Weapon weapon, ICombatant target)
		{
			if (!AllTargetedCombatants.Contains(target))
				return -1;
			var num = AllTargetedCombatants.IndexOf(target);
			weaponTargetIndices[weapon] = num;
			return num;
		}

		public ICombatant GetSelectedTarget(Weapon weapon)
		{
			if (!weaponTargetIndices.ContainsKey(weapon))
			{
				Debug.LogError("ERROR! multiFire did not contain key for " + weapon.Name);
			}
			var num = weaponTargetIndices[weapon];
			// Both -1 and an index beyond the current list give null.
			if (num < 0 || num >= AllTargetedCombatants.Count)
				return null;

			return AllTargetedCombatants[num];
		}

		protected override void HideFireButton(bool cancelTorsoTwist)
		{
			HUD.HideFireButton();
			// The actor's model returns to neutral facing only when asked to and when it has a
			// game representation.
			if (cancelTorsoTwist && SelectedActor.GameRep != null)
			{
				SelectedActor.GameRep.ReturnToNeutralFacing();
			}
		}

		public override bool ProcessPressedButton(string button)
		{
			if (button == "BTN_FireConfirm")
			{
				// Once orders exist, confirming again does nothing. Before building orders, the
				// fire button is hidden without resetting facing.
				if (Orders != null)
				{
					return false;
				}
				HideFireButton(false);
				return CreateFiringOrders(button);
			}
			return base.ProcessPressedButton(button);
		}
	}
}
