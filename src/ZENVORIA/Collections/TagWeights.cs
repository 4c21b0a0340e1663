using ZENVORIA.Text;
using ZENVORIA.Util;
using System;
using System.Text;
using UnityEngine;
using System.Collections.Generic;

namespace ZENVORIA.Collections
{
    /// <summary>
    /// An extension to the <see cref="TagSet"/>, though not ideally-suited to subclassing, with the intent
    /// of providing weights assignments for unique tags.  These weights may be assigned
    /// positive or negative values, and zero-value weights are maintained
    /// in this collection.  The purpose of this class is to allow you to
    /// assign weights to tags, and evaluate other tags sets against this
    /// collection, allow ALL, ANY, sum product or its quantified
    /// contribution to the set (allows comparison against disjoint sets).
    /// 
    /// General complexity: 
    /// O(n) based on our set A within the evaluation of other set S where A.Count is always equal to or greater
    /// than S.Count minus any equivalent public call to <see cref="Remove(string)"/>.  Typically
    /// the methods below read as O(n + m) or O(n * m) where n is our size and m is the operand.
    /// </summary>
    [Serializable]
    public class TagWeights
    {
        /// <summary>
        /// Required for Unity collections serialization.
        /// </summary>
        [SerializeField]
        private string[] tags;

        /// <summary>
        /// Required for Unity collections serialization.
        /// </summary>
        [SerializeField]
        private int[] weights;

        /// <summary>
        /// Maps each tag to its position in tags, and is rebuilt whenever isDirty is set.
        /// </summary>
        private Dictionary<string, int> tagIndex = null;

        /// <summary>
        /// Starts dirty so the first lookup builds the index.
        /// </summary>
        private bool isDirty = true;

        /// <summary>
        /// Generic cached empty bucket.
        /// </summary>
        private TagSet neutral = new TagSet();

        /// <summary>
        /// Cache the positive values for each update-call.
        /// </summary>
        private TagSet positive = new TagSet();

        /// <summary>
        /// Cache the negative values for each update-call.
        /// </summary>
        private TagSet negative = new TagSet();

        public TagWeights()
        {
        }

        /// <summary>
        /// Create a new tag weights instance from another tag weight instance.
        /// </summary>
        /// <param name="other">The instance to copy.</param>
        public TagWeights(TagWeights other)
        {
            // The arrays are cloned so the two instances never share storage, and the sign sets
            // are then built from the copies.
            if (other == null)
                throw new ArgumentNullException("other");

            if (other.Count > 0)
            {
                this.tags = ArrayUtil.Clone(other.tags);
                this.weights = ArrayUtil.Clone(other.weights);
                tagIndex = null;
            }
            UpdateSets();
        }

        /// <summary>
        /// Reset tag index
        /// </summary>
        private void ResetTagIndex()
        {
            if ( tagIndex == null)
            {
                // Dictionary.Add throws on a repeated tag, so tags must be unique under
                // case-sensitive comparison.
                tagIndex = new Dictionary<string, int>(tags.Length);
            }
            tagIndex.Clear();
            for (int i = 0; i < tags.Length; ++i)
            {
                tagIndex.Add(tags[i], i);
            }

            isDirty = false;
        }

        /// <summary>
        /// Gets the index of the tag, or returns -1 if the tag doesn't exist in the array.
        /// </summary>
        protected int IndexOf(string tag)
        {
            // With no tags, returns -1 without building the index.
            if (tags == null)
                return -1;

            if (isDirty)
            {
                ResetTagIndex();
            }

            int index;
            if (tagIndex.TryGetValue(tag, out index))
            {
                return index;
            }

            return -1;
        }

        /// <summary>
        /// Removes all tags from the weighted list.
        /// </summary>
        /// <remarks>This does not free up the memory used by the instance, it simply empties the collection.</remarks>
        public void Clear()
        {
            this.tags = null;
            this.weights = null;
            tagIndex = null;
            UpdateSets();
        }

        /// <summary>
        /// Gets the number of (not neccessarily unique) tags which have been assigned weights.
        /// </summary>
        public int Count { get { return (tags == null ? 0 : tags.Length); } }

        /// <summary>
        /// Gets whether or not an explicit weight has been assigned to this tag.  This does not
        /// consider the state of the current weight's value, and exists only to determine if the
        /// tag has or has not an explicit weight.
        /// </summary>
        public bool Contains(string tag)
        {
            return IndexOf(tag) >= 0;
        }

