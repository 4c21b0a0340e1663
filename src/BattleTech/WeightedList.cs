/*
 * A list that hands out its elements through GetNext in order, uniformly at random or by weight,
 * uses them up according to the type flags, and refills when they run out. rootList holds every
 * element and answers Count, indexing, search and enumeration. activeList holds what can still be
 * drawn, and the uses and activeWeights lists in WeightedListCore are kept index for index beside
 * it. Export and Import move the two element lists together with the serialized core, which
 * carries type, reverse state, weights, use counts and the use limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BattleTech.Serialization;
using UnityEngine;

namespace BattleTech
{

    public class WeightedList<T> : IEnumerable<T>
    {
        private List<T> rootList = new List<T>();
        private List<T> activeList = new List<T>();

        /// <summary>
        /// All state other than the two element lists lives here, so Export can serialize it as one
        /// object.
        /// </summary>
        private WeightedListCore listCore = new WeightedListCore();
        protected bool isReverse { get { return listCore.isReverse; } set { listCore.isReverse = value; } }
        protected WeightedListType _type { get { return listCore.underscoreType; } set { listCore.underscoreType = value; } }
        public WeightedListType Type { get { return _type; } }

        protected List<int> rootWeights { get { return listCore.rootWeights; } set { listCore.rootWeights = value; } }
        protected List<int> activeWeights { get { return listCore.activeWeights; } set { listCore.activeWeights = value; } }

        protected List<int> uses { get { return listCore.uses; } set { listCore.uses = value; } }
        protected int maxUses { get { return listCore.maxUses; } set { listCore.maxUses = value; } }

        private WeightedList() { }

        /// <summary>
        /// With WeightedRandom, elementWeights must hold one weight per element, in the same order;
        /// AddRange throws if it is null. With no elements, Reset is skipped and every list starts
        /// empty.
        /// </summary>
        public WeightedList(WeightedListType type, List<T> elements = null, List<int> elementWeights = null, int useCount = 0)
        {
            this._type = type;
            this.maxUses = useCount;
            if (elements == null || elements.Count < 1)
            {
                return;
            }
            this.rootList.AddRange(elements);
            if ((this.Type & WeightedListType.WeightedRandom) != 0)
            {
                this.rootWeights.AddRange(elementWeights);
            }
            this.Reset(false);
        }

        public void Export(out List<T> rootList, out List<T> activeList, out byte[] coreBytes)
        {
            // These are the live lists rather than copies, so changes to them show up in this
            // instance.
            rootList = this.rootList;
            activeList = this.activeList;
            coreBytes = Serializer.Serialize<WeightedListCore>(listCore, SerializationTarget.All, TargetMaskOperation.HAS_ANY);
        }

        public static WeightedList<T> Import(List<T> rootList, List<T> activeList, byte[] coreBytes)
        {
            // Built through the private constructor, so the core and both lists come only from the
            // arguments.
            return new WeightedList<T>()
            {
                listCore = Serializer.Deserialize<WeightedListCore>(coreBytes, SerializationTarget.All, TargetMaskOperation.HAS_ANY, null),
                rootList = rootList,
                activeList = activeList
            };
        }

        public int Count
        {
            get
            {
                return this.rootList.Count;
            }
        }

        public T this[int i]
        {
            get { return this.rootList[i]; }
        }

        public T Find(Predicate<T> match)
        {
            return this.rootList.Find(match);
        }

        public bool Contains(T element)
        {
            return this.rootList.Contains(element);
        }

        public bool ActiveListContains(T element)
        {
            return this.activeList.Contains(element);
        }

        public void Add(T element, int elementWeight = 0)
        {
            // Appended to both lists with a zero use count and, for weighted lists, the same
            // weight in both weight lists.
            this.rootList.Add(element);
            // Note, always add to the active list -- not sure why you wouldn't
            this.activeList.Add(element);
            this.uses.Add(0);
            if ((this.Type & WeightedListType.WeightedRandom) != 0)
            {
                this.rootWeights.Add(elementWeight);
                this.activeWeights.Add(elementWeight);
            }
        }

        public void Insert(T element, int idx, int elementWeight = 0)
        {
            this.rootList.Insert(idx, element);
            // After draws, activeList can be shorter or reversed, so idx there need not match idx
            // in rootList; past its end the element is appended.
            if (idx < this.activeList.Count)
            {
                this.activeList.Insert(idx, element);
            }
            else
            {
                this.activeList.Add(element);
            }
            if (idx <= this.uses.Count)
            {
                this.uses.Insert(idx, 0);
            }
            else
            {
                this.uses.Add(0);
            }
            if ((this.Type & WeightedListType.WeightedRandom) != 0)
            {
                if (idx <= this.rootWeights.Count)
                {
                    this.rootWeights.Insert(idx, elementWeight);
                }
                else
                {
                    this.rootWeights.Add(elementWeight);
                }
                if (idx < this.activeWeights.Count)
                {
                    this.activeWeights.Insert(idx, elementWeight);
                }
                else
                {
                    this.activeWeights.Add(elementWeight);
                }
            }
        }

        public void RemoveAt(int index)
        {
            if (index < 0 || index >= this.rootList.Count)
            {
                return;
            }
            // Can't rely on indices being the same in root and active due to uses shuffling things around
            Remove(rootList[index]);
        }

        /// <summary>
        /// Works by value: only the first equal element is removed from each list, and its weights
        /// and use count are removed at the index found in the matching list.
        /// </summary>
        public void Remove(T element)
        {
            if (!this.rootList.Contains(element))
            {
                return;
            }
            int rootElementIdx = this.rootList.IndexOf(element);
            int activeElementIdx = -1;
            this.rootList.Remove(element);
            if (this.activeList.Contains(element))
            {
                activeElementIdx = this.activeList.IndexOf(element);
                this.activeList.Remove(element);
                // Use counts run parallel to activeList, so they are removed at the active index.
                this.uses.RemoveAt(activeElementIdx);
            }
            if ((this.Type & WeightedListType.WeightedRandom) != 0)
            {
                this.rootWeights.RemoveAt(rootElementIdx);
                if (activeElementIdx >= 0)
                {
                    this.activeWeights.RemoveAt(activeElementIdx);
                }
            }
        }

        public void Reset(bool useReverse = false)
        {
            if (useReverse)
            {
                // Each reversing reset flips the direction, so PingPong lists alternate forward
                // and backward passes. Example: A, B, C are drawn as A, B, C, then C, B, A, then
                // A, B, C.
                this.isReverse = !this.isReverse;
            }
            this.activeList.Clear();
            this.activeList.AddRange(this.rootList);
            this.activeWeights.Clear();
            this.activeWeights.AddRange(this.rootWeights);
            // Weights are reversed along with the elements, so each weight stays with its element.
            if (this.isReverse)
            {
                this.activeList.Reverse();
                this.activeWeights.Reverse();
            }
            // Every active element starts the cycle with zero uses.
            this.uses.Clear();
            for(int i = 0; i < this.activeList.Count; i++)
            {
                this.uses.Add(0);
            }
        }

        /// <summary>
        /// Throws when the list has no elements. With an empty active list it refills, or, when
        /// resetIfEmpty is false, returns default(T) without drawing.
        /// </summary>
        public T GetNext(bool resetIfEmpty = true)
        {
            if (this.rootList == null || this.activeList == null || this.rootList.Count < 1)
            {
                throw new Exception("Weighted list must have at least one element");
            }
            if (this.activeList.Count == 0)
            {
                if (resetIfEmpty)
                {
                    // Only reverse if we're doing ping-pong -- otherwise there's no obvious way to change the order
                    this.Reset((this.Type & WeightedListType.PingPong) != 0);
                }
                else
                {
                    return default(T);
                }
            }

            // Without PureRandom or WeightedRandom the front element is taken, so Sequential and
            // PingPong walk the active list in order. PureRandom is checked first if both random
            // flags are set.
            int idx = 0;
            if ((this._type & WeightedListType.PureRandom) != 0)
            {
                idx = UnityEngine.Random.Range(0, this.activeList.Count);
            }
            else if ((this._type & WeightedListType.WeightedRandom) != 0)
            {
                // GetWeightedResult turns a random roll in [0, 1] into an index over the active
                // weights.
                idx = SimGameState.GetWeightedResult(this.activeWeights, UnityEngine.Random.Range(0f, 1f));
            }
            if (idx >= this.activeList.Count)
            {
                throw new Exception(string.Format("Weighted list attempting to pull index {0} out of an active array of {1}", idx, this.activeList.Count));
            }
            T result = this.activeList[idx];
            this.uses[idx]++;
            // UseOnce, Sequential and PingPong drop an element after one draw, while
            // UseMultipleTimes drops it once its uses exceed maxUses. Example: with maxUses 2, an
            // element is removed on its third draw and stays out until the next reset.
            if (((_type & (WeightedListType.UseOnce | WeightedListType.Sequential | WeightedListType.PingPong)) != 0)
                || (((_type & WeightedListType.UseMultipleTimes) != 0) && this.uses[idx] > this.maxUses))
            {
                this.activeList.RemoveAt(idx);
                this.uses.RemoveAt(idx);
                if ((this.Type & WeightedListType.WeightedRandom) != 0)
                {
                    this.activeWeights.RemoveAt(idx);
                }
            }
            return result;
        }

        public List<T> ToList()
        {
            // A copy of every element, whether drawn or not.
            return new List<T>(rootList);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)this.rootList).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<T>)this.rootList).GetEnumerator();
        }
    }
}
