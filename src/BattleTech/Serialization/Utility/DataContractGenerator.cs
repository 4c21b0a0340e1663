/*
 * Builds one DataContract per class by pairing its marked fields and properties, and those of its
 * bases, with the properties of a protobuf message. The message type comes from the injected
 * lookup. Only message properties backed by a "FieldNumber" constant can be paired. Each pair gets
 * reflection getters and setters for both sides and a field-type classification derived from the
 * message property's type. LoadTypes only queues classes; GenerateContracts later turns them into
 * contracts, reusing existing contracts that match by class type, while GenerateContract handles a
 * single class directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using BattleTech.DataObjects;
using BattleTech.Serialization.Models;
using Google.Protobuf;
using ZENVORIA.Logging;

namespace BattleTech.Serialization.Utility
{
    /// <summary>
    /// Builds the DataContract of each [SerializableContract("X")] class: finds its protobuf
    /// message XDataContract and pairs every [SerializableMember] of the class (and its bases)
    /// with the contract property of the same name, written the generated way: leading
    /// underscores become "Underscore", the first letter is upper-cased and "1" is appended
    /// (cost -> Cost1, _isShutDown -> UnderscoreIsShutDown1).
    /// </summary>
    public class DataContractGenerator : IDataContractGenerator
    {
        private static readonly ILog logger = Logger.GetLogger("Serialization");

        /// <summary>
        /// DeclaredOnly makes each level of the base-type walk return only its own members.
        /// Inherited members are reached when the walk moves on to the base class rather than being
        /// returned again at every level. Without static binding, static members and methods are
        /// never considered.
        /// </summary>
        private const BindingFlags MemberFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Holds no nulls and no duplicates, in first-loaded order; GenerateContracts walks it in
        /// that order.
        /// </summary>
        private readonly List<Type> loadedTypes = new List<Type>();
        private readonly ClassTypeResolver classTypeResolver;
        /// <summary>
        /// Called with the attribute's contract name and the class; a null result makes
        /// GenerateContract return null for that class.
        /// </summary>
        private readonly Func<string, Type, Type> contractMessageLookup;

        /// <param name="classTypeResolver">Registers each class and gives its class ID.</param>
        /// <param name="contractMessageLookup">Finds the message type for a contract name and class.</param>
        public DataContractGenerator(ClassTypeResolver classTypeResolver, Func<string, Type, Type> contractMessageLookup)
        {
            this.classTypeResolver = classTypeResolver;
            this.contractMessageLookup = contractMessageLookup;
        }

        /// <summary>
        /// Only the first character after the underscores is upper-cased, and the rest is kept as
        /// is. For example "__hp" gives "UnderscoreUnderscoreHp1", "_" gives "Underscore1" and an
        /// empty name gives "1".
        /// </summary>
        public static string ContractPropertyName(string memberName)
        {
            string prefix = string.Empty;
            int start = 0;
            while (start < memberName.Length && memberName[start] == '_')
            {
                prefix += "Underscore";
                start++;
            }
            string rest = memberName.Substring(start);
            if (rest.Length > 0)
            {
                rest = char.ToUpperInvariant(rest[0]) + rest.Substring(1);
            }
            return prefix + rest + "1";
        }

        /// <summary>
        /// Null entries are skipped and a type already queued is not added again, so repeated calls
        /// only append new types.
        /// </summary>
        public void LoadTypes(params Type[] types)
        {
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i] != null && !this.loadedTypes.Contains(types[i]))
                {
                    this.loadedTypes.Add(types[i]);
                }
            }
        }

        /// <summary>
        /// Each existing contract is matched by ClassType (first match wins) and refreshed in
        /// place. Types for which GenerateContract returns null are left out, so the result can be
        /// shorter than the queue.
        /// </summary>
        public List<DataContract> GenerateContracts(List<DataContract> existingContracts = null)
        {
            List<DataContract> result = new List<DataContract>();
            for (int i = 0; i < this.loadedTypes.Count; i++)
            {
                DataContract existing = null;
                if (existingContracts != null)
                {
                    existing = existingContracts.Find(c => c.ClassType == this.loadedTypes[i]);
                }
                DataContract contract = GenerateContract(this.loadedTypes[i], existing);
                if (contract != null)
                {
                    result.Add(contract);
                }
            }
            return result;
        }

        /// <summary>
        /// The contract of the type, or null when the type has no [SerializableContract] of its
        /// own or no contract message exists for it. An existing contract is refreshed in place.
        /// </summary>
        public DataContract GenerateContract(Type type, DataContract existingContract = null)
        {
            // Inherit is false, so a subclass of a contract class gets no contract unless it
            // carries the attribute itself.
            SerializableContractAttribute attribute = type.GetCustomAttribute<SerializableContractAttribute>(false);
            if (attribute == null)
            {
                return null;
            }
            Type contractType = this.contractMessageLookup(attribute.ContractName, type);
            if (contractType == null)
            {
                return null;
            }

            // Every property below is reassigned, so a reused contract keeps no values from its
            // previous build.
            DataContract contract = existingContract ?? new DataContract();
            contract.ClassType = type;
            contract.ContractType = contractType;
            contract.ContractName = attribute.ContractName;
            // The class is registered with the resolver on every build, including refreshes.
            contract.ClassID = this.classTypeResolver.RegisterClass(type, attribute);
            // A null factory list becomes an empty array, so callers can iterate without a null
            // check.
            contract.UpgradeFactories = attribute.UpgradeFactories ?? new Factories.IUpgradeFactory[0];
            PropertyInfo parserProperty = contractType.GetProperty("Parser", BindingFlags.Public | BindingFlags.Static);
            // Null when the message has no public static Parser property or its value is not a
            // MessageParser.
            contract.Parser = parserProperty != null ? parserProperty.GetValue(null, null) as MessageParser : null;
            contract.Fields = BuildFields(type, contractType);
            contract.PreSerializationMethods = FindCallbacks(type, typeof(PreSerializationAttribute));
            contract.PostSerializationMethods = FindCallbacks(type, typeof(PostSerializationAttribute));
            contract.PostDeserializationMethods = FindCallbacks(type, typeof(PostDeserializationAttribute));
            return contract;
        }

        private static List<DataContractFieldPair> BuildFields(Type type, Type contractType)
        {
            // Both maps ignore case, so the casing from ContractPropertyName need only match
            // letter for letter. A member "isshutdown" maps to "Isshutdown1" and still finds
            // "IsShutDown1".
            Dictionary<string, PropertyInfo> contractProperties = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, int> fieldNumbers = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            // Each literal constant ending in "FieldNumber" gives a property name with that suffix
            // removed. A constant Cost1FieldNumber = 3 maps "Cost1" to field 3.
            foreach (FieldInfo constant in contractType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (constant.IsLiteral && constant.Name.EndsWith("FieldNumber", StringComparison.Ordinal))
                {
                    fieldNumbers[constant.Name.Substring(0, constant.Name.Length - "FieldNumber".Length)] = (int)constant.GetRawConstantValue();
                }
            }
            // Properties with no matching field-number constant are never paired; among
            // case-insensitive duplicates the first one seen is kept.
            foreach (PropertyInfo property in contractType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (fieldNumbers.ContainsKey(property.Name) && !contractProperties.ContainsKey(property.Name))
                {
                    contractProperties[property.Name] = property;
                }
            }

            List<DataContractFieldPair> fields = new List<DataContractFieldPair>();
            // The walk starts at the most derived type, so a derived member claims a contract
            // property before a base member that maps to the same name.
            HashSet<string> taken = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (Type current = type; current != null && current != typeof(object); current = current.BaseType)
            {
                foreach (MemberInfo member in current.GetMembers(MemberFlags))
                {
                    if (member.MemberType != MemberTypes.Field && member.MemberType != MemberTypes.Property)
                    {
                        continue;
                    }
                    SerializableMemberAttribute memberAttribute = member.GetCustomAttribute<SerializableMemberAttribute>(true);
                    if (memberAttribute == null)
                    {
                        continue;
                    }
                    string propertyName = ContractPropertyName(member.Name);
                    PropertyInfo contractProperty;
                    if (!contractProperties.TryGetValue(propertyName, out contractProperty))
                    {
                        // A marked member with no matching message field is only logged at debug
                        // level and skipped; the contract is still built.
                        logger.LogDebug(string.Format("{0}.{1} has no field {2} in {3}", current.Name, member.Name, propertyName, contractType.Name));
                        continue;
                    }
                    if (!taken.Add(contractProperty.Name))
                    {
                        continue;
                    }
                    // The fieldNumbers lookup cannot miss, because contractProperties only holds
                    // names that have a field number.
                    DataContractFieldPair pair = BuildPair(member, memberAttribute, contractProperty, fieldNumbers[contractProperty.Name]);
                    if (pair != null)
                    {
                        fields.Add(pair);
                    }
                }
            }
            // Sorting makes the field order follow the message numbering rather than member
            // declaration order or hierarchy depth.
            fields.Sort((a, b) => a.FieldNumber.CompareTo(b.FieldNumber));
            return fields;
        }

        /// <summary>
        /// Returns null for indexers and for properties without any getter, and BuildFields drops
        /// those.
        /// </summary>
        private static DataContractFieldPair BuildPair(MemberInfo member, SerializableMemberAttribute memberAttribute, PropertyInfo contractProperty, int fieldNumber)
        {
            DataContractFieldPair pair = new DataContractFieldPair();
            pair.Name = member.Name;
            pair.ClassMember = member;
            pair.ContractMember = contractProperty;
            pair.ContractMemberType = contractProperty.PropertyType;
            pair.FieldNumber = fieldNumber;
            pair.Targets = memberAttribute.Targets;
            ArraySerializationOptionsAttribute arrayAttribute = member.GetCustomAttribute<ArraySerializationOptionsAttribute>(true);
            pair.ArrayOptions = arrayAttribute != null ? arrayAttribute.Options : ArraySerializationOptions.None;

            FieldInfo field = member as FieldInfo;
            if (field != null)
            {
                pair.ClassMemberType = field.FieldType;
                pair.ClassGetter = field.GetValue;
                pair.ClassSetter = field.SetValue;
            }
            else
            {
                PropertyInfo property = (PropertyInfo)member;
                if (property.GetIndexParameters().Length != 0)
                {
                    return null;
                }
                pair.ClassMemberType = property.PropertyType;
                // Passing true accepts non-public accessors, so private getters and setters are
                // used too.
                MethodInfo getter = property.GetGetMethod(true);
                if (getter == null)
                {
                    return null;
                }
                pair.ClassGetter = instance => getter.Invoke(instance, null);
                MethodInfo setter = property.GetSetMethod(true);
                if (setter != null)
                {
                    pair.ClassSetter = (instance, value) => setter.Invoke(instance, new object[] { value });
                }
                else
                {
                    // With no setter, the hidden backing field of a get-only auto-property is
                    // written directly. It is looked up on the declaring type so that properties
                    // declared on a base class work.
                    FieldInfo backing = property.DeclaringType.GetField("<" + property.Name + ">k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (backing != null)
                    {
                        pair.ClassSetter = backing.SetValue;
                    }
                    else
                    {
                        // With neither setter nor backing field, values read from the message are
                        // discarded for this member.
                        pair.ClassSetter = (instance, value) => { };
                    }
                }
            }

            pair.ContractGetter = instance => contractProperty.GetValue(instance, null);
            // ContractSetter stays null when the message property has no public setter, as with
            // the get-only repeated and map properties of generated protobuf messages.
            MethodInfo contractSetter = contractProperty.GetSetMethod();
            if (contractSetter != null)
            {
                pair.ContractSetter = (instance, value) => contractSetter.Invoke(instance, new object[] { value });
            }
            pair.FieldType = GetFieldType(pair.ContractMemberType, pair.ClassMemberType);
            return pair;
        }

        /// <summary>
        /// The order of the tests matters: the helper message types are checked before the broader
        /// tests. MapField is tested before the general generic case, which would otherwise class a
        /// map as List. Primitive types not listed, such as Int16 or Decimal, yield None.
        /// </summary>
        private static SerializableFieldType GetFieldType(Type contractType, Type memberType)
        {
            if (contractType == typeof(NestedClass))
            {
                return SerializableFieldType.Class;
            }
            if (contractType == typeof(EnumMember))
            {
                return SerializableFieldType.Enum;
            }
            if (contractType == typeof(FlattenedArray))
            {
                // A FlattenedArray field is an Array when the class member is an array and a List
                // otherwise.
                return memberType.IsArray ? SerializableFieldType.Array : SerializableFieldType.List;
            }
            if (contractType.IsGenericType && contractType.GetGenericTypeDefinition() == typeof(Google.Protobuf.Collections.MapField<,>))
            {
                return SerializableFieldType.Dictionary;
            }
            if (contractType.IsGenericType)
            {
                return SerializableFieldType.List;
            }
            if (contractType == typeof(ByteString))
            {
                // A single byte member is stored in a ByteString as Byte; any other member type
                // uses Bytes.
                return memberType == typeof(byte) ? SerializableFieldType.Byte : SerializableFieldType.Bytes;
            }
            if (typeof(IMessage).IsAssignableFrom(contractType))
            {
                return SerializableFieldType.Class;
            }
            switch (Type.GetTypeCode(contractType))
            {
                case TypeCode.Double: return SerializableFieldType.Double;
                case TypeCode.Single: return SerializableFieldType.Float;
                case TypeCode.Int64: return SerializableFieldType.Int64;
                case TypeCode.UInt64: return SerializableFieldType.UInt64;
                case TypeCode.Int32: return SerializableFieldType.Int32;
                case TypeCode.Boolean: return SerializableFieldType.Bool;
                case TypeCode.String: return SerializableFieldType.String;
                case TypeCode.UInt32: return SerializableFieldType.UInt32;
            }
            return SerializableFieldType.None;
        }

        /// <summary>Parameterless instance methods carrying the attribute, base classes first.</summary>
        private static List<MethodInfo> FindCallbacks(Type type, Type attributeType)
        {
            // Inserting at the front orders the chain from the root down; for C : B : A it becomes
            // [A, B, C], so base callbacks come first.
            List<Type> chain = new List<Type>();
            for (Type current = type; current != null && current != typeof(object); current = current.BaseType)
            {
                chain.Insert(0, current);
            }
            List<MethodInfo> methods = new List<MethodInfo>();
            foreach (Type current in chain)
            {
                foreach (MethodInfo method in current.GetMethods(MemberFlags))
                {
                    // Only parameterless instance methods qualify; inherit is true, so an override
                    // of a marked virtual method counts as marked.
                    if (method.GetParameters().Length == 0 && method.IsDefined(attributeType, true))
                    {
                        // A virtual override is invoked through its base definition once only.
                        MethodInfo baseDefinition = method.GetBaseDefinition();
                        if (!methods.Exists(m => m.GetBaseDefinition() == baseDefinition))
                        {
                            // Storing the base definition means invoking it dispatches to the most
                            // derived override. The method keeps the position of the first class
                            // in the chain that marks it.
                            methods.Add(baseDefinition);
                        }
                    }
                }
            }
            return methods;
        }
    }
}
