/*
 * Holds one value as a default plus an ordered list of modifications. CurrentValue rebuilds the
 * value on each read: it clones the default and passes it through StatCollection.Apply for each
 * modification in list order. Adding, replacing or removing a modification only edits the list,
 * and the next read sees the change. Ids come from a counter kept per statistic, which Save and
 * Load carry so ids stay unique across a save and load. Size and Save list the same fields in the
 * same order, and Load reads them back in that order.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// One named value of a StatCollection. The current value is the default value with every
    /// recorded modification applied in order, so removing a modification (an effect expiring)
    /// or changing the default gives the right value again.
    /// </summary>
    public class Statistic
    {
        /// <summary>
        /// One recorded change: its source, its stack item, the operation and operand, and the id
        /// used to replace or remove it.
        /// </summary>
        public class Modification
        {
            public string sourceID;
            public int stackItemUID;
            public StatCollection.StatOperation operation;
            public Variant value;
            public int id;
        }

        /// <summary>
        /// Order matters: on default 10, Int_Add 5 then Int_Multiply 2 gives 30, while the other
        /// order gives 25.
        /// </summary>
        private readonly List<Modification> modifications = new List<Modification>();
        /// <summary>
        /// Only ever counts up; removing a modification does not free its id for reuse.
        /// </summary>
        private int nextModificationId = 0;

        public Statistic(string name, Variant defaultValue)
        {
            this.name = name;
            this.DefaultVariant = defaultValue;
        }

        public string name { get; private set; }

        public Variant DefaultVariant { get; private set; }

        public Type ValueType
        {
            get { return this.DefaultVariant.type; }
        }

        /// <summary>
        /// Returns the live list, so edits made through it change CurrentValue but do not advance
        /// nextModificationId.
        /// </summary>
        public List<Modification> Modifications
        {
            get { return this.modifications; }
        }

        public Variant CurrentValue
        {
            get
            {
                // Apply edits its first argument in place, so it works on a clone and the default
                // itself stays as it was.
                Variant current = this.DefaultVariant.Clone();
                for (int i = 0; i < this.modifications.Count; i++)
                {
                    StatCollection.Apply(current, this.modifications[i].operation, this.modifications[i].value);
                }
                return current;
            }
        }

        public bool CheckType(Type checkType)
        {
            return this.DefaultVariant.CheckType(checkType);
        }

        public T Value<T>()
        {
            return this.CurrentValue.Value<T>();
        }

        public T DefaultValue<T>()
        {
            return this.DefaultVariant.Value<T>();
        }

        /// <summary>Sets the current value outright (as a Set modification).</summary>
        public void SetValue(object value)
        {
            // The operand takes the statistic's own type, not the type of value, and the
            // modification gets stack item -1.
            this.AddModification(string.Empty, -1, StatCollection.StatOperation.Set, new Variant(this.ValueType, value), -1);
        }

        /// <summary>
        /// Adds a modification, or replaces the one with id modId when it exists. Returns the id.
        /// </summary>
        public int AddModification(string sourceID, int stackItemUID, StatCollection.StatOperation operation, Variant value, int modId)
        {
            // A replacement keeps the entry's place in the list, so it still applies at its old
            // position. An id that is not found falls through and is appended with a new id.
            if (modId >= 0)
            {
                for (int i = 0; i < this.modifications.Count; i++)
                {
                    if (this.modifications[i].id == modId)
                    {
                        this.modifications[i].sourceID = sourceID;
                        this.modifications[i].stackItemUID = stackItemUID;
                        this.modifications[i].operation = operation;
                        this.modifications[i].value = value;
                        return modId;
                    }
                }
            }
            Modification modification = new Modification();
            modification.sourceID = sourceID;
            modification.stackItemUID = stackItemUID;
            modification.operation = operation;
            modification.value = value;
            // Post-increment: the first modification gets id 0 and the counter moves to 1.
            modification.id = this.nextModificationId++;
            this.modifications.Add(modification);
            return modification.id;
        }

        public bool RemoveModification(int modId)
        {
            // Ids handed out here are unique within one statistic, so normally at most one entry
            // is removed.
            return this.modifications.RemoveAll(m => m.id == modId) > 0;
        }

        /// <summary>Drops the modifications of one stack item (an undone order).</summary>
        public void RemoveModificationsFromStackItem(int stackItemUID)
        {
            // Removes every modification with that stack item, wherever it sits in the order.
            this.modifications.RemoveAll(m => m.stackItemUID == stackItemUID);
        }

        public void Reset()
        {
            // The id counter is not reset, so ids handed out before are not given out again.
            this.modifications.Clear();
        }

        // Stream form (inside StatCollection's contract bytes): name, value type, default value as
        // text, the next modification id, then each modification (source, stack item, operation,
        // value type, value as text, id).

        public int Size()
        {
            // Mirrors Save field by field, so the two must change together.
            int size = ZENVORIA.Util.Serialization.StorageSpaceString(this.name);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.ValueType.FullName);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.DefaultVariant.ToString());
            // The two ints are nextModificationId and the modification count.
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT * 2;
            for (int i = 0; i < this.modifications.Count; i++)
            {
                Modification modification = this.modifications[i];
                size += ZENVORIA.Util.Serialization.StorageSpaceString(modification.sourceID);
                // Three ints for each modification: its stack item, its operation and its id.
                size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT * 3;
                size += ZENVORIA.Util.Serialization.StorageSpaceString(modification.value.type.FullName);
                size += ZENVORIA.Util.Serialization.StorageSpaceString(modification.value.ToString());
            }
            return size;
        }

        public void Save(SerializationStream stream)
        {
            stream.PutString(this.name);
            stream.PutString(this.ValueType.FullName);
            stream.PutString(this.DefaultVariant.ToString());
            // Saving the counter means ids issued after a load carry on past the saved ones.
            stream.PutInt(this.nextModificationId);
            stream.PutInt(this.modifications.Count);
            for (int i = 0; i < this.modifications.Count; i++)
            {
                Modification modification = this.modifications[i];
                stream.PutString(modification.sourceID);
                stream.PutInt(modification.stackItemUID);
                stream.PutInt((int)modification.operation);
                stream.PutString(modification.value.type.FullName);
                stream.PutString(modification.value.ToString());
                stream.PutInt(modification.id);
            }
        }

        /// <summary>Reads a statistic written by Save.</summary>
        public static Statistic Load(SerializationStream stream)
        {
            string name = stream.GetString();
            // The type is found by its full name and the value is rebuilt from its text; the
            // default and every modification are read this way.
            Type type = ProtobufSerialization.FindType(stream.GetString());
            Statistic statistic = new Statistic(name, new Variant(type, stream.GetString()));
            statistic.nextModificationId = stream.GetInt();
            int count = stream.GetInt();
            for (int i = 0; i < count; i++)
            {
                Modification modification = new Modification();
                modification.sourceID = stream.GetString();
                modification.stackItemUID = stream.GetInt();
                // The operation is stored as its enum number, so the member order of StatOperation
                // is part of the saved form.
                modification.operation = (StatCollection.StatOperation)stream.GetInt();
                Type valueType = ProtobufSerialization.FindType(stream.GetString());
                modification.value = new Variant(valueType, stream.GetString());
                modification.id = stream.GetInt();
                statistic.modifications.Add(modification);
            }
            return statistic;
        }

        public override string ToString()
        {
            // Uses the value rebuilt from all modifications, not the default.
            return this.name + "=" + this.CurrentValue;
        }
    }
}
