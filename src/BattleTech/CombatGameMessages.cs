/*
 * Defines three message-center messages: one reporting that a level finished loading, and two
 * flag-only messages for the combat game being created or destroyed. Each can go to a binary
 * SerializationStream through Size, Save and Load, or to and from JSON through
 * JSONSerializationUtility using its concrete type. For the level message, Save and Load must
 * handle the same fields in the same order, and Size must count exactly what Save writes.
 */
using ZENVORIA.Util;
using Newtonsoft.Json;

namespace BattleTech
{
	public class LevelLoadCompleteMessage : MessageCenterMessage
	{
		/// <summary>
		/// Raw values as passed to the constructor or read by Load; they may be null, unlike the
		/// Level and Interstitial properties that read them.
		/// </summary>
		string level;
		string interstitial;
		public LevelLoadCompleteMessage(string level, string interstitial = null)
		{
			this.level = level;
			this.interstitial = interstitial;
		}

		/// <summary>
		/// Turns both null and "" into string.Empty, so callers and Save never see null; for
		/// example, new LevelLoadCompleteMessage("x") has Interstitial equal to string.Empty.
		/// </summary>
		public string Level
		{
			get
			{
				return string.IsNullOrEmpty(level) ? string.Empty : level;
			}
		}

		public string Interstitial
		{
			get
			{
				return string.IsNullOrEmpty(interstitial) ? string.Empty : interstitial;
			}
		}

		public override MessageCenterMessageType MessageType
		{
			get { return MessageCenterMessageType.LevelLoadComplete; }
		}

		/// <summary>
		/// Base size plus the stored size of both normalized strings, the same two values Save
		/// writes.
		/// </summary>
		public override int Size()
		{
			return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(Level) + ZENVORIA.Util.Serialization.StorageSpaceString(Interstitial);
		}

		public override bool ShouldSave()
		{
			return true;
		}

		/// <summary>
		/// Writes base data first, then Level, then Interstitial; Load reads back in that order, so
		/// reordering one side alone shifts every later read.
		/// </summary>
		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutString(Level);
			stream.PutString(Interstitial);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			this.level = stream.GetString();
			this.interstitial = stream.GetString();
		}

		public override void LoadComplete()
		{

		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<LevelLoadCompleteMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<LevelLoadCompleteMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			// The template uses empty strings, which the getters return unchanged.
			return JSONSerializationUtility.ToJSON<LevelLoadCompleteMessage>(new LevelLoadCompleteMessage(string.Empty, string.Empty));
		}
	}


	public class CombatGameDestroyedMessage : MessageCenterMessage
	{
		public CombatGameDestroyedMessage()
		{
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnCombatGameDestroyed; } }
        public bool IsNetworkGame { get; set; }

		/// <summary>
		/// Size reports 0, and Save and Load write and read nothing, so the binary stream holds no
		/// field of this class, IsNetworkGame included.
		/// </summary>
		public override int Size()
		{
			return 0;
		}

		public override bool ShouldSave()
		{
			return true;
		}

		public override void Save(SerializationStream stream)
		{
		}

		public override void Load(SerializationStream stream)
		{
		}

		public override void LoadComplete()
		{
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<CombatGameDestroyedMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<CombatGameDestroyedMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<CombatGameDestroyedMessage>(new CombatGameDestroyedMessage());
		}
	}

	public class CombatGameCreatedMessage : MessageCenterMessage
	{
		public CombatGameCreatedMessage()
		{
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnCombatGameCreated; } }
        public bool IsNetworkGame { get; set; }


		/// <summary>
		/// Like the destroyed message, the binary form of this message is empty; only its type and
		/// the JSON path carry anything.
		/// </summary>
		public override int Size()
		{
			return 0;
		}

		public override bool ShouldSave()
		{
			return true;
		}

		public override void Save(SerializationStream stream)
		{
		}

		public override void Load(SerializationStream stream)
		{
		}

		public override void LoadComplete()
		{
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<CombatGameCreatedMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<CombatGameCreatedMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<CombatGameCreatedMessage>(new CombatGameCreatedMessage());
		}
	}
}
