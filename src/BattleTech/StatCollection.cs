/*
 * Keeps a table of statistics by name. No value is overwritten directly: Set and ModifyStat both
 * go through Statistic.AddModification. Apply is the one place where an operation turns a value
 * into the next, and Statistic.CurrentValue calls it once for each recorded modification. Reads
 * such as GetValue and GetStatKeyValues work out current values each time they are asked. For a
 * save, the collection becomes one byte array: the getter sizes the array with Size before Save
 * fills it, and Load reads the same order back, so Size must count exactly what Save writes.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Named typed statistics (armor per location, heat, ammo, skills ...) changed through
    /// ModifyStat, which records each change with its source so it can be undone.
    /// </summary>
    [SerializableContract("StatCollection")]
    public class StatCollection
    {
        /// <summary>
        /// Int_ operations read both values as int, Float_ as float, String_ as string, and
        /// Bitflag_ as int bit masks; Set copies the operand's data whatever its type. Statistic
        /// saves each operation as its enum number, so reordering or inserting members changes the
        /// meaning of saved modifications.
        /// </summary>
        public enum StatOperation
        {
            Set,
            Int_Add,
            Int_Subtract,
            Int_Multiply,
            Int_Multiply_Float,
            Int_Divide,
            Int_Divide_Denom,
            Int_Mod,
            Float_Add,
            Float_Subtract,
            Float_Multiply,
            Float_Divide,
            Float_Divide_Denom,
            String_Append,
            String_Prepend,
            Bitflag_SetBit,
            Bitflag_FlipBit,
            Bitflag_Combine
        }

        /// <summary>
        /// Keyed by the same name each Statistic carries; Load and AddStatistic both use that name
        /// as the key.
        /// </summary>
        private readonly Dictionary<string, Statistic> stats = new Dictionary<string, Statistic>();

        public int Count
        {
            get { return this.stats.Count; }
        }

        public IEnumerable<Statistic> Statistics
        {
            get { return this.stats.Values; }
        }

        /// <summary>The statistics in the project's binary stream form: the contract's one bytes field.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private byte[] SerializationStreamBytes
        {
            // The array length comes from Size, so any field added to Save needs the same amount
            // added to Size.
            get
            {
                byte[] bytes = new byte[this.Size()];
                SerializationStream stream = new SerializationStream(bytes);
                this.Save(stream);
                return bytes;
            }
            set
            {
                // Clearing first makes a load replace the whole collection; null or empty bytes
                // leave it empty instead of keeping the earlier statistics.
                this.stats.Clear();
                if (value != null && value.Length != 0)
                {
                    this.Load(new SerializationStream(value));
                }
            }
        }

        public int Size()
        {
            // One int for the count Save writes first, plus each statistic's own size; with no
            // statistics it is just that int.
            int size = ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            foreach (Statistic statistic in this.stats.Values)
            {
                size += statistic.Size();
            }
            return size;
        }

        public void Save(SerializationStream stream)
        {
            stream.PutInt(this.stats.Count);
            foreach (Statistic statistic in this.stats.Values)
            {
                statistic.Save(stream);
            }
        }

        /// <summary>Adds the statistics written by Save (replacing those of the same names).</summary>
        public void Load(SerializationStream stream)
        {
            // Load does not clear: assigning by name lets a later entry with a repeated name win,
            // and statistics missing from the stream stay.
            int count = stream.GetInt();
            for (int i = 0; i < count; i++)
            {
                Statistic statistic = Statistic.Load(stream);
                this.stats[statistic.name] = statistic;
            }
        }

        /// <summary>Adds the statistic, or returns the existing one of that name unchanged.</summary>
        public Statistic AddStatistic<T>(string statName, T defaultValue)
        {
            Statistic existing;
            // A second call with another default or type keeps the first statistic and ignores the
            // new default.
            if (this.stats.TryGetValue(statName, out existing))
            {
                return existing;
            }
            Statistic statistic = new Statistic(statName, new Variant(typeof(T), defaultValue));
            this.stats[statName] = statistic;
            return statistic;
        }

        public bool ContainsStatistic(string statName)
        {
            // The null check matters because Dictionary.ContainsKey throws ArgumentNullException
            // on a null key.
            return statName != null && this.stats.ContainsKey(statName);
        }

        public bool RemoveStatistic(string statName)
        {
            return this.stats.Remove(statName);
        }

        public Statistic GetStatistic(string statName)
        {
            Statistic statistic;
            if (statName != null && this.stats.TryGetValue(statName, out statistic))
            {
                return statistic;
            }
            return null;
        }

        /// <summary>A missing statistic reads as the default of T.</summary>
        public T GetValue<T>(string statName)
        {
            // A missing statistic gives default(T): 0 for int, null for string.
            Statistic statistic = this.GetStatistic(statName);
            if (statistic == null)
            {
                return default(T);
            }
            return statistic.Value<T>();
        }

        public void Set<T>(string statName, T value)
        {
            // Set is stored as a modification with an empty source and stack item -1, so it stacks
            // with the others. With default 10, Int_Add 5 and then Set 3, the value is 3; removing
            // the Int_Add still leaves 3, and a later Int_Add still applies on top.
            this.ModifyStat<T>(string.Empty, -1, statName, StatOperation.Set, value);
        }

        /// <summary>
        /// Records a change to the named statistic and returns its modification id (-1 when the
        /// statistic does not exist). modIndex replaces an earlier modification of that id.
        /// </summary>
        public int ModifyStat<T>(string sourceID, int stackItemUID, string statName, StatOperation op, T variant, int modIndex = -1, bool skipLogging = false)
        {
            // An unknown name returns -1 and creates nothing, so AddStatistic must run first. The
            // operand's type comes from T, not from the statistic.
            Statistic statistic = this.GetStatistic(statName);
            if (statistic == null)
            {
                return -1;
            }
            // With modIndex -1 (the default) the change is always appended with a new id. A
            // non-negative id that no longer exists is also appended, and it gets a fresh id
            // instead of the requested one.
            return statistic.AddModification(sourceID, stackItemUID, op, new Variant(typeof(T), variant), modIndex);
        }

        public bool RemoveModification(string statName, int modIndex)
        {
            Statistic statistic = this.GetStatistic(statName);
            // False when either the statistic or the id is missing.
            return statistic != null && statistic.RemoveModification(modIndex);
        }

        /// <summary>Undoes every change made by one stack item.</summary>
        public void RevertStackItem(int stackItemUID)
        {
            // One call removes the stack item's changes from every statistic in this collection.
            // Set records stack item -1, so RevertStackItem(-1) removes those changes too.
            foreach (Statistic statistic in this.stats.Values)
            {
                statistic.RemoveModificationsFromStackItem(stackItemUID);
            }
        }

        /// <summary>Drops every modification; with clearStats, the statistics too.</summary>
        public void Reset(bool clearStats)
        {
            // With clearStats the statistics themselves are removed. Otherwise each keeps its
            // default and its id counter, so new modification ids carry on from before.
            if (clearStats)
            {
                this.stats.Clear();
                return;
            }
            foreach (Statistic statistic in this.stats.Values)
            {
                statistic.Reset();
            }
        }

        /// <summary>Every statistic's current value as text, by name.</summary>
        public Dictionary<string, string> GetStatKeyValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (Statistic statistic in this.stats.Values)
            {
                // Each entry works out its value again by applying all of that statistic's
                // modifications.
                values[statistic.name] = statistic.CurrentValue.ToString();
            }
            return values;
        }

        /// <summary>A copy whose statistics start at this collection's current values.</summary>
        public StatCollection MakeClone()
        {
            // Only values are copied. Each cloned statistic takes the original's current value as
            // its default, has no modifications, and counts ids from 0 again, so reverting a stack
            // item on the clone changes nothing.
            StatCollection clone = new StatCollection();
            foreach (Statistic statistic in this.stats.Values)
            {
                clone.stats[statistic.name] = new Statistic(statistic.name, statistic.CurrentValue);
            }
            return clone;
        }

        /// <summary>Applies one operation to a value in place.</summary>
        public static void Apply(Variant current, StatOperation op, Variant operand)
        {
            // Changes current in place; an operation not listed leaves it unchanged.
            switch (op)
            {
                case StatOperation.Set:
                    current.SetData(operand.Data);
                    break;
                case StatOperation.Int_Add:
                    current.SetData(current.Value<int>() + operand.Value<int>());
                    break;
                case StatOperation.Int_Subtract:
                    current.SetData(current.Value<int>() - operand.Value<int>());
                    break;
                case StatOperation.Int_Multiply:
                    current.SetData(current.Value<int>() * operand.Value<int>());
                    break;
                case StatOperation.Int_Multiply_Float:
                    // The product is computed as a float and cast back, which truncates toward
                    // zero: 7 × 1.5 = 10.5 gives 10, and -7 × 1.5 gives -10.
                    current.SetData((int)((float)current.Value<int>() * operand.Value<float>()));
                    break;
                case StatOperation.Int_Divide:
                    // A zero divisor leaves the value unchanged instead of throwing. Integer
                    // division truncates toward zero: 7 / 2 = 3 and -7 / 2 = -3.
                    if (operand.Value<int>() != 0)
                    {
                        current.SetData(current.Value<int>() / operand.Value<int>());
                    }
                    break;
                case StatOperation.Int_Divide_Denom:
                    // Divides the operand by the current value: current 4 with operand 20 gives 5.
                    // It is skipped when current is 0.
                    if (current.Value<int>() != 0)
                    {
                        current.SetData(operand.Value<int>() / current.Value<int>());
                    }
                    break;
                case StatOperation.Int_Mod:
                    // The result takes the sign of the dividend: -7 % 3 = -1.
                    if (operand.Value<int>() != 0)
                    {
                        current.SetData(current.Value<int>() % operand.Value<int>());
                    }
                    break;
                case StatOperation.Float_Add:
                    current.SetData(current.Value<float>() + operand.Value<float>());
                    break;
                case StatOperation.Float_Subtract:
                    current.SetData(current.Value<float>() - operand.Value<float>());
                    break;
                case StatOperation.Float_Multiply:
                    current.SetData(current.Value<float>() * operand.Value<float>());
                    break;
                case StatOperation.Float_Divide:
                    // The check compares with exactly 0, so even a very small divisor still
                    // divides.
                    if (operand.Value<float>() != 0f)
                    {
                        current.SetData(current.Value<float>() / operand.Value<float>());
                    }
                    break;
                case StatOperation.Float_Divide_Denom:
                    if (current.Value<float>() != 0f)
                    {
                        current.SetData(operand.Value<float>() / current.Value<float>());
                    }
                    break;
                case StatOperation.String_Append:
                    current.SetData(current.Value<string>() + operand.Value<string>());
                    break;
                case StatOperation.String_Prepend:
                    current.SetData(operand.Value<string>() + current.Value<string>());
                    break;
                case StatOperation.Bitflag_SetBit:
                    // Sets bit n: current 5 (0101) with operand 1 gives 5 | 2 = 7. C# keeps only
                    // the low five bits of an int shift count, so operand 33 acts as 1.
                    current.SetData(current.Value<int>() | (1 << operand.Value<int>()));
                    break;
                case StatOperation.Bitflag_FlipBit:
                    // Toggles bit n: current 5 with operand 0 gives 4.
                    current.SetData(current.Value<int>() ^ (1 << operand.Value<int>()));
                    break;
                case StatOperation.Bitflag_Combine:
                    // ORs the whole operand mask in: 5 | 10 = 15.
                    current.SetData(current.Value<int>() | operand.Value<int>());
                    break;
            }
        }
    }
}
