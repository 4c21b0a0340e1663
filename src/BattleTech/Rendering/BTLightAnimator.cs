/*
 * Animates the intensity of the BTLight on the same GameObject by sampling an AnimationCurve each
 * frame, scaled by multiplier. PlayAnimation activates the object if needed and restarts the
 * coroutine; StopAnimation sets intensity to zero and disables the light. When the curve ends,
 * intensity holds the last key's scaled value and the light is disabled if that value is zero.
 */
using System.Collections;
using UnityEngine;

namespace BattleTech.Rendering
{
	public class BTLightAnimator : MonoBehaviour
	{
		private BTLight _thisLight;
		private BTLight thisLight
		{
			get
			{
				if (_thisLight == null)
				{
					_thisLight = this.GetComponent<BTLight>();
				}
				return _thisLight;
			}
		}


		public AnimationCurve curve;
		public float multiplier = 1;
		IEnumerator activeCoroutine = null;

		public void PlayAnimation()
		{
			if (activeCoroutine != null)
			{
				StopCoroutine(activeCoroutine);
			}
			if (!this.gameObject.activeInHierarchy)
			{
				gameObject.SetActive(true);
			}
			activeCoroutine = AnimateLight();
			StartCoroutine(activeCoroutine);

		}

		public void StopAnimation()
		{
			if (activeCoroutine != null)
			{
				StopCoroutine(activeCoroutine);
				thisLight.intensity = 0;
				thisLight.enabled = false;
			}
		}

		private void OnDisable()
		{
			if (activeCoroutine != null)
			{
				StopCoroutine(activeCoroutine);
			}
		}

		private IEnumerator AnimateLight()
		{
			if (!thisLight.enabled)
			{
				thisLight.enabled = true;
			}
			thisLight.RefreshLightSettings(true);

			float t = 0;
			float lastTime = curve.keys[curve.length - 1].time;
			// Samples before advancing, so the first frame uses t = 0, and the loop ends once t
			// reaches the last key's time.
			while (t < lastTime)
			{
				thisLight.intensity = curve.Evaluate(t) * multiplier;
				t += Time.deltaTime;
				yield return null;
			}
			// The last key's value, scaled by the multiplier.
			thisLight.intensity = curve.keys[curve.length - 1].value * multiplier;
			if (thisLight.intensity == 0)
			{
				thisLight.enabled = false;
			}
			activeCoroutine = null;
		}
	}
}
