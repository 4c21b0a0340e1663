/*
 * Describes one named sound cue as an ordered list of Wwise entries: events, states, switches,
 * RTPCs and triggers. Play turns each entry's key and value into identifier strings for
 * WwiseManager. Play walks the list by index, so a state or switch placed before an event is set
 * before that event is posted. For music cues it also records the Music_State, Player_State and
 * Mission_Status values it sets in static fields on AudioEventManager. Size, Save and Load share
 * one layout: name, comment, music flag and entry count, then for each entry its type as an int
 * followed by its key and value.
 */
using System;
using System.Collections.Generic;
using ZENVORIA.Util;
using ZENVORIA.Logging;
using UnityEngine;
using ZENVORIA;
using fastJSON;

namespace BattleTech {
	public class AudioEvent : ISaveable, IJsonTemplated {

        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("AudioEvents");

		/// <summary>
		/// One entry of the cue. Key names the group or event, value names the member, and Play
		/// combines the two into an identifier.
		/// </summary>
		public struct AudioEventData {
			public AudioEventType eventType;
			public string key;
			public string value;

			public AudioEventData(AudioEventType eventType, string key, string value) {
				this.eventType = eventType;
				this.key = key;
				this.value = value;
			}
		}//AudioEventData

		public enum AudioEventType {
			Event,
			State,
			Switch,
			RTPC,
			Trigger
		}//AudioEventType

		public string name;
		public string comment;
		public bool isMusicEvent;
		/// <summary>
		/// Order matters, because Play processes the entries by index.
		/// </summary>
		public List<AudioEventData> eventData;

		public AudioEvent() {
			this.name = string.Empty;
			this.comment = string.Empty;
			this.isMusicEvent = false;
			this.eventData = new List<AudioEventData>();
		}//ctor

		public void AddEventData(AudioEventType eventType, string key, string value) {
			AudioEventData data = new AudioEventData(eventType, key, value);
			this.eventData.Add(data);
		}//AddEventData

		/// <summary>
		/// When audioObject is null, music cues fall back to WwiseManager.MusicAudioObject and all
		/// other cues to GlobalAudioObject.
		/// </summary>
		public void Play(AkGameObj audioObject, AkCallbackManager.EventCallback audioEventCallback = null) {
			if (audioObject == null) {
				if (this.isMusicEvent) {
					audioObject = WwiseManager.MusicAudioObject;
				} else {
					audioObject = WwiseManager.GlobalAudioObject;
				}
			}

			// Finds the last Event entry so that audioEventCallback is attached to that one post
			// only. With no Event entries the index stays -1 and the callback is never passed on.
			int lastEventIndex = -1;
			for (int i = 0; i < this.eventData.Count; i++) {
				if (this.eventData[i].eventType == AudioEventType.Event) {
					lastEventIndex = i;
				}
			}

			for (int i = 0; i < this.eventData.Count; i++) {
				AudioEventData data = this.eventData[i];
				string id;
				string eventID;

				switch (data.eventType) {
					case AudioEventType.State:
						// For example, key Foo with value Bar gives the id AudioStateList_Foo and
						// the eventID AudioState_Foo_Bar.
						id = string.Format("{0}{1}", "AudioStateList_", data.key);
						eventID = string.Format("{0}_{1}_{2}", "AudioState", data.key, data.value);

						// cache the current state to support multi-transition music behaviors
						if (this.isMusicEvent) {
							if (data.key == "Music_State") {
								// Enum.Parse throws when value is not a member name. That
								// exception stops Play before SetState is called and before any
								// later entries run.
								AudioState_Music_State state = (AudioState_Music_State)Enum.Parse(typeof(AudioState_Music_State), data.value);
								AudioEventManager.musicCurrentMusicState = state;
							} else if (data.key == "Player_State") {
								AudioState_Player_State state = (AudioState_Player_State)Enum.Parse(typeof(AudioState_Player_State), data.value);
								AudioEventManager.musicCurrentPlayerState = state;
							}
						}
						WwiseManager.SetState(id, eventID);
						break;
					case AudioEventType.Switch:
						id = string.Format("{0}{1}", "AudioSwitchList_", data.key);
						eventID = string.Format("{0}_{1}_{2}", "AudioSwitch", data.key, data.value);
						// cache the current switch to support multi-transition music behaviors
						if (this.isMusicEvent && data.key == "Mission_Status") {
							AudioSwitch_Mission_Status state = (AudioSwitch_Mission_Status)Enum.Parse(typeof(AudioSwitch_Mission_Status), data.value);
							AudioEventManager.musicCurrentMissionStatus = state;
						}
						WwiseManager.SetSwitch(id, eventID, audioObject);
						break;
					case AudioEventType.RTPC:
						id = string.Format("{0}{1}", "AudioRTPCList_", data.key);
						// Convert.ToSingle parses with the current culture and throws
						// FormatException on text it cannot parse.
						float value = Convert.ToSingle(data.value);
						// For music cues the RTPC is set with a null object, and audioObject stays
						// null for the remaining entries of this call.
						if (this.isMusicEvent) {
							audioObject = null;
						}
						WwiseManager.SetRTPC(id, value, audioObject);
						break;
					case AudioEventType.Event:
						// Events have no list prefix, so key Play with value X posts Play_X.
						eventID = string.Format("{0}_{1}", data.key, data.value);
						WwiseManager.PostEvent(eventID, audioObject, (i == lastEventIndex) ? audioEventCallback : null);
						break;
					case AudioEventType.Trigger:
                        id = string.Format("{0}{1}", "AudioTriggerList_", data.key);
						// Triggers always go to the music object, whatever audioObject was passed
						// in.
						WwiseManager.PostTrigger(id, WwiseManager.MusicAudioObject);
						break;
				}//switch
			}//i
		}//Play

