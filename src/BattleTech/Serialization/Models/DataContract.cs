using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using BattleTech.Serialization.Factories;
using Google.Protobuf;

namespace BattleTech.Serialization.Models
{
    /// <summary>
    /// The serialization plan of one [SerializableContract] class: its protobuf contract message
    /// type, the member pairs in field-number order, its upgrade factories and its callbacks.
    /// </summary>
    public class DataContract
    {
        public Type ClassType { get; set; }

        public Type ContractType { get; set; }

        public string ContractName { get; set; }

        public uint ClassID { get; set; }

        public List<DataContractFieldPair> Fields { get; set; }

        public IUpgradeFactory[] UpgradeFactories { get; set; }

        public List<MethodInfo> PreSerializationMethods { get; set; }

        public List<MethodInfo> PostSerializationMethods { get; set; }

        public List<MethodInfo> PostDeserializationMethods { get; set; }

        /// <summary>The contract's static Parser, when it has one.</summary>
        public MessageParser Parser { get; set; }

        private ConstructorInfo classConstructor;
        private bool classConstructorLooked;

        public DataContract()
        {
            this.Fields = new List<DataContractFieldPair>();
            this.UpgradeFactories = new IUpgradeFactory[0];
            this.PreSerializationMethods = new List<MethodInfo>();
            this.PostSerializationMethods = new List<MethodInfo>();
            this.PostDeserializationMethods = new List<MethodInfo>();
        }

        public IMessage CreateContractInstance()
        {
            return (IMessage)Activator.CreateInstance(this.ContractType);
        }

        public IMessage ParseContract(byte[] data)
        {
            if (this.Parser != null)
            {
                return this.Parser.ParseFrom(data ?? new byte[0]);
            }
            IMessage message = CreateContractInstance();
            message.MergeFrom(data ?? new byte[0]);
            return message;
        }

        /// <summary>
        /// A new instance of the class through its parameterless constructor (public or not); a
        /// class without one is created uninitialized, as its fields are filled from the contract.
        /// </summary>
        public object CreateClassInstance()
        {
            if (this.ClassType.IsValueType)
            {
                return Activator.CreateInstance(this.ClassType);
            }
            if (!this.classConstructorLooked)
            {
                this.classConstructor = this.ClassType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                this.classConstructorLooked = true;
            }
            if (this.classConstructor != null)
            {
                return this.classConstructor.Invoke(null);
            }
            return RuntimeHelpers.GetUninitializedObject(this.ClassType);
        }

        public override string ToString()
        {
            return string.Format("{0} ({1}) -> {2}", this.ClassType, this.ContractName, this.ContractType);
        }
    }
}
