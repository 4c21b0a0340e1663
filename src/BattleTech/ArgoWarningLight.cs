/*
 * Pulses a warning light and a mesh's emission and colour through coroutines. StartWarning
 * restarts a sine pulse that fades in over ten frames, StopWarning fades it out over half a
 * second, and StopWarningImmediate blacks it out at once. One MaterialPropertyBlock is shared by
 * all instances and created in OnEnable, so OnEnable must run before any of these calls;
 * activeCoroutine tracks the single running coroutine per instance.
 */
using System.Collections;
using UnityEngine;

namespace BattleTech
{
	public class ArgoWarningLight : MonoBehaviour
	{
		/// <summary>
		/// Light intensity is pulse intensity times this, so it peaks at 0.5.
		/// </summary>
		private static readonly float lightVal = 0.5f;
		private static readonly Color warningColor = new Color(1.0f, 0.32941177f, 0.0f);

		public Light warningLight;

		public MeshRenderer warningRenderer;

		/// <summary>
		/// Shared by every instance; each writer sets both colours before applying the block.
		/// </summary>
		private static MaterialPropertyBlock mpb;

		/// <summary>
		/// Current pulse level in 0 to 1; WarningStop fades down from whatever value it holds.
		/// </summary>
		private float intensity;

		/// <summary>
		/// Fade-in factor raised by 0.1 per frame, reaching 1 after ten frames.
		/// </summary>
		private float activation;

		private IEnumerator activeCoroutine;

		public ArgoWarningLight()
		{
		}

		public void StartWarning()
		{
			if (this.activeCoroutine != null)
			{
				base.StopCoroutine(this.activeCoroutine);
			}
			this.activeCoroutine = this.WarningLoop();
			base.StartCoroutine(this.activeCoroutine);
		}

		/// <summary>
		/// Does nothing if no coroutine is tracked; calling it again during a fade restarts the
		/// fade from the current intensity.
		/// </summary>
		public void StopWarning()
		{
			if (this.activeCoroutine != null)
			{
				base.StopCoroutine(this.activeCoroutine);
				this.activeCoroutine = this.WarningStop();
				base.StartCoroutine(this.activeCoroutine);
			}
		}

		public void StopWarningImmediate()
		{
			if (this.activeCoroutine != null)
			{
				base.StopCoroutine(this.activeCoroutine);
			}
			this.intensity = 0f;
			ArgoWarningLight.mpb.SetColor("_EmissionColor", new Color(this.intensity * 2f, this.intensity * 2f, this.intensity * 2f, 1f));
			ArgoWarningLight.mpb.SetColor("_Color", Color.black);
			this.warningLight.intensity = this.intensity * ArgoWarningLight.lightVal;
			this.warningRenderer.SetPropertyBlock(ArgoWarningLight.mpb);
		}

		private void OnDisable()
		{
			if (this.activeCoroutine != null)
			{
				base.StopCoroutine(this.activeCoroutine);
				this.activeCoroutine = null;
			}
		}

		/// <summary>
		/// Both enable and disable drop the tracked coroutine, so a later StopWarning does nothing
		/// until StartWarning runs.
		/// </summary>
		private void OnEnable()
		{
			if (this.activeCoroutine != null)
			{
				base.StopCoroutine(this.activeCoroutine);
				this.activeCoroutine = null;
			}
			if (ArgoWarningLight.mpb == null)
			{
				ArgoWarningLight.mpb = new MaterialPropertyBlock();
			}
		}

		private IEnumerator WarningLoop()
		{
			activation = 0f;
			while (true)
			{
				// A sine at 5 radians per second has a period of about 1.26 s, mapped here into 0
				// to 1.
				intensity = Mathf.Sin(Time.time * 5f) * 0.5f + 0.5f;
				intensity *= activation;
				MaterialPropertyBlock mpb = ArgoWarningLight.mpb;
				// Emission is doubled, so it can reach 2 per channel.
				float red = intensity * 2f;
				float green = intensity * 2f;
				float blue = intensity * 2f;
				mpb.SetColor("_EmissionColor", new Color(red, green, blue, 1f));
				ArgoWarningLight.mpb.SetColor("_Color", Color.Lerp(Color.black, ArgoWarningLight.warningColor, intensity));
				warningLight.intensity = intensity * ArgoWarningLight.lightVal;
				warningRenderer.SetPropertyBlock(ArgoWarningLight.mpb);
				if (activation < 1f)
				{
					activation = Mathf.Clamp01(activation + 0.1f);
				}
				yield return null;
			}
		}

		private IEnumerator WarningStop()
		{
			float startTime = Time.time;
			float endTime = startTime + 0.5f;
			float startValue = intensity;
			while (Time.time < endTime)
			{
				// Example: starting intensity 0.8 at the halfway point (value 0.5) gives
				// SmoothStep 0.4.
				float value = (Time.time - startTime) / 0.5f;
				intensity = Mathf.Max(0f, Mathf.SmoothStep(startValue, 0f, Mathf.Clamp01(value)));
				MaterialPropertyBlock mpb = ArgoWarningLight.mpb;
				float red = intensity * 2f;
				float green = intensity * 2f;
				float blue = intensity * 2f;
				mpb.SetColor("_EmissionColor", new Color(red, green, blue, 1f));
				// Colour fades linearly with elapsed time while intensity uses SmoothStep, so the
				// two curves differ.
				ArgoWarningLight.mpb.SetColor("_Color", Color.Lerp(ArgoWarningLight.warningColor, Color.black, value));
				warningLight.intensity = intensity * ArgoWarningLight.lightVal;
				warningRenderer.SetPropertyBlock(ArgoWarningLight.mpb);
				yield return null;
			}
			// Clears the handle once the fade has run its full half second.
			this.activeCoroutine = null;
			yield break;
		}
	}
}
