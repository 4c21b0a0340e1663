/*
 * Describes one custom light (point, spot, area or linear) and packs its settings into a
 * LightStruct of four vectors and a matrix for shaders, registering itself with BTLightController
 * while enabled. RefreshLightSettings is the central step: a full refresh rebuilds every packed
 * field and, for spotlights, sets up a hidden Camera whose projection becomes the light matrix. A
 * partial refresh only updates position, direction, shadow index and color. GetPropertyBlock and
 * GetLegacyMaterial run a full refresh and copy the struct into shader properties, while
 * CheckChanges tracks movement so shadowing or volumetric lights raise a flag in color.w.
 */
using System.Collections;
using BattleTech.Rendering;
using UnityEngine;

namespace BattleTech.Rendering
{
	[ExecuteInEditMode]
	public class BTLight : MonoBehaviour, System.IComparable
	{
		/// <summary>
		/// Starts from all layers and clears each listed layer; Terrain and NewTerrain are cleared
		/// only when BTLightController.treeShadows is false. Being a getter, the mask is rebuilt on
		/// every read.
		/// </summary>
		private static LayerMask DefaultLayerMask {
			get {
				LayerMask mask = ~0;
				mask &= ~(1 << LayerMask.NameToLayer("VFXOnly"));
				mask &= ~(1 << LayerMask.NameToLayer("VFXPhysics"));
				mask &= ~(1 << LayerMask.NameToLayer("UI_InWorld"));
				mask &= ~(1 << LayerMask.NameToLayer("Decal"));
				mask &= ~(1 << LayerMask.NameToLayer("Road"));
				mask &= ~(1 << LayerMask.NameToLayer("Water"));
				mask &= ~(1 << LayerMask.NameToLayer("Reflector"));
				mask &= ~(1 << LayerMask.NameToLayer("Space"));
			    mask &= ~(1 << LayerMask.NameToLayer("Starmap"));
				if (!BTLightController.treeShadows) {
					mask &= ~(1 << LayerMask.NameToLayer("Terrain"));
					mask &= ~(1 << LayerMask.NameToLayer("NewTerrain"));
				}
				return mask;
			}
		}

		/// <summary>
		/// 8 * 4 * 4 = 128 bytes: LightStruct holds four Vector4 plus a 4x4 matrix, which is 32
		/// floats of four bytes each.
		/// </summary>
		private const int lightStructSize = 8 * 4 * 4;
		private const float illuminanceScale = 3000.0f;

		[System.NonSerialized]
		public bool isInLightList = false;
		private Transform _lightTransform = null;
		/// <summary>
		/// Snapshot that CheckChanges compares against; it is updated only when a threshold is
		/// crossed, so slow drift below the thresholds adds up until it does.
		/// </summary>
		[System.NonSerialized]
		public float lastIntensity = 0f;

		[System.NonSerialized]
		public Vector3 lastPosition = Vector3.zero;
		[System.NonSerialized]
		public Quaternion lastRotation = Quaternion.identity;

		[Range(0.0f, 0.999f)]
		public float attenuationOffset = 0.0f;

		public float radius = 10.0f;
		public float intensity = 1.0f;
		public bool useTemperature = false;
		public Color lightColor = Color.white;
		[Range(1000.0f, 40000.0f)]
		public float lightTemperature = 6500f;
		public bool contributeVolumetrics = false;
		public float volumetricsMultiplier = 1.0f;
		[Range(0.0f, 1.0f)]
		public float maximumSmoothness = 1.0f;

		public bool castShadows = false;

		[System.NonSerialized]
		public bool hasMoved;
		private bool camInit = false;

		[Range(0.0f, 90.0f)]
		public float spotlightAngleInner = 35.0f;
		[Range(0.0f, 90.0f)]
		public float spotlightAngleOuter = 50.0f;

		/// <summary>
		/// Written into shapeParams.z; -1 matches the default in LightStruct.Default.
		/// </summary>
		internal int shadowIndex = -1;
		internal int shadowLastIndex = -1;

		public bool contributeSpecular = true;		

		public LightTypes lightType = LightTypes.Point;
		public float length = 1.0f;

		[System.NonSerialized]
		public int fadeCount = 0;
		[Range(0.0f, 0.1f)]
		public float shadowBias = 0.0001f;
		[Range(0.0f,1.0f)]
		public float shadowNearPlane = 0.05f;
		[Range(0.0f, 1.0f)]
		public float shadowFarPlane = 1.0f;

