using System;



namespace BattleTech.Serialization
{
    /// <summary>
    /// Use this to control how automatic serialization handles a specific field.
    /// </summary>
    public class SerializableMemberAttribute : Attribute
    {

        /// <summary>
        /// The types of serialization targets (protobuf, LiteDB, etc) this field 
        /// is mean to get serialized into.
        /// </summary>
        public SerializationTarget Targets { get; set; }

        /// <summary>
        /// With no AttributeUsage declared, this can be placed on any element, once per element.
        /// </summary>
        public SerializableMemberAttribute(SerializationTarget target)
        {
            Targets = target;
        }

    }
}
