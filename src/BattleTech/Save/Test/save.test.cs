/*
 * Stores named references to IGuid objects, so that an object shared by several items, lists or
 * dictionaries is saved once and comes back as the same instance. Add calls record only GUIDs
 * under a name and put each object in sourceObjects, keyed by GUID, giving it a generated GUID
 * when it has none. Get calls look up the name and turn the GUIDs back into objects. ToJSON wraps
 * every source object in a SerializedReference, encoding the ones the binary Serializer has a
 * contract for as base64, and writes the container through the JSON utility. FromJSON reads it
 * back, rebuilds each object and refills sourceObjects. A name must be added before it is read,
 * and each name can be added only once for each reference kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZENVORIA.Logging;
using BattleTech;
using BattleTech.Save;
using BattleTech.Data;
using BattleTech.Save.Core;
using BattleTech.Serialization;
using fastJSON;

namespace BattleTech.Save.Test {
    /// <summary>
    /// Because it also implements IGuid, a container can be passed to the Add calls of another
    /// container.
    /// </summary>
    public class SerializableReferenceContainerJSON : ZENVORIA.Util.IJsonTemplated, IGuid {
        /// <summary>
        /// Used by CreateFromJSON; the guid stays null until FromJSON fills it or SetGuid is
        /// called.
        /// </summary>
        public SerializableReferenceContainerJSON() { }

        public SerializableReferenceContainerJSON(string guid) {
            this.guid = guid;
        }

        /// <summary>
        /// Static, so one counter is shared by every container in the process and restarts at zero
        /// in each new process.
        /// </summary>
        private static uint nextID = 0;

        /// <summary>
        /// Post-increment: the first read returns 0, the next 1, and so on.
        /// </summary>
        private static uint NextID {
            get { return nextID++; }
        }

        /// <summary>
        /// Example: a container whose guid is "Save1" with the counter at 5 yields
        /// "SGI&lt;Save1&gt;_AG_5"; a container with no guid uses the "GUID-UNINITIALIZED"
        /// placeholder instead.
        /// </summary>
        private string NextGeneratedGUID {
            get {
                string guid = this.GUID;
                if (string.IsNullOrEmpty(guid)) {
                    guid = "GUID-UNINITIALIZED";
                }

                return string.Format("SGI<{0}>_AG_{1}", guid, NextID);
            }
        }

        /// <summary>
        /// Non-null only during ToJSON and FromJSON, where it holds one SerializedReference for
        /// each source object.
        /// </summary>
        [JsonSerialized]
        private List<SerializedReference> serializedRefernces;
        [JsonSerialized]
        private string guid;
        /// <summary>
        /// Not written to JSON; FromJSON rebuilds it from the serialized references, keyed by each
        /// object's GUID.
        /// </summary>
        [JsonIgnore]
        private Dictionary<string, object> sourceObjects = new Dictionary<string, object>();
        /// <summary>
        /// Maps a name to a GUID; a null value records that a null item was added.
        /// </summary>
        [JsonSerialized]
        private Dictionary<string, string> singleObjectReferences = new Dictionary<string, string>();
        [JsonSerialized]
        private Dictionary<string, List<string>> listReferences = new Dictionary<string, List<string>>();
        /// <summary>
        /// Keys are stored as object, which is why GetItemDictionary may have to convert them back
        /// to the requested key type.
        /// </summary>
        [JsonSerialized]
        private Dictionary<string, Dictionary<object, string>> dictionaryReferences = new Dictionary<string, Dictionary<object, string>>();

        public string GUID {
            get { return guid; }
        }

        public void SetGuid(string guid) {
            this.guid = guid;
        }

        /// <summary>
        /// The duplicate check runs before the null check, so adding a name a second time throws
        /// even when the item is null. A null item is recorded as a null GUID, and GetItem then
        /// returns default.
        /// </summary>
        public void AddItem<T>(string itemName, T item) where T : IGuid {
            if (singleObjectReferences.ContainsKey(itemName)) {
                throw new InvalidOperationException(string.Format("Item name '{0}' is already tracked.", itemName));
            }

            if (item == null) {
                singleObjectReferences.Add(itemName, null);
                return;
            }

            // Must run before item.GUID is read, because AddSourceObject gives an item without a
            // GUID a generated one, changing the caller's object.
            AddSourceObject(item, true);
            singleObjectReferences.Add(itemName, item.GUID);
        }

        /// <summary>
        /// The name becomes "&lt;ownerGUID&gt;.&lt;itemName&gt;": owner GUID "Mech7" and name
        /// "pilot" give "Mech7.pilot". Here an owner without a GUID is given one, while the Get
        /// overloads throw instead.
        /// </summary>
        public void AddItem<T>(IGuid owner, string itemName, T item) where T : IGuid {
            AddItem<T>(GetOwnerItemName(owner, itemName, true), item);
        }

        /// <summary>
        /// Order and null entries are kept. A null list is recorded as null, so GetItemList returns
        /// null rather than throwing.
        /// </summary>
        public void AddItemList<T>(string itemListName, List<T> items) where T : IGuid {
            if (listReferences.ContainsKey(itemListName)) {
                throw new InvalidOperationException(string.Format("Item list name '{0}' is already tracked", itemListName));
            }

            if (items == null) {
                listReferences[itemListName] = null;
                return;
            }

            List<string> stringList = new List<string>(items.Count);

            for (int i = 0; i < items.Count; ++i) {
                T item = items[i];
                if (item == null) {
                    stringList.Add(null);
                    continue;
                }

                AddSourceObject(item, true);
                stringList.Add(item.GUID);
            }

            listReferences[itemListName] = stringList;
        }

        public void AddItemList<T>(IGuid owner, string itemListName, List<T> items) where T : IGuid {
            AddItemList<T>(GetOwnerItemName(owner, itemListName, true), items);
        }

        public void AddItemDictionary<U, V>(string itemDictionaryName, Dictionary<U, V> items) where V : IGuid {
            // Only the exact interface type is rejected; a key type that merely implements IGuid
            // passes this check.
            if (typeof(U) == typeof(IGuid)) {
                throw new ArgumentException("Key Type of IGuid is not supported!");
            }

            if (dictionaryReferences.ContainsKey(itemDictionaryName)) {
                throw new InvalidOperationException(string.Format("Item dictionary name '{0}' is already tracked", itemDictionaryName));
            }

            if (items == null) {
                dictionaryReferences.Add(itemDictionaryName, null);
                return;
            }

            Dictionary<object, string> stringList = new Dictionary<object, string>(items.Count);

            // Keys are stored unchanged and values are replaced by their GUIDs; a null value keeps
            // its key with a null GUID.
            foreach (KeyValuePair<U, V> kvp in items) {
                U itemKey = kvp.Key;
                V item = kvp.Value;
                if (item == null) {
                    stringList.Add(itemKey, null);
                    continue;
                }

                AddSourceObject(item, true);
                stringList.Add(itemKey, item.GUID);
            }

            dictionaryReferences[itemDictionaryName] = stringList;
        }

        public void AddItemDictionary<U, V>(IGuid owner, string itemDictionaryName, Dictionary<U, V> items) where V : IGuid {
            AddItemDictionary<U, V>(GetOwnerItemName(owner, itemDictionaryName, true), items);
        }

        /// <summary>
        /// Throws for an untracked name and returns default for a null GUID. The cast throws
        /// InvalidCastException if the stored object is not a T.
        /// </summary>
        public T GetItem<T>(string itemName) {
            string guid = null;
            if (!singleObjectReferences.TryGetValue(itemName, out guid)) {
                throw new InvalidOperationException(string.Format("Item name '{0}' is not tracked.", itemName));
            }

            if (guid == null) {
                return default(T);
            }

            object item = GetSourceObject(guid);
            return (T)item;
        }

        /// <summary>
        /// Passes false so that an owner without a GUID throws; a newly generated GUID could not
        /// match any stored name.
        /// </summary>
        public T GetItem<T>(IGuid owner, string itemName) {
            return GetItem<T>(GetOwnerItemName(owner, itemName, false));
        }

        /// <summary>
        /// Builds a new list on each call, in stored order, with default(T) where a null item was
        /// added.
        /// </summary>
        public List<T> GetItemList<T>(string itemListName) {
            List<string> guidList = null;
            if (!listReferences.TryGetValue(itemListName, out guidList)) {
                throw new InvalidOperationException(string.Format("Item list name '{0}' is not tracked.", itemListName));
            }

            if (guidList == null) {
                return null;
            }

            List<T> itemList = new List<T>(guidList.Count);
            foreach (string guid in guidList) {
                if (guid == null) {
                    itemList.Add(default(T));
                    continue;
                }

                T item = (T)GetSourceObject(guid);
                itemList.Add(item);
            }
            return itemList;
        }

        public List<T> GetItemList<T>(IGuid owner, string itemListName) {
            return GetItemList<T>(GetOwnerItemName(owner, itemListName, false));
        }

        public Dictionary<U, V> GetItemDictionary<U, V>(string itemDictionaryName) {
            if (typeof(U) == typeof(IGuid)) {
                throw new ArgumentException("Key Type of IGuid is not supported!");
            }

            Dictionary<object, string> guidList = null;
            if (!dictionaryReferences.TryGetValue(itemDictionaryName, out guidList)) {
                throw new InvalidOperationException(string.Format("Item dictionary name '{0}' is not tracked", itemDictionaryName));
            }

            if (guidList == null) {
                return null;
            }

            Dictionary<U, V> stringList = new Dictionary<U, V>(guidList.Count);

            foreach (KeyValuePair<object, string> kvp in guidList) {
                string guid = kvp.Value;
                U itemKey;
                // Keys added in this session are already U. Otherwise Convert.ChangeType converts
                // them, for example the string "3" becomes int 3 when U is int, and it throws when
                // the key cannot be converted.
                if (kvp.Key is U) {
                    itemKey = (U)kvp.Key;
                } else {
                    itemKey = (U)Convert.ChangeType(kvp.Key, typeof(U));
                }

                if (guid == null) {
                    stringList.Add(itemKey, default(V));
                    continue;
                }

                V item = (V)GetSourceObject(guid);
                stringList.Add(itemKey, item);
            }

            return stringList;
        }

        public Dictionary<U, V> GetItemDictionary<U, V>(IGuid owner, string itemDictionaryName) {
            return GetItemDictionary<U, V>(GetOwnerItemName(owner, itemDictionaryName, false));
        }

        /// <summary>
        /// Calls the action once on each source object of type T. The keys are copied into keyList
        /// on each pass so the action can add objects to this container without breaking
        /// enumeration. The outer loop repeats until a pass finds no unprocessed key, so objects
        /// added during a pass are handled in a later one.
        /// </summary>
        public void OperateOnAllSourceObjects<T>(Action<T> operationFunction) {
            HashSet<string> processedGUIDs = new HashSet<string>();

            bool foundPendingItem = true;
            List<string> keyList = new List<string>(sourceObjects.Keys.Count);
            while (foundPendingItem) {
                foundPendingItem = false;
                keyList.Clear();
                keyList.AddRange(sourceObjects.Keys);
                foreach (string key in keyList) {
                    if (processedGUIDs.Contains(key)) {
                        continue;
                    }

                    foundPendingItem = true;

                    // Keys whose object is not a T are still marked as processed, so later passes
                    // do not test them again.
                    OperateOnKey<T>(key, operationFunction);
                    processedGUIDs.Add(key);
                }
            }
        }

        /// <summary>
        /// Returns whether the object matched T and the action ran.
        /// </summary>
        private bool OperateOnKey<T>(string key, Action<T> operationFunction) {
            object item = sourceObjects[key];

            if (!(item is T)) {
                return false;
            }

            operationFunction((T)item);
            return true;
        }

        /// <summary>
        /// The first object stored under a GUID wins: a different object with the same GUID is
        /// ignored, and lookups return the first one.
        /// </summary>
        private void AddSourceObject<T>(T item, bool genGuids) where T : IGuid {
            string guid = GetGUID(item, genGuids);
            if (sourceObjects.ContainsKey(guid)) {
                return;
            }

            sourceObjects.Add(item.GUID, item);
        }

        /// <summary>
        /// Throws when a recorded GUID has no stored object.
        /// </summary>
        private object GetSourceObject(string guid) {
            object item;
            if (!sourceObjects.TryGetValue(guid, out item)) {
                throw new InvalidOperationException(string.Format("Source object with GUID {0} not found.", guid));
            }

            return item;
        }

        private string GetOwnerItemName(IGuid owner, string itemName, bool genGuids) {
            return string.Format("{0}.{1}", GetGUID(owner, genGuids), itemName);
        }

        /// <summary>
        /// With genGuids true, an item without a GUID gets a generated one through SetGuid; with
        /// false it throws. The Add paths pass true. The Get paths and FromJSON pass false, since
        /// restored objects must keep their saved GUIDs.
        /// </summary>
        private string GetGUID(IGuid item, bool genGuids) {
            if (string.IsNullOrEmpty(item.GUID)) {
                if (genGuids) {
                    item.SetGuid(NextGeneratedGUID);
                } else {
                    throw new InvalidOperationException("GUID on serialized item failed IsNullOrEmpty check. Did you forget mark it for serialization?");
                }
            }

            return item.GUID;
        }

        /// <summary>
        /// Holds either the live object or its base64 encoding plus its type name, depending on
        /// whether the binary Serializer has a contract for the type.
        /// </summary>
        private class SerializedReference {
            [JsonSerialized]
            private object sourceObject;
            [JsonSerialized]
            private string zenvoriaSerializedDataString;
            [JsonSerialized]
            private string zenvoriaSerializedType;

            public SerializedReference(object sourceObject) {
                this.sourceObject = sourceObject;
            }

            public SerializedReference() { }

            public object SourceObject {
                get { return sourceObject; }
            }

            public void Serialize() {
                if (SourceObject == null) {
                    throw new InvalidOperationException(string.Format("SourceObject is null"));
                }

                var sourceObjectType = sourceObject.GetType();

                // Without a contract the object is kept and the JSON utility writes it directly.
                // The empty data string is how Deserialize recognizes this case.
                if (!Serializer.HasContract(sourceObjectType)) {
                    zenvoriaSerializedDataString = null;
                    return;
                }

                if (sourceObjectType.IsAbstract) {
                    throw new InvalidOperationException(string.Format("Type of {0} is abstract.", sourceObjectType.Name));
                }

                // The assembly-qualified name lets Type.GetType find the type again when loading.
                zenvoriaSerializedType = sourceObjectType.AssemblyQualifiedName;
                byte[] bytes = Serializer.Serialize(sourceObject, sourceObjectType, SerializationTarget.SaveGame, TargetMaskOperation.HAS_ANY);
                zenvoriaSerializedDataString = Convert.ToBase64String(bytes);

                if (string.IsNullOrEmpty(zenvoriaSerializedDataString)) {
                    throw new Exception(String.Format("zenvoriaSerializedDataString is null or empty. no data was serialized for: {0}", sourceObjectType.Name));
                }

                // Drops the live object so the JSON holds only the encoded form.
                sourceObject = null;
            }

            /// <summary>
            /// Mirrors Serialize: with no data string the object came straight from JSON and must
            /// be non-null; otherwise the bytes are decoded into a new instance.
            /// </summary>
            public void Deserialize() {
                if (string.IsNullOrEmpty(zenvoriaSerializedDataString)) {
                    if (sourceObject == null) {
                        throw new InvalidOperationException(string.Format("sourceObject is null after FromJSON"));
                    }

                    return;
                }

                if (zenvoriaSerializedType == null) {
                    throw new Exception(String.Format("data is missing zenvoriaSerializedType"));
                }

                Type sourceObjectType = System.Type.GetType(zenvoriaSerializedType);

                if (!Serializer.HasContract(sourceObjectType)) {
                    throw new InvalidOperationException(string.Format("Previously serialized type {0} no longer has contract", sourceObjectType.Name));
                }

                byte[] bytes = Convert.FromBase64String(zenvoriaSerializedDataString);
                object item = Serializer.Deserialize(bytes, sourceObjectType, SerializationTarget.SaveGame, TargetMaskOperation.HAS_ANY);
                if (item == null) {
                    throw new InvalidOperationException("Deserialized data is NULL.");
                }

                // Leaves the reference in the same shape it had before Serialize, holding only the
                // live object.
                sourceObject = item;
                zenvoriaSerializedDataString = null;
                zenvoriaSerializedType = null;
            }
        }

        /// <summary>
        /// Each object is encoded once, however many names refer to it. The finally block clears
        /// the temporary list even when serializing throws.
        /// </summary>
        public string ToJSON() {
            try {
                serializedRefernces = new List<SerializedReference>(sourceObjects.Count);

                foreach (var kvp in sourceObjects) {
                    object item = kvp.Value;
                    SerializedReference reference = new SerializedReference(item);
                    reference.Serialize();
                    serializedRefernces.Add(reference);
                }

                return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
            } finally {
                serializedRefernces = null;
            }
        }

        /// <summary>
        /// The JSON utility first fills the serialized fields; sourceObjects is then rebuilt from
        /// the references under their saved GUIDs, and an object without a GUID throws.
        /// </summary>
        public void FromJSON(string json) {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
            try {
                sourceObjects.Clear();
                foreach (var serializedReference in serializedRefernces) {
                    serializedReference.Deserialize();
                    IGuid unserializedGuidObject = (IGuid)serializedReference.SourceObject;
                    AddSourceObject(unserializedGuidObject, false);
                }
            } finally {
                serializedRefernces = null;
            }
        }

        /// <summary>
        /// A fresh container has an empty sourceObjects, so after loading it holds only what the
        /// JSON contained.
        /// </summary>
        public static SerializableReferenceContainerJSON CreateFromJSON(string json) {
            SerializableReferenceContainerJSON obj = new SerializableReferenceContainerJSON();
            obj.FromJSON(json);
            return obj;
        }

        public string GenerateJSONTemplate() {
            throw new NotSupportedException();
        }
    }
}