        /// <summary>
        /// Gets the weight for the given tag.
        /// </summary>
        public int this[string tag]
        {
            get
            {
                return Get(tag);
            }
            set
            {
                Set(tag, value);
            }
        }

        /// <summary>
        /// Given an index value, will return the associated tag value along
        /// with the index's weight.  If the index is out of range, an exception
        /// will be thrown.
        /// </summary>
        public string GetTagAndWeight(int index, out int weight)
        {
            if (index < 0 || tags == null || index >= tags.Length)
                throw new IndexOutOfRangeException();
            weight = this.weights[index];
            return tags[index];
        }

        /// <summary>
        /// Gets the tag at a particular index.  If the index is out of range, an exception will be thrown.
        /// </summary>
        public string GetTag(int index)
        {
            if (index < 0 || this.tags == null || index >= tags.Length)
                throw new IndexOutOfRangeException();
            return this.tags[index];
        }

        /// <summary>
        /// Gets the weight for the given tag.  If the tag isn't present, zero is returned.
        /// </summary>
        public int Get(string tag)
        {
            // Empty input also throws. A missing tag returns 0, so use Contains to tell "absent"
            // from "zero".
            if (String.IsNullOrEmpty(tag))
                throw new ArgumentNullException("tag");

            var index = IndexOf(tag);
            return (index < 0) ? 0 : this.weights[index];
        }

        /// <summary>
        /// Removes the tag weight associated with this tag, if it exists, and returns true on success.
        /// </summary>
        public bool Remove(string tag)
        {
            if (string.IsNullOrEmpty(tag))
                throw new ArgumentNullException("tag");
            
            int index = IndexOf(tag);
            if (index < 0)
                return false;

            // Positions after the removed slot shift, so the index must be rebuilt.
            isDirty = true;

            // Syncs the sign sets first so the tag is removed from the right one. Afterwards both
            // the arrays and the sets hold one fewer entry.
            UpdateSets();

            int oldWeight = this.weights[index];
            GetWeightSet(oldWeight).Remove(tag);

            this.tags = ArrayUtil.RemoveAt(this.tags, index, true);
            this.weights = ArrayUtil.RemoveAt(this.weights, index, true);
            
            return true;
        }

        /// <summary>
        /// Sets the weight of the tag, adding the tag if it is not present, and returns the weight.
        /// </summary>
        public int Set(string tag, int weight)
        {
            if (string.IsNullOrEmpty(tag))
                throw new ArgumentNullException("tag");

            UpdateSets();

            /* the tag must exist, update its weight */
            int index = IndexOf(tag);
            if (index >= 0)
            {
                int oldWeight = this.weights[index];
                this.weights[index] = weight;
                var oldWeightSet = GetWeightSet(oldWeight);
                var newWeightSet = GetWeightSet(weight);
                // The tag moves only when the weight's sign bucket changes. 3 to 5 stays positive;
                // 3 to 0 moves to neutral.
                if (!ReferenceEquals(oldWeightSet, newWeightSet))
                {
                    oldWeightSet.Remove(tag);
                    newWeightSet.Add(tag);
                }
            }
            else
            {
                // Add new item
                if (tags == null)
                {
                    tags = new string[] { tag };
                    weights = new int[] { weight };
                }
                else
                {
                    // tags is kept in ascending default string order, which SumTotalProduct relies
                    // on. Inserting b into [a, c] finds ~1, so it goes in at index 1.
                    index = Array.BinarySearch(this.tags, tag);
                    index = ~index;
                    tags = ArrayUtil.Insert(this.tags, index, tag);
                    weights = ArrayUtil.Insert(this.weights, index, weight);
                }

                GetWeightSet(weight).Add(tag);
                // Inserting shifts later positions, so the index is marked stale.
                isDirty = true;
            }

            return weight;
        }

        /// <summary>
        /// Pairwise-zipped sets weights to tags.
        /// </summary>
        /// <param name="tags"></param>
        /// <param name="weights"></param>
        public void Set(string[] tags, int[] weights)
        {
            if (tags == null)
                throw new ArgumentNullException("tags");
            if (weights == null)
                throw new ArgumentNullException("weights");
            // Lengths are checked before any write, so a mismatch leaves the weights unchanged.
            if (tags.Length != weights.Length)
                throw new ArgumentException("array lengths must match");
            for (int i = 0; i < tags.Length; ++i)
            {
                Set(tags[i], weights[i]);
            }
        }

