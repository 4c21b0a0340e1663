/*
 * Stores the animation state of the time control's decoration: whether it is moving and the
 * elapsed time last passed in. Init resets both, and the two setters only record what they are
 * given.
 */
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>The decorative motion of the time control while days pass.</summary>
    public class SGTimeGreebleAnimator : MonoBehaviour
    {
        public SimGameState Sim { get; private set; }

        public bool IsMoving { get; private set; }

        public float ElapsedTime { get; private set; }

        public void Init(SimGameState sim)
        {
            this.Sim = sim;
            this.IsMoving = false;
            this.ElapsedTime = 0f;
        }

        public void AnimationMoving(bool moving)
        {
            this.IsMoving = moving;
        }

        public void UpdateAnimation(float elapsedTime)
        {
            this.ElapsedTime = elapsedTime;
        }
    }
}
