using ZENVORIA.Util;
using fastJSON;
using System;
using System.Collections.Generic;

namespace BattleTech.Save
{ 
    /// <summary>
    /// Holds objects of type T under three separate name tables for single items, lists and
    /// dictionaries, each mapping names to GUIDs. Every object is stored once in sourceObjects,
    /// keyed by its GUID, so an object referenced by several names is written only once.
    /// </summary>
    public class SerialiazbleIGuidReference<T> : IJsonTemplated, IGuid where T : class, IGuid
    {
        /// <summary>
        /// Save-file envelope for one source object. Objects whose runtime type has a serialization
        /// contract are stored as base64 binary plus a type name. Others stay in sourceObject, and
        /// fastJSON writes them directly.
        /// </summary>
        class SerializedReference
        {
            [JsonSerialized]
            T sourceObject;

            [JsonSerialized]
            string zenvoriaSerializedDataString;

            [JsonSerialized]
            string zenvoriaSerializedType;

            public SerializedReference(T sourceObject)
            {
                this.sourceObject = sourceObject;
            }

            public SerializedReference()
            {

            }

            public T SourceObject => sourceObject;

            public void Serialize()
            {
                if (SourceObject == null)
                {
                    throw new InvalidOperationException(string.Format("SourceObject is null with type {0}", typeof(T).FullName));
                }

                // The runtime type, not T, decides the contract and is recorded, so subclasses
                // round-trip as themselves.
                var serializedObjectType = sourceObject.GetType();

                if (!Serialization.Serializer.HasContract(serializedObjectType))
                {
                    // With no contract, sourceObject stays set and zenvoriaSerializedType stays unset,
                    // so the JSON holds the object itself and Deserialize finds no data string.
                    zenvoriaSerializedDataString = null;
                    return;
                }

                // Only checked for contracted types, since only those are rebuilt from the
                // recorded type name.
                if (serializedObjectType.IsAbstract)
                {
                    throw new InvalidOperationException(string.Format("Type of {0} is abstract.", serializedObjectType.Name));
                }

                zenvoriaSerializedType = serializedObjectType.FullName;
                var data = Serialization.Serializer.Serialize(sourceObject, serializedObjectType, Serialization.SerializationTarget.SaveGame, Serialization.TargetMaskOperation.HAS_ANY);
                zenvoriaSerializedDataString = Convert.ToBase64String(data);

                if (string.IsNullOrEmpty(zenvoriaSerializedDataString))
                {
                    throw new Exception(string.Format("zenvoriaSerializedDataString is null or empty. no data was serialized for: {0}", serializedObjectType.Name));
                }

                // Cleared after encoding so the JSON holds the object only once, as the base64
                // string.
                sourceObject = null;
            }

            public void Deserialize()
            {
                if (string.IsNullOrEmpty(zenvoriaSerializedDataString))
                {
                    // if there is no data to deserialize, then we should still have a necessary ZENVORIA contracted object in the container itself
                    if (sourceObject == null)
                    {
                        throw new InvalidOperationException(string.Format("sourceObject is null after FromJSON for type {0}", typeof(T).Name));
                    }
                    return;
                }

                if (zenvoriaSerializedType == null)
                {
                    throw new Exception(string.Format("data is missing zenvoriaSerializedType for type {0}", typeof(T).Name));
                }

                // Type.GetType with a FullName only resolves types in the calling assembly or
                // mscorlib.
                var deserializedType = Type.GetType(zenvoriaSerializedType);

                if (!Serialization.Serializer.HasContract(deserializedType))
                {
                    throw new InvalidOperationException(string.Format("Previously serialized type {0} no longer has contract", deserializedType.Name));
                }

                var data = Convert.FromBase64String(zenvoriaSerializedDataString);
                var deserialized = Serialization.Serializer.Deserialize(data, deserializedType, Serialization.SerializationTarget.SaveGame, Serialization.TargetMaskOperation.HAS_ANY);

                if (deserialized == null)
                {
                    throw new InvalidOperationException(string.Format("Deserialized data is NULL. Recorded Type = {0}. Container Type = {1}", zenvoriaSerializedType, typeof(T).FullName));
                }

                // The cast throws if the recorded type no longer derives from T.
                sourceObject = (T)deserialized;

                //releas the serialized data
                zenvoriaSerializedDataString = null;
                zenvoriaSerializedType = null;
            }

        }

