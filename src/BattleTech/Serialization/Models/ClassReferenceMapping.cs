using System;

namespace BattleTech.Serialization.Models
{
    /// <summary>
    /// One entry of the ClassTypeResolver's table: a serializable class or enum, its contract name
    /// and the ID hashed from that name.
    /// </summary>
    public class ClassReferenceMapping
    {
        public Type ClassType { get; set; }

        public string ClassName { get; set; }

        public uint ID { get; set; }

        public ClassReferenceMapping()
        {
        }
    }
}
