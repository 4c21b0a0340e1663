/*
 * Resets temporal post-processing on the mood controller and the space camera when an animator
 * state is entered or left. On exit it also reports the finished state to the space controller,
 * which it finds and caches in static fields shared by all instances.
 */
using BattleTech.Rendering.Mood;
using BattleTech.UI;
using UnityEngine;
using UnityEngine.PostProcessing;
using UnityEngine.UI;

namespace BattleTech
{
	public class SimGameAnimationTrigger : StateMachineBehaviour
	{
		private static SimGameSpaceController _controller;
		private static PostProcessingBehaviour _spacePost;

		private static SimGameSpaceController controller
		{
			get
			{
				// A destroyed Unity object compares equal to null, so the scene is searched again
				// once the cached one is gone.
				if (_controller == null)
				{
					_controller = FindObjectOfType<SimGameSpaceController>();
				}

				return _controller;
			}
		}

		private static PostProcessingBehaviour spacePost
		{
			get
			{
				if (_spacePost == null && controller != null)
				{
					_spacePost = controller.spaceCamera.GetComponent<PostProcessingBehaviour>();
				}

				return _spacePost;
			}
		}

		public override void OnStateEnter(Animator animator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			if (MoodController.HasInstance)
			{
				MoodController.Instance.ResetTemporalEffects();
			}

			// Looping states leave the space camera's temporal effects alone.
			if (spacePost != null && !animatorStateInfo.loop)
			{
				spacePost.ResetTemporalEffects();
			}
		}

		public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			// If no controller is found, exit does nothing, not even the mood reset.
			if (controller == null)
			{
				return;
			}

			if (spacePost != null && !stateInfo.loop)
			{
				spacePost.ResetTemporalEffects();
			}

			controller.AnimComplete(animator, stateInfo);

			if (MoodController.HasInstance)
			{
				MoodController.Instance.ResetTemporalEffects();
			}
		}
	}
}
