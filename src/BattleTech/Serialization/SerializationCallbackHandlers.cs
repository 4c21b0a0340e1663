using System;



namespace BattleTech.Serialization
{
    /// <summary>
    /// Place this on a 0-arity method (a method with no parameters) to have it
    /// called after deserialization is completed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class PostDeserializationAttribute : Attribute
    {
        /// <summary>
        /// Marker only: the attribute holds no state, so its presence on a method is all it
        /// conveys.
        /// </summary>
        public PostDeserializationAttribute() { }
    }



    /// <summary>
    /// Place this on a 0-arity method (a method with no parameters) to have it
    /// called immediately preceding object serialization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class PreSerializationAttribute : Attribute
    {
        /// <summary>
        /// AllowMultiple keeps its default of false, so a method carries this marker at most once.
        /// </summary>
        public PreSerializationAttribute() { }
    }



    /// <summary>
    /// Place this on a 0-arity method (a method with no parameters) to have it
    /// called immediately following object serialization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class PostSerializationAttribute : Attribute
    {
        public PostSerializationAttribute() { }
    }
}
