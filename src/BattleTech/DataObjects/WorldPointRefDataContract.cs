/*
 * Six protobuf message classes, each holding one string field numbered 1, convert between objects
 * and the protobuf binary wire format. Each class pairs a static parser, which creates an empty
 * instance and fills it through MergeFrom(CodedInputStream), with WriteTo and CalculateSize for
 * output. Those two must agree byte for byte, because the library sizes its buffer from
 * CalculateSize before calling WriteTo. The field follows proto3 default rules: an empty string is
 * not written, not hashed and not copied on merge, so an empty value and an absent value cannot be
 * told apart. Apart from the type name and the descriptor index (33 through 38), the six classes
 * have the same members and bodies.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{

    //---------------------
    //биндинги для WorldPointRef
    //---------------------
  public sealed class WorldPointRefDataContract : pb::IMessage<WorldPointRefDataContract> {
    /// <summary>
    /// The parser's factory returns a fresh empty instance each time, so parsing never reuses or
    /// mutates an existing message.
    /// </summary>
    private static readonly pb::MessageParser<WorldPointRefDataContract> _parser = new pb::MessageParser<WorldPointRefDataContract>(() => new WorldPointRefDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorldPointRefDataContract() {
    }

    /// <summary>
    /// Clone uses this copy constructor. Copying the string reference is enough because .NET
    /// strings are immutable, so neither the clone nor the original can change the other through
    /// this field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorldPointRefDataContract(WorldPointRefDataContract other) : this() {
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<WorldPointRefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 33 picks this message out of the shared file descriptor's message list, so it must
      // match that list's declaration order. The classes below take 34 to 38 in turn.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[33]; }
    }

    /// <summary>
    /// This explicit IMessage implementation lets reflection and JSON formatting, which only see
    /// the interface, reach the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorldPointRefDataContract Clone() {
      return new WorldPointRefDataContract(this);
    }

    /// <summary>Field number for the "encounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 1;
    /// <summary>
    /// The field starts as an empty string rather than null, so every member below can read Length
    /// without a null check. The setter keeps that invariant.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field is never null. To clear
        // it, assign "" instead.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as WorldPointRefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(WorldPointRefDataContract other) {
      // Comparing with null yields false, and the same reference short-circuits to true before any
      // field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality is ordinal and case-sensitive, so "AB" and "ab" make two messages
      // unequal.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The seed 1 is returned unchanged for an empty value, so all empty instances hash alike.
      // This agrees with Equals, which treats them as equal.
      int hash = 1;
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // This produces JSON for logs and debugging. A default (empty) field is omitted, so a new
      // instance prints as {}.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Under proto3, an empty value is not emitted, so a fresh message serializes to zero bytes.
      if (EncounterObjectGuid1.Length != 0) {
        // Tag 10 is (field number 1 << 3) | wire type 2, the length-delimited type used for
        // strings. It must equal the case label in MergeFrom(CodedInputStream), or written data
        // would be skipped on read.
        output.WriteRawTag(10);
        output.WriteString(EncounterObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (EncounterObjectGuid1.Length != 0) {
        // This must mirror WriteTo. For "abc", ComputeStringSize gives 1 length byte plus 3 UTF-8
        // bytes, which is 4; adding the 1 tag byte makes 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(WorldPointRefDataContract other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      // Only a non-empty source value overwrites the current one, so merging cannot clear the
      // field. Merging a fresh message leaves "xyz" as "xyz".
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // the message is nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag is skipped and not stored anywhere, so re-serializing the
            // message drops it.
            input.SkipLastField();
            break;
          case 10: {
            // If tag 10 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }
  }

	//---------------------
	//биндинги для AmbushChunkRef
	//---------------------
	public sealed class AmbushChunkRefDataContract : pb::IMessage<AmbushChunkRefDataContract> {
		/// <summary>
		/// This class has the same layout as WorldPointRefDataContract, with one string under tag
		/// 10. Its bytes are therefore interchangeable with that class's bytes, and the resulting
		/// type depends on which Parser the caller picks, not on the data.
		/// </summary>
		private static readonly pb::MessageParser<AmbushChunkRefDataContract> _parser = new pb::MessageParser<AmbushChunkRefDataContract>(() => new AmbushChunkRefDataContract());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public AmbushChunkRefDataContract() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public AmbushChunkRefDataContract(AmbushChunkRefDataContract other) : this() {
			encounterObjectGuid1_ = other.encounterObjectGuid1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<AmbushChunkRefDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Slot 34 of the shared descriptor's message list.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[34]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public AmbushChunkRefDataContract Clone() {
			return new AmbushChunkRefDataContract(this);
		}

		/// <summary>Field number for the "encounterObjectGuid1" field.</summary>
		public const int EncounterObjectGuid1FieldNumber = 1;
		private string encounterObjectGuid1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string EncounterObjectGuid1 {
			get { return encounterObjectGuid1_; }
			set {
				// Assigning null throws here too; "" is the cleared state.
				encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			// The as-cast yields null for any other type, so a WorldPointRefDataContract holding
			// the same string is still not equal.
			return Equals(other as AmbushChunkRefDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(AmbushChunkRefDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			if (EncounterObjectGuid1.Length != 0) {
				// Tag 10 again, so a payload from this class matches a WorldPointRef payload that
				// carries the same string.
				output.WriteRawTag(10);
				output.WriteString(EncounterObjectGuid1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (EncounterObjectGuid1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(AmbushChunkRefDataContract other) {
			if (other == null) {
				return;
			}
			if (other.EncounterObjectGuid1.Length != 0) {
				// An empty source value leaves the current value untouched.
				EncounterObjectGuid1 = other.EncounterObjectGuid1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
					default:
						// Unknown fields are discarded, not retained.
						input.SkipLastField();
						break;
					case 10: {
						EncounterObjectGuid1 = input.ReadString();
						break;
					}
				}
			}
		}
	}

	//---------------------
	//биндинги для DefendXUnitsChunkRef
	//---------------------
	public sealed class DefendXUnitsChunkRefDataContract : pb::IMessage<DefendXUnitsChunkRefDataContract> {
		/// <summary>
		/// This parser creates new, empty DefendXUnitsChunkRefDataContract instances for ParseFrom.
		/// </summary>
		private static readonly pb::MessageParser<DefendXUnitsChunkRefDataContract> _parser = new pb::MessageParser<DefendXUnitsChunkRefDataContract>(() => new DefendXUnitsChunkRefDataContract());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DefendXUnitsChunkRefDataContract() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DefendXUnitsChunkRefDataContract(DefendXUnitsChunkRefDataContract other) : this() {
			// Sharing the immutable string keeps the clone independent of the original.
			encounterObjectGuid1_ = other.encounterObjectGuid1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<DefendXUnitsChunkRefDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Slot 35 of the shared descriptor's message list.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[35]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DefendXUnitsChunkRefDataContract Clone() {
			return new DefendXUnitsChunkRefDataContract(this);
		}

		/// <summary>Field number for the "encounterObjectGuid1" field.</summary>
		public const int EncounterObjectGuid1FieldNumber = 1;
		private string encounterObjectGuid1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string EncounterObjectGuid1 {
			get { return encounterObjectGuid1_; }
			set {
				encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as DefendXUnitsChunkRefDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(DefendXUnitsChunkRefDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			// An empty field gives 1. Otherwise the result is 1 XOR the string's own hash, so
			// equal strings give equal hashes.
			if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			if (EncounterObjectGuid1.Length != 0) {
				output.WriteRawTag(10);
				output.WriteString(EncounterObjectGuid1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (EncounterObjectGuid1.Length != 0) {
				// For a 200-byte UTF-8 string, the length needs a 2-byte varint because it is at
				// least 128. That gives 1 + (2 + 200), which is 203 bytes.
				size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(DefendXUnitsChunkRefDataContract other) {
			if (other == null) {
				return;
			}
			if (other.EncounterObjectGuid1.Length != 0) {
				EncounterObjectGuid1 = other.EncounterObjectGuid1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 10: {
						// The last tag-10 occurrence in the stream wins.
						EncounterObjectGuid1 = input.ReadString();
						break;
					}
				}
			}
		}
	}

	//---------------------
	//биндинги для DestroyXUnitsChunkRef
	//---------------------
	public sealed class DestroyXUnitsChunkRefDataContract : pb::IMessage<DestroyXUnitsChunkRefDataContract> {
		private static readonly pb::MessageParser<DestroyXUnitsChunkRefDataContract> _parser = new pb::MessageParser<DestroyXUnitsChunkRefDataContract>(() => new DestroyXUnitsChunkRefDataContract());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DestroyXUnitsChunkRefDataContract() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DestroyXUnitsChunkRefDataContract(DestroyXUnitsChunkRefDataContract other) : this() {
			encounterObjectGuid1_ = other.encounterObjectGuid1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<DestroyXUnitsChunkRefDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Slot 36 of the shared descriptor's message list.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[36]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DestroyXUnitsChunkRefDataContract Clone() {
			return new DestroyXUnitsChunkRefDataContract(this);
		}

		/// <summary>Field number for the "encounterObjectGuid1" field.</summary>
		public const int EncounterObjectGuid1FieldNumber = 1;
		private string encounterObjectGuid1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string EncounterObjectGuid1 {
			get { return encounterObjectGuid1_; }
			set {
				// Null is rejected, which keeps the Length checks below safe.
				encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as DestroyXUnitsChunkRefDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(DestroyXUnitsChunkRefDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// This is an ordinal string comparison. Nothing else takes part in equality.
			if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			if (EncounterObjectGuid1.Length != 0) {
				output.WriteRawTag(10);
				// WriteString emits a varint length followed by UTF-8 bytes, and CalculateSize
				// must count both.
				output.WriteString(EncounterObjectGuid1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (EncounterObjectGuid1.Length != 0) {
				// An empty value leaves size at 0, which matches WriteTo writing nothing.
				size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(DestroyXUnitsChunkRefDataContract other) {
			if (other == null) {
				return;
			}
			if (other.EncounterObjectGuid1.Length != 0) {
				EncounterObjectGuid1 = other.EncounterObjectGuid1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// The loop reads until ReadTag returns 0. Each other tag is either consumed by case 10
			// or skipped.
			while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 10: {
						EncounterObjectGuid1 = input.ReadString();
						break;
					}
				}
			}
		}
	}

	//---------------------
	//биндинги для EmptyCustomChunkRef
	//---------------------
	public sealed class EmptyCustomChunkRefDataContract : pb::IMessage<EmptyCustomChunkRefDataContract> {
		private static readonly pb::MessageParser<EmptyCustomChunkRefDataContract> _parser = new pb::MessageParser<EmptyCustomChunkRefDataContract>(() => new EmptyCustomChunkRefDataContract());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EmptyCustomChunkRefDataContract() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EmptyCustomChunkRefDataContract(EmptyCustomChunkRefDataContract other) : this() {
			encounterObjectGuid1_ = other.encounterObjectGuid1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<EmptyCustomChunkRefDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Slot 37 of the shared descriptor's message list.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[37]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EmptyCustomChunkRefDataContract Clone() {
			return new EmptyCustomChunkRefDataContract(this);
		}

		/// <summary>Field number for the "encounterObjectGuid1" field.</summary>
		public const int EncounterObjectGuid1FieldNumber = 1;
		private string encounterObjectGuid1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string EncounterObjectGuid1 {
			get { return encounterObjectGuid1_; }
			set {
				// There is no length or format check, only the null check. Any string, including
				// one that is not a GUID, is accepted.
				encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as EmptyCustomChunkRefDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(EmptyCustomChunkRefDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			// Hashing follows the same rule: an empty value keeps the seed 1.
			if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			// This prints {"encounterObjectGuid1": "..."} when the field is set, and {} otherwise.
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			if (EncounterObjectGuid1.Length != 0) {
				output.WriteRawTag(10);
				output.WriteString(EncounterObjectGuid1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (EncounterObjectGuid1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(EmptyCustomChunkRefDataContract other) {
			// Merging from null changes nothing.
			if (other == null) {
				return;
			}
			if (other.EncounterObjectGuid1.Length != 0) {
				EncounterObjectGuid1 = other.EncounterObjectGuid1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 10: {
						// ReadString decodes the length-prefixed bytes as UTF-8 and replaces any
						// earlier value.
						EncounterObjectGuid1 = input.ReadString();
						break;
					}
				}
			}
		}
	}

	//---------------------
	//биндинги для EncounterChunkRef
	//---------------------
	public sealed class EncounterChunkRefDataContract : pb::IMessage<EncounterChunkRefDataContract> {
		private static readonly pb::MessageParser<EncounterChunkRefDataContract> _parser = new pb::MessageParser<EncounterChunkRefDataContract>(() => new EncounterChunkRefDataContract());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EncounterChunkRefDataContract() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EncounterChunkRefDataContract(EncounterChunkRefDataContract other) : this() {
			encounterObjectGuid1_ = other.encounterObjectGuid1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<EncounterChunkRefDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Slot 38, the last in this run of consecutive indices.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[38]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public EncounterChunkRefDataContract Clone() {
			return new EncounterChunkRefDataContract(this);
		}

		/// <summary>Field number for the "encounterObjectGuid1" field.</summary>
		public const int EncounterObjectGuid1FieldNumber = 1;
		private string encounterObjectGuid1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string EncounterObjectGuid1 {
			get { return encounterObjectGuid1_; }
			set {
				// Null throws ArgumentNullException, so the stored value is always a real string.
				encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as EncounterChunkRefDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(EncounterChunkRefDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Two messages are equal exactly when their strings match ordinally.
			if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			if (EncounterObjectGuid1.Length != 0) {
				output.WriteRawTag(10);
				// WriteTo and CalculateSize share the same non-empty check. Changing one without
				// the other would break the size contract.
				output.WriteString(EncounterObjectGuid1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (EncounterObjectGuid1.Length != 0) {
				// For "abc" the size is 5: 1 tag byte, 1 length byte and 3 data bytes.
				size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(EncounterChunkRefDataContract other) {
			if (other == null) {
				return;
			}
			if (other.EncounterObjectGuid1.Length != 0) {
				EncounterObjectGuid1 = other.EncounterObjectGuid1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// The loop ends when ReadTag reports the end of input or the end of the enclosing
			// limit.
			while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
					default:
						// An unknown field is skipped and lost on re-serialization.
						input.SkipLastField();
						break;
					case 10: {
						// Each occurrence of tag 10 overwrites the last, so the final value in the
						// stream is kept.
						EncounterObjectGuid1 = input.ReadString();
						break;
					}
				}
			}
		}
	}
}