        /// <summary>
        /// Filled only during ToJSON and FromJSON, and null otherwise.
        /// </summary>
        [JsonSerialized]
        List<SerializedReference> serializedRefernces;

        [JsonSerialized]
        string guid;

        /// <summary>
        /// Not written to JSON; FromJSON rebuilds it from serializedRefernces.
        /// </summary>
        [JsonIgnore]
        Dictionary<string, T> sourceObjects = new Dictionary<string, T>();
        /// <summary>
        /// Key = item name; value = item GUID.
        /// </summary>
        [JsonSerialized]
        Dictionary<string, string> singleObjectReferences = new Dictionary<string, string>();
        /// <summary>
        /// Key = item name; value = item GUID list.
        /// </summary>
        [JsonSerialized]
        Dictionary<string, List<string>> listReferences = new Dictionary<string, List<string>>();
        /// <summary>
        /// Key = item name; value = 
        /// key 
        /// value item GUID.
        /// </summary>
        [JsonSerialized]
        Dictionary<string, Dictionary<object, string>> dictionaryReferences = new Dictionary<string, Dictionary<object, string>>();

        public SerialiazbleIGuidReference()
        {
        }

        public SerialiazbleIGuidReference(string guid)
        {
            this.guid = guid;
        }

        #region IGuid
        /// <summary>
        /// Static in a generic class, so each closed type T has its own counter. It restarts at 0
        /// each run and is not saved.
        /// </summary>
        private static uint nextID = 0;
        private static uint NextID { get { return nextID++; } }
        /// <summary>
        /// Example: container GUID "save1" with the counter at 3 gives "SGI&lt;save1&gt;_AG_3".
        /// Without a container GUID the prefix is "GUID-UNINITIALIZED". Every read advances the
        /// counter.
        /// </summary>
        private string NextGeneratedGUID { get { string guid = GUID; guid = !string.IsNullOrEmpty(guid) ? guid : "GUID-UNINITIALIZED"; return string.Format("SGI<{0}>_AG_{1}", guid, NextID); } }

        public string GUID
        {
            get
            {
                return guid;
            }
        }

        public void SetGuid(string guid)
        {
            this.guid = guid;
        }
        #endregion

        /// <summary>
        /// Adds the item with te provided name as a serialized reference
        /// </summary>
        /// <param name="itemName"></param>
        /// <param name="item"></param>
        public void AddItem(string itemName, T item)
        {
            // A duplicate name throws, but the same name may still be used once in the list table
            // and once in the dictionary table.
            if (singleObjectReferences.ContainsKey(itemName))
            {
                throw new InvalidOperationException(string.Format("Item name '{0}' is already tracked.", itemName));
            }

            // A null item is tracked with a null GUID, and GetItem returns null for it.
            if (item == null)
            {
                singleObjectReferences.Add(itemName, null);
                return;
            }

            // Gives the item a generated GUID if it has none; an object already stored under that
            // GUID is not replaced.
            AddSourceObject(item, true);

            singleObjectReferences.Add(itemName, item.GUID);
        }

        /// <summary>
        /// Owner overloads build the name "ownerGuid.itemName" and may assign the owner a GUID.
        /// </summary>
        public void AddItem(IGuid owner, string itemName, T item)
        {
            AddItem(GetOwnerItemName(owner, itemName, true), item);
        }

