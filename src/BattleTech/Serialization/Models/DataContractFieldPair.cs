using System;
using System.Reflection;

namespace BattleTech.Serialization.Models
{
    /// <summary>
    /// Pairs one [SerializableMember] of a class with the property of its data contract that
    /// carries it, with fast accessors for both sides.
    /// </summary>
    public class DataContractFieldPair
    {
        public delegate void SetterMethod(object instance, object value);

        public delegate object GetterMethod(object instance);

        /// <summary>Name of the class member (field or property).</summary>
        public string Name { get; set; }

        public MemberInfo ClassMember { get; set; }

        public Type ClassMemberType { get; set; }

        public PropertyInfo ContractMember { get; set; }

        public Type ContractMemberType { get; set; }

        /// <summary>Protobuf field number of the contract property.</summary>
        public int FieldNumber { get; set; }

        public SerializationTarget Targets { get; set; }

        public SerializableFieldType FieldType { get; set; }

        public ArraySerializationOptions ArrayOptions { get; set; }

        public GetterMethod ClassGetter { get; set; }

        public SetterMethod ClassSetter { get; set; }

        public GetterMethod ContractGetter { get; set; }

        /// <summary>Null for repeated and map properties, which are filled in place.</summary>
        public SetterMethod ContractSetter { get; set; }

        /// <summary>
        /// Whether this member takes part in a pass with the given target and mask operation.
        /// </summary>
        public bool Matches(SerializationTarget target, TargetMaskOperation operation)
        {
            return Matches(this.Targets, target, operation);
        }

        public static bool Matches(SerializationTarget memberTargets, SerializationTarget target, TargetMaskOperation operation)
        {
            switch (operation)
            {
                case TargetMaskOperation.HAS_ALL:
                    return (memberTargets & target) == target;
                case TargetMaskOperation.EQUALS:
                    return memberTargets == target;
                default:
                    return (memberTargets & target) != 0;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} -> {1}", this.Name, this.ContractMember != null ? this.ContractMember.Name : "(none)");
        }
    }
}
