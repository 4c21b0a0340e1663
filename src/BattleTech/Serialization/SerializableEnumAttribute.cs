using System;



namespace BattleTech.Serialization
{
    /// <summary>
    /// This attribute represents an enum used in the network communication.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Enum
    )]
    public class SerializableEnumAttribute : Attribute
    {
        /// <summary>
        /// An ID used to identify the type in external persistence and 
        /// network serialization mediums.
        /// </summary>
        public string ContractName { get; set; }

        /// <summary>
        /// Enums carry only a contract name, with no upgrade factories as classes and structs have.
        /// </summary>
        public SerializableEnumAttribute(string name)
        {
            this.ContractName = name;
        }

    }
}
