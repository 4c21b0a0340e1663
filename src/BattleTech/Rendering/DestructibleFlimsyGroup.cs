using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// A group of flimsy objects (fences, poles, crates) that fall on their own; once one is done
    /// falling, StopDynamicChildren freezes the group's moving pieces.
    /// </summary>
    public class DestructibleFlimsyGroup : MonoBehaviour
    {
        public DestructibleObject[] Flimsies
        {
            get { return base.GetComponentsInChildren<DestructibleObject>(true); }
        }

        public void StopDynamicChildren()
        {
            DestructibleObjectGroup.StopRigidbodies(base.gameObject);
        }
    }
}
