/*
 * Declares the messages that mark encounter and turn flow. Some are bare notifications: encounter
 * begin, intro complete, first and lost contact, and interleave changes. The rest form a family
 * built on TurnActorMessage, carrying the turn actor's GUID plus round, phase and other values.
 * Each subclass extends binary serialization by calling its base first in Size, Save and Load and
 * then appending its own fields in a fixed order, so a stream holds base fields, then the GUID,
 * then subclass fields. JSON conversion goes through JSONSerializationUtility with the concrete
 * type, and GenerateJSONTemplate builds an instance filled with -1 and empty strings.
 */
using ZENVORIA.Util;
using Newtonsoft.Json;
using BattleTech.Serialization;

namespace BattleTech
{
	/// <summary>
	/// Carries no data of its own; Size, Save and Load come from the base class, so only
	/// MessageType tells a receiver what happened.
	/// </summary>
	public class EncounterBeginMessage : MessageCenterMessage
	{
		public EncounterBeginMessage()
		{
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnEncounterBegin; } }

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<EncounterBeginMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<EncounterBeginMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<EncounterBeginMessage>(new EncounterBeginMessage());
		}
	}

	public class EncounterIntroCompleteMessage : MessageCenterMessage
	{
		public EncounterIntroCompleteMessage()
		{
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnEncounterIntroComplete; } }

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<EncounterIntroCompleteMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<EncounterIntroCompleteMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<EncounterIntroCompleteMessage>(new EncounterIntroCompleteMessage());
		}
	}

	/// <summary>
	/// FirstContactMessage and LostContactMessage differ only in the type they report, so a
	/// subscriber tells them apart by MessageType, not by payload.
	/// </summary>
	public class FirstContactMessage : MessageCenterMessage
	{
		public FirstContactMessage()
		{
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnFirstContact; } }

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<FirstContactMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<FirstContactMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<FirstContactMessage>(new FirstContactMessage());
		}
	}

	public class LostContactMessage : MessageCenterMessage
	{
		public LostContactMessage()
		{
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnLostContact; } }

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<LostContactMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<LostContactMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<LostContactMessage>(new LostContactMessage());
		}
	}

	public class InterleaveChangedMessage : MessageCenterMessage
	{
		public InterleaveChangedMessage()
		{
			
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnInterleaveChanged; } }

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<InterleaveChangedMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<InterleaveChangedMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<InterleaveChangedMessage>(new InterleaveChangedMessage());
		}
	}
	
	/// <summary>
	/// The SerializableContract name and the Networking-targeted SerializableMember on
	/// TurnActorGUID tie this class into the BattleTech.Serialization path, alongside the Save/Load
	/// stream path below.
	/// </summary>
	[SerializableContract("TurnActorMessage")]
	public class TurnActorMessage : EncounterObjectMessage
	{
		/// <summary>
		/// Passes the same GUID as both arguments of the EncounterObjectMessage base constructor
		/// and also keeps it in TurnActorGUID, which this class's Save and Load carry.
		/// </summary>
		public TurnActorMessage(string turnActorGUID)
			: base(turnActorGUID, turnActorGUID)
		{
			TurnActorGUID = turnActorGUID;
		}

		/// <summary>
		/// Leaves TurnActorGUID null; TurnActorActivateCompleteMessage chains to it from its own
		/// parameterless constructor, and the value comes later from Load.
		/// </summary>
		protected TurnActorMessage()
		{
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.TurnActorMessage; } }
		[SerializableMember(SerializationTarget.Networking)]
		public string TurnActorGUID { get; private set; }
		/// <summary>
		/// Base size plus the stored size of the GUID string; every subclass adds its own fields on
		/// top, so each Size stays equal to what the matching Save writes.
		/// </summary>
		public override int Size()
		{
			return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(TurnActorGUID);
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			// Written right after the base fields; every subclass appends its values after this
			// string.
			stream.PutString(TurnActorGUID);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			TurnActorGUID = stream.GetString();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<TurnActorMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<TurnActorMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			// The template uses an empty GUID, so TurnActorGUID and both base arguments are "".
			return JSONSerializationUtility.ToJSON<TurnActorMessage>(new TurnActorMessage(string.Empty));
		}
	}

	/// <summary>
	/// Adds a round number after the inherited GUID; the stream order is base fields, then GUID,
	/// then Round.
	/// </summary>
	public class RoundBeginMessage : TurnActorMessage
	{
		public RoundBeginMessage(int round, string turnActorGUID)
			: base(turnActorGUID)
		{
			Round = round;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnRoundBegin; } }
		public int Round { get; private set; }

		public override int Size()
		{
			// One STORAGE_SPACE_INT for Round on top of TurnActorMessage's size, matching the
			// single PutInt in Save.
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutInt(Round);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<RoundBeginMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<RoundBeginMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<RoundBeginMessage>(new RoundBeginMessage(-1, string.Empty));
		}
	}


	/// <summary>
	/// Same payload and stream layout as RoundBeginMessage, GUID then Round, under a different
	/// message type; the two share no code beyond TurnActorMessage, so a layout change must be made
	/// in both.
	/// </summary>
	public class RoundBeginCompleteMessage : TurnActorMessage
	{
		public RoundBeginCompleteMessage(int round, string turnActorGUID)
			: base(turnActorGUID)
		{
			Round = round;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnRoundBeginComplete; } }
		public int Round { get; private set; }

		public override int Size()
		{
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutInt(Round);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<RoundBeginCompleteMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<RoundBeginCompleteMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<RoundBeginCompleteMessage>(new RoundBeginCompleteMessage(-1, string.Empty));
		}
	}

	/// <summary>
	/// After the base, the stream holds GUID, Round, Phase; Load must read the two ints in that
	/// order, or Round and Phase swap with no error.
	/// </summary>
	public class PhaseBeginMessage : TurnActorMessage
	{
		/// <summary>
		/// The parameter is named TurnActorGUID like the inherited property; inside this
		/// constructor the name means the parameter, which goes to the base constructor.
		/// </summary>
		public PhaseBeginMessage(int round, int phase, string TurnActorGUID)
			: base(TurnActorGUID)
		{
			Round = round;
			Phase = phase;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnPhaseBegin; } }
		public int Round { get; private set; }
		public int Phase { get; private set; }

		public override int Size()
		{
			// Two STORAGE_SPACE_INT units, one each for Round and Phase, added to the base size.
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutInt(Round);
			stream.PutInt(Phase);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
			Phase = stream.GetInt();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<PhaseBeginMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<PhaseBeginMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<PhaseBeginMessage>(new PhaseBeginMessage(-1, -1, string.Empty));
		}
	}

	/// <summary>
	/// Adds a third int, the count passed as available, after Round and Phase.
	/// </summary>
	public class PhaseBeginCompleteMessage : TurnActorMessage
	{
		public PhaseBeginCompleteMessage(int round, int phase, string TurnActorGUID, int available)
			: base(TurnActorGUID)
		{
			Round = round;
			Phase = phase;
			AvailableActorsInPhase = available;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnPhaseBeginComplete; } }
		public int Round { get; private set; }
		public int Phase { get; private set; }
		public int AvailableActorsInPhase { get; private set; }

		public override int Size()
		{
			// Three ints for Round, Phase and AvailableActorsInPhase, in the order Save writes
			// them.
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
		}

		/// <summary>
		/// Unlike its siblings, which defer to the base class, this message always asks to be
		/// saved.
		/// </summary>
		public override bool ShouldSave()
		{
			return true;
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutInt(Round);
			stream.PutInt(Phase);
			stream.PutInt(AvailableActorsInPhase);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
			Phase = stream.GetInt();
			AvailableActorsInPhase = stream.GetInt();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<PhaseBeginCompleteMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<PhaseBeginCompleteMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			// Round, Phase and the available count are all -1 in the template, with an empty GUID.
			return JSONSerializationUtility.ToJSON<PhaseBeginCompleteMessage>(new PhaseBeginCompleteMessage(-1, -1, string.Empty, -1));
		}
	}

	/// <summary>
	/// Same Round-then-Phase layout as PhaseBeginMessage, reported as OnPhaseEnd.
	/// </summary>
	public class PhaseEndMessage : TurnActorMessage
	{
		public PhaseEndMessage(int round, int phase, string TurnActorGUID)
			: base(TurnActorGUID)
		{
			Round = round;
			Phase = phase;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnPhaseEnd; } }
		public int Round { get; private set; }
		public int Phase { get; private set; }

		public override int Size()
		{
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutInt(Round);
			stream.PutInt(Phase);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
			Phase = stream.GetInt();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<PhaseEndMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<PhaseEndMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<PhaseEndMessage>(new PhaseEndMessage(-1, -1, string.Empty));
		}
	}

	/// <summary>
	/// Round-then-Phase layout again, reported as OnPhaseEndComplete; keep its Save and Load order
	/// matched to Size.
	/// </summary>
	public class PhaseEndCompleteMessage : TurnActorMessage
	{
		public PhaseEndCompleteMessage(int round, int phase, string TurnActorGUID)
			: base(TurnActorGUID)
		{
			Round = round;
			Phase = phase;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnPhaseEndComplete; } }
		public int Round { get; private set; }
		public int Phase { get; private set; }

		public override int Size()
		{
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutInt(Round);
			stream.PutInt(Phase);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
			Phase = stream.GetInt();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<PhaseEndCompleteMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<PhaseEndCompleteMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<PhaseEndCompleteMessage>(new PhaseEndCompleteMessage(-1, -1, string.Empty));
		}
	}

	/// <summary>
	/// Carries round and phase like the phase messages, reported as OnTurnActorActivate.
	/// </summary>
	public class TurnActorActivateMessage : TurnActorMessage
	{
		public TurnActorActivateMessage(int round, int phase, string TurnActorGUID)
			: base(TurnActorGUID)
		{
			Round = round;
			Phase = phase;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnTurnActorActivate; } }
		public int Round { get; private set; }
		public int Phase { get; private set; }

		public override int Size()
		{
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutInt(Round);
			stream.PutInt(Phase);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
			Phase = stream.GetInt();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<TurnActorActivateMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<TurnActorActivateMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<TurnActorActivateMessage>(new TurnActorActivateMessage(-1, -1, string.Empty));
		}
	}

	/// <summary>
	/// Derives directly from MessageCenterMessage, not TurnActorMessage, so its stream holds the
	/// base fields followed only by teamGUID, with no turn actor GUID.
	/// </summary>
	public class ReadyToMoveMessage : MessageCenterMessage {

		/// <summary>
		/// Public field that Save writes as it stands and Load replaces with the stored string.
		/// </summary>
		public string teamGUID;

		public ReadyToMoveMessage( string teamGUID ) {
			this.teamGUID = teamGUID;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnReadyToMove; } }

		public override int Size() {
			return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(teamGUID);
		}

		public override bool ShouldSave() {
			return base.ShouldSave();
		}

		public override void Save( SerializationStream stream ) {
			base.Save(stream);
			stream.PutString(teamGUID);
		}

		public override void Load( SerializationStream stream ) {
			base.Load(stream);
			teamGUID = stream.GetString();
		}

		public override void LoadComplete() {
			base.LoadComplete();
		}

		public override string ToJSON() {
			return JSONSerializationUtility.ToJSON<ReadyToMoveMessage>(this);
		}

		public override void FromJSON( string json ) {
			JSONSerializationUtility.FromJSON<ReadyToMoveMessage>(this, json);
		}

		public override string GenerateJSONTemplate() {
			return JSONSerializationUtility.ToJSON<ReadyToMoveMessage>(new ReadyToMoveMessage(string.Empty));
		}
	}

	/// <summary>
	/// Carries the turn actor GUID from the base and a separate ActorGUID, plus round, phase and a
	/// deferring flag; its contract name and the Networking member on ActorGUID mirror
	/// TurnActorMessage's attributes.
	/// </summary>
	[SerializableContract("TurnActorActivateCompleteMessage")]
	public class TurnActorActivateCompleteMessage : TurnActorMessage
	{
		public TurnActorActivateCompleteMessage(int round, int phase, string TurnActorGUID, string actorGUID, bool isDeferring)
			: base(TurnActorGUID)
		{
			Round = round;
			Phase = phase;
			ActorGUID = actorGUID;
			IsDeferring = isDeferring;
		}

		/// <summary>
		/// Private and empty; it chains to TurnActorMessage's protected constructor, so both GUIDs
		/// stay null until Load sets them.
		/// </summary>
		private TurnActorActivateCompleteMessage()
		{
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnTurnActorActivateComplete; } }
		public int Round { get; private set; }
		public int Phase { get; private set; }
		[SerializableMember(SerializationTarget.Networking)]
		public string ActorGUID { get; private set; }
		public bool IsDeferring { get; private set; }

		public override int Size()
		{
			// Two ints, the ActorGUID string and one bool, matching Save's four writes; the
			// string's share grows with ActorGUID's length.
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + 
                ZENVORIA.Util.Serialization.StorageSpaceString(ActorGUID) + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			// After the base, the order is Round, Phase, ActorGUID, IsDeferring; Load reads the
			// same four values in the same order.
			base.Save(stream);
			stream.PutInt(Round);
			stream.PutInt(Phase);
			stream.PutString(ActorGUID);
			stream.PutBool(IsDeferring);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
			Phase = stream.GetInt();
			ActorGUID = stream.GetString();
			IsDeferring = stream.GetBool();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<TurnActorActivateCompleteMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<TurnActorActivateCompleteMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			// ActorGUID is "0" in the template, not empty like the turn actor GUID.
			return JSONSerializationUtility.ToJSON<TurnActorActivateCompleteMessage>(new TurnActorActivateCompleteMessage(-1, -1, string.Empty, "0", false));
		}
	}

	/// <summary>
	/// Round-only layout like RoundBeginMessage, reported as OnRoundEnd.
	/// </summary>
	public class RoundEndMessage : TurnActorMessage
	{

		public RoundEndMessage(int round, string TurnActorGUID)
			: base(TurnActorGUID)
		{
			Round = round;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnRoundEnd; } }
		public int Round { get; private set; }

		public override int Size()
		{
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutInt(Round);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<RoundEndMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<RoundEndMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<RoundEndMessage>(new RoundEndMessage(-1, string.Empty));
		}
	}

	/// <summary>
	/// Round-only layout again, reported as OnRoundEndComplete; its Size counts one int above the
	/// base.
	/// </summary>
	public class RoundEndCompleteMessage : TurnActorMessage
	{

		public RoundEndCompleteMessage(int round, string TurnActorGUID)
			: base(TurnActorGUID)
		{
			Round = round;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnRoundEndComplete; } }
		public int Round { get; private set; }

		public override int Size()
		{
			return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutInt(Round);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			Round = stream.GetInt();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<RoundEndCompleteMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<RoundEndCompleteMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<RoundEndCompleteMessage>(new RoundEndCompleteMessage(-1, string.Empty));
		}
	}
}
