#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed partial class MultiplayerLobbySettingsDataContract {

    /// <summary>Container for nested types declared in the MultiplayerLobbySettingsDataContract message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {

      /// <summary>
      /// A lobby choice (lance size, map or mood): its ID, display name and the chosen object.
      /// </summary>
      public sealed partial class Mood2DataContract : pb::IMessage<Mood2DataContract> {
        private static readonly pb::MessageParser<Mood2DataContract> _parser = new pb::MessageParser<Mood2DataContract>(() => new Mood2DataContract());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Mood2DataContract> Parser { get { return _parser; } }

        /// <summary>
        /// The file descriptor data is not part of the project, so there is no descriptor; binary
        /// reading, writing, Clone and Equals never touch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return null; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Mood2DataContract() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Mood2DataContract(Mood2DataContract other) : this() {
          iD1_ = other.iD1_;
          name1_ = other.name1_;
          Value1 = other.value1_ != null ? other.Value1.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Mood2DataContract Clone() {
          return new Mood2DataContract(this);
        }

        /// <summary>Field number for the "ID1" field.</summary>
        public const int ID1FieldNumber = 1;
        private string iD1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ID1 {
          get { return iD1_; }
          set {
            iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Name1" field.</summary>
        public const int Name1FieldNumber = 2;
        private string name1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name1 {
          get { return name1_; }
          set {
            name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Value1" field.</summary>
        public const int Value1FieldNumber = 3;
        private global::BattleTech.DataObjects.NestedClass value1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BattleTech.DataObjects.NestedClass Value1 {
          get { return value1_; }
          set {
            value1_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Mood2DataContract);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Mood2DataContract other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ID1 != other.ID1) return false;
          if (Name1 != other.Name1) return false;
          if (!object.Equals(Value1, other.Value1)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (ID1.Length != 0) hash ^= ID1.GetHashCode();
          if (Name1.Length != 0) hash ^= Name1.GetHashCode();
          if (value1_ != null) hash ^= Value1.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
        /// its encoded size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return "Mood2DataContract (" + CalculateSize() + " bytes)";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (ID1.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(ID1);
          }
          if (Name1.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Name1);
          }
          if (value1_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(Value1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (ID1.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ID1);
          }
          if (Name1.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
          }
          if (value1_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Value1);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Mood2DataContract other) {
          if (other == null) {
            return;
          }
          if (other.ID1.Length != 0) {
            ID1 = other.ID1;
          }
          if (other.Name1.Length != 0) {
            Name1 = other.Name1;
          }
          if (other.value1_ != null) {
            if (value1_ == null) {
              value1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            Value1.MergeFrom(other.Value1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 10: {
                ID1 = input.ReadString();
                break;
              }
              case 18: {
                Name1 = input.ReadString();
                break;
              }
              case 26: {
                if (value1_ == null) {
                  value1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                input.ReadMessage(value1_);
                break;
              }
            }
          }
        }

      }

    }

  }

}

#endregion Designer generated code
