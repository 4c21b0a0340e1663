using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering.Trees
{
    /// <summary>
    /// Up to maxCount tree matrices drawn in one instanced call, with the bounds around their
    /// positions.
    /// </summary>
    internal class QuadTreeArray
    {
        /// <summary>
        /// The most instances one instanced draw takes.
        /// </summary>
        public static readonly int maxCount = 1023;

        public List<Matrix4x4> trsList = new List<Matrix4x4>();

        public Bounds bounds;

        public int count
        {
            get { return this.trsList.Count; }
        }

        public QuadTreeArray()
        {
        }

        public void Add(Matrix4x4 trs)
        {
            Vector3 position = trs.MultiplyPoint3x4(Vector3.zero);
            if (this.trsList.Count == 0)
            {
                this.bounds = new Bounds(position, Vector3.zero);
            }
            else
            {
                this.bounds.Encapsulate(position);
            }
            this.trsList.Add(trs);
        }
    }
}
