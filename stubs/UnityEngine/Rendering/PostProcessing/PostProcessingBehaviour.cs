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

        // No temporal effects (anti-aliasing, motion blur history) run, so there is nothing to reset.
        public void ResetTemporalEffects()
        {
        }
    }

    public class PostProcessingProfile : ScriptableObject
    {
    }
}
