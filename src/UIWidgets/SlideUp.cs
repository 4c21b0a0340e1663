namespace UIWidgets
{
	using System.Collections;
	using UnityEngine;

	/// <summary>
	/// Slide up vertical animation for Notify component.
	/// </summary>
	[RequireComponent(typeof(RectTransform))]
	public class SlideUp : MonoBehaviour
	{
		/// <summary>
		/// Use the not scaled time (Time.unscaledTime property).
		/// </summary>
		public bool UnscaledTime;

		RectTransform rect;

		void Awake()
		{
			rect = transform as RectTransform;
		}

		/// <summary>
		/// Run slide up animation.
		/// </summary>
		public void Run()
		{
			StartCoroutine(StartAnimation());
		}

		IEnumerator StartAnimation()
		{
			yield return StartCoroutine(AnimationCollapse());
			gameObject.SetActive(false);
		}

		void OnDisable()
		{
			// This also runs when the finished animation deactivates the object, returning the
			// rect to Notify.
			Notify.FreeSlide(rect);
		}

		IEnumerator AnimationCollapse()
		{
			var max_height = rect.rect.height;
			var speed = 200f;
			// At a fixed 200 units per second, a notification 100 units high collapses in 0.5
			// seconds.
			var time = max_height / speed;
			var end_time = GetTime() + time;
			while (GetTime() <= end_time)
			{
				var height = Mathf.Lerp(max_height, 0, 1f - ((end_time - GetTime()) / time));
				rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, height);
				yield return null;
			}
			// Full height is restored before deactivation so a reused slide starts at its original
			// size.
			rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, max_height);
		}

		float GetTime()
		{
			return UnscaledTime ? Time.unscaledTime : Time.time;
		}
	}
}
