using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using ZENVORIA.Util;
using UnityEngine;
using BattleTech.Serialization;

namespace ZENVORIA.Collections
{
    /// <summary>
    /// A storage structure for unique collections tags.
    /// </summary>
    [Serializable]
    [SerializableContract("TagSet")]
    public class TagSet :
        IEnumerable<string>
        , IJsonTemplated
        , ISaveable
    {
        /// <summary>
        /// Used to access an empty set instead of creating additional instances.
        /// </summary>
        static readonly string[] EmptySet = new string[0];

        /// <summary>
        /// Used to split a hash/space/comma/semicolon-separated set of tags.
        /// </summary>
        private static readonly Regex TagSeparatorPattern = new Regex(@"[\s,;]+");

        /// <summary>
        /// The tag collection.
        /// The array must always be sorted alphabetically per <see cref="String.CompareTo(string)"/> order.
        /// </summary>
        [SerializeField, fastJSON.JsonSerialized, SerializableMember(SerializationTarget.All)]
        private string[] items = new string[0];

        /// <summary>
        /// Resource path of the allowed-tag list that Validate loads; the TagSet copy constructor
        /// carries it over.
        /// </summary>
        [SerializeField, fastJSON.JsonSerialized, SerializableMember(SerializationTarget.All)]
        private String tagSetSourceFile = String.Empty;

        /// <summary>
        /// Lazily create a cache of <see cref="items"/> as a set.
        /// This is only used when doing various other linq-like operations.
        /// </summary>
        private HashSet<string> @set = new HashSet<string>();

        /// <summary>
        /// Cache of the <see cref="GetHashCode"/> calc.  We use a 1-prime factor accumulative method.
        /// </summary>
        private int hash = 0;

        /// <summary>
        /// Create a new, empty <see cref="TagSet"/> instance.
        /// </summary>
        public TagSet()
        {
            // NOTE: Work-around the "BaseType constructor is not being called with default values" that happens due to Unity pre-init scripting hoo-ha!
            items = new string[0];
            hash = 0;
        }

        /// <summary>
        /// Create a new, empty <see cref="TagSet"/> instance and initialize with the specified validation file.
        /// </summary>
        public TagSet(string tagFile) : this()
        {
            tagSetSourceFile = tagFile;
        }

        /// <summary>
        /// Create a new <see cref="TagSet"/> instance filled with the elements (if any) of the specified <see cref="TagSet"/>.
        /// </summary>
        public TagSet(TagSet tagSet)
            : this(tagSet != null ? tagSet.ToArray() : new string[0])
        {
            // Items were copied through ToArray, so the new set never shares this array.
            if (tagSet != null)
                tagSetSourceFile = tagSet.tagSetSourceFile;
        }
        
        /// <summary>
        /// Create a new <see cref="TagSet"/> instance filled with the provided items.
        /// </summary>
        public TagSet(params string[] items)
        {
            // NOTE: Work-around the "BaseType constructor is not being called with default values" that happens due to Unity pre-init scripting hoo-ha!
            this.items = new string[0];
            this.hash = 0;
            AddRange(items);
        }

        /// <summary>
        /// Create a new <see cref="TagSet"/> instance filled with the items in the provided <see cref="IEnumerable{T}"/> collection.
        /// </summary>
        public TagSet(IEnumerable<string> elems)
        {
            // NOTE: Work-around the "BaseType constructor is not being called with default values" that happens due to Unity pre-init scripting hoo-ha!
            this.items = new string[0];
            this.hash = 0;

            // Another TagSet shares its items array and cached hash by reference rather than
            // copying them. This holds only because every mutator assigns a new array to items and
            // never writes into the old one. The source file is not carried over on this path.
            var otherTagSet = elems as TagSet;
            if (otherTagSet != null)
            {
                this.items = otherTagSet.items;
                this.hash = otherTagSet.hash;
                if (this.items != null)
                    this.@set = new HashSet<string>(items, StringComparer.OrdinalIgnoreCase);
            }
            else
            {
                AddRange(elems);
            }
        }

        /// <summary>
        /// Gets whether or not the tag set has any tags.
        /// </summary>
        public bool IsEmpty { get { return items == null || items.Length == 0; } }

        /// <summary>
        /// The number of elements in the set.
        /// </summary>
        public int Count { get { return items == null ? 0 : items.Length; } }
        
        /// <summary>
        /// Clears the set of all elements.
        /// </summary>
        /// <remarks>This does not free the underlying data.</remarks>
        public void Clear()
        {
            // A fresh empty array is assigned and the existing hash set instance is reused.
            this.items = new string[0];
            this.@set.Clear();
            this.hash = 0;
        }

        /// <summary>
        /// Add all the items in the collection to the set, adding them in-order (multiple additions will cause sorting overhead).
        /// Returns true if an item was added.  This does not ignore empty items.  It is equivalent to <see cref="ISet{T}.UnionWith(IEnumerable{T})">UnionWith</see>.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown when an item is null or empty.</exception>
        /// <exception cref="ArgumentNullException">Thrown when the items paramter is null.</exception>
        /// <param name="itemsToAdd">The items to add.</param>
        /// <returns>Returns true if an item was added.</returns>
        public bool AddRange(IEnumerable<string> itemsToAdd)
        {
            if (itemsToAdd == null)
                throw new ArgumentNullException("itemsToAdd");
            
            // Passing true means null or empty entries are skipped here rather than thrown on.
            return AddRange(itemsToAdd, true);
        }

        /// <summary>
        /// Add all the items in the collection to the set, adding them in-order (multiple additions will cause sorting overhead).
        /// Returns true if an item was added.  This does not ignore empty items.  It is equivalent to <see cref="ISet{T}.UnionWith(IEnumerable{T})">UnionWith</see> if ignoreEmpties is set to false.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown when ignoreEmpties is false and an item is null or empty.</exception>
        /// <exception cref="ArgumentNullException">Thrown when the items paramter is null.</exception>
        /// <param name="itemsToAdd">The items to add.</param>
        /// <param name="ignoreEmpties">Whether or not to ignore empty items when adding.</param>
        /// <returns>Returns true if an item was added.</returns>
        private bool AddRange(IEnumerable<string> itemsToAdd, bool ignoreEmpties)
        {
            // NOTE: This optimizes for process speed over memory.  Instead of removing null or empty
            // entries in the provided array, we simply skip them when performing our update.
            // Instead of creating additional instances of TagSet on a add by add basis, we can simply
            // create one that is initialized to the proper size.
            if (itemsToAdd == null && ignoreEmpties)
                return false;

            // The set must mirror items before the loop, or the duplicate check would miss
            // existing tags.
            this.UpdateSet();

            // NOTE: Initialize the list with the current size, plus a growth factor.
            List<string> list = new List<string>(this.Count + 32);
            if (this.items != null)
                list.AddRange(this.items);
            bool added = false;
            foreach (var item in itemsToAdd)
            {
                if (String.IsNullOrEmpty(item))
                {
                    if (ignoreEmpties)
                        continue;
                    else
                        throw new ArgumentException("cannot add any null or empty elements", "itemsToAdd");
                }
                
                // Each added item also goes into the set, so repeats within itemsToAdd are skipped
                // as well as tags already present.
                if (this.set.Contains(item))
                    continue;

                int index = list.BinarySearch(item);
                if (index >= 0)
                    continue;

                index = ~index;
                list.Insert(index, item);
                this.set.Add(item);
                added = true;
            }

            // Update may have had no effect... check before creating a new array.
            if (list.Count > 0)
                this.items = list.ToArray();
            else
                this.items = new String[0]; // no non-empty changes to make
            // The hash is recomputed after every change to items so that equal sets keep equal
            // hashes.
            UpdateHashCode();
            return added;
        }

        /// <summary>
        /// Gets whether or not the set contains the tag.
        /// </summary>
        public bool Contains(string value)
        {
            // Returns early so an empty set never builds its hash set.
            if (this.items == null || this.items.Length == 0)
                return false;
            UpdateSet();
            return this.set.Contains(value);
        }

        /// <summary>
        /// Returns whether the set contains all entries in the specified set.
        /// If the specified set is null or empty, the results are such that a true value is returned.
        /// </summary>
        /// <param name="otherSet">The other set ot evaluate against the presence in this set.</param>
        public bool ContainsAll(TagSet otherSet)
        {
            // A null or empty other set is treated as a subset, so the result is true.
            if (otherSet == null || otherSet.items == null || otherSet.Count == 0)
                return true;
            if (this.items == null)
                return false;
            UpdateSet();
            for (int i = 0; i < otherSet.items.Length; ++i)
            {
                if ( ! set.Contains(otherSet.items[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns whether the set contains any of the items in the other specified set,
        /// or of the other specified set is empty then what is specified in the otherSetEmptyReturnValue.
        /// </summary>
        /// <param name="otherSet">The other set to test against.</param>
        /// <param name="otherSetEmptyReturnValue">Optional, defaults to true.  The value that will be returned if the other set is empty.</param>
        /// <returns><b>True</b> if either the other set is empty, or <b>this</b> set contains any item in the other set.</returns>
        public bool ContainsAny(TagSet otherSet, bool otherSetEmptyReturnValue = true)
        {
            if (otherSet == null || otherSet.items == null || otherSet.items.Length == 0)
                return otherSetEmptyReturnValue;
            if (this.items == null)
                return false;
            UpdateSet();
            var s = @set;
            var items = otherSet.items;
            // Loops over the shorter array and probes the longer set's hash set. For 3 items
            // against 50, that is 3 lookups instead of 50.
            if (this.items.Length < otherSet.items.Length)
            {
                otherSet.UpdateSet();
        s = otherSet.@set;
        items = this.items;
            }

            for (int i = 0; i < items.Length; ++i)
            {
                if (s.Contains(items[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Remove all items in the collection from the set.
        /// </summary>
        /// <returns>Returns true if at least one item was removed from the set.</returns>
        public bool RemoveRange(IEnumerable<string> itemsToRemove)
        {
            if (itemsToRemove == null)
                throw new ArgumentNullException("itemsToRemove");
            if (this.items == null)
                return false;

            this.UpdateSet();
            // Removals happen only in the set, and a count change afterwards shows whether
            // anything was removed.
            int originalCount = set.Count;
            foreach (var item in itemsToRemove)
            {
                if (!this.set.Contains(item))
                    continue;   // item wasn't in the set, so move on
                // The tag must also be found in items by exact match before it is dropped from the
                // set.
                int x = Array.IndexOf(this.items, item);
                if (x < 0)
                    continue;   // item wasn't in the set, so move on
                this.set.Remove(item);
            }

            if (set.Count == originalCount)
                return false;   // no change

            /* NOTE: Each removal is O(n), but this is O(n log n) with lower memory overhead */
            this.items = new string[set.Count];
            this.set.CopyTo(this.items);
            // The set holds no order, so the copy is sorted back into the order items must keep.
            Array.Sort(this.items);

            this.UpdateHashCode();
            return true;
        }

        /// <summary>
        /// Removes the item from the set.  Returns true if the item was removed.
        /// </summary>
        public bool Remove(string value)
        {
            if (this.items == null)
                return false;

            this.UpdateSet();
            if (!this.@set.Contains(value))
                return false;

            // determine the removal index
            int index = Array.IndexOf(this.items, value);
            if (index < 0)
                return false;

            // Removing the only tag goes through Clear, which also resets the set and the hash.
            if (this.items.Length == 1)
            {
                // O(1) == this.set.Clear()
                Clear();
            }
            else
            {
                // Copies around the removed slot. For [a, b, c] with index 1, a is copied, then c,
                // giving [a, c].
                string[] arr = new string[this.items.Length - 1];
                System.Array.Copy(this.items, 0, arr, 0, index);
                System.Array.Copy(this.items, index + 1, arr, index, this.items.Length - index - 1);
                this.items = arr;
                this.@set.Remove(value);
            }

            UpdateHashCode();
            return true;
        }

        /// <summary>
        /// Adds a string to the set.  If the set already contains the item, return false, else return true if added.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown when an item is null or empty.</exception>
        /// <param name="value">A non-null and non-empty string.</param>
        public bool Add(String value)
        {
            // Null and empty tags are rejected so they never enter items or the set.
            if (String.IsNullOrEmpty(value))
                throw new ArgumentException("value may not be null or empty", "value");

            this.UpdateSet();
            if (this.items == null)
            {
                this.items = new string[1];
                this.items[0] = value;
            }
            else
            {
                // determine insertion index
                int index = Array.IndexOf(this.items, value);
                // The tag is already present, so the method returns false and leaves the array and
                // hash unchanged.
                if (index >= 0)
                    return false;

                // Sorted insertion point (IndexOf finds presence even in an unsorted array read from JSON).
                index = ~Array.BinarySearch(this.items, value);

                // do the insertion
                String[] arr = new string[items.Length + 1];
                // Shifts the tail right by one. Inserting x at index 1 into [a, c] gives [a, x,
                // c].
                System.Array.Copy(items, 0, arr, 0, index);
                arr[index] = value;
                System.Array.Copy(items, index, arr, index + 1, items.Length - index);
                this.items = arr;
            }
            this.@set.Add(value);

            UpdateHashCode();
            return true;
        }
        
        /// <summary>
        /// Updates the current hash code based on the collective items so that
        /// equal sets will consistently have the same hash code.
        /// </summary>
        private void UpdateHashCode()
        {
            if (items == null)
            {
                hash = 0;
            }
            else
            {
                // Arbitrarily selected initial non-zero value.
                hash = 1;

                for (int i = 0; i < items.Length; ++i)
                {
                    var value = items[i];
                    hash = 31 * hash + ((value == null) ? 0 : value.GetHashCode());
                }
            }
        }

        /// <summary>
        /// The hash code of this collection.  This method produces the same
        /// hash code for any set that is equal to this set.
        /// </summary>
        public override int GetHashCode()
        {
            // Zero is read as "not yet computed". A set whose real hash is 0 recomputes it on each
            // call and gets the same value.
            if (hash == 0 && items != null)
                UpdateHashCode();
            return hash;
        }

        /// <summary>
        /// The string output of the set.
        /// </summary>
        public override String ToString()
        {
            if (items == null)
                return String.Empty;
            // NOTE: StringBuilder for memory performance.
            var sb = new StringBuilder();
            for (int i = 0; i < items.Length; ++i)
            {
                if (i > 0) sb.Append(", ");
                sb.Append(items[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Whether the other object is equivalent to this one (use <see cref="GetHashCode()"/> to determine).
        /// </summary>
        /// <returns>Returns false if the other item is not a <see cref="TagSet"/> instance.</returns>
        public override bool Equals(object obj)
        {
            var otherTagSet = obj as TagSet;
            if (otherTagSet == null)
                return false;

            // Different hashes rule out equality cheaply; equal hashes still need the
            // element-by-element check below.
            if (!GetHashCode().Equals(otherTagSet.GetHashCode()))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Optimization: Both items are NULL...
            if (items == null && otherTagSet.items == null)
                return true;
            
            if (items.Length != otherTagSet.items.Length)
                return false;

            for (int index = 0; index < items.Length; ++index)
            {
                // A position-by-position ordinal, case-sensitive comparison, which relies on both
                // arrays being held in the same order.
                if (!items[index].Equals(otherTagSet.items[index]))
                {
                    return false;
                }
            }

            return true;
        }

        public string this[int index]
        {
            get
            {
                // Throws for a negative index, one past the end, or a null array.
                if (this.items == null || index < 0 || index >= this.items.Length)
                    throw new IndexOutOfRangeException("index out of range");
                return this.items[index];
            }
        }

        public string[] ToArray()
        {
            if (this.items == null)
                return new String[0];
            String[] arr = new string[items.Length];
            // Returns a copy, so callers cannot write into items.
            System.Array.Copy(this.items, arr, this.items.Length);
            return arr;
        }

        /// <summary>
        /// Ensures <see cref="set"/> mirrors the list in <see cref="items"/>.
        /// This is automatically called when needed.
        /// </summary>
        private void UpdateSet()
        {
            // Only the counts are compared. This is enough because items holds no duplicates and
            // each mutator updates the set in step. Any code that replaces items with an array of
            // the same size must rebuild the set itself.
            int size = (this.items == null) ? 0 : this.items.Length;
            if (this.@set != null && this.@set.Count == size)
                return;   // no updates necessary... safe as list cannot have duplicates 
            if (this.@set != null && size == 0)
                this.@set.Clear();
            else
                this.@set = new HashSet<string>(this.items, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Validate the TagSet contents agaisnt a provided predefined tag list.
        /// </summary>
        /// <returns>True if the tags pass validation, false if any item is not present in the provided file.</returns>
        public bool Validate()
        {
            // Validation fails outright with no source file or no tags, and each failure is logged
            // as an error.
            if (String.IsNullOrEmpty(this.tagSetSourceFile))
            {
                LogValidationFailed("No validation source file specified");
                return false;
            }
            
            if (this.items == null || this.items.Length == 0)
            {
                LogValidationFailed("Empty");
                return false;
            }

            var validationSet = new TagSet();
            // The resource must be a TextAsset holding a TagSet in JSON form.
            string projectFilters = (Resources.Load(tagSetSourceFile) as TextAsset).text;
            validationSet.FromJSON(projectFilters);

            // Validate all of our tags exist in the validation set.
            List<string> errors = null;
            for (int i = 0; i < this.items.Length; ++i)
            {
                // validationSet's hash set was rebuilt by FromJSON with a case-insensitive
                // comparer, so tags match the allowed list ignoring case.
                if (!validationSet.Contains(this.items[i]))
                {
                    // The list is created only when the first unknown tag is found.
                    if (errors == null)
                        errors = new List<string>();
                    errors.Add(this.items[i]);
                }
            }

            if ( errors != null )
            {
                // All unknown tags are reported in a single log entry, one per line.
                LogValidationFailed("The following items were not present in the provided source (" + this.tagSetSourceFile
                    + ")\n" + string.Join("\n", errors.ToArray()));
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Sends a message to the debug log facility.
        /// </summary>
        private void LogValidationFailed(string reason)
        {
            Debug.LogError("TagSet validation failed: " + reason);
        }

        #region IEnumerable<T> Members

        /// <summary>
        /// Returns a new enumerator that iterates the collection.
        /// </summary>
        public IEnumerator<string> GetEnumerator()
        {
            // Enumerates the shared empty array rather than allocating one.
            if (items == null)
                return ((IEnumerable<string>)EmptySet).GetEnumerator();
            // Enumerates the array held at call time. Mutators replace the array, so changes made
            // during enumeration are not seen.
            return ((ICollection<string>)items).GetEnumerator();
        }

        /// <summary>
        /// Returns a new enumerator that iterates the collection.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            if (items == null)
                return ((IEnumerable<string>)EmptySet).GetEnumerator();
            return ((ICollection<string>)items).GetEnumerator();
        }

        #endregion

        #region Set Operations

        public void ExceptWith(IEnumerable<string> other)
        {
            if (other == null)
                throw new ArgumentNullException("other");
            // Each Remove allocates a new array, so the cost grows with the number of removals.
            foreach (var x in other)
                Remove(x);
        }

        public void IntersectWith(IEnumerable<string> other)
        {
            if (other == null)
                throw new ArgumentNullException("other");
            // The capacity is at least 10.
            var arr = new List<string>(System.Math.Max(10, items == null ? 0 : items.Length));
            foreach (var x in other)
            {
                if (Contains(x))
                    arr.Add(x);
            }
            // The kept values are taken from other, and AddRange drops any repeats among them.
            Clear();
            this.AddRange(arr);
        }

        /// <summary>
        /// Complexity: O(n * M) where n is the number of items in the provided collection and M is
        /// an amortized constant based on O(n) and when the cache is updated
        /// (i.e. item collision and dynamic collection source types).
        /// If our items are sourced from a <see cref="TagSet"/> then our complexity is O(n + m).
        /// </summary>
        public bool Overlaps(IEnumerable<string> other)
        {
            if (other == null)
                throw new ArgumentNullException("other");

            var otherTagSet = other as TagSet;
            if (otherTagSet != null)
            {
                var count = otherTagSet.Count;
                for (int i = 0; i < count; ++i)
                {
                    // A TagSet operand is read from its array directly, without allocating an
                    // enumerator.
                    if (this.Contains(otherTagSet.items[i]))
                        return true;
                }
                return false;
            }
            else
            {
                foreach (var x in other)
                {
                    if (Contains(x))
                        return true;
                }
                return false;
            }
        }

        public bool SetEquals(IEnumerable<string> other)
        {
            if (other == null)
                throw new ArgumentNullException("other");

            var thatSet = other as TagSet;
            if (thatSet != null)
            {
                // Uses Equals: the hashes first, then an ordered element comparison.
                return this.Equals(thatSet);
            }
            else
            {
                // Every item must be present and the counts must match. Repeats in other are
                // counted each time, so ["a", "a"] against {a} gives false.
                int count = 0;
                foreach (var item in other)
                {
                    count++;
                    if (!this.Contains(item))
                        return false;
                }
                if (count != this.Count)
                    return false;
                return true;
            }
        }

        public void SymmetricExceptWith(IEnumerable<string> other)
        {
            if (other == null)
                throw new ArgumentNullException("other");
            foreach (var x in other)
            {
                // Toggles each value, so a value repeated in other ends where it started. A null
                // or empty entry reaches Add and throws ArgumentException.
                if (Contains(x))
                    Remove(x);
                else
                    Add(x);
            }
        }

        public void UnionWith(IEnumerable<string> other)
        {
            if (other == null)
                throw new ArgumentNullException("other");
            AddRange(other);
        }

        #endregion

        #region Space

        /// <summary>
        /// Get the estimated serialized space needed (in bytes) to store the TagSet.
        /// </summary>
        public int Size()
        {
            // An int for the count plus each string's size, matching the layout Save writes.
            int size = Serialization.STORAGE_SPACE_INT;
            if (this.items != null)
            {
                for (int index = 0; index < this.items.Length; ++index)
                {
                    size += Serialization.StorageSpaceString(this.items[index]);
                }
            }
            return size;
        }

        #endregion

        #region ISaveable Members

        public bool ShouldSave()
        {
            return true;
        }

        public void Save(SerializationStream stream)
        {
            // Writes the count first, then each tag in array order; Load reads back in the same
            // order.
            stream.PutInt(this.items == null ? 0 : this.items.Length);
            if (this.items != null)
            {
                for (int i = 0; i < this.items.Length; ++i)
                {
                    stream.PutString(items[i]);
                }
            }
        }

        /// <summary>
        /// Replace the contents of this Tag Collection, created a fixed-size array when possible.
        /// </summary>
        public void Load(SerializationStream stream)
        {
            int length = stream.GetInt();
            // Replaces the array, sized by the count read from the stream.
            this.items = new string[length];
            for (int i = 0; i < length; ++i)
            {
                this.items[i] = stream.GetString();
            }
            // The items were filled directly, as after JSON deserialization.
            PostDeserialization();
        }

        public void LoadComplete()
        {
        }

        #endregion

        #region IJsonTemplated Members

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
            // The set is rebuilt so lookups reflect the deserialized items.
            UpdateSet();
        }

        public string GenerateJSONTemplate()
        {
            // The template is the JSON of an empty set.
            return JSONSerializationUtility.ToJSON(new TagSet());
        }

        #endregion

        #region Parsing

        /// <summary>
        /// Convert an arbitrary string of word delimited into a tag collection..
        /// </summary>
        public static TagSet Parse(string tags)
        {
            // A null or empty input returns a new empty set.
            if (String.IsNullOrEmpty(tags))
            {
                // no effect
                return new TagSet();
            }
            else
            {
                var tagset = new TagSet();
                // Splits on runs of whitespace, commas or semicolons. A leading separator yields
                // an empty first piece, which AddRange skips: " a, b;c" gives {a, b, c}.
                tagset.AddRange(TagSeparatorPattern.Split(tags));
                return tagset;
            }
        }

        #endregion

        #region Serialization Support

        /// <summary>
        /// Rebuilds the set after the serializer has filled items directly; the set is emptied so
        /// UpdateSet rebuilds it even when the count is unchanged, and the hash is recomputed.
        /// </summary>
        [PostDeserialization]
        private void PostDeserialization()
        {
            this.@set.Clear();
            this.UpdateSet();
            this.UpdateHashCode();
        }

        #endregion
    }
}