		public LayerMask layerMask = ~0;

		/// <summary>
		/// Serialized packed data; outside readers go through LightParams, which does a partial
		/// refresh first.
		/// </summary>
		[SerializeField]
		private LightStruct lightParams = LightStruct.Default;

		public static int LightStructSize => lightStructSize;
		public static float IlluminanceScale => illuminanceScale;

		internal Camera lightCamera;

		private MaterialPropertyBlock lightPropertyBlock;

		private Material lightLegacyMaterial;

		public Transform lightTransform {	
			get {
				if (_lightTransform == null) {
					_lightTransform = gameObject.transform;
				}
				return _lightTransform;
			}
		}

		public int ShadowIndex => shadowIndex;

		/// <summary>
		/// Each read does a partial refresh, so position and color are current while otherParams
		/// keeps the values from the last full refresh.
		/// </summary>
		public LightStruct LightParams {
			get {
				RefreshLightSettings (false);
				return lightParams;
			}
		}

		public enum LightTypes
		{
			Point = 0,
			Spot = 1,
			Area = 2,
			Linear = 3
		}

		/// <summary>
		/// position holds xyz and radius in w (for linear lights, the segment start); color holds
		/// scaled rgb and a shadow flag in w; otherParams holds attenuation offset or length, type,
		/// volumetrics multiplier and smoothness; shapeParams holds cone terms, shadow index and
		/// signed bias, or direction and sign for linear lights.
		/// </summary>
		public struct LightStruct
		{
			public Vector4 position;
			public Vector4 color;
			public Vector4 otherParams;
			public Vector4 shapeParams;
			public Matrix4x4 worldToLight;
			public static LightStruct Default {
				get {
					return new LightStruct () {
						position = Vector4.zero, color = (Vector4)Color.black, otherParams = Vector4.zero, shapeParams = new Vector4(0,0,-1, 0), worldToLight = Matrix4x4.identity
					};
				}
			}
		}


		/// <summary>
		/// Thresholds are squared distance 0.01 (0.1 units), 0.1 degrees and intensity 1. A change
		/// sets fadeCount to 1, so it reports true on that call and the next one: move once and
		/// stop, and the results are true, true, false.
		/// </summary>
		private bool CheckChanges () {

			float cPos =  Vector3.SqrMagnitude (lightTransform.position - lastPosition);
			float cRot = Quaternion.Angle (lightTransform.localRotation, lastRotation);
			float cInt = Mathf.Abs (intensity - lastIntensity);

			if (cPos > 0.01f || cRot > 0.1f || cInt > 1f) {
				lastPosition = lightTransform.position;
				lastRotation = lightTransform.localRotation;
				lastIntensity = intensity;
				hasMoved = true;
				fadeCount = 1;
				return true;
			}
			if (fadeCount > 0) {
				hasMoved = true;
				fadeCount--;
				return true;
			}
			hasMoved = false;
			return false;
		}

		/// <summary>
		/// Destroys only the Camera component, not the GameObject.
		/// </summary>
		private void DestoryLightCamera () {
			if (lightCamera != null) {
				Destroy (lightCamera);
				lightCamera = null;
			}
		}

		/// <summary>
		/// Spotlights reuse an existing Camera or add a disabled one; other types lose theirs. The
		/// base settings are applied once, or on every call when castShadows is set.
		/// </summary>
		public void SetupCamera () {
			if (lightType == LightTypes.Spot) {
				if (lightCamera == null) {
					lightCamera = gameObject.GetComponent<Camera> ();
					if (lightCamera == null) {
						lightCamera = gameObject.AddComponent<Camera> ();
						lightCamera.enabled = false;
					} 
				}
				if (!camInit || castShadows) {
					lightCamera.renderingPath = RenderingPath.Forward;
					lightCamera.clearFlags = CameraClearFlags.Color;
					lightCamera.backgroundColor = Color.white;
					lightCamera.cullingMask = (int)DefaultLayerMask;
					lightCamera.allowHDR = true;
					lightCamera.aspect = 1.0f;
					lightCamera.useOcclusionCulling = false;
					lightCamera.allowMSAA = false;

					camInit = true;
				}
				lightCamera.cullingMask = DefaultLayerMask & layerMask;
				// The field of view is the full cone, so an outer angle of 50 gives 100 degrees.
				lightCamera.fieldOfView = spotlightAngleOuter * 2.0f;
				// Clip planes scale with radius: radius 10 with the defaults gives near 0.5 and
				// far 10; far always stays at least 0.001 beyond near.
				lightCamera.nearClipPlane = Mathf.Max (0.01f, radius * shadowNearPlane);
				lightCamera.farClipPlane = Mathf.Max (lightCamera.nearClipPlane + 0.001f, radius * shadowFarPlane);
				lightCamera.targetTexture = BTLightController.stubRT;
				lightCamera.pixelRect = new Rect (Vector2.zero, Vector2.one * 2);
			} else {
				DestoryLightCamera ();
			}
		}

