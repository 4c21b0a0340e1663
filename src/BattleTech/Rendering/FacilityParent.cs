using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Root of a facility (a compound of buildings); the destruction setup collects these so the
    /// facility's buildings can be found from one object.
    /// </summary>
    public class FacilityParent : MonoBehaviour
    {
        public DestructibleObjectGroup[] Buildings
        {
            get { return base.GetComponentsInChildren<DestructibleObjectGroup>(true); }
        }
    }
}
