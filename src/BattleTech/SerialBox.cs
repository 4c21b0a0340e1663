using System;
using System.Collections.Generic;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Holds one object of T or of any subclass of it, so a field typed with the base class keeps
    /// the subclass through saves: the binary form is the concrete type's name followed by the
    /// object's own data; SaveSerialBox / LoadSerialBox keep the same pair as text (type name and the
    /// object's JSON) for text serialization.
    /// </summary>
    [Serializable]
    public class SerialBox<T> : ISaveable, IReferenceHolder where T : class, ISaveable, IJsonTemplated, IReferenceHolder
    {
        public T CargoVTwo;

        public string cargoTypeName;

        public string cargoJSON;

        private static Type ResolveType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            Type type = typeof(T).Assembly.GetType(typeName);
            return type ?? Type.GetType(typeName);
        }

        private static T CreateCargo(string typeName)
        {
            Type type = ResolveType(typeName);
            if (type == null || !typeof(T).IsAssignableFrom(type))
            {
                throw new SerializationException(string.Format("SerialBox<{0}>: unknown cargo type {1}", typeof(T).Name, typeName));
            }
            if (typeof(UnityEngine.ScriptableObject).IsAssignableFrom(type))
            {
                return UnityEngine.ScriptableObject.CreateInstance(type) as T;
            }
            return (T)Activator.CreateInstance(type, true);
        }

        private string CargoTypeName
        {
            get { return this.CargoVTwo == null ? string.Empty : this.CargoVTwo.GetType().FullName; }
        }

        public int Size()
        {
            int size = ZENVORIA.Util.Serialization.StorageSpaceString(this.CargoTypeName);
            if (this.CargoVTwo != null)
            {
                size += this.CargoVTwo.Size();
            }
            return size;
        }

        public bool ShouldSave()
        {
            return true;
        }

        public void Save(SerializationStream stream)
        {
            stream.PutString(this.CargoTypeName);
            if (this.CargoVTwo != null)
            {
                this.CargoVTwo.Save(stream);
            }
        }

        public void Load(SerializationStream stream)
        {
            string typeName = stream.GetString();
            if (string.IsNullOrEmpty(typeName))
            {
                this.CargoVTwo = null;
                return;
            }
            this.CargoVTwo = CreateCargo(typeName);
            this.CargoVTwo.Load(stream);
        }

        public void LoadComplete()
        {
            if (this.CargoVTwo != null)
            {
                this.CargoVTwo.LoadComplete();
            }
        }

        public void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            if (this.CargoVTwo != null)
            {
                this.CargoVTwo.ReattachReferences(encounterObjectDictionary);
            }
        }

        /// <summary>
        /// Keeps the cargo as its type name and JSON text.
        /// </summary>
        public void SaveSerialBox()
        {
            this.cargoTypeName = this.CargoTypeName;
            this.cargoJSON = this.CargoVTwo == null ? null : this.CargoVTwo.ToJSON();
        }

        /// <summary>
        /// Rebuilds the cargo from the type name and JSON text SaveSerialBox kept.
        /// </summary>
        public void LoadSerialBox()
        {
            if (string.IsNullOrEmpty(this.cargoTypeName))
            {
                return;
            }
            this.CargoVTwo = CreateCargo(this.cargoTypeName);
            if (!string.IsNullOrEmpty(this.cargoJSON))
            {
                this.CargoVTwo.FromJSON(this.cargoJSON);
            }
        }
    }
}
