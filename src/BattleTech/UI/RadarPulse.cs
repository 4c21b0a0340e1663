/*
 * Animates a radar pulse on a UI decal by easing a shader float from 0 toward 1 over pulseTime
 * seconds, then setting it back to 0. StartPulse keeps the coroutine handle so OnDisable can stop
 * a pulse that is still running.
 */
using System.Collections;
using BattleTech;
using BattleTech.Rendering;
using UnityEngine;

namespace BattleTech.UI
{
	public class RadarPulse : MonoBehaviour
	{
		public void StartPulse()
		{
			// Every frame of the pulse writes to the decal's property block, so the pulse is
			// refused up front when no decal is assigned.
			if (this.decal == null)
			{
				Debug.LogError("Error - no decal on Radar Pulse!", this.gameObject);
				return;
			}
			this.activeCoroutine = this.PulseRoutine(this.pulseTime);
			base.StartCoroutine(this.activeCoroutine);
		}

		private void OnDisable()
		{
			if (this.activeCoroutine != null)
			{
				base.StopCoroutine(this.activeCoroutine);
				this.activeCoroutine = null;
			}
		}

		private IEnumerator PulseRoutine(float numSeconds)
		{
			float startTime = Time.time;
			float endTime = startTime + numSeconds;
			float startValue = 0f;
			float endValue = 1f;
			float pulse = 0f;
			while (Time.time < endTime)
			{
				// For example, with numSeconds 1 and 0.5 seconds elapsed this gives 0.5, and
				// SmoothStep also returns 0.5 at the midpoint. If numSeconds is 0 or less, the
				// loop never runs.
				float value = (Time.time - startTime) / numSeconds;
				pulse = Mathf.Max(0f, Mathf.SmoothStep(startValue, endValue, Mathf.Clamp01(value)));
				this.decal.DecalPropertyBlock.SetFloat(RadarPulse.Uniforms._RadarPulse, pulse);
				yield return null;
			}
			// The pulse ends at 0 rather than at its peak.
			this.decal.DecalPropertyBlock.SetFloat(RadarPulse.Uniforms._RadarPulse, 0f);
			this.activeCoroutine = null;
			yield break;
		}

		public BTUIDecal decal;

		public float pulseTime = 1f;

		private IEnumerator activeCoroutine;

		private static class Uniforms
		{
			internal static readonly int _RadarPulse = Shader.PropertyToID("_RadarPulse");
		}
	}
}
