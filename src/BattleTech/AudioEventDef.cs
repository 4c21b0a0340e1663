/*
 * Groups a set of named AudioEvent cues with the soundbank names they need, and lets callers look
 * a cue up by name through GetAudioEvent. Save writes the id, then the soundbank count and names,
 * then the event count followed by each event's own Save. Load reads them back in that order and
 * rebuilds the dictionary, keying each event by its name field rather than by the key it was
 * stored under.
 */
using System;
using System.Collections.Generic;
using ZENVORIA.Util;
using UnityEngine;
using ZENVORIA;
using Newtonsoft.Json;
using fastJSON;

namespace BattleTech {
	public class AudioEventDef : ISaveable, IJsonTemplated {
		public string id;

		public string[] soundbankList;

		public Dictionary<string, AudioEvent> audioEvents;

		public AudioEventDef() {
			this.id = string.Empty;
			this.soundbankList = new string[0];
			this.audioEvents = new Dictionary<string, AudioEvent>();
		}//ctor

		/// <summary>
		/// Returns null when eventID is not a key, so callers must check the result.
		/// </summary>
		public AudioEvent GetAudioEvent(string eventID) {
			AudioEvent result = new AudioEvent();
			if (this.audioEvents.TryGetValue(eventID, out result)) {
				return result;
			}

			return null;
		}//GetAudioEvent

		#region ISaveable

		/// <summary>
		/// Adds each event's own Size to the counts and strings, matching what Save writes.
		/// </summary>
		public int Size() {
			List<string> keys;
			int size = 0;
			size += ZENVORIA.Util.Serialization.StorageSpaceString(this.id);
			size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
			for (int i = 0; i < this.soundbankList.Length; i++) {
				size += ZENVORIA.Util.Serialization.StorageSpaceString(this.soundbankList[i]);
			}
			size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
			keys = new List<string>(this.audioEvents.Keys);
			for (int i = 0; i < keys.Count; i++) {
				size += this.audioEvents[keys[i]].Size();
			}

			return size;
		}//StorageSpace

		public bool ShouldSave() {
			return true;
		}//ShouldSave

		public void Save(SerializationStream stream) {
            List<string> keys;

			stream.PutString(this.id);
			stream.PutInt(this.soundbankList.Length);
			for (int i = 0; i < this.soundbankList.Length; i++) {
				stream.PutString(this.soundbankList[i]);
			}
			// Dictionary keys are not written. Each event saves itself, and on load its name
			// becomes its key.
			keys = new List<string>(this.audioEvents.Keys);
			stream.PutInt(keys.Count);
			for (int i = 0; i < keys.Count; i++) {
				this.audioEvents[keys[i]].Save(stream);
			}
		}//Save

		public void Load(SerializationStream stream) {
			int count;

			this.id = stream.GetString();
			count = stream.GetInt();
			this.soundbankList = new string[count];
			for (int i = 0; i < count; i++) {
				this.soundbankList[i] = stream.GetString();
			}
			count = stream.GetInt();
			this.audioEvents = new Dictionary<string, AudioEvent>();
			for (int i = 0; i < count; i++) {
				AudioEvent audioEvent = new AudioEvent();
				audioEvent.Load(stream);
				// Dictionary.Add throws ArgumentException if two loaded events share a name.
				this.audioEvents.Add(audioEvent.name, audioEvent);
			}
		}//Load

		public void LoadComplete() {

		}//LoadComplete

		#endregion

		#region IJsonTemplated

		public string ToJSON() {
			return JSONSerializationUtility.ToJSON(this);
		}//ToJSON

		public void FromJSON(string json) {
			JSONSerializationUtility.FromJSON(this, json);
		}//FromJSON

		public string GenerateJSONTemplate() {
			AudioEventDef eventDef = new AudioEventDef();
			eventDef.id = "audioeventdef_template";

			return JSONSerializationUtility.ToJSON(eventDef);
		}//GenerateJSONTemplate

		#endregion
	}//AudioEventDef
}//BattleTech