		/// <summary>
		/// A box 2r by 2r by (length + r) around the transform, used by the selected gizmo.
		/// </summary>
		internal Matrix4x4 GetLinearTrs () {
			return Matrix4x4.TRS (transform.position, transform.rotation, new Vector3 (radius * 2f, radius * 2f, length + radius * 1f));
		}

		/// <summary>
		/// CheckChanges runs only for shadowing spotlights or volumetric lights, so color.w is 0
		/// for every other light. It changes state, so any refresh, including LightParams reads and
		/// gizmo passes, uses up fadeCount.
		/// </summary>
		public void RefreshLightSettings (bool fullRefresh) {
			bool castShadow = false;
			if (((lightType == LightTypes.Spot && castShadows) || contributeVolumetrics)) {
				castShadow = CheckChanges ();
			}

			float postMul;
			Color al;

			if (!fullRefresh) {

				if (lightType == LightTypes.Linear) {
					Vector3 dir = lightTransform.forward;
					// Stores the segment start half a length behind the transform: length 4 at the
					// origin facing +z gives (0,0,-2).
					Vector3 o = lightTransform.position - 0.5f * dir * length;
					lightParams.position = new Vector4 (o.x, o.y, o.z, radius);
					lightParams.shapeParams.x = dir.x;
					lightParams.shapeParams.y = dir.y;
					lightParams.shapeParams.z = dir.z;
				} else {
					if (lightType == LightTypes.Spot) {
						if (lightCamera == null) {
							// Creates the camera on demand, because the spot branches below read
							// its projection.
							SetupCamera ();
						}
						lightParams.worldToLight = GL.GetGPUProjectionMatrix (lightCamera.projectionMatrix, false) * lightCamera.worldToCameraMatrix;
					}
					lightParams.position.x = lightTransform.position.x;
					lightParams.position.y = lightTransform.position.y;
					lightParams.position.z = lightTransform.position.z;

					lightParams.shapeParams.z = shadowIndex;
				}
				// Divides intensity by the solid angle the light covers: 4π for point and area,
				// 2π(1−cos outer) for spot (outer 50° gives about 2.24), and 10000 for linear; the
				// final else covers any value outside the four types. Every result is then divided
				// by IlluminanceScale.
				if (lightType == LightTypes.Point || lightType == LightTypes.Area) {
					postMul = intensity / (4f * Mathf.PI);
				} else if (lightType == LightTypes.Spot) {
					postMul = intensity / (2f * Mathf.PI * (1f - Mathf.Cos (spotlightAngleOuter * Mathf.Deg2Rad)));
					lightParams.worldToLight = GL.GetGPUProjectionMatrix (lightCamera.projectionMatrix, false) * lightCamera.worldToCameraMatrix;
				} else if (lightType == LightTypes.Linear) {
					postMul = intensity / 10000f;
				} else {
					postMul = intensity;
				}
				postMul /= IlluminanceScale;

				// Color temperature is converted by KToRGB when enabled, and the color is taken to
				// linear space before scaling.
				al = useTemperature ? BTRenderUtilities.KToRGB (lightTemperature) : lightColor;

				lightParams.color = new Vector4 (al.linear.r * postMul, al.linear.g * postMul, al.linear.b * postMul, castShadow ? 1.0f : 0f);

				// A partial refresh ends here and leaves otherParams and the cone terms untouched.
				return;
			}

			// Runs first so the spot branch has a camera; for other types it removes any camera.
			SetupCamera ();

			if (lightType == LightTypes.Point || lightType == LightTypes.Area) {
				postMul = intensity / (4f * Mathf.PI);
			} else if (lightType == LightTypes.Spot) {
				postMul = intensity / (2f * Mathf.PI * (1f - Mathf.Cos (spotlightAngleOuter * Mathf.Deg2Rad)));
				lightParams.worldToLight = GL.GetGPUProjectionMatrix (lightCamera.projectionMatrix, false) * lightCamera.worldToCameraMatrix;
			} else if (lightType == LightTypes.Linear) {
				postMul = intensity / 10000f;
			} else {
				postMul = intensity;
			}
			postMul /= IlluminanceScale;


			lightParams.position = new Vector4 (lightTransform.position.x, lightTransform.position.y, lightTransform.position.z, radius);

			al = useTemperature ? BTRenderUtilities.KToRGB (lightTemperature) : lightColor;
			lightParams.color = new Vector4 (al.linear.r * postMul, al.linear.g * postMul, al.linear.b * postMul, castShadow ? 1.0f : 0f);

			// Packs the clamped attenuation offset, the type as a float, the volumetrics
			// multiplier (or 0 when volumetrics are off) and maximum smoothness.
			lightParams.otherParams = new Vector4 (Mathf.Min (0.999f, attenuationOffset), (int)lightType, contributeVolumetrics ? volumetricsMultiplier : 0.0f, maximumSmoothness);

			// The sign carries contributeSpecular: when it is false with bias 0.0001, a non-linear
			// light stores -0.0001, and a linear light stores -1.
			float finalShadowBias = contributeSpecular ? 1f : -1f;
			if (lightType != LightTypes.Linear) {
				// One minus cosine of each cone angle: inner 35 gives about 0.181 and outer 50
				// about 0.357. Point and area lights get these values too.
				lightParams.shapeParams = new Vector4 ((1.0f - Mathf.Cos (spotlightAngleInner * Mathf.Deg2Rad)), (1.0f - Mathf.Cos (spotlightAngleOuter * Mathf.Deg2Rad)),
					(float)shadowIndex, finalShadowBias * shadowBias);
			} else {
				Vector3 dir = lightTransform.forward;
				Vector3 o = lightTransform.position - 0.5f * dir * length;

				lightParams.position = new Vector4 (o.x, o.y, o.z, radius);

				lightParams.shapeParams = new Vector4 (dir.x, dir.y, dir.z, finalShadowBias);
				// For linear lights, length replaces the attenuation offset in otherParams.x.
				lightParams.otherParams.x = length;

			}
		}

