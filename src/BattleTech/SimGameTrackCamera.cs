using UnityEngine;
using BattleTech.UI;

namespace BattleTech {
	[ExecuteInEditMode]

	public class SimGameTrackCamera : MonoBehaviour {
		public Transform tracked;
		public Vector3 axis = Vector3.up;
		public bool centerTarget = false;
		public bool rotation = false;

		private SGTimePlayPause timePlayPause = null;

		private Transform _thisTransform;
		private Transform thisTransform {
			get { 
				if (_thisTransform == null) {
					_thisTransform = gameObject.transform;
				}
				return _thisTransform;
			}
		}

		public float rotationSpeed = 0f;
		float multiplier = 1f;

		/// <summary>
		/// If no play/pause control exists, the multiplier climbs to its 1.5 maximum.
		/// </summary>
		void OnEnable() {
			// always do this lookup
			timePlayPause = FindObjectOfType<SGTimePlayPause>();
		}

		/// <summary>
		/// Adds to the current rotation rather than replacing it.
		/// </summary>
		public void Randomize() {
			// pick a random rotation
			float angle = UnityEngine.Random.Range(0f, 360f);
			thisTransform.Rotate(axis, angle);
		}

		void LateUpdate() {
			if (tracked != null) {
				// keep the transform of the camera up to date
				if (centerTarget) {
					thisTransform.LookAt( tracked, tracked.up );
				} else {
					thisTransform.position = tracked.position;
				}
			}

			if (rotation && Application.isPlaying) {

				bool isRunning = false;

				// if we have a time play pause
				if (timePlayPause != null) {
					isRunning = !timePlayPause.TimeMoving;
				} 

				// rotate based on time
				if (isRunning && multiplier > 0.125f) {
					multiplier -= 0.025f;
				} else if (!isRunning && multiplier < 1.5f) {
					multiplier += 0.025f;
				}

				// clamp multiplier stops from slowing too much or going negative
				multiplier = Mathf.Clamp(multiplier, 0.125f, 1.5f);

				// The angle is in degrees per frame, not scaled by deltaTime.
				thisTransform.Rotate(axis, rotationSpeed * multiplier);
			}
		}
	}
}