        /// <summary>
        /// Sets weight value to all provided tags.
        /// </summary>
        /// <param name="tags"></param>
        /// <param name="weight"></param>
        public void Set(string[] tags, int weight)
        {
            if (tags == null)
                throw new ArgumentNullException("tags");
            for (int i = 0; i < tags.Length; ++i)
            {
                Set(tags[i], weight);
            }
        }

        /// <summary>
        /// Adds the weight to the tag's current weight, adding the tag if it is not present, and returns the new weight.
        /// </summary>
        public int Add(string tag, int weight)
        {
            if ( string.IsNullOrEmpty(tag) )
                throw new ArgumentNullException("tag");

            /* update the weight list, iff the tag already exists */
            UpdateSets();
            int index = IndexOf(tag);
            if (index >= 0)
            {
                int oldWeight = this.weights[index];
                // The sum can move the tag between buckets: 5 + (-8) = -3 moves it from positive
                // to negative. Overflow wraps silently.
                this.weights[index] += weight;
                int newWeight = this.weights[index];
                var oldWeightSet = GetWeightSet(oldWeight);
                var newWeightSet = GetWeightSet(newWeight);
                if (!ReferenceEquals(oldWeightSet, newWeightSet))
                {
                    oldWeightSet.Remove(tag);
                    newWeightSet.Add(tag);
                }
                return this.weights[index];
            }

            // With no tags, ~(-1) is 0 and the tag goes first; otherwise it goes at the sorted
            // insertion point.
            index = (this.tags == null) ? -1 : Array.BinarySearch(this.tags, tag);
            index = ~index;
            this.tags = ArrayUtil.Insert(this.tags, index, tag);
            this.weights = ArrayUtil.Insert(this.weights, index, weight);

            // The new tag is not added to a sign set here. The next UpdateSets sees the count
            // mismatch and rebuilds all three.
            isDirty = true;

            return weight;
        }

        public int Subtract(string tag, int weight)
        {
            return Add(tag, -weight);
        }

        public TagWeights Add(TagWeights other)
        {
            if (other == null)
                throw new ArgumentNullException("other");

            var otherCount = other.Count;
            for (int i = 0; i < otherCount; ++i)
            {
                Add(other.tags[i], other.weights[i]);
            }

            return this;
        }

        public TagWeights Subtract(TagWeights other)
        {
            if (other == null)
                throw new ArgumentNullException("other");

            var otherCount = other.Count;
            for (int i = 0; i < otherCount; ++i)
            {
                Subtract(other.tags[i], other.weights[i]);
            }

            return this;
        }

        public int SumProduct(TagWeights other)
        {
            if (other == null)
                throw new ArgumentNullException("other");
            int sum = 0;
            int otherCount = other.Count;
            for (int i = 0; i < otherCount; ++i)
            {
                // Tags absent from this instance count as 0. For this {a:2, b:3} and other {a:4,
                // c:5}, the result is 2*4 + 0*5 = 8.
                sum += Get(other.tags[i]) * other.weights[i];
            }
            return sum;
        }

