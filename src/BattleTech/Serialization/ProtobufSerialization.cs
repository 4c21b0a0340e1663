/*
 * Turns objects that have a serialization contract into protobuf bytes and back, walking each
 * contract's field pairs in order. Serialize and Deserialize reset the pass state, give the root
 * object reference ID 1 and recurse through SerializeToContract and DeserializeFromContract.
 * Member values are converted by ToContractValue and FromContractValue, which send class values to
 * WriteNested and ReadNested, enums to WriteEnum and ReadEnum, and collections to WriteArray and
 * ReadArray. EncodeValue and DecodeValue are the shared byte encoding beneath them. Registered
 * field handlers get the first chance at each member, and a contract's upgrade factories get a
 * chance when a member fails to read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using BattleTech.DataObjects;
using BattleTech.Serialization.Factories;
using BattleTech.Serialization.Handlers;
using BattleTech.Serialization.Models;
using BattleTech.Serialization.Utility;
using Google.Protobuf;
using Newtonsoft.Json;
using ZENVORIA.Logging;

namespace BattleTech.Serialization
{
    /// <summary>
    /// One serialization or deserialization pass: walks a [SerializableContract] object's members
    /// and writes them into its data contract message (or back). Class members travel as
    /// NestedClass, enums as EnumMember, collections as FlattenedArray, dictionaries as map fields.
    /// Objects with a contract are written once; a second reference to the same object writes its
    /// reference ID only, so shared and cyclic references come back as one object.
    /// An instance serves one pass at a time (it holds the reference tables of the pass).
    /// </summary>
    public class ProtobufSerialization : ProtobufBaseSerialization
    {
        private static readonly ILog logger = Logger.GetLogger("Serialization");

        /// <summary>
        /// Returns a type's DataContract, or null when it has none. Each encoding step asks it
        /// first, so a type with a contract never falls through to a factory or the scalar
        /// encoding.
        /// </summary>
        private readonly Func<Type, DataContract> contractLookup;
        private readonly ClassTypeResolver classTypeResolver;
        private readonly SerializationFactoryManager factoryManager;
        /// <summary>
        /// Consulted in list order for each member that matches the pass, on both serialization and
        /// deserialization.
        /// </summary>
        private readonly List<IContractFieldSerializationHandler> fieldHandlers;

        /// <summary>
        /// Set by BeginPass and tested by each field pair's Matches, so a member is written or read
        /// only when its targets fit the pass.
        /// </summary>
        private SerializationTarget target;
        private TargetMaskOperation maskOperation;

        // Serialization pass: objects already written, by identity.
        private readonly Dictionary<object, uint> writtenReferences = new Dictionary<object, uint>(ReferenceEqualityComparer.Instance);
        /// <summary>
        /// The same objects as writtenReferences, kept in registration order; field handlers
        /// receive this list when they serialize.
        /// </summary>
        private readonly List<object> processedReferences = new List<object>();
        /// <summary>
        /// The last ID handed out. IDs start at 1, so a ReferenceId1 of 0 in a NestedClass means
        /// the entry carries no reference.
        /// </summary>
        private uint nextReferenceId;

        // Deserialization pass: objects already read, by reference ID.
        private readonly Dictionary<uint, object> deserializedReferences = new Dictionary<uint, object>();

        /// <summary>
        /// A null handler list becomes an empty one, so the handler loops need no null checks.
        /// </summary>
        public ProtobufSerialization(Func<Type, DataContract> contractLookup, ClassTypeResolver classTypeResolver, SerializationFactoryManager factoryManager, List<IContractFieldSerializationHandler> fieldHandlers)
        {
            this.contractLookup = contractLookup;
            this.classTypeResolver = classTypeResolver;
            this.factoryManager = factoryManager;
            this.fieldHandlers = fieldHandlers ?? new List<IContractFieldSerializationHandler>();
        }

        public SerializationTarget Target
        {
            get { return this.target; }
        }

        public TargetMaskOperation MaskOperation
        {
            get { return this.maskOperation; }
        }

        /// <summary>
        /// Clearing all three tables and the counter makes IDs restart at 1 in each pass.
        /// Deserialize relies on this when it binds ID 1 to the root object.
        /// </summary>
        private void BeginPass(SerializationTarget target, TargetMaskOperation maskOperation)
        {
            this.target = target;
            this.maskOperation = maskOperation;
            this.writtenReferences.Clear();
            this.processedReferences.Clear();
            this.deserializedReferences.Clear();
            this.nextReferenceId = 0;
        }

        ///// TOP LEVEL /////

        public byte[] Serialize(object instance, SerializationTarget target, TargetMaskOperation maskOperation)
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }
            BeginPass(target, maskOperation);
            DataContract contract = this.contractLookup(instance.GetType());
            if (contract == null)
            {
                throw new ZENVORIA.Util.SerializationException(string.Format("Type {0} has no serialization contract", instance.GetType()));
            }
            // A class root takes ID 1 before its members are written, so a member that points back
            // at the root writes only that ID. A struct root is a value and gets no ID.
            if (!instance.GetType().IsValueType)
            {
                RegisterWritten(instance);
            }
            return SerializeToContract(instance, contract).ToByteArray();
        }

        public object Deserialize(byte[] data, Type type, SerializationTarget target, TargetMaskOperation maskOperation, object existingObject)
        {
            BeginPass(target, maskOperation);
            // With an existing object, its runtime type selects the contract. A subclass instance
            // is therefore filled by its own contract rather than by the one for type.
            Type classType = existingObject != null ? existingObject.GetType() : type;
            DataContract contract = this.contractLookup(classType);
            if (contract == null)
            {
                throw new ZENVORIA.Util.SerializationException(string.Format("Type {0} has no serialization contract", classType));
            }
            IMessage message;
            try
            {
                // Malformed bytes surface as a SerializationException naming the contract and the
                // class, with the protobuf error as the inner exception.
                message = contract.ParseContract(data);
            }
            catch (InvalidProtocolBufferException e)
            {
                throw new ZENVORIA.Util.SerializationException(string.Format("Data is not a valid {0} for {1}", contract.ContractType.Name, classType), e);
            }
            // An existing object is filled in place, and members outside the pass's target keep
            // their current values.
            object instance = existingObject ?? contract.CreateClassInstance();
            if (!classType.IsValueType)
            {
                // Binding the root to ID 1 mirrors Serialize, where the root is the first object
                // registered. A nested entry holding only reference 1 therefore resolves to this
                // instance.
                this.deserializedReferences[1] = instance;
                this.nextReferenceId = 1;
            }
            return DeserializeFromContract(message, contract, instance);
        }

        ///// CONTRACT <-> OBJECT /////

        public IMessage SerializeToContract(object instance, DataContract contract)
        {
            // Pre-serialization callbacks run before any member getter, so they can prepare member
            // values. Post-serialization callbacks run after every field is written.
            InvokeCallbacks(contract.PreSerializationMethods, instance);
            IMessage message = contract.CreateContractInstance();
            for (int i = 0; i < contract.Fields.Count; i++)
            {
                DataContractFieldPair pair = contract.Fields[i];
                // Members whose targets do not fit the pass are left out of the message entirely.
                if (!pair.Matches(this.target, this.maskOperation))
                {
                    continue;
                }
                object value = pair.ClassGetter(instance);
                // A handler that writes the member itself returns true, and the default write is
                // skipped. If no handler does, WriteContractField writes the value.
                if (HandledByFieldHandler(pair, instance, value))
                {
                    continue;
                }
                WriteContractField(pair, message, value);
            }
            InvokeCallbacks(contract.PostSerializationMethods, instance);
            return message;
        }

        public object DeserializeFromContract(IMessage message, DataContract contract, object instance)
        {
            for (int i = 0; i < contract.Fields.Count; i++)
            {
                DataContractFieldPair pair = contract.Fields[i];
                if (!pair.Matches(this.target, this.maskOperation))
                {
                    continue;
                }
                // The raw message field: a scalar, a message, null for an unset message field, or
                // the repeated or map collection the message owns.
                object fieldValue = pair.ContractGetter(message);
                if (this.fieldHandlers.Count > 0)
                {
                    bool handled = false;
                    // The first handler that both accepts the member and reports success ends the
                    // search. A handler that accepts but fails, or returns null, lets the next
                    // handler try, and after all of them the default read runs.
                    for (int h = 0; h < this.fieldHandlers.Count && !handled; h++)
                    {
                        if (this.fieldHandlers[h].CanHandle(pair, fieldValue))
                        {
                            DeserializedClassResult result = this.fieldHandlers[h].Deserialize(this, pair, instance, fieldValue, this.deserializedReferences);
                            if (result != null && result.Success)
                            {
                                pair.ClassSetter(instance, result.Result);
                                handled = true;
                            }
                        }
                    }
                    if (handled)
                    {
                        continue;
                    }
                }
                try
                {
                    // Only conversion and protobuf errors are caught here; any other exception
                    // ends the whole deserialization.
                    ReadContractField(pair, instance, fieldValue);
                }
                catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException || e is InvalidProtocolBufferException)
                {
                    // When no upgrade factory sets the member, a warning is logged and reading
                    // continues with the next member.
                    if (!TryUpgrade(contract, pair, instance, message))
                    {
                        logger.LogWarning(string.Format("Could not read member {0} of {1}: {2}", pair.Name, contract.ClassType, e.Message));
                    }
                }
            }
            // Post-deserialization callbacks run after every member, including those set by
            // handlers or upgrade factories.
            InvokeCallbacks(contract.PostDeserializationMethods, instance);
            return instance;
        }

        private bool HandledByFieldHandler(DataContractFieldPair pair, object instance, object value)
        {
            for (int h = 0; h < this.fieldHandlers.Count; h++)
            {
                if (this.fieldHandlers[h].CanHandle(pair, value) && this.fieldHandlers[h].Serialize(this, pair, instance, value, this.processedReferences))
                {
                    return true;
                }
            }
            return false;
        }

        private bool TryUpgrade(DataContract contract, DataContractFieldPair pair, object instance, IMessage message)
        {
            if (contract.UpgradeFactories == null || contract.UpgradeFactories.Length == 0)
            {
                return false;
            }
            // Each factory gets the member's name, its declared type, the instance, a walker over
            // the parsed message and the member setter. It reports whether it handled the member,
            // and the first factory that does ends the search.
            DataObjectWalker walker = new DataObjectWalker(this, message);
            for (int i = 0; i < contract.UpgradeFactories.Length; i++)
            {
                IUpgradeFactory factory = contract.UpgradeFactories[i];
                if (factory != null && factory.HandleUpgrade(pair.Name, pair.ClassMemberType, instance, walker, pair.ClassSetter))
                {
                    return true;
                }
            }
            return false;
        }

        private static void InvokeCallbacks(List<MethodInfo> methods, object instance)
        {
            for (int i = 0; i < methods.Count; i++)
            {
                // Each callback is called on the instance with no arguments, in list order.
                methods[i].Invoke(instance, null);
            }
        }

        ///// CONTRACT FIELDS /////

        private void WriteContractField(DataContractFieldPair pair, IMessage message, object value)
        {
            Type contractType = pair.ContractMemberType;
            // Map and repeated contract fields are collections the message already owns, so they
            // are filled through the getter rather than set.
            if (IsMapField(contractType))
            {
                WriteMap((IDictionary)pair.ContractGetter(message), contractType, value as IDictionary, pair.ClassMemberType);
                return;
            }
            if (IsRepeatedField(pair))
            {
                IList repeated = (IList)pair.ContractGetter(message);
                Type elementType = contractType.GetGenericArguments()[0];
                IEnumerable items = value as IEnumerable;
                // A null collection adds no items, so it reads back as an empty repeated field.
                if (items != null)
                {
                    // The declared element type is passed down so that WriteNested records a type
                    // name only for elements whose runtime type differs from it.
                    Type declaredElement = GetElementType(pair.ClassMemberType) ?? typeof(object);
                    foreach (object item in items)
                    {
                        repeated.Add(ToContractValue(elementType, item, declaredElement));
                    }
                }
                return;
            }
            object contractValue = ToContractValue(contractType, value, pair.ClassMemberType);
            // A null result is not set on a value-type field. A message field does take null,
            // which leaves it unset.
            if (contractValue != null || !contractType.IsValueType)
            {
                pair.ContractSetter(message, contractValue);
            }
        }

        private void ReadContractField(DataContractFieldPair pair, object instance, object fieldValue)
        {
            Type contractType = pair.ContractMemberType;
            if (IsMapField(contractType))
            {
                IDictionary map = (IDictionary)fieldValue;
                // An empty map leaves the member untouched, so an existing dictionary keeps its
                // entries and a null member stays null. A member that was null or empty when
                // written therefore reads back as no change.
                if (map.Count == 0)
                {
                    return;
                }
                pair.ClassSetter(instance, ReadMap(map, contractType, pair.ClassMemberType, pair.ClassGetter(instance) as IDictionary));
                return;
            }
            if (IsRepeatedField(pair))
            {
                IList repeated = (IList)fieldValue;
                Type declaredElement = GetElementType(pair.ClassMemberType) ?? typeof(object);
                List<object> items = new List<object>(repeated.Count);
                foreach (object item in repeated)
                {
                    items.Add(FromContractValue(item, declaredElement));
                }
                // The member's array options reach BuildCollection, so DoNotInstantiate can refill
                // the collection already in the member.
                pair.ClassSetter(instance, BuildCollection(pair.ClassMemberType, null, items, pair.ClassGetter(instance), pair.ArrayOptions));
                return;
            }
            if (contractType == typeof(FlattenedArray))
            {
                FlattenedArray array = (FlattenedArray)fieldValue;
                // A null FlattenedArray means the member was null when written, since
                // ToContractValue gives null for a null value. A value-type member keeps its
                // current value.
                if (array == null)
                {
                    if (!pair.ClassMemberType.IsValueType)
                    {
                        pair.ClassSetter(instance, null);
                    }
                    return;
                }
                pair.ClassSetter(instance, ReadArray(array, pair.ClassMemberType, pair.ClassGetter(instance), pair.ArrayOptions));
                return;
            }
            if (fieldValue == null)
            {
                // An absent message field stands for a null member.
                if (!pair.ClassMemberType.IsValueType || Nullable.GetUnderlyingType(pair.ClassMemberType) != null)
                {
                    pair.ClassSetter(instance, null);
                }
                return;
            }
            NestedClass nested = fieldValue as NestedClass;
            // A nested object that is merged into the member's current object keeps that object's
            // identity; otherwise a newly read value replaces it.
            if (nested != null && MergeIntoExisting(nested, pair.ClassGetter(instance)))
            {
                return;
            }
            pair.ClassSetter(instance, FromContractValue(fieldValue, pair.ClassMemberType));
        }

        /// <summary>
        /// A block is read in two passes (metadata, then the other targets) into the same object;
        /// a class member already filled by the first pass is filled further rather than replaced.
        /// </summary>
        private bool MergeIntoExisting(NestedClass nested, object existing)
        {
            // Merging needs a full inline object of a contract class. Null markers, reference-only
            // entries with empty data, entries without a class ID and structs take the normal
            // path.
            if (existing == null || nested.IsNull1 || nested.Data1.Length == 0 || nested.ClassId1 == 0 || existing.GetType().IsValueType)
            {
                return false;
            }
            // An ID already bound in this pass is not rebound to the existing member.
            if (nested.ReferenceId1 != 0 && this.deserializedReferences.ContainsKey(nested.ReferenceId1))
            {
                return false;
            }
            Type type = ResolveClassId(nested.ClassId1);
            // Only an exact runtime-type match merges; a stored subclass or base class is read
            // into a new instance instead.
            if (type != existing.GetType())
            {
                return false;
            }
            DataContract contract = this.contractLookup(type);
            if (contract == null)
            {
                return false;
            }
            if (nested.ReferenceId1 != 0)
            {
                // Binding the ID to the existing object before its members are read lets members
                // that refer back to it resolve to this instance.
                this.deserializedReferences[nested.ReferenceId1] = existing;
            }
            DeserializeFromContract(contract.ParseContract(nested.Data1.ToByteArray()), contract, existing);
            return true;
        }

        /// <summary>
        /// Converts a member value to the type of a contract field (scalar, bytes, NestedClass,
        /// EnumMember, FlattenedArray or another contract message).
        /// </summary>
        public object ToContractValue(Type contractType, object value, Type declaredType)
        {
            // The type of the contract field picks the encoding. The member's declared type only
            // decides whether type names are written and which element types are used.
            if (contractType == typeof(NestedClass))
            {
                return value == null ? null : WriteNested(value, declaredType);
            }
            if (contractType == typeof(EnumMember))
            {
                return value == null ? null : WriteEnum(value);
            }
            if (contractType == typeof(FlattenedArray))
            {
                return value == null ? null : WriteArray(value, declaredType);
            }
            if (contractType == typeof(ByteString))
            {
                byte[] bytes = value as byte[];
                if (bytes != null)
                {
                    return ByteString.CopyFrom(bytes);
                }
                // Non-byte[] values are stored as their EncodeValue bytes, and null becomes empty
                // bytes. FromContractValue reads empty bytes as null, or as an empty array for a
                // byte[] member.
                return value == null ? ByteString.Empty : ByteString.CopyFrom(EncodeValue(value, value.GetType()));
            }
            if (typeof(IMessage).IsAssignableFrom(contractType))
            {
                if (value == null)
                {
                    return null;
                }
                // A value that already is the field's message type is stored as that same object.
                if (contractType.IsInstanceOfType(value))
                {
                    return value;
                }
                // Any other value has its own encoding merged into a new message of the field's
                // type.
                IMessage message = (IMessage)Activator.CreateInstance(contractType);
                message.MergeFrom(EncodeValue(value, value.GetType()));
                return message;
            }
            if (contractType == typeof(string))
            {
                if (value == null)
                {
                    // Null becomes the empty string. FromContractValue returns the empty string
                    // for a string member and null for a class member read from JSON.
                    return string.Empty;
                }
                // A class kept in a string field (the lobby settings' mood) is written as its JSON.
                return value as string ?? (value.GetType().IsClass ? JsonConvert.SerializeObject(value) : Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            if (value == null)
            {
                return null;
            }
            return ConvertScalar(value, contractType);
        }

        /// <summary>
        /// Converts a contract field value back to the member's declared type.
        /// </summary>
        public object FromContractValue(object contractValue, Type declaredType)
        {
            if (contractValue == null)
            {
                return null;
            }
            NestedClass nested = contractValue as NestedClass;
            if (nested != null)
            {
                return ReadNested(nested, declaredType);
            }
            EnumMember enumMember = contractValue as EnumMember;
            if (enumMember != null)
            {
                return ReadEnum(enumMember, declaredType);
            }
            FlattenedArray array = contractValue as FlattenedArray;
            if (array != null)
            {
                return ReadArray(array, declaredType, null, ArraySerializationOptions.None);
            }
            ByteString byteString = contractValue as ByteString;
            if (byteString != null)
            {
                if (declaredType == typeof(byte[]))
                {
                    return byteString.ToByteArray();
                }
                // Empty bytes stand for null, as written by ToContractValue. Other bytes are
                // decoded with no reference ID.
                return byteString.Length == 0 ? null : DecodeValue(byteString.ToByteArray(), declaredType, 0);
            }
            IMessage message = contractValue as IMessage;
            if (message != null)
            {
                if (declaredType.IsInstanceOfType(message))
                {
                    return message;
                }
                return DecodeValue(message.ToByteArray(), declaredType, 0);
            }
            // string and object members take the contract value unchanged.
            if (declaredType == typeof(string) || declaredType == typeof(object))
            {
                return contractValue;
            }
            string json = contractValue as string;
            if (json != null && declaredType.IsClass)
            {
                // A string for a class member holds the JSON written by ToContractValue, and the
                // empty string written for null reads back as null.
                return json.Length == 0 ? null : JsonConvert.DeserializeObject(json, declaredType);
            }
            return ConvertScalar(contractValue, declaredType);
        }

        ///// NESTED CLASS /////

        public NestedClass WriteNested(object value, Type declaredType)
        {
            // Every path returns a NestedClass. A null value is marked by IsNull1, so ReadNested
            // can tell it apart from a reference.
            NestedClass nested = new NestedClass();
            if (value == null)
            {
                nested.IsNull1 = true;
                return nested;
            }
            Type runtimeType = value.GetType();
            DataContract contract = this.contractLookup(runtimeType);
            if (contract != null)
            {
                if (!runtimeType.IsValueType)
                {
                    uint existing;
                    // An object already seen in this pass is written as its ID alone, with no
                    // class ID and empty data. ReadNested turns that back into the instance it
                    // read first.
                    if (this.writtenReferences.TryGetValue(value, out existing))
                    {
                        nested.ReferenceId1 = existing;
                        return nested;
                    }
                    // The ID is registered before the members are written, so a cycle back to this
                    // object hits the branch above instead of recursing. For example, if root A
                    // holds B and B holds A, A is 1, B gets 2, and B's member writes only
                    // ReferenceId 1.
                    nested.ReferenceId1 = RegisterWritten(value);
                }
                nested.ClassId1 = contract.ClassID;
                // With no class ID, the full type name is written so that ReadNested can find the
                // type.
                if (contract.ClassID == 0)
                {
                    nested.TypeName1 = runtimeType.FullName;
                }
                nested.Data1 = SerializeToContract(value, contract).ToByteString();
                return nested;
            }
            // A value without a contract records its type name only when it differs from the
            // declared type, ignoring Nullable wrapping. An int in an int? member writes no name,
            // while an int in an object member writes System.Int32.
            if (runtimeType != declaredType && Nullable.GetUnderlyingType(declaredType) != runtimeType)
            {
                nested.TypeName1 = runtimeType.FullName;
            }
            nested.Data1 = ByteString.CopyFrom(EncodeValue(value, runtimeType));
            return nested;
        }

        public object ReadNested(NestedClass nested, Type declaredType)
        {
            if (nested == null || nested.IsNull1)
            {
                return null;
            }
            object known;
            // Only an entry with an ID, empty data and an ID already known is looked up. An ID
            // that comes with data is a first occurrence, and DecodeValue binds it.
            if (nested.ReferenceId1 != 0 && nested.Data1.Length == 0 && this.deserializedReferences.TryGetValue(nested.ReferenceId1, out known))
            {
                return known;
            }
            Type type = declaredType;
            // The type to read is chosen by class ID first, then by the stored type name (falling
            // back to the declared type when the name is not found), then by the declared type.
            if (nested.ClassId1 != 0)
            {
                type = ResolveClassId(nested.ClassId1);
            }
            else if (nested.TypeName1.Length != 0)
            {
                type = FindType(nested.TypeName1) ?? declaredType;
            }
            return DecodeValue(nested.Data1.ToByteArray(), type, nested.ReferenceId1);
        }

        private Type ResolveClassId(uint classId)
        {
            // An unknown class ID throws rather than falling back to the declared type.
            if (!this.classTypeResolver.ClassMappingTable.Exists(m => m.ID == classId))
            {
                throw new ZENVORIA.Util.SerializationException(string.Format("Unknown class ID {0}", classId));
            }
            return this.classTypeResolver.ResolveType(classId);
        }

        private uint RegisterWritten(object value)
        {
            // The pre-increment makes the first ID after BeginPass 1.
            uint id = ++this.nextReferenceId;
            this.writtenReferences[value] = id;
            this.processedReferences.Add(value);
            return id;
        }

        ///// ENUMS /////

        public EnumMember WriteEnum(object value)
        {
            EnumMember member = new EnumMember();
            // Stored as a 64-bit integer, so a value of any enum underlying type, or a plain
            // integer, fits.
            member.Value1 = Convert.ToInt64(value, CultureInfo.InvariantCulture);
            Type type = value.GetType();
            // The class ID is added only for an enum the resolver knows. It lets ReadEnum recover
            // the enum type when the member is not declared as an enum.
            if (type.IsEnum && this.classTypeResolver.HasType(type))
            {
                member.ClassId1 = this.classTypeResolver.GetTypeIdentifier(type);
            }
            return member;
        }

        public object ReadEnum(EnumMember member, Type declaredType)
        {
            // A nullable enum member is read as its underlying enum.
            Type type = Nullable.GetUnderlyingType(declaredType) ?? declaredType;
            if (!type.IsEnum && member.ClassId1 != 0)
            {
                type = ResolveClassId(member.ClassId1);
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, member.Value1);
            }
            // With no enum type, the stored number is converted to the declared scalar type.
            return ConvertScalar(member.Value1, type);
        }

        ///// ARRAYS /////

        public FlattenedArray WriteArray(object value, Type declaredType)
        {
            FlattenedArray array = new FlattenedArray();
            Type runtimeType = value.GetType();
            // When the runtime type differs from the declared one (for example a List<T> in an
            // IList<T> member), its name is recorded so ReadArray can rebuild that type.
            if (runtimeType != declaredType)
            {
                array.TypeName1 = runtimeType.FullName;
            }
            IDictionary dictionary = value as IDictionary;
            if (dictionary != null)
            {
                Type keyType;
                Type valueType;
                GetDictionaryTypes(runtimeType, out keyType, out valueType);
                foreach (DictionaryEntry entry in dictionary)
                {
                    // Dictionaries are flattened to alternating keys and values, so Length1 counts
                    // pairs while Items1 holds twice as many. For example, {a:1, b:2} gives four
                    // items and a length of 2.
                    array.Items1.Add(WriteNested(entry.Key, keyType));
                    array.Items1.Add(WriteNested(entry.Value, valueType));
                }
                array.Length1 = dictionary.Count;
                return array;
            }
            // Elements are written with the collection's element type as their declared type, so
            // only elements of another type carry type names.
            Type elementType = GetElementType(runtimeType) ?? typeof(object);
            int count = 0;
            foreach (object item in (IEnumerable)value)
            {
                array.Items1.Add(WriteNested(item, elementType));
                count++;
            }
            array.Length1 = count;
            return array;
        }

        public object ReadArray(FlattenedArray array, Type declaredType, object existing, ArraySerializationOptions options)
        {
            Type type = declaredType;
            if (array.TypeName1.Length != 0)
            {
                type = FindType(array.TypeName1) ?? declaredType;
            }
            // Dictionaries, and the generic dictionary interfaces, are rebuilt from key/value
            // pairs. The i + 1 bound skips an unpaired last item.
            if (typeof(IDictionary).IsAssignableFrom(type) || IsGenericDictionaryInterface(type))
            {
                Type keyType;
                Type valueType;
                GetDictionaryTypes(type, out keyType, out valueType);
                // This path always builds a new dictionary; existing and options are not used.
                IDictionary dictionary = (IDictionary)CreateCollection(type, 0);
                for (int i = 0; i + 1 < array.Items1.Count; i += 2)
                {
                    object key = ReadNested(array.Items1[i], keyType);
                    // When a key repeats, the last value read is kept.
                    dictionary[key] = ReadNested(array.Items1[i + 1], valueType);
                }
                return dictionary;
            }
            Type elementType = GetElementType(type) ?? typeof(object);
            List<object> items = new List<object>(array.Items1.Count);
            // With MatchElements, an element carrying an identifier can be read into the matching
            // existing element instead of a new object.
            bool match = (options & ArraySerializationOptions.MatchElements) != 0;
            IEnumerable existingItems = existing as IEnumerable;
            for (int i = 0; i < array.Items1.Count; i++)
            {
                NestedClass nested = array.Items1[i];
                object item = ReadNested(nested, elementType);
                if (match && existingItems != null)
                {
                    item = MatchExistingElement(item, nested, existingItems);
                }
                items.Add(item);
            }
            return BuildCollection(type, elementType, items, existing, options);
        }

        /// <summary>
        /// With MatchElements, an element whose ArrayIdentifiableGuid matches one of the existing
        /// elements is read into that existing element instead of a new one.
        /// </summary>
        private object MatchExistingElement(object item, NestedClass nested, IEnumerable existingItems)
        {
            IArrayIdentifiable identifiable = item as IArrayIdentifiable;
            if (identifiable == null || string.IsNullOrEmpty(identifiable.ArrayIdentifiableGuid))
            {
                return item;
            }
            foreach (object existingItem in existingItems)
            {
                IArrayIdentifiable candidate = existingItem as IArrayIdentifiable;
                // A candidate must have the same runtime type and the same identifier, and the
                // first such candidate wins.
                if (candidate == null || existingItem.GetType() != item.GetType() || candidate.ArrayIdentifiableGuid != identifiable.ArrayIdentifiableGuid)
                {
                    continue;
                }
                // ReadNested has already decoded the element into a new object. On a match, the
                // same data is read again into the existing element, which replaces the new object
                // and takes over its reference ID.
                DataContract contract = this.contractLookup(item.GetType());
                if (contract != null && nested.Data1.Length != 0)
                {
                    DeserializeFromContract(contract.ParseContract(nested.Data1.ToByteArray()), contract, existingItem);
                    if (nested.ReferenceId1 != 0)
                    {
                        this.deserializedReferences[nested.ReferenceId1] = existingItem;
                    }
                    return existingItem;
                }
            }
            return item;
        }

        private object BuildCollection(Type type, Type elementType, List<object> items, object existing, ArraySerializationOptions options)
        {
            elementType = elementType ?? GetElementType(type) ?? typeof(object);
            // With DoNotInstantiate, the existing collection is refilled when it is an instance of
            // the target type; otherwise a new one is created.
            bool reuse = (options & ArraySerializationOptions.DoNotInstantiate) != 0 && existing != null && type.IsInstanceOfType(existing);
            if (type.IsArray)
            {
                // An array is reused only when its length equals the item count. Any change in
                // count allocates a new array.
                Array result = (reuse && ((Array)existing).Length == items.Count) ? (Array)existing : Array.CreateInstance(elementType, items.Count);
                for (int i = 0; i < items.Count; i++)
                {
                    result.SetValue(items[i], i);
                }
                return result;
            }
            object collection = reuse ? existing : CreateCollection(type, items.Count);
            IList list = collection as IList;
            if (list != null)
            {
                // A reused list is cleared first, so none of its old elements remain.
                list.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    list.Add(items[i]);
                }
                return collection;
            }
            Type collectionType = collection.GetType();
            MethodInfo clear = collectionType.GetMethod("Clear", Type.EmptyTypes);
            // Only a reused collection needs clearing; a new one is already empty.
            if (clear != null && reuse)
            {
                clear.Invoke(collection, null);
            }
            // Add covers sets and similar types, and Enqueue covers queues; items go in the stored
            // order.
            MethodInfo add = collectionType.GetMethod("Add", new Type[] { elementType }) ?? collectionType.GetMethod("Enqueue", new Type[] { elementType });
            if (add != null)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    add.Invoke(collection, new object[] { items[i] });
                }
                return collection;
            }
            // Push is tried only when neither Add nor Enqueue takes the element type.
            MethodInfo push = collectionType.GetMethod("Push", new Type[] { elementType });
            if (push != null)
            {
                // A stack enumerates from the top, so pushing in reverse restores the order.
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    push.Invoke(collection, new object[] { items[i] });
                }
                return collection;
            }
            // A type with no IList, Add, Enqueue or Push taking the element type cannot be filled.
            throw new ZENVORIA.Util.SerializationException(string.Format("Cannot fill collection of type {0}", collectionType));
        }

        private static object CreateCollection(Type type, int capacity)
        {
            // An interface or abstract type gets a concrete type: Dictionary for two generic
            // arguments, HashSet for ISet, List for other generics, and Hashtable or ArrayList
            // when not generic.
            if (type.IsInterface || type.IsAbstract)
            {
                if (type.IsGenericType)
                {
                    Type[] args = type.GetGenericArguments();
                    // Any generic abstract type or interface with two type arguments is treated as
                    // a dictionary.
                    if (args.Length == 2)
                    {
                        return Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(args));
                    }
                    if (type.GetGenericTypeDefinition() == typeof(ISet<>))
                    {
                        return Activator.CreateInstance(typeof(HashSet<>).MakeGenericType(args));
                    }
                    return Activator.CreateInstance(typeof(List<>).MakeGenericType(args));
                }
                if (typeof(IDictionary).IsAssignableFrom(type))
                {
                    return new Hashtable();
                }
                return new ArrayList();
            }
            // The true argument allows a non-public parameterless constructor; capacity is not
            // passed on.
            return Activator.CreateInstance(type, true);
        }

        ///// MAPS /////

        private void WriteMap(IDictionary map, Type mapType, IDictionary value, Type declaredType)
        {
            // A null dictionary writes no entries, and ReadContractField reads an empty map as no
            // change.
            if (value == null)
            {
                return;
            }
            Type[] mapArgs = mapType.GetGenericArguments();
            Type keyType;
            Type valueType;
            // Key and value types come from the runtime dictionary type and decide which nested
            // entries carry type names.
            GetDictionaryTypes(value.GetType(), out keyType, out valueType);
            foreach (DictionaryEntry entry in value)
            {
                object key = ToContractValue(mapArgs[0], entry.Key, keyType);
                object item = ToContractValue(mapArgs[1], entry.Value, valueType);
                // A null value in a NestedClass map is kept as an explicit null marker. In maps of
                // other value kinds, an entry whose converted value is null is skipped.
                if (item == null && mapArgs[1] == typeof(NestedClass))
                {
                    item = WriteNested(null, valueType);
                }
                if (item == null)
                {
                    continue;
                }
                map[key] = item;
            }
        }

        private object ReadMap(IDictionary map, Type mapType, Type declaredType, IDictionary existing)
        {
            Type keyType;
            Type valueType;
            GetDictionaryTypes(declaredType, out keyType, out valueType);
            // An existing dictionary is cleared and refilled, so its instance survives the read.
            // Otherwise a new one is made of the declared type, or a Dictionary for an interface.
            IDictionary result = existing != null ? existing : (IDictionary)CreateCollection(declaredType, map.Count);
            result.Clear();
            foreach (DictionaryEntry entry in map)
            {
                object key = FromContractValue(entry.Key, keyType);
                result[key] = FromContractValue(entry.Value, valueType);
            }
            return result;
        }

        private static bool IsMapField(Type contractType)
        {
            return contractType.IsGenericType && contractType.GetGenericTypeDefinition() == typeof(Google.Protobuf.Collections.MapField<,>);
        }

        ///// VALUE ENCODING (inside NestedClass.Data1) /////

        /// <summary>
        /// Bytes of one value of the given runtime type: its contract message, its factory's
        /// contract message, an EnumMember, a FlattenedArray, raw bytes, or a scalar.
        /// </summary>
        public byte[] EncodeValue(object value, Type type)
        {
            // Encodings are tried in this order: contract, factory, enum, byte[], string,
            // enumerable, scalar. DecodeValue checks in the same order by type, and a value
            // round-trips only when both choose the same branch.
            DataContract contract = this.contractLookup(type);
            if (contract != null)
            {
                return SerializeToContract(value, contract).ToByteArray();
            }
            ISerializationFactory factory = this.factoryManager != null ? this.factoryManager.GetFactoryForType(type) : null;
            if (factory != null)
            {
                // Pack copies the value into the factory's own fields, and the factory's contract
                // writes them. For example, Vector3 (1,2,3) becomes a VectorSerializationFactory
                // message with w 0.
                factory.Pack(type, value);
                DataContract factoryContract = this.contractLookup(factory.GetType());
                if (factoryContract == null)
                {
                    throw new ZENVORIA.Util.SerializationException(string.Format("Factory {0} has no serialization contract", factory.GetType()));
                }
                return SerializeToContract(factory, factoryContract).ToByteArray();
            }
            if (type.IsEnum)
            {
                return WriteEnum(value).ToByteArray();
            }
            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return bytes;
            }
            if (value is string)
            {
                // A string is stored as its UTF-8 bytes.
                return ByteString.CopyFromUtf8((string)value).ToByteArray();
            }
            if (value is IEnumerable)
            {
                // This check comes after the string check because a string is also IEnumerable.
                return WriteArray(value, type).ToByteArray();
            }
            return EncodeScalar(value);
        }

        public object DecodeValue(byte[] data, Type type, uint referenceId)
        {
            // A Nullable type decodes as its underlying type, and the boxed result fits both.
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            DataContract contract = this.contractLookup(plain);
            if (contract != null)
            {
                IMessage message = contract.ParseContract(data);
                object instance = contract.CreateClassInstance();
                // The new object is bound to its ID before its members are read, so members that
                // point back to it resolve to this instance.
                if (referenceId != 0 && !plain.IsValueType)
                {
                    this.deserializedReferences[referenceId] = instance;
                }
                return DeserializeFromContract(message, contract, instance);
            }
            ISerializationFactory factory = this.factoryManager != null ? this.factoryManager.GetFactoryForType(plain) : null;
            if (factory != null)
            {
                DataContract factoryContract = this.contractLookup(factory.GetType());
                if (factoryContract == null)
                {
                    throw new ZENVORIA.Util.SerializationException(string.Format("Factory {0} has no serialization contract", factory.GetType()));
                }
                // The factory's fields are filled from the data first, and then Unpack builds the
                // requested type from them.
                DeserializeFromContract(factoryContract.ParseContract(data), factoryContract, factory);
                return factory.Unpack(plain);
            }
            if (plain.IsEnum)
            {
                return ReadEnum(EnumMember.Parser.ParseFrom(data), plain);
            }
            if (plain == typeof(byte[]))
            {
                return data;
            }
            if (plain == typeof(string))
            {
                return ByteString.CopyFrom(data).ToStringUtf8();
            }
            // byte[] and string also pass this check, so they are handled above it.
            if (typeof(IEnumerable).IsAssignableFrom(plain))
            {
                return ReadArray(FlattenedArray.Parser.ParseFrom(data), plain, null, ArraySerializationOptions.None);
            }
            if (IsScalar(plain))
            {
                return DecodeScalar(data, plain);
            }
            logger.LogWarning(string.Format("No contract, factory or encoding for type {0}; read as null", plain));
            return null;
        }

        private static bool IsScalar(Type type)
        {
            return type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid);
        }

        private static byte[] EncodeScalar(object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                CodedOutputStream output = new CodedOutputStream(stream);
                // Each type is written as one bare protobuf value with no field tag, and
                // DecodeScalar reads that same form by the declared type.
                switch (Type.GetTypeCode(value.GetType()))
                {
                    case TypeCode.Boolean: output.WriteBool((bool)value); break;
                    // char and the integer types smaller than int widen to int32, and DecodeScalar
                    // narrows them back by the declared type.
                    case TypeCode.Char: output.WriteInt32((char)value); break;
                    case TypeCode.SByte:
                    case TypeCode.Byte:
                    case TypeCode.Int16:
                    case TypeCode.UInt16:
                    case TypeCode.Int32: output.WriteInt32(Convert.ToInt32(value, CultureInfo.InvariantCulture)); break;
                    case TypeCode.UInt32: output.WriteUInt32((uint)value); break;
                    case TypeCode.Int64: output.WriteInt64((long)value); break;
                    case TypeCode.UInt64: output.WriteUInt64((ulong)value); break;
                    case TypeCode.Single: output.WriteFloat((float)value); break;
                    case TypeCode.Double: output.WriteDouble((double)value); break;
                    // Decimal is stored as invariant-culture text; for example, 1.50m becomes
                    // "1.50".
                    case TypeCode.Decimal: output.WriteString(((decimal)value).ToString(CultureInfo.InvariantCulture)); break;
                    // DateTime.ToBinary keeps the DateTimeKind along with the ticks.
                    case TypeCode.DateTime: output.WriteInt64(((DateTime)value).ToBinary()); break;
                    default:
                        if (value is TimeSpan)
                        {
                            output.WriteInt64(((TimeSpan)value).Ticks);
                        }
                        else if (value is Guid)
                        {
                            output.WriteBytes(ByteString.CopyFrom(((Guid)value).ToByteArray()));
                        }
                        else
                        {
                            // A type not listed here writes nothing, so its encoding is zero bytes
                            // long.
                            logger.LogWarning(string.Format("No contract, factory or encoding for type {0}; written as null", value.GetType()));
                        }
                        break;
                }
                output.Flush();
                return stream.ToArray();
            }
        }

        private static object DecodeScalar(byte[] data, Type type)
        {
            CodedInputStream input = new CodedInputStream(data);
            switch (Type.GetTypeCode(type))
            {
                // Empty data reads as false.
                case TypeCode.Boolean: return data.Length != 0 && input.ReadBool();
                case TypeCode.Char: return (char)input.ReadInt32();
                case TypeCode.SByte: return (sbyte)input.ReadInt32();
                case TypeCode.Byte: return (byte)input.ReadInt32();
                case TypeCode.Int16: return (short)input.ReadInt32();
                case TypeCode.UInt16: return (ushort)input.ReadInt32();
                case TypeCode.Int32: return input.ReadInt32();
                case TypeCode.UInt32: return input.ReadUInt32();
                case TypeCode.Int64: return input.ReadInt64();
                case TypeCode.UInt64: return input.ReadUInt64();
                case TypeCode.Single: return input.ReadFloat();
                case TypeCode.Double: return input.ReadDouble();
                case TypeCode.Decimal: return decimal.Parse(input.ReadString(), CultureInfo.InvariantCulture);
                case TypeCode.DateTime: return DateTime.FromBinary(input.ReadInt64());
            }
            if (type == typeof(TimeSpan))
            {
                return TimeSpan.FromTicks(input.ReadInt64());
            }
            if (type == typeof(Guid))
            {
                return new Guid(input.ReadBytes().ToByteArray());
            }
            // A type not listed here decodes as null.
            return null;
        }

        ///// HELPERS /////

        public static object ConvertScalar(object value, Type type)
        {
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            // A value that already has the target type is returned unchanged.
            if (plain.IsInstanceOfType(value))
            {
                return value;
            }
            if (plain.IsEnum)
            {
                string name = value as string;
                if (name != null)
                {
                    // A string is parsed as a case-sensitive enum name, and any other value is
                    // converted through long.
                    return Enum.Parse(plain, name);
                }
                return Enum.ToObject(plain, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (value is Enum)
            {
                // An enum going to a non-enum type is converted to its number first.
                value = Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            if (plain == typeof(string))
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            string text = value as string;
            if (text != null)
            {
                if (plain == typeof(Guid))
                {
                    return Guid.Parse(text);
                }
                if (plain == typeof(TimeSpan))
                {
                    return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
                }
            }
            // Everything else goes through Convert.ChangeType. Its InvalidCast, Format and
            // Overflow errors are the ones DeserializeFromContract catches.
            return Convert.ChangeType(value, plain, CultureInfo.InvariantCulture);
        }

        public static Type GetElementType(Type collectionType)
        {
            if (collectionType == null)
            {
                return null;
            }
            if (collectionType.IsArray)
            {
                return collectionType.GetElementType();
            }
            // A generic type with one argument is taken as a collection of that argument. Other
            // types fall back to their IEnumerable<T> interface; for example,
            // Dictionary<int,string> gives KeyValuePair<int,string>.
            if (collectionType.IsGenericType && collectionType.GetGenericArguments().Length == 1)
            {
                return collectionType.GetGenericArguments()[0];
            }
            foreach (Type iface in collectionType.GetInterfaces())
            {
                if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    return iface.GetGenericArguments()[0];
                }
            }
            return null;
        }

        private static bool IsGenericDictionaryInterface(Type type)
        {
            return type.IsInterface && type.IsGenericType && type.GetGenericArguments().Length == 2 &&
                (type.GetGenericTypeDefinition() == typeof(IDictionary<,>) || type.GetGenericTypeDefinition() == typeof(IReadOnlyDictionary<,>));
        }

        private static void GetDictionaryTypes(Type type, out Type keyType, out Type valueType)
        {
            keyType = typeof(object);
            valueType = typeof(object);
            // The type and its base classes are searched first for a generic type with two
            // arguments, then its IDictionary<,> interfaces. A non-generic dictionary keeps object
            // for both.
            for (Type t = type; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericArguments().Length == 2)
                {
                    keyType = t.GetGenericArguments()[0];
                    valueType = t.GetGenericArguments()[1];
                    return;
                }
            }
            foreach (Type iface in type.GetInterfaces())
            {
                if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(IDictionary<,>))
                {
                    keyType = iface.GetGenericArguments()[0];
                    valueType = iface.GetGenericArguments()[1];
                    return;
                }
            }
        }

        /// <summary>
        /// Shared by all instances behind a lock. Misses are cached as null too, so an unknown name
        /// is searched only once.
        /// </summary>
        private static readonly Dictionary<string, Type> typeNameCache = new Dictionary<string, Type>();

        public static Type FindType(string fullName)
        {
            lock (typeNameCache)
            {
                Type found;
                if (typeNameCache.TryGetValue(fullName, out found))
                {
                    return found;
                }
                // Type.GetType with a name that is not assembly-qualified looks only in the
                // calling assembly and the core library, so every loaded assembly is searched
                // next.
                found = Type.GetType(fullName);
                if (found == null)
                {
                    foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        found = assembly.GetType(fullName);
                        if (found != null)
                        {
                            break;
                        }
                    }
                }
                typeNameCache[fullName] = found;
                return found;
            }
        }
    }
}
