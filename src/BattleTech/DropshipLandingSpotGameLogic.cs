/*
 * Acts as a landing spot that owns child DropshipGameLogic components and forwards each lifecycle
 * call (registry build, encounter dictionary build, contract init, start, load complete) to every
 * child. On a new contract it copies its camera transforms and team heraldry onto each child. It
 * keeps the child whose dropshipType equals useDropshipType and records it in a DropshipRef, and
 * tells every other child to ignore itself. On resume it repeats the camera and heraldry setup and
 * records the matching child again. Land, takeoff and flyby requests go through that reference and
 * are dropped with a warning when the dropship is not alive.
 */
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA;
using ZENVORIA.Util;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
	[SerializableContract("DropshipLandingSpotGameLogic")]
	public class DropshipLandingSpotGameLogic : EncounterObjectGameLogic
	{
		[SerializableMember(SerializationTarget.All)]
		public StartingDropshipAnimationState dropshipState;
		public Transform watchDropshipLandCameraPosition;
		public Transform watchDropshipTakeoffCameraPosition;
		[SerializableMember(SerializationTarget.All)]
		public DropshipType useDropshipType = DropshipType.Leopard;
		[SerializableMember(SerializationTarget.All)]
		public bool autoMarkDropshipLandingZone = true;
		[SerializableMember(SerializationTarget.All)]
		public string teamDefinitionGuid = string.Empty; // Painted as this team
		/// <summary>
		/// Filled with the matching child's guid and object in ContractInitialize and
		/// EncounterResume; if several children match, the last one in the child list wins.
		/// GetDropship resolves it through Combat.ItemRegistry.
		/// </summary>
		private Framework.DropshipRef dropship = new Framework.DropshipRef();

		public override TaggedObjectType Type
		{
			get
			{
				return TaggedObjectType.DropshipLandingSpot;
			}
		}

		/// <summary>
		/// Recomputed from the child hierarchy on every read, and the setter discards whatever is
		/// assigned, so the children under this object are the only source for the list.
		/// </summary>
		[SerializableMember(SerializationTarget.All)]
		[ArraySerializationOptions(ArraySerializationOptions.DoNotInstantiate | ArraySerializationOptions.MatchElements)]
		public DropshipGameLogic[] dropshipGameLogicList
		{
			get
			{
				return GetComponentsInChildren<DropshipGameLogic>(this);
			}
			set
			{ }
		}

		public override void BuildItemRegistry(CombatGameState combat)
		{
			base.BuildItemRegistry(combat);
			foreach (DropshipGameLogic gameLogic in this.dropshipGameLogicList)
			{
				gameLogic.BuildItemRegistry(combat);
			}
		}

		public override void BuildEncounterObjectDictionary(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
		{
			base.BuildEncounterObjectDictionary(encounterObjectDictionary);
			foreach (DropshipGameLogic gameLogic in this.dropshipGameLogicList)
			{
				gameLogic.BuildEncounterObjectDictionary(encounterObjectDictionary);
			}
		}

		public override void ContractInitialize()
		{
			base.ContractInitialize();
			foreach (DropshipGameLogic gameLogic in this.dropshipGameLogicList)
			{
				// When loading from a save, the matching and setup below are skipped and every
				// child, matching or not, just gets ContractInitialize; EncounterResume does the
				// reference setup for that case.
				if (!Combat.IsLoadingFromSave)
				{
					gameLogic.watchDropshipLandCameraPosition = watchDropshipLandCameraPosition;
					gameLogic.watchDropshipTakeoffCameraPosition = watchDropshipTakeoffCameraPosition;
					gameLogic.ApplyHeraldry(teamDefinitionGuid);

					if (gameLogic.dropshipType == useDropshipType)
					{
						// An enum-to-enum cast converts by underlying integer, so each
						// StartingDropshipAnimationState value must line up with a
						// DropshipAnimationState value.
						gameLogic.startingAnimationState = (DropshipAnimationState)dropshipState;
						gameLogic.encounterTags.AddRange(this.encounterTags);
						dropship.EncounterObjectGuid = gameLogic.encounterObjectGuid;
						dropship.encounterObject = gameLogic;
					}
					else
					{
						// The continue skips ContractInitialize for a child of the wrong type, so
						// only the chosen dropship is initialised.
						gameLogic.IgnoreDropship();
						continue;
					}
				}
				gameLogic.ContractInitialize();
			}
		}

		public override void EncounterResume()
		{
			base.EncounterResume();
			foreach (DropshipGameLogic gameLogic in this.dropshipGameLogicList)
			{
				gameLogic.watchDropshipLandCameraPosition = watchDropshipLandCameraPosition;
				gameLogic.watchDropshipTakeoffCameraPosition = watchDropshipTakeoffCameraPosition;
				gameLogic.ApplyHeraldry(teamDefinitionGuid);

				// Only the reference is rebuilt here; startingAnimationState, tags and
				// IgnoreDropship are not reapplied on resume.
				if (gameLogic.dropshipType == useDropshipType)
				{
					dropship.EncounterObjectGuid = gameLogic.encounterObjectGuid;
					dropship.encounterObject = gameLogic;
				}
			}
		}

		public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
		{
			var results = base.Validate(encounterObjectDict);
			dropship.Validate(encounterObjectDict, this, "Dropship");
			EncounterObjectValidationEntry entry;
			// A missing team guid only logs a warning and is not added to results, so it does not
			// fail validation.
			if (string.IsNullOrEmpty(teamDefinitionGuid))
			{
				entry = EncounterObjectValidationEntry.CanNotBeInvalidUnset(this, gameObject.name, "Paint as Team");
				Debug.LogWarning(entry.validationError, this);
			}
			if (useDropshipType == DropshipType.INVALID_UNSET)
			{
				entry = EncounterObjectValidationEntry.CanNotBeInvalidUnset(this, gameObject.name, "useDropshipType");
				results.Add(entry);
			}
			if (dropshipState == StartingDropshipAnimationState.INVALID_UNSET)
			{
				entry = EncounterObjectValidationEntry.CanNotBeInvalidUnset(this, gameObject.name, "dropshipState");
				results.Add(entry);
			}
			foreach (DropshipGameLogic gameLogic in this.dropshipGameLogicList)
			{
				// A mismatch is resolved by overwriting the child's setting with this spot's value
				// before the child is validated.
				if (gameLogic.autoMarkDropshipLandingZone != autoMarkDropshipLandingZone)
				{
					LogError("DropshipLandingSpot and Dropship's autoMarkDropshipLandingZone don't match. Making the dropship match the LandingSpot's setting.", false);
					gameLogic.autoMarkDropshipLandingZone = autoMarkDropshipLandingZone;
				}
				results.AddRange(gameLogic.Validate(encounterObjectDict));
				EncounterObjectGameLogic.MakeItDirty2(gameLogic);
			}
			return results;
		}

		public override void EncounterStart()
		{
			base.EncounterStart();
			foreach (DropshipGameLogic gameLogic in this.dropshipGameLogicList)
			{
				gameLogic.EncounterStart();
			}
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
			foreach (DropshipGameLogic gameLogic in this.dropshipGameLogicList)
			{
				gameLogic.LoadComplete();
			}
		}

		public DropshipGameLogic GetDropship()
		{
			return this.dropship.GetEncounterObject(Combat.ItemRegistry);
		}

		public string DropshipGuid
		{
			get { return dropship.EncounterObjectGuid; }
		}

		/// <summary>
		/// Resolves the reference through the item registry on every call; LandDropship,
		/// TakeoffDropship and FlybyDropship then resolve it a second time.
		/// </summary>
		public bool IsDropshipAlive()
		{
			DropshipGameLogic dropshipGameLogic = GetDropship();
			return dropshipGameLogic.IsBuildingAlive();
		}

		public void LandDropship()
		{
			if (IsDropshipAlive())
			{
				DropshipGameLogic dropshipGameLogic = this.dropship.GetEncounterObject(Combat.ItemRegistry);
				dropshipGameLogic.LandDropship();
			}
			else
			{
				LogWarning("Tried to land the dropship when it was dead. Ignoring command.");
			}
		}

		public void TakeoffDropship()
		{
			if (IsDropshipAlive())
			{
				DropshipGameLogic dropshipGameLogic = this.dropship.GetEncounterObject(Combat.ItemRegistry);
				dropshipGameLogic.TakeoffDropship();
			}
			else
			{
				LogWarning("Tried to takeoff the dropship when it was dead. Ignoring command.");
			}
		}

		public void FlybyDropship()
		{
			if (IsDropshipAlive())
			{
				DropshipGameLogic dropshipGameLogic = this.dropship.GetEncounterObject(Combat.ItemRegistry);
				// A flyby is carried out by the dropship's StartDropoff.
				dropshipGameLogic.StartDropoff();
			}
			else
			{
				LogWarning("Tried to flyby the dropship when it was dead. Ignoring command.");
			}
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<DropshipLandingSpotGameLogic>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<DropshipLandingSpotGameLogic>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			// The template comes from a fresh instance, so it shows the field defaults: Leopard
			// type, auto-marking on and an empty team guid.
			return JSONSerializationUtility.ToJSON<DropshipLandingSpotGameLogic>(new DropshipLandingSpotGameLogic());
		}
	}
}
