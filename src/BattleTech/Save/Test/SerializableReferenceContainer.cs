/*
 * Stores objects under keys and maps names to those keys, so one object reached through several
 * names is saved once and loads back as one shared instance. AddItem registers a name, optionally
 * prefixed with an owner's GUID, and stores the object on its first appearance. GetItem follows
 * the name to its key and casts the stored object. ToBytes writes the container GUID, the name
 * table and then the object table, and FromBytes clears every table and reads them back in that
 * same order, so the two methods must change together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech.Save.Test
{
    /// <summary>
    /// Holds the references between saved objects by key: each named reference ("ownerGuid.name")
    /// points at a key, and each distinct object is kept once under its key, so several names that
    /// point at one object come back as one shared instance. The key of an IGuid object is its GUID
    /// (one is generated when it has none); any other object gets a generated key by identity.
    /// ToBytes writes every object through its serialization contract (Serializer, SaveGame target)
    /// or, without one, as JSON (IJsonTemplated); FromBytes reads them back.
    /// </summary>
    public class SerializableReferenceContainer : IGuid
    {
        /// <summary>
        /// Static, so every container in the process draws from one counter and generated keys
        /// never repeat between containers; FromBytes does not reset it.
        /// </summary>
        private static uint nextID = 0;

        private string guid;

        /// <summary>
        /// Key to object; each object is stored once, however many names point at its key.
        /// </summary>
        private readonly Dictionary<string, object> sourceObjects = new Dictionary<string, object>();

        /// <summary>
        /// Reference equality means two distinct objects that compare Equals still get separate
        /// keys. Only objects that are not IGuid are entered here.
        /// </summary>
        private readonly Dictionary<object, string> generatedKeys = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);

        /// <summary>
        /// Name to key; a null value marks a name that was added with a null item.
        /// </summary>
        private readonly Dictionary<string, string> singleObjectReferences = new Dictionary<string, string>();

        public SerializableReferenceContainer()
        {
        }

        public SerializableReferenceContainer(string guid)
        {
            this.guid = guid;
        }

        public string GUID
        {
            get { return this.guid; }
        }

        public void SetGuid(string guid)
        {
            this.guid = guid;
        }

        /// <summary>
        /// With container GUID "ABC", successive keys are "SRC&lt;ABC&gt;_AG_0", "SRC&lt;ABC&gt;_AG_1" ...
        /// </summary>
        private string NextGeneratedKey
        {
            get
            {
                // An empty container GUID falls back to a fixed prefix, so keys can be made before
                // SetGuid is called; the post-increment makes the first key end in 0.
                string prefix = string.IsNullOrEmpty(this.guid) ? "GUID-UNINITIALIZED" : this.guid;
                return string.Format("SRC<{0}>_AG_{1}", prefix, nextID++);
            }
        }

        /// <summary>
        /// Each name can be added once. A null item is tracked and read back as default(T).
        /// </summary>
        public void AddItem<T>(string itemName, T item)
        {
            // Checked first, so a duplicate name throws before any key is generated or any object
            // is stored.
            if (this.singleObjectReferences.ContainsKey(itemName))
            {
                throw new InvalidOperationException(string.Format("Item name '{0}' is already tracked.", itemName));
            }
            // For a value-type T this test is false, and each call boxes a fresh object that gets
            // its own generated key, so value types are never shared between names.
            if (item == null)
            {
                this.singleObjectReferences.Add(itemName, null);
                return;
            }
            // With generate set, an IGuid item whose GUID is empty has one assigned on the
            // caller's object itself.
            string key = this.GetKey(item, true);
            // Matching is by key, so for IGuid items a different object with the same GUID is not
            // stored and the first one stays.
            if (!this.sourceObjects.ContainsKey(key))
            {
                this.sourceObjects.Add(key, item);
            }
            this.singleObjectReferences.Add(itemName, key);
        }

        /// <summary>
        /// The name is "&lt;ownerGuid&gt;.&lt;itemName&gt;"; an owner without a GUID gets one here.
        /// </summary>
        public void AddItem<T>(IGuid owner, string itemName, T item)
        {
            // The owner's GUID may be assigned as a side effect before the item's own key is made.
            this.AddItem<T>(this.GetOwnerItemName(owner, itemName, true), item);
        }

        /// <summary>
        /// Throws when the name was never added, and InvalidCastException when the object is not a T.
        /// </summary>
        public T GetItem<T>(string itemName)
        {
            string key;
            if (!this.singleObjectReferences.TryGetValue(itemName, out key))
            {
                throw new InvalidOperationException(string.Format("Item name '{0}' is not tracked.", itemName));
            }
            // A null key means the name was added with a null item.
            if (key == null)
            {
                return default(T);
            }
            object item;
            if (!this.sourceObjects.TryGetValue(key, out item))
            {
                throw new InvalidOperationException(string.Format("Source object with GUID {0} not found.", key));
            }
            // An unboxing cast to a value-type T needs the stored type to match exactly.
            return (T)item;
        }

        public T GetItem<T>(IGuid owner, string itemName)
        {
            // No GUID is generated on the read path, because a freshly generated name could never
            // match one that was stored.
            return this.GetItem<T>(this.GetOwnerItemName(owner, itemName, false));
        }

        private string GetOwnerItemName(IGuid owner, string itemName, bool generate)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }
            if (string.IsNullOrEmpty(owner.GUID))
            {
                if (!generate)
                {
                    throw new InvalidOperationException("GUID on serialized item failed IsNullOrEmpty check. Did you forget mark it for serialization?");
                }
                // Owner GUIDs come from the same counter as item keys: in container "ABC" with the
                // counter at 5, item "pilot" of an owner without a GUID is named
                // "SRC<ABC>_AG_5.pilot".
                owner.SetGuid(this.NextGeneratedKey);
            }
            return string.Format("{0}.{1}", owner.GUID, itemName);
        }

        private string GetKey(object item, bool generate)
        {
            IGuid guidItem = item as IGuid;
            if (guidItem != null)
            {
                if (string.IsNullOrEmpty(guidItem.GUID) && generate)
                {
                    guidItem.SetGuid(this.NextGeneratedKey);
                }
                return guidItem.GUID;
            }
            string key;
            // Adding one list under "a" and then under "b" finds the key on the second lookup, so
            // both names map to the same key and the list is written once.
            if (!this.generatedKeys.TryGetValue(item, out key))
            {
                key = this.NextGeneratedKey;
                this.generatedKeys.Add(item, key);
            }
            return key;
        }

        /// <summary>
        /// Layout: GUID, the name table (name, key or null), then each object as key, type name,
        /// a kind byte (1 = contract bytes, 2 = JSON text) and its data.
        /// </summary>
        public byte[] ToBytes()
        {
            using (MemoryStream memory = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(memory))
            {
                // Field order here has to match what FromBytes reads.
                WriteNullable(writer, this.guid);
                writer.Write(this.singleObjectReferences.Count);
                foreach (KeyValuePair<string, string> reference in this.singleObjectReferences)
                {
                    writer.Write(reference.Key);
                    WriteNullable(writer, reference.Value);
                }
                writer.Write(this.sourceObjects.Count);
                foreach (KeyValuePair<string, object> source in this.sourceObjects)
                {
                    // The runtime type is recorded, so a subclass comes back as itself; the
                    // assembly-qualified name lets Type.GetType resolve it outside this assembly.
                    Type type = source.Value.GetType();
                    writer.Write(source.Key);
                    writer.Write(type.AssemblyQualifiedName);
                    if (Serializer.HasContract(type))
                    {
                        if (type.IsAbstract)
                        {
                            throw new InvalidOperationException(string.Format("Type of {0} is abstract.", type.Name));
                        }
                        // The length prefix written next tells FromBytes how many raw bytes to
                        // read back.
                        byte[] data = Serializer.Serialize(source.Value, type, SerializationTarget.SaveGame, TargetMaskOperation.HAS_ANY);
                        writer.Write((byte)1);
                        writer.Write(data.Length);
                        writer.Write(data);
                    }
                    else
                    {
                        IJsonTemplated json = source.Value as IJsonTemplated;
                        if (json == null)
                        {
                            throw new InvalidOperationException(string.Format("{0} has neither a serialization contract nor a JSON form.", type.Name));
                        }
                        writer.Write((byte)2);
                        // BinaryWriter length-prefixes the string, which is the prefix ReadString
                        // expects on load.
                        writer.Write(json.ToJSON());
                    }
                }
                // Flushing moves any buffered bytes into the stream before ToArray copies it.
                writer.Flush();
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Replaces the contents with what ToBytes wrote.
        /// </summary>
        public void FromBytes(byte[] bytes)
        {
            // All three tables are emptied first, so a load replaces the contents instead of
            // merging. If reading throws partway through, the container is left partly filled.
            this.sourceObjects.Clear();
            this.generatedKeys.Clear();
            this.singleObjectReferences.Clear();
            using (BinaryReader reader = new BinaryReader(new MemoryStream(bytes)))
            {
                this.guid = ReadNullable(reader);
                int referenceCount = reader.ReadInt32();
                for (int i = 0; i < referenceCount; i++)
                {
                    string name = reader.ReadString();
                    this.singleObjectReferences.Add(name, ReadNullable(reader));
                }
                int sourceCount = reader.ReadInt32();
                for (int i = 0; i < sourceCount; i++)
                {
                    string key = reader.ReadString();
                    string typeName = reader.ReadString();
                    Type type = Type.GetType(typeName);
                    if (type == null)
                    {
                        throw new InvalidOperationException(string.Format("Saved type {0} no longer exists.", typeName));
                    }
                    object item;
                    // Any kind byte other than 1 is read as JSON text.
                    byte kind = reader.ReadByte();
                    if (kind == 1)
                    {
                        byte[] data = reader.ReadBytes(reader.ReadInt32());
                        if (!Serializer.HasContract(type))
                        {
                            throw new InvalidOperationException(string.Format("Previously serialized type {0} no longer has contract", type.Name));
                        }
                        item = Serializer.Deserialize(data, type, SerializationTarget.SaveGame, TargetMaskOperation.HAS_ANY);
                    }
                    else
                    {
                        // Passing true allows a non-public parameterless constructor, so the type
                        // needs one and must implement IJsonTemplated.
                        item = Activator.CreateInstance(type, true);
                        ((IJsonTemplated)item).FromJSON(reader.ReadString());
                    }
                    if (item == null)
                    {
                        throw new InvalidOperationException("Deserialized data is NULL.");
                    }
                    this.sourceObjects.Add(key, item);
                    // Loaded objects that are not IGuid are registered by identity again, so
                    // adding one under a new name reuses its saved key instead of generating a new
                    // one.
                    if (!(item is IGuid))
                    {
                        this.generatedKeys[item] = key;
                    }
                }
            }
        }

        /// <summary>
        /// A presence flag comes before the string, because BinaryWriter cannot write a null
        /// string.
        /// </summary>
        private static void WriteNullable(BinaryWriter writer, string value)
        {
            writer.Write(value != null);
            if (value != null)
            {
                writer.Write(value);
            }
        }

        /// <summary>
        /// Reads the flag written by WriteNullable and returns null when it is false.
        /// </summary>
        private static string ReadNullable(BinaryReader reader)
        {
            return reader.ReadBoolean() ? reader.ReadString() : null;
        }
    }
}
