/*
 * Defines a cast member: identity strings, gender, faction, flags for which name parts are shown,
 * and a portrait for each emote. Callers read it through the IPerson accessors and the name
 * formatters. It fills a shared sprite cache from its portrait paths and picks a portrait for each
 * emote, falling back to a default. GetCombatCastDefIdFromFaction maps a faction to its default
 * combat leader cast id through the faction definitions, and returns castDef_None when there is no
 * match. Size, Save and Load share one field order that must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using ZENVORIA.Util;
using fastJSON;
using BattleTech.Data;

using BattleTech.StringInterpolation;
using BattleTech.UI;
using UnityEngine;
using UnityEngine.Assertions;

namespace BattleTech {
	public class CastDef : IJsonTemplated, ISaveable, IPerson {
		[JsonIgnore]
		public static readonly string castDef_TeamLeader_Current = "castDef_TeamLeader_Current";
		[JsonIgnore]
		public static readonly string castDef_TeamLeader_Employer = "castDef_TeamLeader_Employer";
		[JsonIgnore]
		public static readonly string castDef_TeamLeader_Target = "castDef_TeamLeader_Target";
		[JsonIgnore]
		public static readonly string castDef_TeamLeader_TargetsAlly = "castDef_TeamLeader_TargetsAlly";
		[JsonIgnore]
		public static readonly string castDef_TeamLeader_Neutral = "castDef_TeamLeader_Neutral";
		[JsonIgnore]
		public static readonly string castDef_TeamLeader_Hostile = "castDef_TeamLeader_Hostile";

        [JsonIgnore]
        public static readonly string missingPortraitPath = "Assets/StreamingAssetsSource/sprites/missingPortrait.png";


		public string id;

		public string internalName;

		public string firstName;

		public string lastName;

		public string callsign;

		public string rank;

		public Gender gender;

		public Faction faction;

		public SimGameState.SimGameCharacterType sgCharType;


		public bool showRank;
		public bool showCallsign;
		public bool showLastName;
		/// <summary>
		/// First name is the only part shown by default; the other show flags default to false.
		/// </summary>
		public bool showFirstName = true;

		/// <summary>
		/// Unless specified otherwise this will be used.
		/// </summary>
		public EmotePortrait defaultEmotePortrait = new EmotePortrait(CastMemberEmote.Default);

		/// <summary>
		/// Any portraits with a specified emote.
		/// </summary>
		public List<EmotePortrait> emotePotraitList = new List<EmotePortrait>();


		[JsonIgnore]
		public static readonly string castDef_None = "castDef_None";



		public CastDef() {

		}//ctor

		/// <summary>
		/// Returns the first list entry whose emote equals the request, so later duplicates are
		/// ignored. An empty list or no match yields defaultEmotePortrait.
		/// </summary>
		public EmotePortrait GetEmotePortait(CastMemberEmote emote) {

			//Return the emote portrait that matches the emotion.
			EmotePortrait toReturn = defaultEmotePortrait;

			for (int i = 0; i < emotePotraitList.Count; i++) {

				EmotePortrait portrait = emotePotraitList[i];
				if (portrait.emote == emote) {
					toReturn = portrait;
					break;
				}
			}

			//if we didn't find an emote match we just return the default portrait.
			return toReturn;
		}

		public string Name() {
			// Trim removes the separating space when one part is empty. For example, first name
			// Kai with an empty last name gives Kai.
			return string.Format( "{0} {1}", this.FirstName(), this.LastName() ).Trim();
		}//Name

		public string ShortName() {
			return this.FirstName();
		}//ShortName

		public string DisplayName() {
			StringBuilder nameBuilder = new StringBuilder();
			// Rank is shown only when it would be the sole visible part. Once the first name, last
			// name or callsign flag is on, rank is left out.
			if (!showFirstName && !showLastName && !showCallsign && showRank) {
				nameBuilder.AppendFormat("{0} ", rank);
			}

			if (showFirstName) {
				nameBuilder.AppendFormat("{0} ", firstName);
			}

			if (showCallsign) {
				// The callsign is wrapped in quotes. With showFirstName and showCallsign set,
				// first name Kai and callsign Ace give Kai "Ace".
				nameBuilder.AppendFormat("\"{0}\" ", callsign);
			}

			if (showLastName) {
				nameBuilder.AppendFormat("{0} ", lastName);
			}
			string result = nameBuilder.ToString().Trim();

			// When every flag is off, or the shown parts are all empty, the method falls back to
			// the first name.
			if (string.IsNullOrEmpty(result)) {
				return ShortName();
			}
			return result;
		}//DisplayName

		public string FullTitleAndName() {
			//Just display the entire name.
			string result = string.Format("{0} {1} {2} {3}", rank, firstName, callsign, lastName).Trim().Replace("  ", " ");
			return result;
		}//FullTitleAndName

		/// <summary>
		/// Returns castDef_None and logs a warning in three cases: the faction is unset or
		/// NoFaction, it has no FactionDef, or its DefaultCombatLeaderCastDefId is null or empty.
		/// </summary>
		public static string GetCombatCastDefIdFromFaction(Faction faction, DataManager dataManager) {
			string defaultCastDefID = castDef_None;

			if (    faction != Faction.INVALID_UNSET
				 && faction != BattleTech.Faction.NoFaction) {

				Dictionary<Faction, FactionDef> factionDefsByEnum = FactionDef.HACK_GetFactionDefsByEnum(dataManager);
				if (factionDefsByEnum.ContainsKey(faction) == true) {
					FactionDef factionDef = factionDefsByEnum[faction];

					if (string.IsNullOrEmpty(factionDef.DefaultCombatLeaderCastDefId) == false) {
						defaultCastDefID = factionDef.DefaultCombatLeaderCastDefId;
					}
				}
			}

			//check for failure
			if (defaultCastDefID == castDef_None) {
				Debug.LogWarning($"No DefaultCombatLeaderCastDefId specified for faction [{faction}]");
			}

			return defaultCastDefID;
		}//GetCombatCastDefIdFromFaction

		/// <summary>
		/// Adds the default portrait and every emote portrait to the cache. Each asset path is
		/// loaded once, so emotes or cast members that share a path reuse one Sprite.
		/// </summary>
		public void LoadSpriteCache(Dictionary<string, Sprite> dialogueSpriteCache) {

			LoadPortrait(defaultEmotePortrait, dialogueSpriteCache);

			for (int i = 0; i < emotePotraitList.Count; i++) {
				LoadPortrait(emotePotraitList[i], dialogueSpriteCache);
			}
		}

		void LoadPortrait(EmotePortrait emotePortrait, Dictionary<string, Sprite> dialogueSpriteCache) {
			// Existing entries are kept, so a sprite already in the cache is never reloaded or
			// replaced.
			if (dialogueSpriteCache.ContainsKey(emotePortrait.portraitAssetPath) == false) {
				dialogueSpriteCache[emotePortrait.portraitAssetPath] = emotePortrait.LoadPortrait(false);
			}
		}

		#region IPerson

		public string FirstName() {
			return this.firstName;
		}//FirstName

		public string LastName() {
			return this.lastName;
		}//LastName

		public string Callsign() {
			return this.callsign;
		}//Callsign

		public string Rank() {
			return this.rank;
		}//Rank

		public Gender Gender() {
			return this.gender;
		}//Gender

		public Faction Affiliation() {
			return this.faction;
		}//Faction

		#endregion

		#region IJsonTemplated

		public string ToJSON() {
			return JSONSerializationUtility.ToJSON(this);
		}//ToJSON

		public void FromJSON(string json) {
			JSONSerializationUtility.FromJSON(this, json);
		}//FromJSON

		public string GenerateJSONTemplate() {
			CastDef castDef = new CastDef();

			return JSONSerializationUtility.ToJSON(castDef);
		}//GenerateJSONTemplate

		#endregion

		#region ISaveable

		public bool ShouldSave() {
			return true;
		}//ShouldSave

		/// <summary>
		/// Must match Save field for field. The emote list is measured as an array, with the same
		/// false flag that Save passes.
		/// </summary>
		public int Size() {

			int size = 0;

			size += ZENVORIA.Util.Serialization.StorageSpaceString(this.id);
			size += ZENVORIA.Util.Serialization.StorageSpaceString(this.internalName);
			size += ZENVORIA.Util.Serialization.StorageSpaceString(this.firstName);
			size += ZENVORIA.Util.Serialization.StorageSpaceString(this.lastName);
			size += ZENVORIA.Util.Serialization.StorageSpaceString(this.callsign);
			size += ZENVORIA.Util.Serialization.StorageSpaceString(this.rank);
			size += ZENVORIA.Util.Serialization.StorageSpaceEnum<Gender>(this.gender);
			size += ZENVORIA.Util.Serialization.StorageSpaceEnum<Faction>(this.faction);
			size += this.defaultEmotePortrait.Size();
			size += ZENVORIA.Util.Serialization.StorageSpaceArray<EmotePortrait>(this.emotePotraitList.ToArray(), false);

			return size;
		}//StorageSpace

		public void Save(SerializationStream stream) {

			stream.PutString(this.id);
			stream.PutString(this.internalName);
			stream.PutString(this.firstName);
			stream.PutString(this.lastName);
			stream.PutString(this.callsign);
			stream.PutString(this.rank);
			stream.PutEnum<Gender>(this.gender);
			stream.PutEnum<Faction>(this.faction);
			this.defaultEmotePortrait.Save(stream);
			stream.PutArray<EmotePortrait>(this.emotePotraitList.ToArray(), false);
		}//Save

		public void Load(SerializationStream stream) {

			this.id = stream.GetString();
			this.internalName = stream.GetString();
			this.firstName = stream.GetString();
			this.lastName = stream.GetString();
			this.callsign = stream.GetString();
			this.rank = stream.GetString();
			this.gender = stream.GetEnum<Gender>();
			this.faction = stream.GetEnum<Faction>();
			// Loads into the existing default portrait instance instead of creating a new one.
			this.defaultEmotePortrait.Load(stream);

			// Replaces the whole emote list with the loaded portraits.
			EmotePortrait[] portraitArray = stream.GetUniformArray<EmotePortrait>();
			this.emotePotraitList = new List<EmotePortrait>(portraitArray);
		}//Load



		public void LoadComplete() {

		}//LoadComplete

		#endregion

	}//CastDef
}//BattleTech