		/// <summary>
		/// Returns identity when no camera exists.
		/// </summary>
		public Matrix4x4 GetSpotlightMatrix () {
			if (lightCamera == null) {
				return Matrix4x4.identity;
			}
			return GL.GetGPUProjectionMatrix (lightCamera.projectionMatrix, false) * lightCamera.worldToCameraMatrix;
		}

		public void SetSpotlightMatrix (Matrix4x4 newMatrix) {
			lightParams.worldToLight = newMatrix;
		}

		/// <summary>
		/// Adds to otherParams.x, which holds the attenuation offset or length; the next full
		/// refresh overwrites it, and repeated calls before that add up.
		/// </summary>
		public void SetMatrixIndex (int index) {
			lightParams.otherParams.x += index;
		}

		/// <summary>
		/// A single block is created once and reused; each call does a full refresh before copying,
		/// and the matrix is set only for spotlights.
		/// </summary>
		public MaterialPropertyBlock GetPropertyBlock () {
			if (lightPropertyBlock == null) {
				lightPropertyBlock = new MaterialPropertyBlock ();
			}

			RefreshLightSettings (true);

			lightPropertyBlock.SetVector ("_LightColor", lightParams.color);
			lightPropertyBlock.SetVector ("_LightOtherParams", lightParams.otherParams);
			lightPropertyBlock.SetVector ("_LightShapeParams", lightParams.shapeParams);
			lightPropertyBlock.SetVector ("_LightPosition", lightParams.position);

			if (lightType == LightTypes.Spot) {
				lightPropertyBlock.SetMatrix ("_LightMatrix", lightParams.worldToLight);
			}

			return lightPropertyBlock;
		}

