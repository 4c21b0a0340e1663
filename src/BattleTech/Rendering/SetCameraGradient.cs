/*
 * Hands gradientTex to the BTPostProcess on the main camera while enabled and sets it back to null
 * on disable. If there is no main camera, both steps do nothing.
 */
using UnityEngine;

namespace BattleTech.Rendering
{
    public class SetCameraGradient : MonoBehaviour
    {
        public Texture2D gradientTex;

        void OnEnable()
        {
            if (Camera.main == null)
            {
                return;
            }

            BTPostProcess btPostProcess = Camera.main.GetComponent<BTPostProcess>();
            btPostProcess.gradientTex = gradientTex;
        }

        void OnDisable()
        {
            if (Camera.main == null)
            {
                return;
            }

            BTPostProcess btPostProcess = Camera.main.GetComponent<BTPostProcess>();
            btPostProcess.gradientTex = null;
        }
    }
}
