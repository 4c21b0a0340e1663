/*
 * Holds one tree's placement as public position, rotation and scale fields set by the constructor;
 * being a class, every holder shares the same instance.
 */
using UnityEngine;

namespace BattleTech.Rendering.Trees
{
    /// <summary>
    /// Position, rotation and scale of one tree.
    /// </summary>
    internal class QuadTreeTransform
    {
        public Vector3 position;

        public Quaternion rotation;

        public Vector3 scale;

        public QuadTreeTransform(Vector3 position, Quaternion rotation, Vector3 scale)
        {
            this.position = position;
            this.rotation = rotation;
            this.scale = scale;
        }
    }
}