		/// <summary>
		/// Each light gets its own copy of the controller's legacy material, created on first use.
		/// </summary>
		public Material GetLegacyMaterial () {
			if (lightLegacyMaterial == null) {
				lightLegacyMaterial = new Material (BTLightController.LightLegacyMaterial);
			}

			RefreshLightSettings (true);

			lightLegacyMaterial.SetVector ("_LightColor", lightParams.color);
			lightLegacyMaterial.SetVector ("_LightOtherParams", lightParams.otherParams);
			lightLegacyMaterial.SetVector ("_LightShapeParams", lightParams.shapeParams);
			lightLegacyMaterial.SetMatrix ("_LightMatrix", lightParams.worldToLight);
			lightLegacyMaterial.SetVector ("_LightPosition", lightParams.position);

			if (lightType == LightTypes.Spot) {
				lightLegacyMaterial.SetMatrix ("_LightMatrix", lightParams.worldToLight);
			}

			return lightLegacyMaterial;
		}

		/// <summary>
		/// For spotlights, detaches and immediately destroys the camera's target texture, enabling
		/// the camera around the swap.
		/// </summary>
		public void CleanupRenderTexture()
		{
			if(lightType != LightTypes.Spot)
			{
				return;
			}
			if(lightCamera == null)
			{
				lightCamera = GetComponent<Camera>();
			}
			lightCamera.enabled = true;
			if(lightCamera != null && lightCamera.targetTexture != null)
			{
				RenderTexture oldT = lightCamera.targetTexture;
				lightCamera.targetTexture = null;
				DestroyImmediate(oldT);
			}
			lightCamera.enabled = false;
		}

		/// <summary>
		/// Registers with the controller before the full refresh; OnDisable unregisters and
		/// detaches the camera's target texture.
		/// </summary>
		void OnEnable () {
			BTLightController.AddLight (this);
			RefreshLightSettings (true);
		}

		void OnDisable () {
			BTLightController.RemoveLight (this);
			if (lightCamera != null) {
				lightCamera.targetTexture = null;
			}
		}

		void OnValidate () {
			RefreshLightSettings (true);
		}

		/// <summary>
		/// Returns the light's forward direction in camera space (z negated when flipZ), with the
		/// outer angle in radians (not halved) in w for spot lights, the length for linear lights,
		/// and zero for other types.
		/// </summary>
		public Vector4 GetCullProps (Matrix4x4 worldToCamera, bool flipZ) {
			if (lightType == LightTypes.Spot) {
				Vector3 vLightForward = worldToCamera.MultiplyVector (lightTransform.forward);

				if (flipZ) {
					vLightForward.z *= -1.0f;
				}

				return new Vector4 (vLightForward.x, vLightForward.y, vLightForward.z, spotlightAngleOuter * Mathf.Deg2Rad);
			} else if (lightType == LightTypes.Linear) {
				Vector3 vLightForward = worldToCamera.MultiplyVector (lightTransform.forward);

				if (flipZ) {
					vLightForward.z *= -1.0f;
				}

				return new Vector4 (vLightForward.x, vLightForward.y, vLightForward.z, length);
			} else {
				return Vector4.zero;
			}
		}

		/// <summary>
		/// Returns a view-space centre and radius. A spot's centre sits half its radius along
		/// forward, with w equal to the radius. A linear light is centred on its transform, the
		/// segment midpoint, with w = (length + radius) / 2, so 4 and 2 give 3.
		/// </summary>
		public Vector4 GetBoundingSphere (Matrix4x4 worldToCamera, bool flipZ) {
			if (lightType == LightTypes.Spot) {
				float h = radius;
				float radiusAtBase = radius * Mathf.Tan (spotlightAngleOuter * Mathf.Deg2Rad * 0.5f);

				Vector3 center = new Vector3 (0.0f, 0.0f, h * 0.5f);
				Vector3 max = new Vector3 (radiusAtBase, radiusAtBase, h);

				Vector3 diff = center - max;
				float fsphereRadius = diff.magnitude;

				Vector3 f = lightTransform.forward;
				Vector3 vLightCenter = lightTransform.position + f * (h * 0.5f);

				vLightCenter = worldToCamera.MultiplyPoint3x4 (vLightCenter);

				if (flipZ) {
					vLightCenter.z *= -1.0f;
				}

				return new Vector4 (vLightCenter.x, vLightCenter.y, vLightCenter.z, h);
			} else if (lightType == LightTypes.Linear) {
				Vector3 vLightCenter = lightTransform.position;

				vLightCenter = worldToCamera.MultiplyPoint3x4 (vLightCenter);

				if (flipZ) {
					vLightCenter.z *= -1.0f;
				}
				return new Vector4 (vLightCenter.x, vLightCenter.y, vLightCenter.z, (length + radius) * 0.5f);
			} else {
				Vector3 vLightCenter = worldToCamera.MultiplyPoint3x4 (lightTransform.position);

				if (flipZ) {
					vLightCenter.z *= -1.0f;
				}
				return new Vector4 (vLightCenter.x, vLightCenter.y, vLightCenter.z, radius);
			}
		}