        /// <summary>
        /// Adds the list with te provided name as a serialized reference
        /// </summary>
        /// <param name="itemListName"></param>
        /// <param name="items"></param>
        public void AddItemList(string itemListName, List<T> items)
        {
            if (listReferences.ContainsKey(itemListName))
            {
                throw new InvalidOperationException(string.Format("Item list name '{0}' is already tracked", itemListName));
            }

            // A null list is kept as null, distinct from an empty list; null entries keep their
            // positions.
            if (items == null)
            {
                listReferences[itemListName] = null;
                return;
            }

            var itemGuids = new List<string>(items.Count);

            for (int i = 0; i < items.Count; i++)
            {
                T item = items[i];

                if (item == null)
                {
                    itemGuids.Add(null);
                    continue;
                }

                AddSourceObject(item, true);

                itemGuids.Add(item.GUID);
            }

            listReferences[itemListName] = itemGuids;
        }

        public void AddItemList(IGuid owner, string itemListName, List<T> items)
        {
            AddItemList(GetOwnerItemName(owner, itemListName, true), items);
        }

        /// <summary>
        /// Adds the dictionary with te provided name as a serialized reference
        /// </summary>
        /// <param name="itemDictionaryName"></param>
        /// <param name="items"></param>
        public void AddItemDictionary<U, V>(string itemDictionaryName, Dictionary<U, V> items) where V : T
        {
            // we may add this in the future, but require support in the Serializer and BTREgistry
            if (typeof(U) == typeof(IGuid))
            {
                throw new ArgumentException("Key Type of IGuid is not supported!");
            }

            if (dictionaryReferences.ContainsKey(itemDictionaryName))
            {
                throw new InvalidOperationException(string.Format("Item dictionary name '{0}' is already tracked", itemDictionaryName));
            }

            if (items == null)
            {
                dictionaryReferences.Add(itemDictionaryName, null);
                return;
            }

            // Keys are stored as object so any key type fits one table; their runtime type may
            // differ after reload, see GetItemDictionary.
            var itemGuidDictionary = new Dictionary<object, string>(items.Count);
            foreach (var kv in items)
            {
                var key = kv.Key;
                var item = kv.Value;
                if (item == null)
                {
                    itemGuidDictionary.Add(key, null);
                    continue;
                }

                AddSourceObject(item, true);

                itemGuidDictionary.Add(key, item.GUID);
            }

            dictionaryReferences[itemDictionaryName] = itemGuidDictionary;
        }

        public void AddItemDictionary<U, V>(IGuid owner, string itemDictionaryName, Dictionary<U, V> items) where V : T
        {
            AddItemDictionary(GetOwnerItemName(owner, itemDictionaryName, true), items);
        }

        /// <summary>
        /// Gets the item with the supplied name
        /// </summary>
        /// <param name="itemName"></param>
        /// <returns></returns>
        public T GetItem(string itemName)
        {
            string guid = null;
            // An untracked name throws, whereas a null result means a null item was added.
            if (!singleObjectReferences.TryGetValue(itemName, out guid))
            {
                throw new InvalidOperationException(string.Format("Item name '{0}' is not tracked.", itemName));
            }

            if (guid == null)
            {
                return null;
            }

            T result = GetSourceObject(guid);

            return result;
        }

        /// <summary>
        /// Passes false, so an owner without a GUID throws instead of getting a new one that would
        /// match nothing.
        /// </summary>
        public T GetItem(IGuid owner, string itemName)
        {
            return GetItem(GetOwnerItemName(owner, itemName, false));
        }

        /// <summary>
        /// Gets the item list with the supplied name
        /// </summary>
        /// <param name="itemListName"></param>
        /// <returns></returns>
        public List<T> GetItemList(string itemListName)
        {
            List<string> guids = null;
            if (!listReferences.TryGetValue(itemListName, out guids))
            {
                throw new InvalidOperationException(string.Format("Item list name '{0}' is not tracked.", itemListName));
            }

            if (guids == null)
            {
                return null;
            }

            var resultList = new List<T>(guids.Count);
            foreach (var guid in guids)
            {
                if (guid == null)
                {
                    resultList.Add(null);
                    continue;
                }

                T result = GetSourceObject(guid);
                resultList.Add(result);
            }

            return resultList;
        }

