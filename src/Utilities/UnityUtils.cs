using UnityEngine;

namespace Utilities
{
    /// <summary>
    /// Small component helpers for scene objects.
    /// </summary>
    public static class UnityUtils
    {
        /// <summary>
        /// Leaves exactly one T on the object: the first one is kept (or one is added when there
        /// is none) and any others are destroyed at once.
        /// </summary>
        public static T EnsureJustOneComponent<T>(GameObject gameObject) where T : Component
        {
            T[] components = gameObject.GetComponents<T>();
            if (components.Length == 0)
            {
                return gameObject.AddComponent<T>();
            }
            for (int i = 1; i < components.Length; i++)
            {
                Object.DestroyImmediate(components[i]);
            }
            return components[0];
        }
    }
}