		public void OnDrawGizmos () {
			Gizmos.color = lightColor;
			Gizmos.DrawIcon (lightTransform.position, "PointLight Gizmo", true);

			// Keeps packed data current in the editor for lights in the controller's list.
			if (isInLightList) {
				RefreshLightSettings (false);
			}
		}

		/// <summary>
		/// Draws a wire sphere for point and area lights, and a box plus a solid bar for linear
		/// lights; spotlights draw nothing.
		/// </summary>
		void OnDrawGizmosSelected () {
			if (lightType == LightTypes.Point || lightType == LightTypes.Area) {
				Gizmos.color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
				Gizmos.matrix = Matrix4x4.identity;
				Gizmos.DrawWireSphere (lightTransform.position, radius);
			} else if (lightType == LightTypes.Linear) {
				Gizmos.color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
				Gizmos.matrix = GetLinearTrs ();
				Gizmos.DrawWireCube (Vector3.zero, Vector3.one);
				Gizmos.color = lightColor;
				Gizmos.matrix = Matrix4x4.TRS (lightTransform.position, lightTransform.rotation, new Vector3 (0.5f, 0.5f, length));
				Gizmos.DrawCube (Vector3.zero, Vector3.one);
			}
		}

		/// <summary>
		/// Holds the running fade so a new FadeIntensity call can stop it first.
		/// </summary>
		IEnumerator activeCoroutine = null;

		/// <summary>
		/// Fades the light's intensity over the course of the supplied number of seconds.
		/// </summary>
		private IEnumerator FadeRoutine(float fadeVal, float numSeconds)
		{
			var startTime = Time.time;
			var endTime = startTime + numSeconds;
			var startValue = this.intensity;
			while (Time.time < endTime)
			{
				// Eases with SmoothStep: fading 2 to 0 over 1 second gives 1 at 0.5 seconds. When
				// numSeconds is 0 the loop is skipped and the target is set at once, unclamped.
				float lerpVal = (Time.time - startTime) / numSeconds;
				this.intensity = Mathf.Max(0f, Mathf.SmoothStep(startValue, fadeVal, Mathf.Clamp01(lerpVal)));
				this.RefreshLightSettings(true);
				yield return null;
			}
			this.intensity = fadeVal;
			this.RefreshLightSettings(true);
			activeCoroutine = null;
		}

		/// <summary>
		/// Fades the light's intensity from its current value to the supplied value over the course
		/// of the supplied number of seconds.
		/// </summary>
		public void FadeIntensity(float fadeVal, float numSeconds)
		{
			if (activeCoroutine != null)
			{
				StopCoroutine(activeCoroutine);
			}

			activeCoroutine = FadeRoutine(fadeVal, numSeconds);
			StartCoroutine(activeCoroutine);
		}

		/// <summary>
		/// Over-ride of CompareTo which compares based on type, and then instance ID.  This ensures
		/// both a stable sort and a grouping of types together.
		/// </summary>
		public int CompareTo(object obj)
		{
			// With the ordering by type, point lights (0) come before spot lights (1), and two
			// lights compare equal only when their instance IDs match.
			var otherBtLight = obj as BTLight;
			var thisType = (int) this.lightType;
			var otherType = (int) otherBtLight.lightType;

			if (otherType < thisType)
			{
				return 1;
			}
			else if (otherType > thisType)
			{
				return -1;
			}
			else
			{
				var thisInstanceId = this.GetInstanceID();
				var otherInstanceId = otherBtLight.GetInstanceID();
				if (otherInstanceId < thisInstanceId)
				{
					return 1;
				}
				else if (otherInstanceId > thisInstanceId)
				{
					return -1;
				}
				else
				{
					return 0;
				}
			}
		}
	}
}
