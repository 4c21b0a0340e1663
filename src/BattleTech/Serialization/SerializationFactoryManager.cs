using System;
using System.Collections.Generic;
using System.Linq;
using BattleTech.Serialization.Factories;
using Vexe.Extensions;

namespace BattleTech.Serialization
{
    /// <summary>
    /// This Class manages the Serialization Factory interface to ensure children of the factory have what they need prepared for them ahead of time.
    /// Any class attempting to serialize or deserialize a class with a special case needs to provide a Factory.
    /// </summary>
    public class SerializationFactoryManager
    {
        private readonly List<ISerializationFactory> serializationFactories;
        private readonly List<SerializationFactoryMapping> mappings = new List<SerializationFactoryMapping>();
        private bool initialized;

        /// <summary>
        /// Takes a List of ISerilizationFactories
        /// </summary>
        /// <param name="serializationFactories">List{ISerializationFactory}</param>
        public SerializationFactoryManager(List<ISerializationFactory> serializationFactories)
        {
            this.serializationFactories = serializationFactories;
        }

        /// <summary>
        /// Walks the list of factory
        /// </summary>
        public void Initialize()
        {
            // Repeated calls do nothing, so the mapping list is built once and never holds the
            // same factory twice.
            if (this.initialized) return;

            for (var i = 0; i < this.serializationFactories.Count; i++)
            {
                var blueprint = this.serializationFactories[i];

                // Each factory's type, handled types and parameterless-constructor delegate are
                // captured once here, so later lookups need no reflection.
                var mapping = new SerializationFactoryMapping
                {
                    BlueprintInstance = blueprint,
                    Type = blueprint.GetType(),
                    Constructor = FastReflection.DelegateForCtor<ISerializationFactory>(blueprint.GetType(), new Type[0]),
                    HandledTypes = blueprint.HandlesTypes()
                };

                this.mappings.Add(mapping);
            }

            this.initialized = true;
        }

        /// <summary>
        /// Returns if we have a specific factory for a type.
        /// </summary>
        /// <param name="type">Type you want to look up</param>
        /// <returns>If there is a factory for the type</returns>
        public bool CanHandleType(Type type)
        {
            // Before Initialize runs, the mapping list is empty, so every type reports false.
            return this.mappings.Any(m => m.HandledTypes.Contains(type));
        }

        public ISerializationFactory GetFactoryForType(Type handledType)
        {
            // When several factories claim the same type, the one earliest in the constructor's
            // list wins.
            var mapping = this.mappings.FirstOrDefault(m => m.HandledTypes.Contains(handledType));
            if (mapping == null) return null;
            // Every call builds a new factory through its parameterless constructor; the blueprint
            // instance is never handed out.
            return mapping.Constructor(null);
        }

        public Type GetFactoryType(Type handledType)
        {
            // This uses the same first-match rule as GetFactoryForType, so both report the same
            // factory for a type.
            var mapping = this.mappings.FirstOrDefault(m => m.HandledTypes.Contains(handledType));
            return mapping == null ? null : mapping.Type;
        }
    }

    /// <summary>
    /// Holds a mapping of a Blueprint Instance of a ISerializationFactory
    /// So on mass the Factory is not proifered on to that class it will always have the same instance of the Blueprint class
    /// 
    /// Type is the Type of the ISerialization Class for reflection lookups
    /// Constructor is the expression delegate that is the fast look for the constructor of the class.
    /// </summary>
    public class SerializationFactoryMapping
    {
        public ISerializationFactory BlueprintInstance { get; set; }
        public Type Type { get; set; }
        public CtorInvoker<ISerializationFactory> Constructor { get; set; }
        public Type[] HandledTypes { get; set; }
    }
}
