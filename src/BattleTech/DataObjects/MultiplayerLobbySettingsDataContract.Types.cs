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
      /// A lobby choice (lance size, map or mood): the chosen object's own contract message
      /// (LanceSizeDefinitionDataContract, MapAndEncountersDataContract ...). The three choices lay
      /// out their fields apart, so none is declared here; every field read is kept and written
      /// back unchanged.
      /// </summary>
      public sealed partial class Mood2DataContract : pb::IMessage<Mood2DataContract> {
        private static readonly pb::MessageParser<Mood2DataContract> _parser = new pb::MessageParser<Mood2DataContract>(() => new Mood2DataContract());
        private pb::UnknownFieldSet _unknownFields;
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
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Mood2DataContract Clone() {
          return new Mood2DataContract(this);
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
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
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
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Mood2DataContract other) {
          if (other == null) {
            return;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          while (input.ReadTag() != 0) {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          }
        }

      }

    }

  }

}

#endregion Designer generated code
