/*
 * Describes one team in an encounter: its name, a GUID, who controls it, its faction, a tag set
 * and a vision-sharing flag. A fixed set of well-known team GUIDs is declared as constants, with a
 * table of readable names and a switch that maps TeamEnum values onto them. Binary saving writes
 * the name, the GUID, a disposition slot that is always INVALID_UNSET, the controller and the tag
 * set, and Load reads them back in the same order. Faction and shareVisionWithAlliance are marked
 * only for the attribute-driven serialization that the JSON methods use. The class meets
 * ITaggedItem and IGuid by exposing its tags and GUID.
 */
using ZENVORIA.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Logging;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
	[SerializableContract("TeamDefinition")]
	[Serializable]
	public class TeamDefinition : ISaveable, IJsonTemplated, ITaggedItem, IGuid
	{
		/// <summary>
		/// Not marked for serialization by attribute, yet Save and Load write and read it in the
		/// binary path.
		/// </summary>
		public string name;
		/// <summary>
		/// The constructor sets this to a new random GUID, and Load overwrites it when saved data
		/// is read.
		/// </summary>
		[ReadOnly]
		[SerializableMember(SerializationTarget.All)]
		public string TeamDefinitionGuid;

		[SerializableMember(SerializationTarget.All)]
		public TeamController teamController;


		/// <summary>
		/// Marked for the attribute-driven serialization but not written by Save or read by Load,
		/// so a binary round trip keeps whatever value the object already had.
		/// </summary>
		[SerializableMember(SerializationTarget.All)]
		public Faction faction;

		[SerializableMember(SerializationTarget.All)]
		public TagSet tagSet;
		/// <summary>
		/// Defaults to true and, like faction, is not part of the binary Save and Load.
		/// </summary>
		[SerializableMember(SerializationTarget.All)]
		public bool shareVisionWithAlliance = true;

		// Must always return a value for every known team guid.
		public static readonly Dictionary<string, string> TeamDefinitionGuidNames = new Dictionary<string, string>()
		{
			{WorldTeamDefinitionGuid    , "WorldTeam"},
			{Player1TeamDefinitionGuid  , "Player1Team"},
			{Player1SupportDefinitionGuid  , "Player1Support"},
			{Player2TeamDefinitionGuid  , "Player2Team"},
			{Player2SupportDefinitionGuid  , "Player2Support"},
			{EmployerTeamDefinitionGuid , "EmployerTeam"},
			{TargetsTeamDefinitionGuid  , "TargetsTeam"},
			{TargetsAllyTeamDefinitionGuid, "TargetsAllyTeam"},
			{NeutralToAllTeamDefinitionGuid, "NeutralToAllTeam"},
			{HostileToAllTeamDefinitionGuid, "HostileToAllTeam"}
		};

#region Constants
		// Magic values that indicate a certain encounter team.
		// Use these instead of enums
		// use these instead of fetch by name
		public const string WorldTeamDefinitionGuid = "421027ec-8480-4cc6-bf01-369f84a22012";
		/// <summary>
		/// Each constant is a fixed team identity, and GetTeamDefinitionGuidFromEnum and the name
		/// table both key on these strings, so changing one changes which saved teams match.
		/// </summary>
		public const string Player1TeamDefinitionGuid = "bf40fd39-ccf9-47c4-94a6-061809681140";
		public const string Player1SupportDefinitionGuid = "9ed02e70-beff-4131-952e-49d366e2f7cc";
		public const string Player2TeamDefinitionGuid = "757173dd-b4e1-4bb5-9bee-d78e623cc867";
		public const string Player2SupportDefinitionGuid = "ec3652ee-2f77-4a96-a9ee-55309fbf3d8d";
		public const string EmployerTeamDefinitionGuid = "ecc8d4f2-74b4-465d-adf6-84445e5dfc230";
		public const string TargetsTeamDefinitionGuid = "be77cadd-e245-4240-a93e-b99cc98902a5";
		public const string TargetsAllyTeamDefinitionGuid = "31151ed6-cfc2-467e-98c4-9ae5bea784cf";
		public const string NeutralToAllTeamDefinitionGuid = "61612bb3-abf9-4586-952a-0559fa9dcd75";
		public const string HostileToAllTeamDefinitionGuid = "3c9f3a20-ab03-4bcb-8ab6-b1ef0442bbf0";
#endregion

		/// <summary>
		/// Every new instance gets a fresh random GUID and an empty tag set, so Size and Save never
		/// meet a null tag set on a newly built team.
		/// </summary>
		public TeamDefinition()
		{
				TeamDefinitionGuid = System.Guid.NewGuid().ToString();
			tagSet = new TagSet();
		}

		//--------------------------------------------------------------------------------------------
		// playerControlsTeam
		//--------------------------------------------------------------------------------------------
		public bool playerControlsTeam
		{
		   // Any controller value other than Computer counts as player controlled, so new
		   // TeamController values would be treated as player teams.
		   get 	{ return (teamController != TeamController.Computer);	}
		}


		// ITaggedItem
		//--------------------------------------------------------------------------------------------
		// Type
		//--------------------------------------------------------------------------------------------
		public TaggedObjectType Type
		{
			get
			{
				return TaggedObjectType.TeamDefinition;
			}
		}
		//--------------------------------------------------------------------------------------------
		// GUID
		//--------------------------------------------------------------------------------------------
		public string GUID
		{
			get
			{
				// IGuid reads straight from the serialized field, so the identity survives save
				// and load.
				return TeamDefinitionGuid;
			}
		}

		//--------------------------------------------------------------------------------------------
		// DisplayName
		//--------------------------------------------------------------------------------------------
		public string DisplayName
		{
			get { return name; }
		}

		//--------------------------------------------------------------------------------------------
		// EncounterTags
		//--------------------------------------------------------------------------------------------
		public TagSet EncounterTags
		{
			get { return tagSet; }
		}
		//--------------------------------------------------------------------------------------------
		// ToString
		//--------------------------------------------------------------------------------------------
		override public string ToString()
		{
			// Formats the name alone; a null name gives an empty string.
			return string.Format("{0}", name);
		}

		//--------------------------------------------------------------------------------------------
		// GetTeamDefinitionGuidFromEnum
		//--------------------------------------------------------------------------------------------
		static public string GetTeamDefinitionGuidFromEnum(TeamEnum teamEnum)
		{
			// Starts empty, so an enum value with no case below returns string.Empty instead of
			// throwing.
			string teamDefinitionGuid = string.Empty;

			// Each listed enum value maps to one constant; for example, TeamEnum.Target gives
			// TargetsTeamDefinitionGuid.
			switch (teamEnum)
			{
				case TeamEnum.PlayerOne:        teamDefinitionGuid = Player1TeamDefinitionGuid      ; break;
				case TeamEnum.PlayerOneSupport: teamDefinitionGuid = Player1SupportDefinitionGuid   ; break;
				case TeamEnum.PlayerTwo:        teamDefinitionGuid = Player2TeamDefinitionGuid      ; break;
				case TeamEnum.PlayerTwoSupport: teamDefinitionGuid = Player2SupportDefinitionGuid   ; break;
				case TeamEnum.Employer:         teamDefinitionGuid = EmployerTeamDefinitionGuid     ; break;
				case TeamEnum.Target:           teamDefinitionGuid = TargetsTeamDefinitionGuid      ; break;
				case TeamEnum.TargetsAlly:      teamDefinitionGuid = TargetsAllyTeamDefinitionGuid  ; break;
				case TeamEnum.NeutralToAll:     teamDefinitionGuid = NeutralToAllTeamDefinitionGuid ; break;
				case TeamEnum.HostileToAll:     teamDefinitionGuid = HostileToAllTeamDefinitionGuid ; break;
				case TeamEnum.World:            teamDefinitionGuid = WorldTeamDefinitionGuid        ; break;
				default: break;
			}
			return teamDefinitionGuid;
		}


		// ISaveable
		//--------------------------------------------------------------------------------------------
		// Size
		//--------------------------------------------------------------------------------------------
		public virtual int Size()
		{
			int retVal = 0;
			// Mirrors Save field for field: two strings, the disposition slot sized from
			// INVALID_UNSET, the controller enum and the tag set's own size.
			retVal = retVal + ZENVORIA.Util.Serialization.StorageSpaceString(name);
			retVal = retVal + ZENVORIA.Util.Serialization.StorageSpaceString(TeamDefinitionGuid);
			retVal = retVal + ZENVORIA.Util.Serialization.StorageSpaceEnum<Disposition>(Disposition.INVALID_UNSET);
			retVal = retVal + ZENVORIA.Util.Serialization.StorageSpaceEnum<TeamController>(teamController);
			retVal = retVal + tagSet.Size();
			return retVal;
		}

		//--------------------------------------------------------------------------------------------
		// ShouldSave
		//--------------------------------------------------------------------------------------------
		public virtual bool ShouldSave()
		{
			return true;
		}

		//--------------------------------------------------------------------------------------------
		// Save
		//--------------------------------------------------------------------------------------------
		public virtual void Save(SerializationStream stream)
		{
			stream.PutString(name);
			stream.PutString(TeamDefinitionGuid);
			// A placeholder disposition keeps a slot in the layout that Load reads and discards,
			// so the field order stays fixed.
			stream.PutEnum<Disposition>(Disposition.INVALID_UNSET);
			stream.PutEnum<TeamController>(teamController);
			tagSet.Save(stream);
		}

		//--------------------------------------------------------------------------------------------
		// Load
		//--------------------------------------------------------------------------------------------
		public virtual void Load(SerializationStream stream)
		{
			// Reads in Save's order: name, GUID, discarded disposition, controller, then the tag
			// set.
			name = stream.GetString();
			TeamDefinitionGuid = stream.GetString();
			// disposition
			stream.GetEnum<Disposition>();
			teamController = stream.GetEnum<TeamController>();
			// A new tag set replaces the existing one before loading, so tags held before the load
			// are not merged in.
			tagSet = new TagSet();
			tagSet.Load(stream);
		}

		//--------------------------------------------------------------------------------------------
		// LoadComplete
		//--------------------------------------------------------------------------------------------
		public virtual void LoadComplete()
		{
		}

		// from IJsonTemplated
		//--------------------------------------------------------------------------------------------
		// ToJSON
		//--------------------------------------------------------------------------------------------
		public virtual string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<TeamDefinition>(this);
		}

		//--------------------------------------------------------------------------------------------
		// FromJSON
		//--------------------------------------------------------------------------------------------
		public virtual void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<TeamDefinition>(this, json);
		}

		//--------------------------------------------------------------------------------------------
		// GenerateJSONTemplate
		//--------------------------------------------------------------------------------------------
		public virtual string GenerateJSONTemplate()
		{
			// Built from a new instance, so the template carries a freshly generated GUID and an
			// empty tag set.
			TeamDefinition ep = new TeamDefinition();
			return JSONSerializationUtility.ToJSON<TeamDefinition>(ep);
		}

		//--------------------------------------------------------------------------------------------
		// Validate
		//--------------------------------------------------------------------------------------------
		internal List<EncounterObjectValidationEntry> Validate(EncounterLayerData encounterLayer)
		{
			// Produces no entries for a team; callers receive an empty list to merge.
			List<EncounterObjectValidationEntry> retVal = new List<EncounterObjectValidationEntry>();
			return retVal;
		}

		//--------------------------------------------------------------------------------------------
		// SetGuid
		//--------------------------------------------------------------------------------------------
		public void SetGuid(string newGuid)
		{
			// Calling this throws, so the GUID can only change through the constructor, Load or
			// the public field.
			throw new NotImplementedException("this is not used");
		}
	}
}
