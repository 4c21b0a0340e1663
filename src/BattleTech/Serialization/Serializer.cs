using System;
using System.Collections.Generic;
using System.Reflection;
using BattleTech.Serialization.Factories;
using BattleTech.Serialization.Handlers;
using BattleTech.Serialization.Models;
using BattleTech.Serialization.Utility;
using Google.Protobuf;
using ZENVORIA.Logging;

namespace BattleTech.Serialization
{
    /// <summary>
    /// The static entry point of contract serialization. A class marked [SerializableContract("X")]
    /// is written through its protobuf message XDataContract (BattleTech.DataObjects) and read back
    /// from it; see ProtobufSerialization for the layout. PrepareSerializer registers every
    /// contract class and enum of the loaded assemblies, the contract messages and the value
    /// factories up front; a class first met later is registered on demand. Calls are serialized
    /// by one lock, so saves may run off the main thread.
    /// </summary>
    public static class Serializer
    {
        private static readonly ILog logger = Logger.GetLogger("Serialization");

        private static readonly object syncRoot = new object();

        private static bool prepared;
        private static ClassTypeResolver classTypeResolver;
        private static SerializationFactoryManager factoryManager;
        private static DataContractGenerator contractGenerator;
        private static readonly Dictionary<Type, DataContract> contracts = new Dictionary<Type, DataContract>();
        private static readonly Dictionary<string, Type> contractMessages = new Dictionary<string, Type>(StringComparer.Ordinal);
        private static readonly HashSet<Assembly> scannedAssemblies = new HashSet<Assembly>();
        private static readonly List<IContractFieldSerializationHandler> fieldHandlers = new List<IContractFieldSerializationHandler>();

        public static bool IsPrepared
        {
            get { return prepared; }
        }

        /// <summary>
        /// Registers the value factories, every contract message type, and every
        /// [SerializableContract] class and [SerializableEnum] enum of the loaded assemblies.
        /// Repeated calls only pick up assemblies loaded since.
        /// </summary>
        public static void PrepareSerializer()
        {
            lock (syncRoot)
            {
                if (!prepared)
                {
                    classTypeResolver = new ClassTypeResolver();
                    factoryManager = new SerializationFactoryManager(new List<ISerializationFactory>
                    {
                        new VectorSerializationFactory(),
                        new ColorSerializationFactory(),
                        new RectSerializationFactory(),
                        new GuidSerializationFactory()
                    });
                    factoryManager.Initialize();
                    contractGenerator = new DataContractGenerator(classTypeResolver, FindContractMessage);
                    prepared = true;
                }

                List<Type> contractTypes = new List<Type>();
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.IsDynamic || scannedAssemblies.Contains(assembly))
                    {
                        continue;
                    }
                    scannedAssemblies.Add(assembly);
                    if (!ReferencesSerialization(assembly))
                    {
                        continue;
                    }
                    foreach (Type type in ZENVORIA.Utilities.GetLoadableTypes(assembly))
                    {
                        if (typeof(IMessage).IsAssignableFrom(type) && !type.IsAbstract && !type.IsNested)
                        {
                            if (!contractMessages.ContainsKey(type.Name) || type.Namespace == "BattleTech.DataObjects")
                            {
                                contractMessages[type.Name] = type;
                            }
                        }
                        if (type.IsEnum)
                        {
                            SerializableEnumAttribute enumAttribute = type.GetCustomAttribute<SerializableEnumAttribute>(false);
                            if (enumAttribute != null)
                            {
                                classTypeResolver.RegisterEnum(type, enumAttribute);
                            }
                        }
                        else if (type.IsDefined(typeof(SerializableContractAttribute), false) && !type.ContainsGenericParameters)
                        {
                            contractTypes.Add(type);
                        }
                    }
                }

