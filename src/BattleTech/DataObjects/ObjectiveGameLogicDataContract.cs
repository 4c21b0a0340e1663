/*
 * Holds one objective's saved state as a protocol buffers message and converts it to and from the
 * protobuf binary wire format. Each of the 33 fields has a field-number constant, a backing field
 * and a property. WriteTo and CalculateSize walk the fields in ascending field-number order and
 * skip any field that holds its default value (an empty string, false, zero or a null message).
 * MergeFrom(CodedInputStream) reads the same tags back. The static Parser creates an empty
 * instance that parsing then fills, while Clone, the copy constructor and MergeFrom(other) copy or
 * overlay state between instances. Adding or renumbering a field means keeping every one of these
 * methods, Equals and GetHashCode in step.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;

namespace BattleTech.DataObjects {
	/// <summary>
	/// A sealed message type. It implements the library message interface for serialization,
	/// IEquatable for field-by-field value equality, and IDeepCloneable so that Clone gives a copy
	/// whose nested messages are independent of the source.
	/// </summary>
	public sealed class ObjectiveGameLogicDataContract : IMessage<ObjectiveGameLogicDataContract>, IEquatable<ObjectiveGameLogicDataContract>, IDeepCloneable<ObjectiveGameLogicDataContract> {
		/// <summary>
		/// A shared parser whose factory returns a fresh empty instance on each parse; the parser
		/// then fills that instance through MergeFrom with the input.
		/// </summary>
		private static readonly MessageParser<ObjectiveGameLogicDataContract> _parser = new MessageParser<ObjectiveGameLogicDataContract>(() => {
			return new ObjectiveGameLogicDataContract();
		});
		/// <summary>
		/// Each FieldNumber constant is the wire field number. The tag written for a field is
		/// (number &lt;&lt; 3) | wire type. For example, Title1 is field 1 with the
		/// length-delimited wire type 2, which gives tag 10, the value used in WriteTo and in the
		/// case labels of MergeFrom.
		/// </summary>
		public const int Title1FieldNumber = 1;
		/// <summary>
		/// String fields start as empty rather than null, so the Length checks in WriteTo,
		/// CalculateSize, GetHashCode and MergeFrom never meet null. The string setters keep this
		/// rule.
		/// </summary>
		private string title1_ = string.Empty;
		public const int ShowProgress1FieldNumber = 2;
		private bool showProgress1_;
		public const int ProgressFormat1FieldNumber = 3;
		private string progressFormat1_ = string.Empty;
		public const int Description1FieldNumber = 4;
		private string description1_ = string.Empty;
		public const int CurrentObjectiveStatus1FieldNumber = 5;
		/// <summary>
		/// Message-typed fields start as null, and null means "not present": nothing is written,
		/// hashed or merged for them until a value is set or read from input.
		/// </summary>
		private EnumMember currentObjectiveStatus1_;
		public const int Primary1FieldNumber = 6;
		private bool primary1_;
		public const int InvertObjective1FieldNumber = 7;
		private bool invertObjective1_;
		public const int DisplayToUser1FieldNumber = 8;
		private bool displayToUser1_;
		public const int UseBeacon1FieldNumber = 9;
		private bool useBeacon1_;
		public const int MarkUnitsWith1FieldNumber = 10;
		private EnumMember markUnitsWith1_;
		public const int EncounterObjectGuid1FieldNumber = 11;
		private string encounterObjectGuid1_ = string.Empty;
		public const int EncounterTags1FieldNumber = 12;
		private NestedClass encounterTags1_;
		public const int Position1FieldNumber = 13;
		private NestedClass position1_;
		public const int LocalPosition1FieldNumber = 14;
		private NestedClass localPosition1_;
		public const int Rotation1FieldNumber = 15;
		private NestedClass rotation1_;
		public const int EncounterObjectName1FieldNumber = 16;
		private string encounterObjectName1_ = string.Empty;
		public const int Priority1FieldNumber = 17;
		/// <summary>
		/// Int fields default to 0. WriteTo omits 0 and MergeFrom(other) never copies it, so a
		/// stored 0 cannot be told apart from an unset field.
		/// </summary>
		private int priority1_;
		public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 18;
		private int objectiveOnActivatedAudioEventEntryIndex1_;
		public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 19;
		private string objectiveOnActivatedAudioEventEntryText1_ = string.Empty;
		public const int AudioTracksDistanceToObjective1FieldNumber = 20;
		private bool audioTracksDistanceToObjective1_;
		public const int AudioTracksObjectiveHealth1FieldNumber = 21;
		private bool audioTracksObjectiveHealth1_;
		public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 22;
		private int objectiveOnContactAudioEventEntryIndex1_;
		public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 23;
		private string objectiveOnContactAudioEventEntryText1_ = string.Empty;
		public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 24;
		private int objectiveTracksHealthRTPCIndex1_;
		public const int ObjectiveTracksHealthRTPCText1FieldNumber = 25;
		private string objectiveTracksHealthRTPCText1_ = string.Empty;
		public const int MachineBytes1FieldNumber = 26;
		/// <summary>
		/// Starts as the empty ByteString, so the Length test in WriteTo and CalculateSize needs no
		/// null check.
		/// </summary>
		private ByteString machineBytes1_ = ByteString.Empty;
		public const int MessageMemory1FieldNumber = 27;
		private NestedClass messageMemory1_;
		public const int SubscribedToSignals1FieldNumber = 28;
		private bool subscribedToSignals1_;
		public const int SubscribedToMessages1FieldNumber = 29;
		private bool subscribedToMessages1_;
		public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 30;
		private bool localIsPartOfPrimaryContractObjective1_;
		public const int SavedMessageMemory1FieldNumber = 31;
		private bool savedMessageMemory1_;
		public const int BuiltItemRegistry1FieldNumber = 32;
		private bool builtItemRegistry1_;
		public const int LinkedTimerObjective1FieldNumber = 33;
		private NestedClass linkedTimerObjective1_;

		/// <summary>
		/// Entry point for parsing. Parser.ParseFrom builds an instance through the factory above
		/// and fills it from the input.
		/// </summary>
		[DebuggerNonUserCode]
		public static MessageParser<ObjectiveGameLogicDataContract> Parser {
			get {
				return ObjectiveGameLogicDataContract._parser;
			}
		}

		[DebuggerNonUserCode]
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			get {
				// Looks up this type's descriptor by its position in DataObjectsReflection's
				// message type list; reflection and JSON formatting use it.
				return DataObjectsReflection.Descriptor.MessageTypes[47];
			}
		}

		[DebuggerNonUserCode]
		Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
			get {
				return ObjectiveGameLogicDataContract.Descriptor;
			}
		}

		/// <summary>
		/// Leaves every field at its default; the parser factory relies on this to start from an
		/// empty message.
		/// </summary>
		[DebuggerNonUserCode]
		public ObjectiveGameLogicDataContract() {
		}

		[DebuggerNonUserCode]
		public ObjectiveGameLogicDataContract(ObjectiveGameLogicDataContract other)
			: this() {
			this.title1_ = other.title1_;
			this.showProgress1_ = other.showProgress1_;
			this.progressFormat1_ = other.progressFormat1_;
			this.description1_ = other.description1_;
			// Tests the backing field for null before calling Clone, so an absent message stays
			// absent in the copy instead of failing on a null call.
			this.CurrentObjectiveStatus1 = ((other.currentObjectiveStatus1_ != null) ? other.CurrentObjectiveStatus1.Clone() : null);
			this.primary1_ = other.primary1_;
			this.invertObjective1_ = other.invertObjective1_;
			this.displayToUser1_ = other.displayToUser1_;
			this.useBeacon1_ = other.useBeacon1_;
			this.MarkUnitsWith1 = ((other.markUnitsWith1_ != null) ? other.MarkUnitsWith1.Clone() : null);
			this.encounterObjectGuid1_ = other.encounterObjectGuid1_;
			this.EncounterTags1 = ((other.encounterTags1_ != null) ? other.EncounterTags1.Clone() : null);
			this.Position1 = ((other.position1_ != null) ? other.Position1.Clone() : null);
			this.LocalPosition1 = ((other.localPosition1_ != null) ? other.LocalPosition1.Clone() : null);
			this.Rotation1 = ((other.rotation1_ != null) ? other.Rotation1.Clone() : null);
			this.encounterObjectName1_ = other.encounterObjectName1_;
			this.priority1_ = other.priority1_;
			this.objectiveOnActivatedAudioEventEntryIndex1_ = other.objectiveOnActivatedAudioEventEntryIndex1_;
			this.objectiveOnActivatedAudioEventEntryText1_ = other.objectiveOnActivatedAudioEventEntryText1_;
			this.audioTracksDistanceToObjective1_ = other.audioTracksDistanceToObjective1_;
			this.audioTracksObjectiveHealth1_ = other.audioTracksObjectiveHealth1_;
			this.objectiveOnContactAudioEventEntryIndex1_ = other.objectiveOnContactAudioEventEntryIndex1_;
			this.objectiveOnContactAudioEventEntryText1_ = other.objectiveOnContactAudioEventEntryText1_;
			this.objectiveTracksHealthRTPCIndex1_ = other.objectiveTracksHealthRTPCIndex1_;
			this.objectiveTracksHealthRTPCText1_ = other.objectiveTracksHealthRTPCText1_;
			this.machineBytes1_ = other.machineBytes1_;
			this.MessageMemory1 = ((other.messageMemory1_ != null) ? other.MessageMemory1.Clone() : null);
			this.subscribedToSignals1_ = other.subscribedToSignals1_;
			this.subscribedToMessages1_ = other.subscribedToMessages1_;
			this.localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
			this.savedMessageMemory1_ = other.savedMessageMemory1_;
			this.builtItemRegistry1_ = other.builtItemRegistry1_;
			this.LinkedTimerObjective1 = ((other.linkedTimerObjective1_ != null) ? other.LinkedTimerObjective1.Clone() : null);
		}

		[DebuggerNonUserCode]
		public ObjectiveGameLogicDataContract Clone() {
			return new ObjectiveGameLogicDataContract(this);
		}

		[DebuggerNonUserCode]
		public string Title1 {
			get {
				return this.title1_;
			}
			set {
				// CheckNotNull throws ArgumentNullException for null, which keeps the rule that an
				// empty string means unset. Assign string.Empty to clear the field.
				this.title1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public bool ShowProgress1 {
			get {
				return this.showProgress1_;
			}
			set {
				this.showProgress1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string ProgressFormat1 {
			get {
				return this.progressFormat1_;
			}
			set {
				this.progressFormat1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public string Description1 {
			get {
				return this.description1_;
			}
			set {
				this.description1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public EnumMember CurrentObjectiveStatus1 {
			get {
				return this.currentObjectiveStatus1_;
			}
			set {
				this.currentObjectiveStatus1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public bool Primary1 {
			get {
				return this.primary1_;
			}
			set {
				this.primary1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public bool InvertObjective1 {
			get {
				return this.invertObjective1_;
			}
			set {
				this.invertObjective1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public bool DisplayToUser1 {
			get {
				return this.displayToUser1_;
			}
			set {
				this.displayToUser1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public bool UseBeacon1 {
			get {
				return this.useBeacon1_;
			}
			set {
				this.useBeacon1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public EnumMember MarkUnitsWith1 {
			get {
				return this.markUnitsWith1_;
			}
			set {
				this.markUnitsWith1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string EncounterObjectGuid1 {
			get {
				return this.encounterObjectGuid1_;
			}
			set {
				this.encounterObjectGuid1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public NestedClass EncounterTags1 {
			get {
				return this.encounterTags1_;
			}
			set {
				this.encounterTags1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public NestedClass Position1 {
			get {
				return this.position1_;
			}
			set {
				this.position1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public NestedClass LocalPosition1 {
			get {
				return this.localPosition1_;
			}
			set {
				this.localPosition1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public NestedClass Rotation1 {
			get {
				return this.rotation1_;
			}
			set {
				this.rotation1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string EncounterObjectName1 {
			get {
				return this.encounterObjectName1_;
			}
			set {
				this.encounterObjectName1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public int Priority1 {
			get {
				return this.priority1_;
			}
			set {
				this.priority1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public int ObjectiveOnActivatedAudioEventEntryIndex1 {
			get {
				return this.objectiveOnActivatedAudioEventEntryIndex1_;
			}
			set {
				this.objectiveOnActivatedAudioEventEntryIndex1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string ObjectiveOnActivatedAudioEventEntryText1 {
			get {
				return this.objectiveOnActivatedAudioEventEntryText1_;
			}
			set {
				this.objectiveOnActivatedAudioEventEntryText1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public bool AudioTracksDistanceToObjective1 {
			get {
				return this.audioTracksDistanceToObjective1_;
			}
			set {
				this.audioTracksDistanceToObjective1_ = value;
			}
		}

		/// <summary>
		/// Marked Obsolete, yet the field is still copied, compared, hashed, written and read like
		/// every other field, so stored values survive a round trip.
		/// </summary>
		[Obsolete]
		[DebuggerNonUserCode]
		public bool AudioTracksObjectiveHealth1 {
			get {
				return this.audioTracksObjectiveHealth1_;
			}
			set {
				this.audioTracksObjectiveHealth1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public int ObjectiveOnContactAudioEventEntryIndex1 {
			get {
				return this.objectiveOnContactAudioEventEntryIndex1_;
			}
			set {
				this.objectiveOnContactAudioEventEntryIndex1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string ObjectiveOnContactAudioEventEntryText1 {
			get {
				return this.objectiveOnContactAudioEventEntryText1_;
			}
			set {
				this.objectiveOnContactAudioEventEntryText1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public int ObjectiveTracksHealthRTPCIndex1 {
			get {
				return this.objectiveTracksHealthRTPCIndex1_;
			}
			set {
				this.objectiveTracksHealthRTPCIndex1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string ObjectiveTracksHealthRTPCText1 {
			get {
				return this.objectiveTracksHealthRTPCText1_;
			}
			set {
				this.objectiveTracksHealthRTPCText1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public ByteString MachineBytes1 {
			get {
				return this.machineBytes1_;
			}
			set {
				this.machineBytes1_ = ProtoPreconditions.CheckNotNull<ByteString>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public NestedClass MessageMemory1 {
			get {
				return this.messageMemory1_;
			}
			set {
				this.messageMemory1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public bool SubscribedToSignals1 {
			get {
				return this.subscribedToSignals1_;
			}
			set {
				this.subscribedToSignals1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public bool SubscribedToMessages1 {
			get {
				return this.subscribedToMessages1_;
			}
			set {
				this.subscribedToMessages1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public bool LocalIsPartOfPrimaryContractObjective1 {
			get {
				return this.localIsPartOfPrimaryContractObjective1_;
			}
			set {
				this.localIsPartOfPrimaryContractObjective1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public bool SavedMessageMemory1 {
			get {
				return this.savedMessageMemory1_;
			}
			set {
				this.savedMessageMemory1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public bool BuiltItemRegistry1 {
			get {
				return this.builtItemRegistry1_;
			}
			set {
				this.builtItemRegistry1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public NestedClass LinkedTimerObjective1 {
			get {
				return this.linkedTimerObjective1_;
			}
			set {
				this.linkedTimerObjective1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public override bool Equals(object other) {
			// The 'as' cast turns an object of any other type into null, and the typed overload
			// answers null with false.
			return this.Equals(other as ObjectiveGameLogicDataContract);
		}

		[DebuggerNonUserCode]
		public bool Equals(ObjectiveGameLogicDataContract other) {
			// Null is never equal. The same reference is equal at once, without walking the
			// fields.
			if (object.ReferenceEquals((object)other, (object)null)) {
				return false;
			}
			if (object.ReferenceEquals((object)other, (object)this)) {
				return true;
			}
			// Strings compare by content. The method returns false at the first field that
			// differs, checking in field-number order.
			if (this.Title1 != other.Title1) {
				return false;
			}
			if (this.ShowProgress1 != other.ShowProgress1) {
				return false;
			}
			if (this.ProgressFormat1 != other.ProgressFormat1) {
				return false;
			}
			if (this.Description1 != other.Description1) {
				return false;
			}
			// object.Equals handles null on either side. Two nulls are equal, and null against a
			// present message (even an empty one) is unequal. Otherwise the nested message's own
			// Equals decides.
			if (!object.Equals((object)this.CurrentObjectiveStatus1, (object)other.CurrentObjectiveStatus1)) {
				return false;
			}
			if (this.Primary1 != other.Primary1) {
				return false;
			}
			if (this.InvertObjective1 != other.InvertObjective1) {
				return false;
			}
			if (this.DisplayToUser1 != other.DisplayToUser1) {
				return false;
			}
			if (this.UseBeacon1 != other.UseBeacon1) {
				return false;
			}
			if (!object.Equals((object)this.MarkUnitsWith1, (object)other.MarkUnitsWith1)) {
				return false;
			}
			if (this.EncounterObjectGuid1 != other.EncounterObjectGuid1) {
				return false;
			}
			if (!object.Equals((object)this.EncounterTags1, (object)other.EncounterTags1)) {
				return false;
			}
			if (!object.Equals((object)this.Position1, (object)other.Position1)) {
				return false;
			}
			if (!object.Equals((object)this.LocalPosition1, (object)other.LocalPosition1)) {
				return false;
			}
			if (!object.Equals((object)this.Rotation1, (object)other.Rotation1)) {
				return false;
			}
			if (this.EncounterObjectName1 != other.EncounterObjectName1) {
				return false;
			}
			if (this.Priority1 != other.Priority1) {
				return false;
			}
			if (this.ObjectiveOnActivatedAudioEventEntryIndex1 != other.ObjectiveOnActivatedAudioEventEntryIndex1) {
				return false;
			}
			if (this.ObjectiveOnActivatedAudioEventEntryText1 != other.ObjectiveOnActivatedAudioEventEntryText1) {
				return false;
			}
			if (this.AudioTracksDistanceToObjective1 != other.AudioTracksDistanceToObjective1) {
				return false;
			}
			if (this.AudioTracksObjectiveHealth1 != other.AudioTracksObjectiveHealth1) {
				return false;
			}
			if (this.ObjectiveOnContactAudioEventEntryIndex1 != other.ObjectiveOnContactAudioEventEntryIndex1) {
				return false;
			}
			if (this.ObjectiveOnContactAudioEventEntryText1 != other.ObjectiveOnContactAudioEventEntryText1) {
				return false;
			}
			if (this.ObjectiveTracksHealthRTPCIndex1 != other.ObjectiveTracksHealthRTPCIndex1) {
				return false;
			}
			if (this.ObjectiveTracksHealthRTPCText1 != other.ObjectiveTracksHealthRTPCText1) {
				return false;
			}
			// ByteString's != operator compares contents byte by byte, not references.
			if (this.MachineBytes1 != other.MachineBytes1) {
				return false;
			}
			if (!object.Equals((object)this.MessageMemory1, (object)other.MessageMemory1)) {
				return false;
			}
			if (this.SubscribedToSignals1 != other.SubscribedToSignals1) {
				return false;
			}
			if (this.SubscribedToMessages1 != other.SubscribedToMessages1) {
				return false;
			}
			if (this.LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) {
				return false;
			}
			if (this.SavedMessageMemory1 != other.SavedMessageMemory1) {
				return false;
			}
			if (this.BuiltItemRegistry1 != other.BuiltItemRegistry1) {
				return false;
			}
			if (!object.Equals((object)this.LinkedTimerObjective1, (object)other.LinkedTimerObjective1)) {
				return false;
			}
			return true;
		}

		[DebuggerNonUserCode]
		public override int GetHashCode() {
			// Starts from 1 and XORs in the hash of each field that is not at its default, using
			// the same tests as WriteTo, so defaults add nothing. XOR lets equal contributions
			// cancel. With only ShowProgress1 and Primary1 set, each adds true's hash of 1, so num
			// goes 1 → 0 → 1, the same as an empty message. Such collisions are permitted for
			// hashes.
			int num = 1;
			if (this.Title1.Length != 0) {
				num ^= this.Title1.GetHashCode();
			}
			if (this.ShowProgress1) {
				num ^= this.ShowProgress1.GetHashCode();
			}
			if (this.ProgressFormat1.Length != 0) {
				num ^= this.ProgressFormat1.GetHashCode();
			}
			if (this.Description1.Length != 0) {
				num ^= this.Description1.GetHashCode();
			}
			// A present nested message counts even when it is empty, which matches Equals treating
			// null and an empty message as different.
			if (this.currentObjectiveStatus1_ != null) {
				num ^= this.CurrentObjectiveStatus1.GetHashCode();
			}
			if (this.Primary1) {
				num ^= this.Primary1.GetHashCode();
			}
			if (this.InvertObjective1) {
				num ^= this.InvertObjective1.GetHashCode();
			}
			if (this.DisplayToUser1) {
				num ^= this.DisplayToUser1.GetHashCode();
			}
			if (this.UseBeacon1) {
				num ^= this.UseBeacon1.GetHashCode();
			}
			if (this.markUnitsWith1_ != null) {
				num ^= this.MarkUnitsWith1.GetHashCode();
			}
			if (this.EncounterObjectGuid1.Length != 0) {
				num ^= this.EncounterObjectGuid1.GetHashCode();
			}
			if (this.encounterTags1_ != null) {
				num ^= this.EncounterTags1.GetHashCode();
			}
			if (this.position1_ != null) {
				num ^= this.Position1.GetHashCode();
			}
			if (this.localPosition1_ != null) {
				num ^= this.LocalPosition1.GetHashCode();
			}
			if (this.rotation1_ != null) {
				num ^= this.Rotation1.GetHashCode();
			}
			if (this.EncounterObjectName1.Length != 0) {
				num ^= this.EncounterObjectName1.GetHashCode();
			}
			if (this.Priority1 != 0) {
				num ^= this.Priority1.GetHashCode();
			}
			if (this.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
				num ^= this.ObjectiveOnActivatedAudioEventEntryIndex1.GetHashCode();
			}
			if (this.ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
				num ^= this.ObjectiveOnActivatedAudioEventEntryText1.GetHashCode();
			}
			if (this.AudioTracksDistanceToObjective1) {
				num ^= this.AudioTracksDistanceToObjective1.GetHashCode();
			}
			if (this.AudioTracksObjectiveHealth1) {
				num ^= this.AudioTracksObjectiveHealth1.GetHashCode();
			}
			if (this.ObjectiveOnContactAudioEventEntryIndex1 != 0) {
				num ^= this.ObjectiveOnContactAudioEventEntryIndex1.GetHashCode();
			}
			if (this.ObjectiveOnContactAudioEventEntryText1.Length != 0) {
				num ^= this.ObjectiveOnContactAudioEventEntryText1.GetHashCode();
			}
			if (this.ObjectiveTracksHealthRTPCIndex1 != 0) {
				num ^= this.ObjectiveTracksHealthRTPCIndex1.GetHashCode();
			}
			if (this.ObjectiveTracksHealthRTPCText1.Length != 0) {
				num ^= this.ObjectiveTracksHealthRTPCText1.GetHashCode();
			}
			if (this.MachineBytes1.Length != 0) {
				num ^= this.MachineBytes1.GetHashCode();
			}
			if (this.messageMemory1_ != null) {
				num ^= this.MessageMemory1.GetHashCode();
			}
			if (this.SubscribedToSignals1) {
				num ^= this.SubscribedToSignals1.GetHashCode();
			}
			if (this.SubscribedToMessages1) {
				num ^= this.SubscribedToMessages1.GetHashCode();
			}
			if (this.LocalIsPartOfPrimaryContractObjective1) {
				num ^= this.LocalIsPartOfPrimaryContractObjective1.GetHashCode();
			}
			if (this.SavedMessageMemory1) {
				num ^= this.SavedMessageMemory1.GetHashCode();
			}
			if (this.BuiltItemRegistry1) {
				num ^= this.BuiltItemRegistry1.GetHashCode();
			}
			if (this.linkedTimerObjective1_ != null) {
				num ^= this.LinkedTimerObjective1.GetHashCode();
			}
			return num;
		}

		[DebuggerNonUserCode]
		public override string ToString() {
			// Renders the message as JSON text for logs and debugging; this is not the binary
			// format that MergeFrom reads.
			return JsonFormatter.ToDiagnosticString((IMessage)this);
		}

		[DebuggerNonUserCode]
		public void WriteTo(CodedOutputStream output) {
			if (this.Title1.Length != 0) {
				// Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
				output.WriteRawTag(10);
				output.WriteString(this.Title1);
			}
			if (this.ShowProgress1) {
				// Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0. The bool is written
				// as one varint byte.
				output.WriteRawTag(16);
				output.WriteBool(this.ShowProgress1);
			}
			if (this.ProgressFormat1.Length != 0) {
				output.WriteRawTag(26);
				output.WriteString(this.ProgressFormat1);
			}
			if (this.Description1.Length != 0) {
				output.WriteRawTag(34);
				output.WriteString(this.Description1);
			}
			if (this.currentObjectiveStatus1_ != null) {
				output.WriteRawTag(42);
				// WriteMessage writes the nested message's length before its bytes, so a reader
				// knows where the nested message ends.
				output.WriteMessage((IMessage)this.CurrentObjectiveStatus1);
			}
			if (this.Primary1) {
				output.WriteRawTag(48);
				output.WriteBool(this.Primary1);
			}
			if (this.InvertObjective1) {
				output.WriteRawTag(56);
				output.WriteBool(this.InvertObjective1);
			}
			if (this.DisplayToUser1) {
				output.WriteRawTag(64);
				output.WriteBool(this.DisplayToUser1);
			}
			if (this.UseBeacon1) {
				output.WriteRawTag(72);
				output.WriteBool(this.UseBeacon1);
			}
			if (this.markUnitsWith1_ != null) {
				output.WriteRawTag(82);
				output.WriteMessage((IMessage)this.MarkUnitsWith1);
			}
			if (this.EncounterObjectGuid1.Length != 0) {
				output.WriteRawTag(90);
				output.WriteString(this.EncounterObjectGuid1);
			}
			if (this.encounterTags1_ != null) {
				output.WriteRawTag(98);
				output.WriteMessage((IMessage)this.EncounterTags1);
			}
			if (this.position1_ != null) {
				output.WriteRawTag(106);
				output.WriteMessage((IMessage)this.Position1);
			}
			if (this.localPosition1_ != null) {
				output.WriteRawTag(114);
				output.WriteMessage((IMessage)this.LocalPosition1);
			}
			if (this.rotation1_ != null) {
				output.WriteRawTag(122);
				output.WriteMessage((IMessage)this.Rotation1);
			}
			if (this.EncounterObjectName1.Length != 0) {
				// From field 16 on, the tag no longer fits in seven bits and takes two varint
				// bytes. (16 << 3) | 2 = 130; its low seven bits (2) plus the continuation bit
				// give 130, and the next seven bits give 1.
				output.WriteRawTag(130, 1);
				output.WriteString(this.EncounterObjectName1);
			}
			if (this.Priority1 != 0) {
				output.WriteRawTag(136, 1);
				// WriteInt32 encodes a negative value as a ten-byte varint, so a negative
				// Priority1 takes more space than a small positive one.
				output.WriteInt32(this.Priority1);
			}
			if (this.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
				output.WriteRawTag(144, 1);
				output.WriteInt32(this.ObjectiveOnActivatedAudioEventEntryIndex1);
			}
			if (this.ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
				output.WriteRawTag(154, 1);
				output.WriteString(this.ObjectiveOnActivatedAudioEventEntryText1);
			}
			if (this.AudioTracksDistanceToObjective1) {
				output.WriteRawTag(160, 1);
				output.WriteBool(this.AudioTracksDistanceToObjective1);
			}
			if (this.AudioTracksObjectiveHealth1) {
				output.WriteRawTag(168, 1);
				output.WriteBool(this.AudioTracksObjectiveHealth1);
			}
			if (this.ObjectiveOnContactAudioEventEntryIndex1 != 0) {
				output.WriteRawTag(176, 1);
				output.WriteInt32(this.ObjectiveOnContactAudioEventEntryIndex1);
			}
			if (this.ObjectiveOnContactAudioEventEntryText1.Length != 0) {
				output.WriteRawTag(186, 1);
				output.WriteString(this.ObjectiveOnContactAudioEventEntryText1);
			}
			if (this.ObjectiveTracksHealthRTPCIndex1 != 0) {
				output.WriteRawTag(192, 1);
				output.WriteInt32(this.ObjectiveTracksHealthRTPCIndex1);
			}
			if (this.ObjectiveTracksHealthRTPCText1.Length != 0) {
				output.WriteRawTag(202, 1);
				output.WriteString(this.ObjectiveTracksHealthRTPCText1);
			}
			if (this.MachineBytes1.Length != 0) {
				output.WriteRawTag(210, 1);
				output.WriteBytes(this.MachineBytes1);
			}
			if (this.messageMemory1_ != null) {
				output.WriteRawTag(218, 1);
				output.WriteMessage((IMessage)this.MessageMemory1);
			}
			if (this.SubscribedToSignals1) {
				output.WriteRawTag(224, 1);
				output.WriteBool(this.SubscribedToSignals1);
			}
			if (this.SubscribedToMessages1) {
				output.WriteRawTag(232, 1);
				output.WriteBool(this.SubscribedToMessages1);
			}
			if (this.LocalIsPartOfPrimaryContractObjective1) {
				output.WriteRawTag(240, 1);
				output.WriteBool(this.LocalIsPartOfPrimaryContractObjective1);
			}
			if (this.SavedMessageMemory1) {
				output.WriteRawTag(248, 1);
				output.WriteBool(this.SavedMessageMemory1);
			}
			if (this.BuiltItemRegistry1) {
				// Field 32 as a varint gives tag 256. Its low seven bits are 0, which with the
				// continuation bit is 128, and the rest is 2.
				output.WriteRawTag(128, 2);
				output.WriteBool(this.BuiltItemRegistry1);
			}
			if (this.linkedTimerObjective1_ != null) {
				// Field 33 as length-delimited gives tag 266, written as 138 (10 plus the
				// continuation bit) and then 2.
				output.WriteRawTag(138, 2);
				output.WriteMessage((IMessage)this.LinkedTimerObjective1);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize() {
			int num = 0;
			if (this.Title1.Length != 0) {
				// Fields 1 to 15 take one tag byte. ComputeStringSize already includes the length
				// prefix, so a Title1 of "hi" counts 1 + (1 + 2) = 4 bytes.
				num += 1 + CodedOutputStream.ComputeStringSize(this.Title1);
			}
			if (this.ShowProgress1) {
				// One tag byte plus one byte for the true value.
				num += 2;
			}
			if (this.ProgressFormat1.Length != 0) {
				num += 1 + CodedOutputStream.ComputeStringSize(this.ProgressFormat1);
			}
			if (this.Description1.Length != 0) {
				num += 1 + CodedOutputStream.ComputeStringSize(this.Description1);
			}
			if (this.currentObjectiveStatus1_ != null) {
				// ComputeMessageSize covers the nested message's length prefix as well as its
				// body, matching what WriteMessage emits.
				num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.CurrentObjectiveStatus1);
			}
			if (this.Primary1) {
				num += 2;
			}
			if (this.InvertObjective1) {
				num += 2;
			}
			if (this.DisplayToUser1) {
				num += 2;
			}
			if (this.UseBeacon1) {
				num += 2;
			}
			if (this.markUnitsWith1_ != null) {
				num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.MarkUnitsWith1);
			}
			if (this.EncounterObjectGuid1.Length != 0) {
				num += 1 + CodedOutputStream.ComputeStringSize(this.EncounterObjectGuid1);
			}
			if (this.encounterTags1_ != null) {
				num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.EncounterTags1);
			}
			if (this.position1_ != null) {
				num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.Position1);
			}
			if (this.localPosition1_ != null) {
				num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.LocalPosition1);
			}
			if (this.rotation1_ != null) {
				num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.Rotation1);
			}
			if (this.EncounterObjectName1.Length != 0) {
				// Fields 16 and above need two tag bytes, hence 2 rather than 1.
				num += 2 + CodedOutputStream.ComputeStringSize(this.EncounterObjectName1);
			}
			if (this.Priority1 != 0) {
				num += 2 + CodedOutputStream.ComputeInt32Size(this.Priority1);
			}
			if (this.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
				num += 2 + CodedOutputStream.ComputeInt32Size(this.ObjectiveOnActivatedAudioEventEntryIndex1);
			}
			if (this.ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
				num += 2 + CodedOutputStream.ComputeStringSize(this.ObjectiveOnActivatedAudioEventEntryText1);
			}
			if (this.AudioTracksDistanceToObjective1) {
				// Two tag bytes plus one byte for the bool value.
				num += 3;
			}
			if (this.AudioTracksObjectiveHealth1) {
				num += 3;
			}
			if (this.ObjectiveOnContactAudioEventEntryIndex1 != 0) {
				num += 2 + CodedOutputStream.ComputeInt32Size(this.ObjectiveOnContactAudioEventEntryIndex1);
			}
			if (this.ObjectiveOnContactAudioEventEntryText1.Length != 0) {
				num += 2 + CodedOutputStream.ComputeStringSize(this.ObjectiveOnContactAudioEventEntryText1);
			}
			if (this.ObjectiveTracksHealthRTPCIndex1 != 0) {
				num += 2 + CodedOutputStream.ComputeInt32Size(this.ObjectiveTracksHealthRTPCIndex1);
			}
			if (this.ObjectiveTracksHealthRTPCText1.Length != 0) {
				num += 2 + CodedOutputStream.ComputeStringSize(this.ObjectiveTracksHealthRTPCText1);
			}
			if (this.MachineBytes1.Length != 0) {
				num += 2 + CodedOutputStream.ComputeBytesSize(this.MachineBytes1);
			}
			if (this.messageMemory1_ != null) {
				num += 2 + CodedOutputStream.ComputeMessageSize((IMessage)this.MessageMemory1);
			}
			if (this.SubscribedToSignals1) {
				num += 3;
			}
			if (this.SubscribedToMessages1) {
				num += 3;
			}
			if (this.LocalIsPartOfPrimaryContractObjective1) {
				num += 3;
			}
			if (this.SavedMessageMemory1) {
				num += 3;
			}
			if (this.BuiltItemRegistry1) {
				num += 3;
			}
			if (this.linkedTimerObjective1_ != null) {
				num += 2 + CodedOutputStream.ComputeMessageSize((IMessage)this.LinkedTimerObjective1);
			}
			return num;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(ObjectiveGameLogicDataContract other) {
			if (other != null) {
				if (other.Title1.Length != 0) {
					this.Title1 = other.Title1;
				}
				if (other.ShowProgress1) {
					this.ShowProgress1 = other.ShowProgress1;
				}
				if (other.ProgressFormat1.Length != 0) {
					this.ProgressFormat1 = other.ProgressFormat1;
				}
				if (other.Description1.Length != 0) {
					this.Description1 = other.Description1;
				}
				if (other.currentObjectiveStatus1_ != null) {
					// Creates an empty target first, so a message present in other, even an empty
					// one, becomes present here too. An existing nested instance is changed in
					// place, which anyone else holding that reference will also see.
					if (this.currentObjectiveStatus1_ == null) {
						this.currentObjectiveStatus1_ = new EnumMember();
					}
					this.CurrentObjectiveStatus1.MergeFrom(other.CurrentObjectiveStatus1);
				}
				if (other.Primary1) {
					this.Primary1 = other.Primary1;
				}
				if (other.InvertObjective1) {
					this.InvertObjective1 = other.InvertObjective1;
				}
				if (other.DisplayToUser1) {
					this.DisplayToUser1 = other.DisplayToUser1;
				}
				if (other.UseBeacon1) {
					this.UseBeacon1 = other.UseBeacon1;
				}
				if (other.markUnitsWith1_ != null) {
					if (this.markUnitsWith1_ == null) {
						this.markUnitsWith1_ = new EnumMember();
					}
					this.MarkUnitsWith1.MergeFrom(other.MarkUnitsWith1);
				}
				if (other.EncounterObjectGuid1.Length != 0) {
					this.EncounterObjectGuid1 = other.EncounterObjectGuid1;
				}
				if (other.encounterTags1_ != null) {
					if (this.encounterTags1_ == null) {
						this.encounterTags1_ = new NestedClass();
					}
					this.EncounterTags1.MergeFrom(other.EncounterTags1);
				}
				if (other.position1_ != null) {
					if (this.position1_ == null) {
						this.position1_ = new NestedClass();
					}
					this.Position1.MergeFrom(other.Position1);
				}
				if (other.localPosition1_ != null) {
					if (this.localPosition1_ == null) {
						this.localPosition1_ = new NestedClass();
					}
					this.LocalPosition1.MergeFrom(other.LocalPosition1);
				}
				if (other.rotation1_ != null) {
					if (this.rotation1_ == null) {
						this.rotation1_ = new NestedClass();
					}
					this.Rotation1.MergeFrom(other.Rotation1);
				}
				if (other.EncounterObjectName1.Length != 0) {
					this.EncounterObjectName1 = other.EncounterObjectName1;
				}
				// A zero in other leaves this value alone. If this holds 5 and other holds 0, the
				// result stays 5; if other holds 7, the result becomes 7.
				if (other.Priority1 != 0) {
					this.Priority1 = other.Priority1;
				}
				if (other.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
					this.ObjectiveOnActivatedAudioEventEntryIndex1 = other.ObjectiveOnActivatedAudioEventEntryIndex1;
				}
				if (other.ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
					this.ObjectiveOnActivatedAudioEventEntryText1 = other.ObjectiveOnActivatedAudioEventEntryText1;
				}
				if (other.AudioTracksDistanceToObjective1) {
					this.AudioTracksDistanceToObjective1 = other.AudioTracksDistanceToObjective1;
				}
				if (other.AudioTracksObjectiveHealth1) {
					this.AudioTracksObjectiveHealth1 = other.AudioTracksObjectiveHealth1;
				}
				if (other.ObjectiveOnContactAudioEventEntryIndex1 != 0) {
					this.ObjectiveOnContactAudioEventEntryIndex1 = other.ObjectiveOnContactAudioEventEntryIndex1;
				}
				if (other.ObjectiveOnContactAudioEventEntryText1.Length != 0) {
					this.ObjectiveOnContactAudioEventEntryText1 = other.ObjectiveOnContactAudioEventEntryText1;
				}
				if (other.ObjectiveTracksHealthRTPCIndex1 != 0) {
					this.ObjectiveTracksHealthRTPCIndex1 = other.ObjectiveTracksHealthRTPCIndex1;
				}
				if (other.ObjectiveTracksHealthRTPCText1.Length != 0) {
					this.ObjectiveTracksHealthRTPCText1 = other.ObjectiveTracksHealthRTPCText1;
				}
				if (other.MachineBytes1.Length != 0) {
					// ByteString is immutable, so sharing other's instance is enough.
					this.MachineBytes1 = other.MachineBytes1;
				}
				if (other.messageMemory1_ != null) {
					if (this.messageMemory1_ == null) {
						this.messageMemory1_ = new NestedClass();
					}
					this.MessageMemory1.MergeFrom(other.MessageMemory1);
				}
				if (other.SubscribedToSignals1) {
					this.SubscribedToSignals1 = other.SubscribedToSignals1;
				}
				if (other.SubscribedToMessages1) {
					this.SubscribedToMessages1 = other.SubscribedToMessages1;
				}
				if (other.LocalIsPartOfPrimaryContractObjective1) {
					this.LocalIsPartOfPrimaryContractObjective1 = other.LocalIsPartOfPrimaryContractObjective1;
				}
				if (other.SavedMessageMemory1) {
					this.SavedMessageMemory1 = other.SavedMessageMemory1;
				}
				if (other.BuiltItemRegistry1) {
					this.BuiltItemRegistry1 = other.BuiltItemRegistry1;
				}
				if (other.linkedTimerObjective1_ != null) {
					if (this.linkedTimerObjective1_ == null) {
						this.linkedTimerObjective1_ = new NestedClass();
					}
					this.LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
				}
			}
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input) {
			uint num;
			// ReadTag returns 0 at the end of the input, which ends the loop.
			while ((num = input.ReadTag()) != 0) {
				switch (num) {
					default: {
						// Unknown field numbers land here. So do known numbers that arrive with an
						// unexpected wire type, such as tag 18 for field 2 as length-delimited.
						// SkipLastField discards the value, so such data is neither kept nor
						// written out again.
						input.SkipLastField();
						continue;
					}
					case 10: {
						// Sets through the property, so the non-null string rule still holds.
						this.Title1 = input.ReadString();
						continue;
					}
					case 16: {
						this.ShowProgress1 = input.ReadBool();
						continue;
					}
					case 26: {
						this.ProgressFormat1 = input.ReadString();
						continue;
					}
					case 34: {
						this.Description1 = input.ReadString();
						continue;
					}
					case 42: {
						// Reuses an existing nested instance, so a second occurrence of this tag
						// merges into the first instead of replacing it.
						if (this.currentObjectiveStatus1_ == null) {
							this.currentObjectiveStatus1_ = new EnumMember();
						}
						// ReadMessage reads the length prefix and limits the nested read to that
						// many bytes, then merges the content into the given instance.
						input.ReadMessage((IMessage)this.currentObjectiveStatus1_);
						continue;
					}
					case 48: {
						this.Primary1 = input.ReadBool();
						continue;
					}
					case 56: {
						this.InvertObjective1 = input.ReadBool();
						continue;
					}
					case 64: {
						this.DisplayToUser1 = input.ReadBool();
						continue;
					}
					case 72: {
						this.UseBeacon1 = input.ReadBool();
						continue;
					}
					case 82: {
						if (this.markUnitsWith1_ == null) {
							this.markUnitsWith1_ = new EnumMember();
						}
						input.ReadMessage((IMessage)this.markUnitsWith1_);
						continue;
					}
					case 90: {
						this.EncounterObjectGuid1 = input.ReadString();
						continue;
					}
					case 98: {
						if (this.encounterTags1_ == null) {
							this.encounterTags1_ = new NestedClass();
						}
						input.ReadMessage((IMessage)this.encounterTags1_);
						continue;
					}
					case 106: {
						if (this.position1_ == null) {
							this.position1_ = new NestedClass();
						}
						input.ReadMessage((IMessage)this.position1_);
						continue;
					}
					case 114: {
						if (this.localPosition1_ == null) {
							this.localPosition1_ = new NestedClass();
						}
						input.ReadMessage((IMessage)this.localPosition1_);
						continue;
					}
					case 122: {
						if (this.rotation1_ == null) {
							this.rotation1_ = new NestedClass();
						}
						input.ReadMessage((IMessage)this.rotation1_);
						continue;
					}
					// Case labels are whole tag values, not field numbers. 130 is field 16 as
					// length-delimited, read from the two bytes 130, 1 that WriteTo emits.
					case 130: {
						this.EncounterObjectName1 = input.ReadString();
						continue;
					}
					case 136: {
						this.Priority1 = input.ReadInt32();
						continue;
					}
					case 144: {
						this.ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
						continue;
					}
					case 154: {
						this.ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
						continue;
					}
					case 160: {
						this.AudioTracksDistanceToObjective1 = input.ReadBool();
						continue;
					}
					case 168: {
						this.AudioTracksObjectiveHealth1 = input.ReadBool();
						continue;
					}
					case 176: {
						this.ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
						continue;
					}
					case 186: {
						this.ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
						continue;
					}
					case 192: {
						this.ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
						continue;
					}
					case 202: {
						this.ObjectiveTracksHealthRTPCText1 = input.ReadString();
						continue;
					}
					case 210: {
						// Each occurrence replaces the whole byte value; bytes are not appended.
						this.MachineBytes1 = input.ReadBytes();
						continue;
					}
					case 218: {
						if (this.messageMemory1_ == null) {
							this.messageMemory1_ = new NestedClass();
						}
						input.ReadMessage((IMessage)this.messageMemory1_);
						continue;
					}
					case 224: {
						this.SubscribedToSignals1 = input.ReadBool();
						continue;
					}
					case 232: {
						this.SubscribedToMessages1 = input.ReadBool();
						continue;
					}
					case 240: {
						this.LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
						continue;
					}
					case 248: {
						this.SavedMessageMemory1 = input.ReadBool();
						continue;
					}
					// 256 is field 32 as a varint bool, rebuilt by ReadTag from the bytes 128, 2.
					case 256: {
						this.BuiltItemRegistry1 = input.ReadBool();
						continue;
					}
					// 266 is field 33, a length-delimited message, matching the 138, 2 that
					// WriteTo emits.
					case 266: {
						if (this.linkedTimerObjective1_ == null) {
							this.linkedTimerObjective1_ = new NestedClass();
						}
						input.ReadMessage((IMessage)this.linkedTimerObjective1_);
						continue;
					}
				}
			}
		}
	}
}
