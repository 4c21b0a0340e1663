using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>A unit's icon that the phase icons place in its team's column.</summary>
    public class CombatHUDIconTracker : MonoBehaviour
    {
        public GameObject TargetPositionObject;

        public AbstractActor Actor { get; private set; }

        public void Init(AbstractActor actor)
        {
            this.Actor = actor;
            if (this.TargetPositionObject == null)
            {
                this.TargetPositionObject = base.gameObject;
            }
        }
    }
}
