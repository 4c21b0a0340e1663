using System;
using System.Reflection;
using Google.Protobuf;

namespace BattleTech.Serialization.Utility
{
    /// <summary>
    /// Read access to the fields of a data contract message by name, for upgrade factories that
    /// convert a value written by an older definition of a class. Names are the class member
    /// names (e.g. "cost") or the contract property names (e.g. "Cost1").
    /// </summary>
    public class DataObjectWalker
    {
        private readonly ProtobufSerialization serialization;

        public IMessage DataObject { get; private set; }

        public DataObjectWalker(ProtobufSerialization serialization, IMessage dataObject)
        {
            this.serialization = serialization;
            this.DataObject = dataObject;
        }

        public bool HasField(string name)
        {
            return FindProperty(name) != null;
        }

        /// <summary>The raw contract value (scalar, NestedClass, EnumMember, FlattenedArray ...).</summary>
        public object GetContractValue(string name)
        {
            PropertyInfo property = FindProperty(name);
            return property == null ? null : property.GetValue(this.DataObject, null);
        }

        /// <summary>The contract value converted to the given type, as the serializer reads it.</summary>
        public object GetValue(string name, Type type)
        {
            object raw = GetContractValue(name);
            return raw == null ? null : this.serialization.FromContractValue(raw, type);
        }

        public T GetValue<T>(string name)
        {
            object value = GetValue(name, typeof(T));
            return value == null ? default(T) : (T)value;
        }

        private PropertyInfo FindProperty(string name)
        {
            if (this.DataObject == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            Type type = this.DataObject.GetType();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase;
            return type.GetProperty(name, flags) ?? type.GetProperty(DataContractGenerator.ContractPropertyName(name), flags);
        }
    }
}