        public List<T> GetItemList(IGuid owner, string itemListName)
        {
            return GetItemList(GetOwnerItemName(owner, itemListName, false));
        }

        /// <summary>
        /// Gets the item dictionary with the supplied name
        /// </summary>
        /// <param name="itemDictionaryName"></param>
        /// <returns></returns>
        public Dictionary<U, V> GetItemDictionary<U, V>(string itemDictionaryName) where V : T
        {
            // we may add this in the future, but require support in the Serializer and BTREgistry
            if (typeof(U) == typeof(IGuid))
            {
                throw new ArgumentException("Key Type of IGuid is not supported!");
            }

            Dictionary<object, string> guids = null;
            if (!dictionaryReferences.TryGetValue(itemDictionaryName, out guids))
            {
                throw new InvalidOperationException(string.Format("Item dictionary name '{0}' is not tracked", itemDictionaryName));
            }

            if (guids == null)
            {
                return null;
            }

            var resultDict = new Dictionary<U, V>(guids.Count);
            foreach (var kv in guids)
            {
                var key = kv.Value;
                U translatedKey;
                // Keys already of type U are used as they are. Enum keys are converted through
                // their underlying type. Other keys go through Convert.ChangeType, which throws
                // when no conversion exists.
                if (kv.Key is U)
                {
                    translatedKey = (U)kv.Key;
                }
                else if (typeof(U).IsEnum)
                {
                    translatedKey = (U)Enum.ToObject(typeof(U), Convert.ChangeType(kv.Key, Enum.GetUnderlyingType(typeof(U))));
                }
                else
                {
                    // Dictionary<enum, X> will deserialize as Dictionary<Double, X>, so fix that up if necessary.
                    translatedKey = (U)Convert.ChangeType(kv.Key, typeof(U));
                }

                // if null, just add it as such
                if (key == null)
                {
                    resultDict.Add(translatedKey, default(V));
                    continue;
                }

                // The cast throws if the stored object is a T but not a V.
                var value = (V)GetSourceObject(key);
                resultDict.Add(translatedKey, value);
            }

            return resultDict;
        }

        public Dictionary<U, V> GetItemDictionary<U, V>(IGuid owner, string itemDictionaryName) where V : T
        {
            return GetItemDictionary<U, V>(GetOwnerItemName(owner, itemDictionaryName, false));
        }

        /// <summary>
        /// operate on every registered Source Object.
        /// Source objects added while operating are picked up in further passes until no new ones appear.
        /// </summary>
        /// <param name="operationFunction"> A lambda that operates on a single member of type T</param>
        public void OperateOnAllSourceObjects(Action<T> operationFunction)
        {
            // Snapshot of the current keys, so the action may add source objects without breaking
            // enumeration.
            var operatedOnAlreadSourceObjects = new HashSet<string>(sourceObjects.Keys);
            foreach (var key in operatedOnAlreadSourceObjects)
            {
                OperateOnKey(key, operationFunction);
            }

            bool objectWasAdded = true;
            var stagingKeyList = new List<string>(sourceObjects.Keys.Count);
            // Repeats over a fresh copy of the keys until a pass finds no unvisited key; each
            // object is visited once.
            while (objectWasAdded)
            {
                objectWasAdded = false;

                stagingKeyList.Clear();
                stagingKeyList.AddRange(sourceObjects.Keys);

                foreach (var key in stagingKeyList)
                {
                    if (!operatedOnAlreadSourceObjects.Contains(key)) { objectWasAdded = true; }
                    else { continue; }

                    operatedOnAlreadSourceObjects.Add(key);
                    OperateOnKey(key, operationFunction);
                }
            }
        }

        private void OperateOnKey(string key, Action<T> operationFunction)
        {
            T item = sourceObjects[key];
            operationFunction(item);
        }

