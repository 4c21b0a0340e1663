using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The space scene of the sim game: which dropship is shown, the camera looking at it, and the
    /// animation states that have finished playing there (reported by SimGameAnimationTrigger).
    /// </summary>
    public class SimGameSpaceController : MonoBehaviour
    {
        public DropshipType currentShip = DropshipType.Argo;

        public Camera spaceCamera;

        /// <summary>
        /// The full-path hash of the last animation state that finished, 0 before any.
        /// </summary>
        public int LastCompletedStateHash { get; private set; }

        public Animator LastCompletedAnimator { get; private set; }

        public void AnimComplete(Animator animator, AnimatorStateInfo stateInfo)
        {
            this.LastCompletedAnimator = animator;
            this.LastCompletedStateHash = stateInfo.fullPathHash;
        }
    }
}
