/*
 * Holds thirty-six values as one protocol buffers message and converts them to and from the
 * protobuf binary wire format. Each value lives in a private backing field behind a property. The
 * copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads each
 * walk that same field list, so adding or renumbering a field means changing all of them together.
 * A field at its default (0, false, empty string or bytes, null message) counts as absent: it is
 * not written, not hashed, and never overwrites a value during a merge. Reading goes through
 * Parser, which creates an empty instance and fills it with MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

	/// <summary>
	/// A GoToObjective.
	/// </summary>
	public sealed class GoToObjectiveDataContract : pb::IMessage<GoToObjectiveDataContract> {
		/// <summary>
		/// One parser shared by all callers; its factory returns a fresh empty instance that
		/// parsing then fills through MergeFrom(CodedInputStream), so any field missing from the
		/// input keeps its default.
		/// </summary>
		private static readonly pb::MessageParser<GoToObjectiveDataContract> _parser = new pb::MessageParser<GoToObjectiveDataContract>(() => new GoToObjectiveDataContract());

		/// <summary>
		/// Leaves strings empty, bytes at ByteString.Empty, numbers at 0, bools false and every
		/// message field null, the all-absent state that WriteTo turns into zero bytes and
		/// CalculateSize into 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public GoToObjectiveDataContract() {
		}

		/// <summary>
		/// Makes a deep copy: each message-typed field is copied through its own Clone, so later
		/// edits to a nested message in the copy are made on a separate instance from the source's;
		/// a null message field stays null, keeping an absent field absent.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public GoToObjectiveDataContract(GoToObjectiveDataContract other) : this() {
			// Goes through the property setter, which accepts null, so a missing nested message in
			// other simply stays missing here.
			RequiredTagsOnUnit1 = other.requiredTagsOnUnit1_ != null ? other.RequiredTagsOnUnit1.Clone() : null;
			numberOfUnitsForSuccess1_ = other.numberOfUnitsForSuccess1_;
			GoToTargetRegion1 = other.goToTargetRegion1_ != null ? other.GoToTargetRegion1.Clone() : null;
			title1_ = other.title1_;
			showProgress1_ = other.showProgress1_;
			progressFormat1_ = other.progressFormat1_;
			description1_ = other.description1_;
			CurrentObjectiveStatus1 = other.currentObjectiveStatus1_ != null ? other.CurrentObjectiveStatus1.Clone() : null;
			primary1_ = other.primary1_;
			invertObjective1_ = other.invertObjective1_;
			displayToUser1_ = other.displayToUser1_;
			useBeacon1_ = other.useBeacon1_;
			MarkUnitsWith1 = other.markUnitsWith1_ != null ? other.MarkUnitsWith1.Clone() : null;
			encounterObjectGuid1_ = other.encounterObjectGuid1_;
			EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
			Position1 = other.position1_ != null ? other.Position1.Clone() : null;
			LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
			Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
			encounterObjectName1_ = other.encounterObjectName1_;
			priority1_ = other.priority1_;
			objectiveOnActivatedAudioEventEntryIndex1_ = other.objectiveOnActivatedAudioEventEntryIndex1_;
			objectiveOnActivatedAudioEventEntryText1_ = other.objectiveOnActivatedAudioEventEntryText1_;
			audioTracksDistanceToObjective1_ = other.audioTracksDistanceToObjective1_;
			audioTracksObjectiveHealth1_ = other.audioTracksObjectiveHealth1_;
			objectiveOnContactAudioEventEntryIndex1_ = other.objectiveOnContactAudioEventEntryIndex1_;
			objectiveOnContactAudioEventEntryText1_ = other.objectiveOnContactAudioEventEntryText1_;
			objectiveTracksHealthRTPCIndex1_ = other.objectiveTracksHealthRTPCIndex1_;
			objectiveTracksHealthRTPCText1_ = other.objectiveTracksHealthRTPCText1_;
			// ByteString is immutable, like string, so sharing the same instance between source
			// and copy is enough.
			machineBytes1_ = other.machineBytes1_;
			MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
			subscribedToSignals1_ = other.subscribedToSignals1_;
			subscribedToMessages1_ = other.subscribedToMessages1_;
			localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
			savedMessageMemory1_ = other.savedMessageMemory1_;
			builtItemRegistry1_ = other.builtItemRegistry1_;
			LinkedTimerObjective1 = other.linkedTimerObjective1_ != null ? other.LinkedTimerObjective1.Clone() : null;
		}

		/// <summary>
		/// Public entry point for parsing bytes or streams into a new instance of this message.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pb::MessageParser<GoToObjectiveDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pbr::MessageDescriptor Descriptor {
			// Looked up by position in the MessageTypes list of DataObjectsReflection.Descriptor,
			// so the index has to match this message's place in that descriptor.
			get { return DataObjectsReflection.Descriptor.MessageTypes[72]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			// Lets code that only holds an IMessage reach the same static descriptor.
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public GoToObjectiveDataContract Clone() {
			// Clone is the copy constructor, so it inherits its deep copy of nested messages.
			return new GoToObjectiveDataContract(this);
		}

		/// <summary>
		/// A field number fixes the wire tag as field number × 8 + wire type; for this
		/// length-delimited message field that is 1 × 8 + 2 = 10, the tag WriteTo emits and
		/// MergeFrom matches.
		/// </summary>
		public const int RequiredTagsOnUnit1FieldNumber = 1;
		/// <summary>
		/// Null means absent; unlike the string setters, this setter accepts null.
		/// </summary>
		private global::BattleTech.DataObjects.NestedClass requiredTagsOnUnit1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.NestedClass RequiredTagsOnUnit1 {
			get { return requiredTagsOnUnit1_; }
			set { requiredTagsOnUnit1_ = value; }
		}

		/// <summary>
		/// Varint field with tag 2 × 8 + 0 = 16; since 0 is never written, a stored 0 and a value
		/// never set cannot be told apart after a round trip.
		/// </summary>
		public const int NumberOfUnitsForSuccess1FieldNumber = 2;
		private int numberOfUnitsForSuccess1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int NumberOfUnitsForSuccess1 {
			get { return numberOfUnitsForSuccess1_; }
			set {
				numberOfUnitsForSuccess1_ = value;
			}
		}

		public const int GoToTargetRegion1FieldNumber = 3;
		private global::BattleTech.DataObjects.NestedClass goToTargetRegion1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.NestedClass GoToTargetRegion1 {
			get { return goToTargetRegion1_; }
			set { goToTargetRegion1_ = value; }
		}

		public const int Title1FieldNumber = 4;
		/// <summary>
		/// Starts empty and the setter rejects null with an ArgumentNullException from
		/// CheckNotNull, which is why the Length checks in WriteTo, CalculateSize and GetHashCode
		/// never need a null test.
		/// </summary>
		private string title1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string Title1 {
			get { return title1_; }
			set {
				title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>
		/// Bools go on the wire as varints: tag 5 × 8 + 0 = 40, and the value is a single byte,
		/// which is why CalculateSize adds a fixed 1 + 1.
		/// </summary>
		public const int ShowProgress1FieldNumber = 5;
		private bool showProgress1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool ShowProgress1 {
			get { return showProgress1_; }
			set {
				showProgress1_ = value;
			}
		}

		public const int ProgressFormat1FieldNumber = 6;
		private string progressFormat1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string ProgressFormat1 {
			get { return progressFormat1_; }
			set {
				progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int Description1FieldNumber = 7;
		private string description1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string Description1 {
			get { return description1_; }
			set {
				description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int CurrentObjectiveStatus1FieldNumber = 8;
		/// <summary>
		/// Held as a nested EnumMember message rather than a plain number, so it is cloned, merged
		/// and compared like the other message fields.
		/// </summary>
		private global::BattleTech.DataObjects.EnumMember currentObjectiveStatus1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.EnumMember CurrentObjectiveStatus1 {
			get { return currentObjectiveStatus1_; }
			set { currentObjectiveStatus1_ = value; }
		}

		public const int Primary1FieldNumber = 9;
		private bool primary1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Primary1 {
			get { return primary1_; }
			set {
				primary1_ = value;
			}
		}

		public const int InvertObjective1FieldNumber = 10;
		private bool invertObjective1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool InvertObjective1 {
			get { return invertObjective1_; }
			set {
				invertObjective1_ = value;
			}
		}

		public const int DisplayToUser1FieldNumber = 11;
		private bool displayToUser1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool DisplayToUser1 {
			get { return displayToUser1_; }
			set {
				displayToUser1_ = value;
			}
		}

		public const int UseBeacon1FieldNumber = 12;
		private bool useBeacon1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool UseBeacon1 {
			get { return useBeacon1_; }
			set {
				useBeacon1_ = value;
			}
		}

		public const int MarkUnitsWith1FieldNumber = 13;
		/// <summary>
		/// Another EnumMember message field; its tag 13 × 8 + 2 = 106 is the largest message tag
		/// that still fits in one byte.
		/// </summary>
		private global::BattleTech.DataObjects.EnumMember markUnitsWith1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.EnumMember MarkUnitsWith1 {
			get { return markUnitsWith1_; }
			set { markUnitsWith1_ = value; }
		}

		public const int EncounterObjectGuid1FieldNumber = 14;
		private string encounterObjectGuid1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string EncounterObjectGuid1 {
			get { return encounterObjectGuid1_; }
			set {
				encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int EncounterTags1FieldNumber = 15;
		private global::BattleTech.DataObjects.NestedClass encounterTags1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
			get { return encounterTags1_; }
			set { encounterTags1_ = value; }
		}

		/// <summary>
		/// From field 16 on the tag needs two varint bytes, so WriteTo passes two raw bytes and
		/// CalculateSize counts 2 for the tag.
		/// </summary>
		public const int Position1FieldNumber = 16;
		private global::BattleTech.DataObjects.NestedClass position1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.NestedClass Position1 {
			get { return position1_; }
			set { position1_ = value; }
		}

		public const int LocalPosition1FieldNumber = 17;
		private global::BattleTech.DataObjects.NestedClass localPosition1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
			get { return localPosition1_; }
			set { localPosition1_ = value; }
		}

		public const int Rotation1FieldNumber = 18;
		private global::BattleTech.DataObjects.NestedClass rotation1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.NestedClass Rotation1 {
			get { return rotation1_; }
			set { rotation1_ = value; }
		}

		public const int EncounterObjectName1FieldNumber = 19;
		private string encounterObjectName1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string EncounterObjectName1 {
			get { return encounterObjectName1_; }
			set {
				encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>
		/// Plain int32 varint; a negative value is sign-extended and takes ten bytes on the wire,
		/// which ComputeInt32Size accounts for.
		/// </summary>
		public const int Priority1FieldNumber = 20;
		private int priority1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int Priority1 {
			get { return priority1_; }
			set {
				priority1_ = value;
			}
		}

		public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 21;
		private int objectiveOnActivatedAudioEventEntryIndex1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int ObjectiveOnActivatedAudioEventEntryIndex1 {
			get { return objectiveOnActivatedAudioEventEntryIndex1_; }
			set {
				objectiveOnActivatedAudioEventEntryIndex1_ = value;
			}
		}

		public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 22;
		private string objectiveOnActivatedAudioEventEntryText1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string ObjectiveOnActivatedAudioEventEntryText1 {
			get { return objectiveOnActivatedAudioEventEntryText1_; }
			set {
				objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int AudioTracksDistanceToObjective1FieldNumber = 23;
		private bool audioTracksDistanceToObjective1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool AudioTracksDistanceToObjective1 {
			get { return audioTracksDistanceToObjective1_; }
			set {
				audioTracksDistanceToObjective1_ = value;
			}
		}

		/// <summary>
		/// The property is marked Obsolete, yet the field is still copied, compared, hashed,
		/// written and read like the rest, so data holding it keeps round-tripping.
		/// </summary>
		public const int AudioTracksObjectiveHealth1FieldNumber = 24;
		private bool audioTracksObjectiveHealth1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.ObsoleteAttribute]
		public bool AudioTracksObjectiveHealth1 {
			get { return audioTracksObjectiveHealth1_; }
			set {
				audioTracksObjectiveHealth1_ = value;
			}
		}

		public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 25;
		private int objectiveOnContactAudioEventEntryIndex1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int ObjectiveOnContactAudioEventEntryIndex1 {
			get { return objectiveOnContactAudioEventEntryIndex1_; }
			set {
				objectiveOnContactAudioEventEntryIndex1_ = value;
			}
		}

		public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 26;
		private string objectiveOnContactAudioEventEntryText1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string ObjectiveOnContactAudioEventEntryText1 {
			get { return objectiveOnContactAudioEventEntryText1_; }
			set {
				objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 27;
		private int objectiveTracksHealthRTPCIndex1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int ObjectiveTracksHealthRTPCIndex1 {
			get { return objectiveTracksHealthRTPCIndex1_; }
			set {
				objectiveTracksHealthRTPCIndex1_ = value;
			}
		}

		public const int ObjectiveTracksHealthRTPCText1FieldNumber = 28;
		private string objectiveTracksHealthRTPCText1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string ObjectiveTracksHealthRTPCText1 {
			get { return objectiveTracksHealthRTPCText1_; }
			set {
				objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int MachineBytes1FieldNumber = 29;
		/// <summary>
		/// Raw bytes held in an immutable ByteString; the setter rejects null, and an empty value
		/// is treated as absent.
		/// </summary>
		private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public pb::ByteString MachineBytes1 {
			get { return machineBytes1_; }
			set {
				machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int MessageMemory1FieldNumber = 30;
		private global::BattleTech.DataObjects.NestedClass messageMemory1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
			get { return messageMemory1_; }
			set { messageMemory1_ = value; }
		}

		public const int SubscribedToSignals1FieldNumber = 31;
		private bool subscribedToSignals1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool SubscribedToSignals1 {
			get { return subscribedToSignals1_; }
			set {
				subscribedToSignals1_ = value;
			}
		}

		/// <summary>
		/// Field 32 is the first whose tag reaches 256 (32 × 8 + 0), still two bytes on the wire.
		/// </summary>
		public const int SubscribedToMessages1FieldNumber = 32;
		private bool subscribedToMessages1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool SubscribedToMessages1 {
			get { return subscribedToMessages1_; }
			set {
				subscribedToMessages1_ = value;
			}
		}

		public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 33;
		private bool localIsPartOfPrimaryContractObjective1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool LocalIsPartOfPrimaryContractObjective1 {
			get { return localIsPartOfPrimaryContractObjective1_; }
			set {
				localIsPartOfPrimaryContractObjective1_ = value;
			}
		}

		public const int SavedMessageMemory1FieldNumber = 34;
		private bool savedMessageMemory1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool SavedMessageMemory1 {
			get { return savedMessageMemory1_; }
			set {
				savedMessageMemory1_ = value;
			}
		}

		public const int BuiltItemRegistry1FieldNumber = 35;
		private bool builtItemRegistry1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool BuiltItemRegistry1 {
			get { return builtItemRegistry1_; }
			set {
				builtItemRegistry1_ = value;
			}
		}

		/// <summary>
		/// Highest field number; its tag 36 × 8 + 2 = 290 is the largest case handled in
		/// MergeFrom(CodedInputStream).
		/// </summary>
		public const int LinkedTimerObjective1FieldNumber = 36;
		private global::BattleTech.DataObjects.NestedClass linkedTimerObjective1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.NestedClass LinkedTimerObjective1 {
			get { return linkedTimerObjective1_; }
			set { linkedTimerObjective1_ = value; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			// The as-cast turns null or any object of another type into null, which the typed
			// overload answers with false.
			return Equals(other as GoToObjectiveDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(GoToObjectiveDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			// Same instance: equal without comparing fields.
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// object.Equals handles nulls on either side: two nulls are equal, null against a set
			// message is unequal, otherwise the nested message's own Equals decides; a present but
			// empty nested message is therefore not equal to an absent one.
			if (!object.Equals(RequiredTagsOnUnit1, other.RequiredTagsOnUnit1)) return false;
			if (NumberOfUnitsForSuccess1 != other.NumberOfUnitsForSuccess1) return false;
			if (!object.Equals(GoToTargetRegion1, other.GoToTargetRegion1)) return false;
			// String != compares contents ordinally, not references.
			if (Title1 != other.Title1) return false;
			if (ShowProgress1 != other.ShowProgress1) return false;
			if (ProgressFormat1 != other.ProgressFormat1) return false;
			if (Description1 != other.Description1) return false;
			if (!object.Equals(CurrentObjectiveStatus1, other.CurrentObjectiveStatus1)) return false;
			if (Primary1 != other.Primary1) return false;
			if (InvertObjective1 != other.InvertObjective1) return false;
			if (DisplayToUser1 != other.DisplayToUser1) return false;
			if (UseBeacon1 != other.UseBeacon1) return false;
			if (!object.Equals(MarkUnitsWith1, other.MarkUnitsWith1)) return false;
			if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
			if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
			if (!object.Equals(Position1, other.Position1)) return false;
			if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
			if (!object.Equals(Rotation1, other.Rotation1)) return false;
			if (EncounterObjectName1 != other.EncounterObjectName1) return false;
			if (Priority1 != other.Priority1) return false;
			if (ObjectiveOnActivatedAudioEventEntryIndex1 != other.ObjectiveOnActivatedAudioEventEntryIndex1) return false;
			if (ObjectiveOnActivatedAudioEventEntryText1 != other.ObjectiveOnActivatedAudioEventEntryText1) return false;
			if (AudioTracksDistanceToObjective1 != other.AudioTracksDistanceToObjective1) return false;
			if (AudioTracksObjectiveHealth1 != other.AudioTracksObjectiveHealth1) return false;
			if (ObjectiveOnContactAudioEventEntryIndex1 != other.ObjectiveOnContactAudioEventEntryIndex1) return false;
			if (ObjectiveOnContactAudioEventEntryText1 != other.ObjectiveOnContactAudioEventEntryText1) return false;
			if (ObjectiveTracksHealthRTPCIndex1 != other.ObjectiveTracksHealthRTPCIndex1) return false;
			if (ObjectiveTracksHealthRTPCText1 != other.ObjectiveTracksHealthRTPCText1) return false;
			// ByteString overloads != to compare contents, so two separate instances holding the
			// same bytes count as equal.
			if (MachineBytes1 != other.MachineBytes1) return false;
			if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
			if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
			if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
			if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
			if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
			if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
			if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			// Starts at 1 and XORs in the hash of each field not at its default, mirroring the
			// skip rules of WriteTo; equal messages hash alike because Equals compares the same
			// fields. XOR lets different messages collide: true.GetHashCode() is 1, so
			// ShowProgress1 and Primary1 both true give 1 ^ 1 ^ 1 = 1, the same as neither set,
			// and Equals still tells them apart.
			int hash = 1;
			// Tests the backing field for null, then hashes through the property, which returns
			// that same reference.
			if (requiredTagsOnUnit1_ != null) hash ^= RequiredTagsOnUnit1.GetHashCode();
			if (NumberOfUnitsForSuccess1 != 0) hash ^= NumberOfUnitsForSuccess1.GetHashCode();
			if (goToTargetRegion1_ != null) hash ^= GoToTargetRegion1.GetHashCode();
			if (Title1.Length != 0) hash ^= Title1.GetHashCode();
			if (ShowProgress1 != false) hash ^= ShowProgress1.GetHashCode();
			if (ProgressFormat1.Length != 0) hash ^= ProgressFormat1.GetHashCode();
			if (Description1.Length != 0) hash ^= Description1.GetHashCode();
			if (currentObjectiveStatus1_ != null) hash ^= CurrentObjectiveStatus1.GetHashCode();
			if (Primary1 != false) hash ^= Primary1.GetHashCode();
			if (InvertObjective1 != false) hash ^= InvertObjective1.GetHashCode();
			if (DisplayToUser1 != false) hash ^= DisplayToUser1.GetHashCode();
			if (UseBeacon1 != false) hash ^= UseBeacon1.GetHashCode();
			if (markUnitsWith1_ != null) hash ^= MarkUnitsWith1.GetHashCode();
			if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
			if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
			if (position1_ != null) hash ^= Position1.GetHashCode();
			if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
			if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
			if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
			if (Priority1 != 0) hash ^= Priority1.GetHashCode();
			if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnActivatedAudioEventEntryIndex1.GetHashCode();
			if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnActivatedAudioEventEntryText1.GetHashCode();
			if (AudioTracksDistanceToObjective1 != false) hash ^= AudioTracksDistanceToObjective1.GetHashCode();
			if (AudioTracksObjectiveHealth1 != false) hash ^= AudioTracksObjectiveHealth1.GetHashCode();
			if (ObjectiveOnContactAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnContactAudioEventEntryIndex1.GetHashCode();
			if (ObjectiveOnContactAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnContactAudioEventEntryText1.GetHashCode();
			if (ObjectiveTracksHealthRTPCIndex1 != 0) hash ^= ObjectiveTracksHealthRTPCIndex1.GetHashCode();
			if (ObjectiveTracksHealthRTPCText1.Length != 0) hash ^= ObjectiveTracksHealthRTPCText1.GetHashCode();
			// ByteString hashes its contents, matching the content comparison Equals uses.
			if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
			if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
			if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
			if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
			if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
			if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
			if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
			if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			// Renders the message as JSON text through the library's diagnostic formatter.
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(pb::CodedOutputStream output) {
			if (requiredTagsOnUnit1_ != null) {
				// Tag 10 is field 1 × 8 + wire type 2 (length-delimited).
				output.WriteRawTag(10);
				output.WriteMessage(RequiredTagsOnUnit1);
			}
			if (NumberOfUnitsForSuccess1 != 0) {
				// Tag 16 is field 2 × 8 + wire type 0 (varint).
				output.WriteRawTag(16);
				output.WriteInt32(NumberOfUnitsForSuccess1);
			}
			if (goToTargetRegion1_ != null) {
				output.WriteRawTag(26);
				output.WriteMessage(GoToTargetRegion1);
			}
			if (Title1.Length != 0) {
				output.WriteRawTag(34);
				output.WriteString(Title1);
			}
			if (ShowProgress1 != false) {
				output.WriteRawTag(40);
				output.WriteBool(ShowProgress1);
			}
			if (ProgressFormat1.Length != 0) {
				output.WriteRawTag(50);
				output.WriteString(ProgressFormat1);
			}
			if (Description1.Length != 0) {
				output.WriteRawTag(58);
				output.WriteString(Description1);
			}
			if (currentObjectiveStatus1_ != null) {
				output.WriteRawTag(66);
				output.WriteMessage(CurrentObjectiveStatus1);
			}
			if (Primary1 != false) {
				output.WriteRawTag(72);
				output.WriteBool(Primary1);
			}
			if (InvertObjective1 != false) {
				output.WriteRawTag(80);
				output.WriteBool(InvertObjective1);
			}
			if (DisplayToUser1 != false) {
				output.WriteRawTag(88);
				output.WriteBool(DisplayToUser1);
			}
			if (UseBeacon1 != false) {
				output.WriteRawTag(96);
				output.WriteBool(UseBeacon1);
			}
			if (markUnitsWith1_ != null) {
				output.WriteRawTag(106);
				output.WriteMessage(MarkUnitsWith1);
			}
			if (EncounterObjectGuid1.Length != 0) {
				output.WriteRawTag(114);
				output.WriteString(EncounterObjectGuid1);
			}
			if (encounterTags1_ != null) {
				output.WriteRawTag(122);
				output.WriteMessage(EncounterTags1);
			}
			if (position1_ != null) {
				// Field 16 tag: 16 × 8 + 2 = 130 as a varint is the low seven bits 2 with the
				// continuation bit set, giving 130, then 130 >> 7 = 1, hence the bytes 130, 1.
				output.WriteRawTag(130, 1);
				output.WriteMessage(Position1);
			}
			if (localPosition1_ != null) {
				output.WriteRawTag(138, 1);
				output.WriteMessage(LocalPosition1);
			}
			if (rotation1_ != null) {
				output.WriteRawTag(146, 1);
				output.WriteMessage(Rotation1);
			}
			if (EncounterObjectName1.Length != 0) {
				output.WriteRawTag(154, 1);
				output.WriteString(EncounterObjectName1);
			}
			if (Priority1 != 0) {
				output.WriteRawTag(160, 1);
				output.WriteInt32(Priority1);
			}
			if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
				output.WriteRawTag(168, 1);
				output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
			}
			if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
				output.WriteRawTag(178, 1);
				output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
			}
			if (AudioTracksDistanceToObjective1 != false) {
				output.WriteRawTag(184, 1);
				output.WriteBool(AudioTracksDistanceToObjective1);
			}
			if (AudioTracksObjectiveHealth1 != false) {
				output.WriteRawTag(192, 1);
				output.WriteBool(AudioTracksObjectiveHealth1);
			}
			if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
				output.WriteRawTag(200, 1);
				output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
			}
			if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
				output.WriteRawTag(210, 1);
				output.WriteString(ObjectiveOnContactAudioEventEntryText1);
			}
			if (ObjectiveTracksHealthRTPCIndex1 != 0) {
				output.WriteRawTag(216, 1);
				output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
			}
			if (ObjectiveTracksHealthRTPCText1.Length != 0) {
				output.WriteRawTag(226, 1);
				output.WriteString(ObjectiveTracksHealthRTPCText1);
			}
			if (MachineBytes1.Length != 0) {
				output.WriteRawTag(234, 1);
				// WriteBytes writes a length prefix and then the raw bytes.
				output.WriteBytes(MachineBytes1);
			}
			if (messageMemory1_ != null) {
				output.WriteRawTag(242, 1);
				output.WriteMessage(MessageMemory1);
			}
			if (SubscribedToSignals1 != false) {
				output.WriteRawTag(248, 1);
				output.WriteBool(SubscribedToSignals1);
			}
			if (SubscribedToMessages1 != false) {
				// Field 32 bool: 256 splits into low seven bits 0 plus the continuation bit,
				// giving 128, then 256 >> 7 = 2.
				output.WriteRawTag(128, 2);
				output.WriteBool(SubscribedToMessages1);
			}
			if (LocalIsPartOfPrimaryContractObjective1 != false) {
				output.WriteRawTag(136, 2);
				output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
			}
			if (SavedMessageMemory1 != false) {
				output.WriteRawTag(144, 2);
				output.WriteBool(SavedMessageMemory1);
			}
			if (BuiltItemRegistry1 != false) {
				output.WriteRawTag(152, 2);
				output.WriteBool(BuiltItemRegistry1);
			}
			if (linkedTimerObjective1_ != null) {
				// Field 36 tag 290: low seven bits 34 plus the continuation bit give 162, then 290
				// >> 7 = 2.
				output.WriteRawTag(162, 2);
				output.WriteMessage(LinkedTimerObjective1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (requiredTagsOnUnit1_ != null) {
				// ComputeMessageSize counts the nested message's length prefix as well as its
				// body.
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnUnit1);
			}
			if (NumberOfUnitsForSuccess1 != 0) {
				// Example: a count of 3 needs one varint byte, so 1 + 1 = 2; 300 needs two, so 3;
				// a negative count needs ten bytes plus the tag.
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfUnitsForSuccess1);
			}
			if (goToTargetRegion1_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(GoToTargetRegion1);
			}
			if (Title1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
			}
			if (ShowProgress1 != false) {
				// A bool is always one byte on the wire, so no compute call is needed.
				size += 1 + 1;
			}
			if (ProgressFormat1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(ProgressFormat1);
			}
			if (Description1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
			}
			if (currentObjectiveStatus1_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentObjectiveStatus1);
			}
			if (Primary1 != false) {
				size += 1 + 1;
			}
			if (InvertObjective1 != false) {
				size += 1 + 1;
			}
			if (DisplayToUser1 != false) {
				size += 1 + 1;
			}
			if (UseBeacon1 != false) {
				size += 1 + 1;
			}
			if (markUnitsWith1_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarkUnitsWith1);
			}
			if (EncounterObjectGuid1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
			}
			if (encounterTags1_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
			}
			if (position1_ != null) {
				// Two tag bytes from field 16 on, matching the pair of raw bytes written in
				// WriteTo.
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Position1);
			}
			if (localPosition1_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
			}
			if (rotation1_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
			}
			if (EncounterObjectName1.Length != 0) {
				size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
			}
			if (Priority1 != 0) {
				size += 2 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
			}
			if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
				size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnActivatedAudioEventEntryIndex1);
			}
			if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
				size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnActivatedAudioEventEntryText1);
			}
			if (AudioTracksDistanceToObjective1 != false) {
				size += 2 + 1;
			}
			if (AudioTracksObjectiveHealth1 != false) {
				size += 2 + 1;
			}
			if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
				size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnContactAudioEventEntryIndex1);
			}
			if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
				size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnContactAudioEventEntryText1);
			}
			if (ObjectiveTracksHealthRTPCIndex1 != 0) {
				size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveTracksHealthRTPCIndex1);
			}
			if (ObjectiveTracksHealthRTPCText1.Length != 0) {
				size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveTracksHealthRTPCText1);
			}
			if (MachineBytes1.Length != 0) {
				// ComputeBytesSize counts the length prefix plus the bytes themselves.
				size += 2 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
			}
			if (messageMemory1_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
			}
			if (SubscribedToSignals1 != false) {
				size += 2 + 1;
			}
			if (SubscribedToMessages1 != false) {
				size += 2 + 1;
			}
			if (LocalIsPartOfPrimaryContractObjective1 != false) {
				size += 2 + 1;
			}
			if (SavedMessageMemory1 != false) {
				size += 2 + 1;
			}
			if (BuiltItemRegistry1 != false) {
				size += 2 + 1;
			}
			if (linkedTimerObjective1_ != null) {
				// Last field; the two tag bytes plus the nested size must match the 162, 2 tag and
				// message written at the end of WriteTo.
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(LinkedTimerObjective1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(GoToObjectiveDataContract other) {
			if (other == null) {
				return;
			}
			if (other.requiredTagsOnUnit1_ != null) {
				// Creates an empty target first so the nested merge has something to merge into;
				// when a nested value already exists it is merged into rather than replaced.
				if (requiredTagsOnUnit1_ == null) {
					requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
				}
				RequiredTagsOnUnit1.MergeFrom(other.RequiredTagsOnUnit1);
			}
			if (other.NumberOfUnitsForSuccess1 != 0) {
				NumberOfUnitsForSuccess1 = other.NumberOfUnitsForSuccess1;
			}
			if (other.goToTargetRegion1_ != null) {
				if (goToTargetRegion1_ == null) {
					goToTargetRegion1_ = new global::BattleTech.DataObjects.NestedClass();
				}
				GoToTargetRegion1.MergeFrom(other.GoToTargetRegion1);
			}
			if (other.Title1.Length != 0) {
				// Goes through the setter, so CheckNotNull runs; other.Title1 is non-null because
				// its Length was just read.
				Title1 = other.Title1;
			}
			if (other.ShowProgress1 != false) {
				ShowProgress1 = other.ShowProgress1;
			}
			if (other.ProgressFormat1.Length != 0) {
				ProgressFormat1 = other.ProgressFormat1;
			}
			if (other.Description1.Length != 0) {
				Description1 = other.Description1;
			}
			if (other.currentObjectiveStatus1_ != null) {
				if (currentObjectiveStatus1_ == null) {
					currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
				}
				CurrentObjectiveStatus1.MergeFrom(other.CurrentObjectiveStatus1);
			}
			if (other.Primary1 != false) {
				Primary1 = other.Primary1;
			}
			if (other.InvertObjective1 != false) {
				InvertObjective1 = other.InvertObjective1;
			}
			if (other.DisplayToUser1 != false) {
				DisplayToUser1 = other.DisplayToUser1;
			}
			if (other.UseBeacon1 != false) {
				UseBeacon1 = other.UseBeacon1;
			}
			if (other.markUnitsWith1_ != null) {
				if (markUnitsWith1_ == null) {
					markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
				}
				MarkUnitsWith1.MergeFrom(other.MarkUnitsWith1);
			}
			if (other.EncounterObjectGuid1.Length != 0) {
				EncounterObjectGuid1 = other.EncounterObjectGuid1;
			}
			if (other.encounterTags1_ != null) {
				if (encounterTags1_ == null) {
					encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
				}
				EncounterTags1.MergeFrom(other.EncounterTags1);
			}
			if (other.position1_ != null) {
				if (position1_ == null) {
					position1_ = new global::BattleTech.DataObjects.NestedClass();
				}
				Position1.MergeFrom(other.Position1);
			}
			if (other.localPosition1_ != null) {
				if (localPosition1_ == null) {
					localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
				}
				LocalPosition1.MergeFrom(other.LocalPosition1);
			}
			if (other.rotation1_ != null) {
				if (rotation1_ == null) {
					rotation1_ = new global::BattleTech.DataObjects.NestedClass();
				}
				Rotation1.MergeFrom(other.Rotation1);
			}
			if (other.EncounterObjectName1.Length != 0) {
				EncounterObjectName1 = other.EncounterObjectName1;
			}
			if (other.Priority1 != 0) {
				Priority1 = other.Priority1;
			}
			if (other.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
				ObjectiveOnActivatedAudioEventEntryIndex1 = other.ObjectiveOnActivatedAudioEventEntryIndex1;
			}
			if (other.ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
				ObjectiveOnActivatedAudioEventEntryText1 = other.ObjectiveOnActivatedAudioEventEntryText1;
			}
			if (other.AudioTracksDistanceToObjective1 != false) {
				AudioTracksDistanceToObjective1 = other.AudioTracksDistanceToObjective1;
			}
			if (other.AudioTracksObjectiveHealth1 != false) {
				AudioTracksObjectiveHealth1 = other.AudioTracksObjectiveHealth1;
			}
			if (other.ObjectiveOnContactAudioEventEntryIndex1 != 0) {
				ObjectiveOnContactAudioEventEntryIndex1 = other.ObjectiveOnContactAudioEventEntryIndex1;
			}
			if (other.ObjectiveOnContactAudioEventEntryText1.Length != 0) {
				ObjectiveOnContactAudioEventEntryText1 = other.ObjectiveOnContactAudioEventEntryText1;
			}
			if (other.ObjectiveTracksHealthRTPCIndex1 != 0) {
				ObjectiveTracksHealthRTPCIndex1 = other.ObjectiveTracksHealthRTPCIndex1;
			}
			if (other.ObjectiveTracksHealthRTPCText1.Length != 0) {
				ObjectiveTracksHealthRTPCText1 = other.ObjectiveTracksHealthRTPCText1;
			}
			if (other.MachineBytes1.Length != 0) {
				// An empty ByteString in other leaves the current bytes untouched, the same rule
				// as for strings.
				MachineBytes1 = other.MachineBytes1;
			}
			if (other.messageMemory1_ != null) {
				if (messageMemory1_ == null) {
					messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
				}
				MessageMemory1.MergeFrom(other.MessageMemory1);
			}
			if (other.SubscribedToSignals1 != false) {
				SubscribedToSignals1 = other.SubscribedToSignals1;
			}
			if (other.SubscribedToMessages1 != false) {
				SubscribedToMessages1 = other.SubscribedToMessages1;
			}
			if (other.LocalIsPartOfPrimaryContractObjective1 != false) {
				LocalIsPartOfPrimaryContractObjective1 = other.LocalIsPartOfPrimaryContractObjective1;
			}
			if (other.SavedMessageMemory1 != false) {
				SavedMessageMemory1 = other.SavedMessageMemory1;
			}
			if (other.BuiltItemRegistry1 != false) {
				BuiltItemRegistry1 = other.BuiltItemRegistry1;
			}
			if (other.linkedTimerObjective1_ != null) {
				if (linkedTimerObjective1_ == null) {
					linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
				}
				LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					// Any unmatched tag, including a known field number arriving with a different
					// wire type, is skipped and dropped; nothing keeps it, so writing the message
					// again leaves it out.
					default:
						input.SkipLastField();
						break;
					case 10: {
						// Created lazily so a second occurrence of tag 10 merges into the first
						// instead of replacing it.
						if (requiredTagsOnUnit1_ == null) {
							requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
						}
						input.ReadMessage(requiredTagsOnUnit1_);
						break;
					}
					case 16: {
						// ReadInt32 reads a varint and keeps its low 32 bits, so the ten-byte form
						// of a negative value reads back as that value.
						NumberOfUnitsForSuccess1 = input.ReadInt32();
						break;
					}
					case 26: {
						if (goToTargetRegion1_ == null) {
							goToTargetRegion1_ = new global::BattleTech.DataObjects.NestedClass();
						}
						input.ReadMessage(goToTargetRegion1_);
						break;
					}
					case 34: {
						Title1 = input.ReadString();
						break;
					}
					case 40: {
						ShowProgress1 = input.ReadBool();
						break;
					}
					case 50: {
						ProgressFormat1 = input.ReadString();
						break;
					}
					case 58: {
						Description1 = input.ReadString();
						break;
					}
					case 66: {
						if (currentObjectiveStatus1_ == null) {
							currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
						}
						input.ReadMessage(currentObjectiveStatus1_);
						break;
					}
					case 72: {
						Primary1 = input.ReadBool();
						break;
					}
					case 80: {
						InvertObjective1 = input.ReadBool();
						break;
					}
					case 88: {
						DisplayToUser1 = input.ReadBool();
						break;
					}
					case 96: {
						UseBeacon1 = input.ReadBool();
						break;
					}
					case 106: {
						if (markUnitsWith1_ == null) {
							markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
						}
						input.ReadMessage(markUnitsWith1_);
						break;
					}
					case 114: {
						EncounterObjectGuid1 = input.ReadString();
						break;
					}
					case 122: {
						if (encounterTags1_ == null) {
							encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
						}
						input.ReadMessage(encounterTags1_);
						break;
					}
					// ReadTag decodes the two wire bytes 130, 1 back into the single value 130.
					case 130: {
						if (position1_ == null) {
							position1_ = new global::BattleTech.DataObjects.NestedClass();
						}
						input.ReadMessage(position1_);
						break;
					}
					case 138: {
						if (localPosition1_ == null) {
							localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
						}
						input.ReadMessage(localPosition1_);
						break;
					}
					case 146: {
						if (rotation1_ == null) {
							rotation1_ = new global::BattleTech.DataObjects.NestedClass();
						}
						input.ReadMessage(rotation1_);
						break;
					}
					case 154: {
						EncounterObjectName1 = input.ReadString();
						break;
					}
					case 160: {
						Priority1 = input.ReadInt32();
						break;
					}
					case 168: {
						ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
						break;
					}
					case 178: {
						ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
						break;
					}
					case 184: {
						AudioTracksDistanceToObjective1 = input.ReadBool();
						break;
					}
					case 192: {
						AudioTracksObjectiveHealth1 = input.ReadBool();
						break;
					}
					case 200: {
						ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
						break;
					}
					case 210: {
						ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
						break;
					}
					case 216: {
						ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
						break;
					}
					case 226: {
						ObjectiveTracksHealthRTPCText1 = input.ReadString();
						break;
					}
					case 234: {
						// ReadBytes reads a length prefix and then that many bytes.
						MachineBytes1 = input.ReadBytes();
						break;
					}
					case 242: {
						if (messageMemory1_ == null) {
							messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
						}
						input.ReadMessage(messageMemory1_);
						break;
					}
					case 248: {
						SubscribedToSignals1 = input.ReadBool();
						break;
					}
					// Case 256 is field 32 × 8 + 0, read from the bytes 128, 2.
					case 256: {
						SubscribedToMessages1 = input.ReadBool();
						break;
					}
					case 264: {
						LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
						break;
					}
					case 272: {
						SavedMessageMemory1 = input.ReadBool();
						break;
					}
					case 280: {
						BuiltItemRegistry1 = input.ReadBool();
						break;
					}
					// Field 36, tag 290, the highest case; any larger tag falls to the default
					// branch and is skipped.
					case 290: {
						if (linkedTimerObjective1_ == null) {
							linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
						}
						input.ReadMessage(linkedTimerObjective1_);
						break;
					}
				}
			}
		}

	}

}