        /// <summary>
        /// Adds the item to the sourceObjects, this happens when AddItem/List/Dict is called
        /// </summary>
        /// <param name="item"></param>
        private void AddSourceObject(T item, bool genGuids)
        {
            // guid is just the key of the item in the SerialiazbleIGuidReference
            // this should create one if the guid is null.
            string guid = GetGUID(item, genGuids);

            // The first object stored under a GUID stays; a different object arriving later with
            // the same GUID is not stored.
            if (sourceObjects.ContainsKey(guid))
            {
                return;
            }

            //the G(U)ID is the key for any object, there is no selectable key in the SerialiazbleIGuidReference
            sourceObjects.Add(item.GUID, item);
        }

        /// <summary>
        /// Gets an item by guid.  This object *must* have been added previously using AddItem or AddItems
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private T GetSourceObject(string guid)
        {
            T item = null;
            if (!sourceObjects.TryGetValue(guid, out item))
            {
                throw new InvalidOperationException(string.Format("Source object with GUID {0} not found.", guid));
            }
            return item;
        }

        /// <summary>
        /// this creates a unique id that will be used in the serialization contracts so the data can be parsed back from the serialized disk into being used in the game
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="itemName"></param>
        /// <returns></returns>
        private string GetOwnerItemName(IGuid owner, string itemName, bool genGuids)
        {
            // returns owner.item_name, where the owner.GUID is the guid of the owner THIS HAS to be aNY IGuid object that owns the contract
            // the dictionaries are just keys so we can lookup the data later.

            // recall that the source dictionary is commpletely contextless, and has no concept of what it's for.
            return string.Format("{0}.{1}", GetGUID(owner, genGuids), itemName);
        }

        /// <summary>
        /// With genGuids true, an item lacking a GUID is given a generated one, which changes the
        /// item. With false, it throws instead.
        /// </summary>
        private string GetGUID(IGuid item, bool genGuids)
        {
            // only creates a guid for the item if the GUID field is null || GUIDfield.isNullOrEmpty()
            if (string.IsNullOrEmpty(item.GUID))
            {
                if (genGuids)
                {
                    string newGuid;
                    do { newGuid = NextGeneratedGUID; } while (sourceObjects.ContainsKey(newGuid));
                    item.SetGuid(newGuid);
                }
                else
                {
                    throw new InvalidOperationException("GUID on serialized item failed IsNullOrEmpty check. Did you forget mark it for serialization?");
                }
            }
            return item.GUID;
        }

        #region JSON serialization

        public string ToJSON()
        {
            try
            {
                // serialized the item itself
                serializedRefernces = new List<SerializedReference>(sourceObjects.Count);
                foreach (var kv in sourceObjects)
                {
                    var sourceObject = kv.Value;
                    var serializedReference = new SerializedReference(sourceObject);
                    serializedReference.Serialize();
                    serializedRefernces.Add(serializedReference);
                }

                // Serialize the SerialiazbleIGuidReference itself
                return JSONSerializationUtility.ToJSON(this);
            }
            finally
            {
                // Clear temp data
                serializedRefernces = null;
            }
        }

        public void FromJSON(string json)
        {
            // Deserialize ourself
            JSONSerializationUtility.FromJSON(this, json);

            try
            {
                // Deserialise source object data
                sourceObjects.Clear();
                // this literally just rebuilds a sourceobjects list, which is for us to track the source objects separate from the owner
                // but so we still know who owns it.
                foreach (var serializedReference in serializedRefernces)
                {
                    serializedReference.Deserialize();
                    var sourceObject = serializedReference.SourceObject;
                    // Passes false, so a loaded object without a GUID throws rather than receiving
                    // a new one that no name table refers to.
                    AddSourceObject(sourceObject, false);
                }                
            }
            finally
            {
                // Clear temp data
                serializedRefernces = null;
            }
        }

        public static SerialiazbleIGuidReference<T> CreateFromJSON(string json)
        {
            SerialiazbleIGuidReference<T> result = new SerialiazbleIGuidReference<T>();
            result.FromJSON(json);

            return result;
        }
        #endregion JSON serialization

        public string GenerateJSONTemplate()
        {
            // Not supported; calling it always throws.
            throw new NotSupportedException();
        }
    }
}
