/*
 * Shows itself for ShowTime seconds and then deactivates its GameObject; each Show restarts the
 * countdown.
 */
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>The short notice shown when the game saved.</summary>
    public class SGSaveToast : MonoBehaviour
    {
        public float ShowTime = 2f;

        private float timeLeft;

        public bool IsShowing
        {
            get { return this.timeLeft > 0f; }
        }

        public void Show()
        {
            this.timeLeft = this.ShowTime;
            base.gameObject.SetActive(true);
        }

        private void Update()
        {
            if (this.timeLeft <= 0f)
            {
                return;
            }
            // Update runs only while the object is active; the last frame may push timeLeft below
            // zero, which IsShowing treats as hidden.
            this.timeLeft -= Time.deltaTime;
            if (this.timeLeft <= 0f)
            {
                base.gameObject.SetActive(false);
            }
        }
    }
}
