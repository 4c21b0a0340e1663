// Stand-in for the post-processing package's PostProcessingBehaviour and profile (UnityEngine.PostProcessing): settings held; no image effects run.
namespace UnityEngine.PostProcessing
{
    public class PostProcessingBehaviour : MonoBehaviour
    {
        public PostProcessingProfile profile;

        // Depth-of-field blend (0 = off, 1 = full) and focus target, set by the camera controllers.
        public float dofFade;
        public Transform dofTarget;
        public bool useMotionBlur = true;

        // Frames since the temporal effects (anti-aliasing, motion blur history) were last reset.
        internal int temporalResets;

        public void ResetTemporalEffects()
        {
            this.temporalResets++;
        }
    }

    public class PostProcessingProfile : ScriptableObject
    {
    }
}
