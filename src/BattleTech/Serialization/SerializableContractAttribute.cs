using System;

using BattleTech.Serialization.Factories;

using Vexe.Extensions;



namespace BattleTech.Serialization
{

    /// <summary>
    /// This attribute represents an interface used in the network communication.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class | // DTO classes
        AttributeTargets.Struct | // DTO structures
        AttributeTargets.Interface // interfaces implemented by DTOs
    )]
    public class SerializableContractAttribute : Attribute
    {
        /// <summary>
        /// An ID used to identify the type in external persistence and 
        /// network serialization mediums.
        /// </summary>
        public string ContractName { get; set; }

        /// <summary>
        /// Factories to be used to upgrade this DTO when it was created from a previous definition.
        /// </summary>
        public IUpgradeFactory[] UpgradeFactories { get; set; }

        /// <summary>
        /// Keeps UpgradeFactories an empty array rather than null when no factories are given.
        /// </summary>
        public SerializableContractAttribute(string name)
        {
            this.ContractName = name;
            this.UpgradeFactories = new IUpgradeFactory[0];
        }

        public SerializableContractAttribute(string name, params Type[] upgradeFactories)
        {
            this.ContractName = name;
            this.UpgradeFactories = new IUpgradeFactory[upgradeFactories.Length];
            // One instance per type, built when the attribute is constructed, in the order the
            // types were passed.
            for (int i = 0; i < upgradeFactories.Length; i++)
            {
                // The as cast leaves null in this slot, rather than throwing, for a type that is
                // not an IUpgradeFactory.
                this.UpgradeFactories[i] = upgradeFactories[i].DelegateForCtor().Invoke() as IUpgradeFactory;
            }
        }

    }

}