		#region ISaveable

		/// <summary>
		/// Must match Save: the header is two strings, a bool and the count, and each entry adds an
		/// int for its type plus its two strings.
		/// </summary>
		public int Size() {
			int size = 0;
			size += ZENVORIA.Util.Serialization.StorageSpaceString(this.name);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.comment);
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
			size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
			for (int i = 0; i < this.eventData.Count; i++) {
				size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
				size += ZENVORIA.Util.Serialization.StorageSpaceString(this.eventData[i].key);
				size += ZENVORIA.Util.Serialization.StorageSpaceString(this.eventData[i].value);
			}

			return size;
		}//StorageSpace

		public bool ShouldSave() {
			return true;
		}//ShouldSave

		public void Save(SerializationStream stream) {
			stream.PutString(this.name);
			stream.PutString(this.comment);
			stream.PutBool(this.isMusicEvent);
			stream.PutInt(this.eventData.Count);

			for (int i = 0; i < this.eventData.Count; i++) {
				stream.PutInt((int)this.eventData[i].eventType);
				stream.PutString(this.eventData[i].key);
				stream.PutString(this.eventData[i].value);
			}
		}//Save

		public void Load(SerializationStream stream) {
			this.name = stream.GetString();
			this.comment = stream.GetString();
			this.isMusicEvent = stream.GetBool();
			int count = stream.GetInt();
			// Replaces the list instead of appending to it, so loading into a used instance drops
			// its old entries.
			this.eventData = new List<AudioEventData>();

			for (int i = 0; i < count; i++) {
				AudioEventData data = new AudioEventData();
				// The type is read back by its numeric value, so reordering AudioEventType members
				// changes the meaning of saved data.
				data.eventType = (AudioEventType)stream.GetInt();
				data.key = stream.GetString();
				data.value = stream.GetString();
				this.eventData.Add(data);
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
			AudioEvent audioEvent = new AudioEvent();
			audioEvent.name = "audioevent_template";

			return JSONSerializationUtility.ToJSON(audioEvent);
		}//GenerateJSONTemplate

		#endregion
	}//AudioEvent
}//BattleTech