                contractGenerator.LoadTypes(contractTypes.ToArray());
                for (int i = 0; i < contractTypes.Count; i++)
                {
                    try
                    {
                        GetContractLocked(contractTypes[i]);
                    }
                    catch (Exception e)
                    {
                        // One broken class must not stop the others from being registered.
                        logger.LogException(string.Format("Could not build the serialization contract of {0}", contractTypes[i]), e);
                        contracts[contractTypes[i]] = null;
                    }
                }
            }
        }

        ///// CONTRACT LOOKUP /////

        public static bool HasContract<T>()
        {
            return HasContract(typeof(T));
        }

        public static bool HasContract(Type type)
        {
            return GetContract(type) != null;
        }

        /// <summary>The contract of a type, or null when it has none.</summary>
        public static DataContract GetContract(Type type)
        {
            lock (syncRoot)
            {
                EnsurePrepared();
                return GetContractLocked(type);
            }
        }

        private static DataContract GetContractLocked(Type type)
        {
            if (type == null)
            {
                return null;
            }
            DataContract contract;
            if (contracts.TryGetValue(type, out contract))
            {
                return contract;
            }
            contract = contractGenerator.GenerateContract(type);
            contracts[type] = contract;
            return contract;
        }

        private static void EnsurePrepared()
        {
            if (!prepared)
            {
                PrepareSerializer();
            }
        }

        private static Type FindContractMessage(string contractName, Type classType)
        {
            string messageName = contractName.Replace(" ", string.Empty) + "DataContract";
            Type messageType;
            if (contractMessages.TryGetValue(messageName, out messageType))
            {
                return messageType;
            }
            // A contract named apart from its class ("Lobby Settings") has its message named after the class.
            if (contractMessages.TryGetValue(classType.Name + "DataContract", out messageType))
            {
                return messageType;
            }
            // A contract class from an assembly loaded after PrepareSerializer (e.g. a test) may
            // bring its own message.
            foreach (Type type in ZENVORIA.Utilities.GetLoadableTypes(classType.Assembly))
            {
                if (type.Name == messageName && typeof(IMessage).IsAssignableFrom(type))
                {
                    contractMessages[messageName] = type;
                    return type;
                }
            }
            return null;
        }

        private static bool ReferencesSerialization(Assembly assembly)
        {
            Assembly own = typeof(Serializer).Assembly;
            if (assembly == own)
            {
                return true;
            }
            foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
            {
                if (reference.Name == own.GetName().Name)
                {
                    return true;
                }
            }
            return false;
        }

        private static ProtobufSerialization CreateSerialization()
        {
            return new ProtobufSerialization(GetContractLocked, classTypeResolver, factoryManager, fieldHandlers);
        }

        ///// SERIALIZE /////

        /// <summary>
        /// Writes the instance through the contract of its runtime type; only members whose
        /// targets match target under maskOperation are written.
        /// </summary>
        public static byte[] Serialize<T>(T instance, SerializationTarget target = SerializationTarget.All, TargetMaskOperation maskOperation = TargetMaskOperation.HAS_ANY) where T : class
        {
            return Serialize((object)instance, typeof(T), target, maskOperation);
        }

        public static byte[] Serialize(object instance, SerializationTarget target, TargetMaskOperation maskOperation)
        {
            return Serialize(instance, instance != null ? instance.GetType() : typeof(object), target, maskOperation);
        }

        public static byte[] Serialize(object instance, Type type, SerializationTarget target, TargetMaskOperation maskOperation)
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }
            lock (syncRoot)
            {
                EnsurePrepared();
                return CreateSerialization().Serialize(instance, target, maskOperation);
            }
        }

        ///// DESERIALIZE /////

        /// <summary>
        /// Reads a T (or fills existingObject) from bytes written by Serialize. Data that is not a
        /// valid contract message throws ZENVORIA.Util.SerializationException.
        /// </summary>
        public static T Deserialize<T>(byte[] data, SerializationTarget target = SerializationTarget.All, TargetMaskOperation maskOperation = TargetMaskOperation.HAS_ANY, T existingObject = null) where T : class
        {
            return (T)Deserialize(data, typeof(T), target, maskOperation, existingObject);
        }

        public static object Deserialize(byte[] data, Type type, SerializationTarget target, TargetMaskOperation maskOperation)
        {
            return Deserialize(data, type, target, maskOperation, null);
        }

        public static object Deserialize(byte[] data, Type type, SerializationTarget target, TargetMaskOperation maskOperation, object existingObject)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            lock (syncRoot)
            {
                EnsurePrepared();
                return CreateSerialization().Deserialize(data, type, target, maskOperation, existingObject);
            }
        }
    }
}
