/*
 * Blinks a set of lights, and the emission of child renderers, between an on state and an off
 * state. Each renderer gets a runtime copy of its material, shared among renderers with the same
 * original, so emission changes leave the shared asset untouched. Update flips the state whenever
 * the current phase outlasts its duration.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
	public class RunningLights : MonoBehaviour
	{
		public float offDuration = 1f;

		public float onDuration = 0.1f;

		public float offIntensity = 1f;

		public float onIntensity = 10f;

		public float lightOnIntensity = 5f;

		public Light[] lights;

		public float lightOffIntensity;

		private float startTime;

		private bool on;

		private Renderer[] lightArray;

		/// <summary>
		/// Maps each original material to its runtime copy.
		/// </summary>
		private Dictionary<Material, Material> materialDictionary;

		private Material CreateNewMaterial(Material oldMat)
		{
			Material value;
			if (!materialDictionary.TryGetValue(oldMat, out value))
			{
				value = new Material(oldMat);
				materialDictionary.Add(oldMat, value);
			}
			return value;
		}

		private void OnEnable()
		{
			lightArray = GetComponentsInChildren<Renderer>();
			startTime = Time.time;
			SetState(on);
			if (materialDictionary == null)
			{
				materialDictionary = new Dictionary<Material, Material>();
			}
			// Copies from an earlier enable are swapped back to their originals and destroyed
			// before fresh ones are made, so re-enabling does not stack copies.
			foreach (KeyValuePair<Material, Material> item in materialDictionary)
			{
				for (int j = 0; j < lightArray.Length; j++)
				{
					if (lightArray[j].sharedMaterial == item.Value)
					{
						lightArray[j].sharedMaterial = item.Key;
					}
				}
				Object.DestroyImmediate(item.Value);
			}
			materialDictionary.Clear();
			for (int i = 0; i < lightArray.Length; i++)
			{
				lightArray[i].sharedMaterial = CreateNewMaterial(lightArray[i].sharedMaterial);
			}
		}

		private void SetState(bool state)
		{
			// The emission color uses the intensity for all three channels.
			Color emissionColor = state ? new Color(onIntensity, onIntensity, onIntensity) : new Color(offIntensity, offIntensity, offIntensity);
			if (materialDictionary != null)
			{
				foreach (KeyValuePair<Material, Material> item in materialDictionary)
				{
					item.Value.SetColor("_EmissionColor", emissionColor);
				}
			}
			if (lights == null)
			{
				return;
			}
			Light[] array = lights;
			foreach (Light light in array)
			{
				if (state)
				{
					light.intensity = lightOnIntensity;
				}
				else
				{
					light.intensity = lightOffIntensity;
				}
			}
		}

		private void Update()
		{
			float num = Time.time - startTime;
			// Each phase has its own duration; with the defaults the lights stay lit for 0.1
			// seconds and dark for 1 second.
			if (on)
			{
				if (num > onDuration)
				{
					startTime = Time.time;
					SetState(state: false);
					on = !on;
				}
			}
			else if (num > offDuration)
			{
				startTime = Time.time;
				SetState(state: true);
				on = !on;
			}
		}

		private void OnDestroy()
		{
			if (materialDictionary == null)
			{
				return;
			}
			// The runtime copies are destroyed along with the component.
			foreach (KeyValuePair<Material, Material> item in materialDictionary)
			{
				Object.DestroyImmediate(item.Value);
			}
		}
	}
}
