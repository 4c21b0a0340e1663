using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// A destructible part of a unit's model (a turret, a vehicle body): the intact object and the
    /// broken-up object that replaces it. Collapse swaps them once and throws the loose pieces
    /// (the rigidbodies under the destroyed object) along the given direction.
    /// </summary>
    public class MechDestructibleObject : MonoBehaviour
    {
        public GameObject wholeObj;

        public GameObject destroyedObj;

        public bool isCollapsed;

        public void Collapse(Vector3 forceDirection, float forceMagnitude)
        {
            if (this.isCollapsed)
            {
                return;
            }
            this.isCollapsed = true;
            if (this.wholeObj != null)
            {
                this.wholeObj.SetActive(false);
            }
            if (this.destroyedObj == null)
            {
                return;
            }
            this.destroyedObj.SetActive(true);
            Rigidbody[] pieces = this.destroyedObj.GetComponentsInChildren<Rigidbody>(true);
            Vector3 force = forceDirection.normalized * forceMagnitude;
            for (int i = 0; i < pieces.Length; i++)
            {
                pieces[i].isKinematic = false;
                pieces[i].AddForce(force, ForceMode.Impulse);
            }
        }
    }
}
