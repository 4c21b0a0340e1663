using System;



namespace BattleTech.Serialization
{
    /// <summary>
    /// Overrides the default handling of arrays during network serialization.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Field |
        AttributeTargets.Property |
        AttributeTargets.Parameter |
        AttributeTargets.GenericParameter
    )]
    public class ArraySerializationOptionsAttribute : Attribute
    {

        /// <summary>
        /// The options of array handling for network serialization.
        /// </summary>
        public ArraySerializationOptions Options { get; private set; }

        /// <summary>
        /// The private setter means Options is fixed once the attribute has been constructed.
        /// </summary>
        public ArraySerializationOptionsAttribute(ArraySerializationOptions options)
        {
            this.Options = options;
        }

    }
}
