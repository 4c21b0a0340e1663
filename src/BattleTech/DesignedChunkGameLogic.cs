/*
 * Saves a scripted chunk's state together with a dictionary of named integer counters, both to the
 * binary save stream and through JSON. Size, Save and Load have to agree byte for byte: Size adds
 * the registry's bytes to the base part, Save writes the base part and then the registry, and Load
 * reads them back in that order. The registry is stored as a count followed by that many key and
 * value pairs.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A chunk scripted in code: its subclass keeps its counters in registry (saved with the chunk)
    /// and reacts to signals in Trigger.
    /// </summary>
    [SerializableContract("DesignedChunkGameLogic")]
    public class DesignedChunkGameLogic : EncounterChunkGameLogic
    {
        /// <summary>
        /// The registry is a serialized member, so it also travels through ToJSON and FromJSON.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public DesignedChunkRegistry registry = new DesignedChunkRegistry();

        public DesignedChunkGameLogic()
        {
        }

        public override int Size()
        {
            // The total must equal what Save writes: the base part, then the registry's count and
            // its pairs.
            return base.Size() + this.registry.Size();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // The registry follows the base part; Load reads in this order, so the two must change
            // together.
            this.registry.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // A fresh registry replaces the one in place, so counters set before the load are not
            // carried over.
            this.registry = new DesignedChunkRegistry();
            this.registry.Load(stream);
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DesignedChunkGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DesignedChunkGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // A new instance has an empty registry, so the template lists no counters.
            return JSONSerializationUtility.ToJSON<DesignedChunkGameLogic>(new DesignedChunkGameLogic());
        }
    }

    /// <summary>
    /// Named integer counters of a designed chunk; an unknown name reads 0.
    /// </summary>
    [Serializable]
    public class DesignedChunkRegistry
    {
        public Dictionary<string, int> ints = new Dictionary<string, int>();

        public int GetInt(string key)
        {
            int value;
            // An unknown key gives 0 rather than throwing, and SetInt overwrites any earlier value
            // for its key.
            return this.ints.TryGetValue(key, out value) ? value : 0;
        }

        public void SetInt(string key, int value)
        {
            this.ints[key] = value;
        }

        public int Size()
        {
            // One int for the count; with two entries the total is INT + (string of key 1 + INT) +
            // (string of key 2 + INT).
            int size = ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            foreach (KeyValuePair<string, int> pair in this.ints)
            {
                size += ZENVORIA.Util.Serialization.StorageSpaceString(pair.Key) + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            }
            return size;
        }

        public void Save(SerializationStream stream)
        {
            // The count comes first, so Load knows how many pairs to read; pair order does not
            // matter, since entries are keyed.
            stream.PutInt(this.ints.Count);
            foreach (KeyValuePair<string, int> pair in this.ints)
            {
                stream.PutString(pair.Key);
                stream.PutInt(pair.Value);
            }
        }

        public void Load(SerializationStream stream)
        {
            // Cleared first, so loaded counters replace the current ones instead of merging with
            // them.
            this.ints.Clear();
            int count = stream.GetInt();
            for (int i = 0; i < count; i++)
            {
                string key = stream.GetString();
                // The indexer is used rather than Add, so a key that appears twice keeps its last
                // value instead of throwing.
                this.ints[key] = stream.GetInt();
            }
        }
    }
}
