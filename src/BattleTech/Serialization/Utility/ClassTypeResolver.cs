using System;
using System.Collections.Generic;
using System.Linq;
using BattleTech.Serialization.Models;
using ZENVORIA.Logging;

namespace BattleTech.Serialization.Utility
{
    /// <summary>
    /// Type Resolver and registration for serializable classes.
    /// Only used for serializable classes.
    /// </summary>
    public class ClassTypeResolver
    {
        private static readonly ILog logger = Logger.GetLogger("Serialization");

        public ClassTypeResolver()
        {
            this.ClassMappingTable = new List<ClassReferenceMapping>();
        }

        public List<ClassReferenceMapping> ClassMappingTable { get; set; }


        /// <summary>
        /// Resolves a classID/
        /// </summary>
        /// <param name="classID">ClassID to be resolved from serialization</param>
        /// <returns>Type the classID corresponds to</returns>
        public Type ResolveType(uint classID)
        {
            // This matches on the numeric ID alone, so the first registered entry with that ID is
            // returned.
            var mapping = this.ClassMappingTable.FirstOrDefault(cmt => cmt.ID == classID);
            return mapping.ClassType;
        }

        /// <summary>
        /// Ensures the type is in our lookup table
        /// </summary>
        /// <param name="type">Type to lookup</param>
        /// <returns>Bool if type is registered</returns>
        public bool HasType(Type type)
        {
            var nullTest = this.ClassMappingTable.FirstOrDefault(cmt => cmt.ClassType == type);
            return nullTest != null;
        }

        /// <summary>
        /// Gets the ClassID of a Type for serialization
        /// </summary>
        /// <param name="type">Type to Lookup</param>
        /// <returns>ClassID witch is the hashed value of the Serializable Types Contract ID</returns>
        public uint GetTypeIdentifier(Type type)
        {
            var mapping = this.ClassMappingTable.FirstOrDefault(cmt => cmt.ClassType == type);
            if (mapping == null)
            {
                logger.LogError($"Null mapping for type [{type}]");
                return 0;
            }

            return mapping.ID;
        }

        /// <summary>
        /// Registers a Enum with the class Resolver
        /// </summary>
        /// <param name="type">Type of enum, (GetType())</param>
        /// <param name="attribute">RegisterEnumAttribute found on the enum</param>
        /// <returns>Hashed value of the Contract Name uint</returns>
        public uint RegisterEnum(Type type, SerializableEnumAttribute attribute)
        {
            // Registration is keyed by contract name, not by type; registering the same type under
            // the same name again returns its existing ID.
            var existentMap = this.ClassMappingTable.FirstOrDefault(c => c.ClassName == attribute.ContractName);
            if (existentMap != null)
            {
                // A name already taken by another type is rejected with 0, the same value
                // HashString gives for a null or empty name.
                var dup = this.ClassMappingTable.Any(c => c.ClassName == attribute.ContractName && c.ClassType != type);
                if (dup)
                {
                    logger.LogError($"Super bad!! Duplicate Contract Name Detected. Duplicate name was {existentMap.ClassName} registered by {existentMap.ClassType.Name} and attempted again by {type.Name}.");
                    return 0;
                }

                return existentMap.ID;
            }

            // The ID depends only on the contract name, so changing the name changes the ID
            // written for this type.
            var map = new ClassReferenceMapping
            {
                ClassType = type,
                ClassName = attribute.ContractName,
                ID = HashString(attribute.ContractName)
            };

            this.ClassMappingTable.Add(map);

            return map.ID;
        }

        public uint HashString(string text)
        {
            // Null or empty contract names hash to 0.
            if (string.IsNullOrEmpty(text))
                return 0;

            // Start at 23, then multiply by 31 and add each char code; uint arithmetic wraps
            // modulo 2^32 in the default unchecked context. For example, "AB" gives
            // (23*31+65)*31+66 = 24184.
            var hashCode = (uint) 23;

            foreach (var ch in text)
                hashCode = hashCode*31 + ch;

            return hashCode;
        }

        /// <summary>
        /// Registers a Class with the class Resolver
        /// </summary>
        /// <param name="type">Type of Class, (GetType())</param>
        /// <param name="attribute">RegisterContractAttribute found on the Class</param>
        /// <returns>Hashed value of the Contract Name uint</returns>
        public uint RegisterClass(Type type, SerializableContractAttribute attribute)
        {
            var existentMap = this.ClassMappingTable.FirstOrDefault(c => c.ClassName == attribute.ContractName);
            if (existentMap != null)
            {
                // As in RegisterEnum, another type claiming an existing contract name gets 0 and
                // the table is left unchanged.
                if (existentMap.ClassType != type)
                {
                    logger.LogError($"Super bad!! Duplicate Contract Name Detected. Duplicate name was {existentMap.ClassName} registered by {existentMap.ClassType.Name} and attempted again by {type.Name}.");
                    return 0;
                }

                // This finds the same entry as existentMap, so the ID returned equals
                // existentMap.ID.
                return this.ClassMappingTable.FirstOrDefault(c => c.ClassName == attribute.ContractName).ID;
            }

            var map = new ClassReferenceMapping
            {
                ClassType = type,
                ClassName = attribute.ContractName,
                ID = HashString(attribute.ContractName)
            };
            this.ClassMappingTable.Add(map);

            return map.ID;
        }
    }
}