        /// <summary>
        /// Given any pair of tag sums (the culmination of all matching tags between set intersection
        /// between two other sets).  Given sets of type A and B, the comparison set T is such that
        /// INTERSECT(A, T).SUM( A.weight * T.weight ) + INTERSECT(B, T).SUM( B.weight * T.weight),
        /// or if neither A, nor B produce any matches then the value will return zero.
        /// 
        /// Complexity: O(n) where n is our set's size (tags.Length)
        /// </summary>
        public int SumTotalProduct(TagWeights a, TagWeights b)
        {
            /* NOTE: We enumerate over our own tags, and sum their product over the pair of
             * "others" which contain our tag.  This method was
             * choosen as we're already iterating over our own set whether or not
             * anyone else in the game shares this item.
             * 
             * Our set size is always O(n) where n is the full set of unioned tags.
             */
            if (this.tags == null)
                return 0;

            // A merge walk: ai and bi never move back, which is valid because all three tag arrays
            // are sorted in the same order. For this {x:2}, a {x:3}, and b {x:-1, y:4}, the result
            // is 2 * (3 - 1) = 4.
            int total = 0;
            var n = this.tags.Length;

            /* NOTE: An alternative to the index i is to have an index per
             * collection and do a binary search to a prev postition
             * using the last tag's location instead of a heap object.
             */
            int ai = 0;
            int bi = 0;

            int ac = a.Count;
            int bc = b.Count;
            string[] aTags = a.tags;
            string[] bTags = b.tags;
            int[] aWeights = a.weights;
            int[] bTWeights = b.weights;

            for (int i = 0; i < n; ++i)
            {
                /* common case of no weighting... no effect, which helps
                 * minimize run time for many collections */
                var tw = this.weights[i];
                // Zero-weight tags are skipped without moving the cursors; later tags sort after
                // them, so nothing is missed.
                if (tw == 0)
                    continue;

                string tag = this.tags[i];
                int sum = 0;
                
                // Starts at -1 so an exhausted or empty operand never counts as a match.
                int cmp = -1;

                /* for each tag, advance the collection index it belongs to.
                 * we continue to advance until the lock is broken, and
                 * allow trailing compares to dismiss early if they cannot
                 * collide with the remaining items (as all are in alphabetical
                 * order, ascending).
                 */

                /* find our tag and sum its weight product */
                for (; ai < ac; ++ai)
                {
                    cmp = String.Compare(aTags[ai], tag);

                    if (cmp >= 0)
                        break;
                }

                // Only an equal tag stops the loop with cmp 0. ai stays on it, which is harmless
                // since the next tag sorts after it.
                if (cmp == 0)
                    sum += aWeights[ai];

                // find our collection
                cmp = -1;
                for (; bi < bc; ++bi)
                {
                    cmp = String.Compare(bTags[bi], tag);
                    if (cmp >= 0)
                        break;
                }

                if (cmp == 0)
                    sum += bTWeights[bi];

                total += tw * sum;
            }

            return total;
        }

        public bool MatchesAllPositive(TagSet tagSet)
        {
            if (tagSet == null)
                throw new ArgumentNullException("tagSet");
            // No weights at all matches anything. With weights present, an empty tag set never
            // matches, even if no weight is positive.
            if (tags == null)
                return true;
            // If we have any positive weight tags, they must all be present in the provided set
            if (tagSet.Count == 0)
                return false;
            this.UpdateSets();
            // Every positive tag must be present and no negative tag may be; zero-weight tags are
            // ignored.
            return tagSet.ContainsAll(this.positive)
                && (this.negative.IsEmpty ? true : !tagSet.ContainsAny(this.negative));
        }

        public bool MatchesAnyPositive(TagSet tagSet)
        {
            if (tagSet == null)
                throw new ArgumentNullException("tagSet");
            if (tags == null)
                return false;
            if (tagSet.Count == 0)
                return false;
            this.UpdateSets();
            // With no positive tags, ContainsAny returns its default of true for any non-empty tag
            // set.
            return tagSet.ContainsAny(this.positive);
        }

        /// <summary>
        /// Get the set of tags with a positive tag weight value.
        /// </summary>
        /// <returns>TagSet, general complexity O(n)</returns>
        public TagSet GetPositiveSet()
        {
            this.UpdateSets();
            // Returns the internal cached set itself, reused by every later call, rather than a
            // copy.
            return positive;
        }

        public override String ToString()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < Count; ++i)
            {
                if (i > 0) sb.Append(", ");
                sb.Append(StringUtil.CSVSafeString(tags[i]));
                var w = weights[i];
                // A weight of 1 is written bare, so {a:1, b:3} prints as "a, b 3".
                if (w != 1)
                {
                    sb.Append(' ');
                    sb.Append(w);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the applicable <see cref="TagSet"/> from the specified weight value.
        /// </summary>
        /// <param name="weight">the weight to get</param>
        /// <returns>The set for the weight</returns>
        private TagSet GetWeightSet(int weight)
        {
            // Buckets by sign only; every tag falls in exactly one of the three sets.
            if (weight == 0)
                return neutral;
            else if (weight > 0)
                return positive;
            else
                return negative;
        }

        /// <summary>
        /// Update the internal weight sets if any are stale.
        /// </summary>
        private void UpdateSets()
        {
            int size = (this.tags == null ? 0 : this.tags.Length);
            int total = neutral.Count + positive.Count + negative.Count;
            // Only the counts are compared. Same-count changes are not detected, so Set, Add and
            // Remove move tags between buckets themselves.
            if (size == total)
                return;

            // something is potentially skewed... this is cheaply evaluated with the check above.
            neutral.Clear();
            positive.Clear();
            negative.Clear();
            for (int i = 0; i < size; ++i)
            {
                GetWeightSet(this.weights[i]).Add(this.tags[i]);
            }
        }
    }
}
