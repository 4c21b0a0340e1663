/*
 * Supplies colour math and three camera components for the rendering layer. BTRenderUtilities
 * turns a Kelvin temperature into an approximate RGB colour. It also derives per-channel LMS gains
 * that BalanceColor applies to white-balance a colour, with the tint shifting the target
 * chromaticity. BTScreenShot renders its camera into a temporary render texture, optionally with
 * UI cameras, copies it into a shared static texture and writes it out as a numbered PNG.
 * BTSpacePostProcess and BTSunFlare each attach a command buffer to their camera at
 * AfterForwardAlpha and rebuild it in OnPreCull: the first draws lens flares gathered by
 * BTFlare.FlareManager, the second a sun flare, its reflections and optional light scattering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;


namespace BattleTech.Rendering
{
	public static class BTRenderUtilities
	{
		/// <summary>
		/// Mathf.Log(x, e) with this base is the natural logarithm.
		/// </summary>
		public static float e{ get { return 2.718281828459045f; } }
		/// <summary>
		/// Evaluates a + b·x + c·ln(x), the curve shape used for every fitted channel in KToRGB; x
		/// must be positive for a finite logarithm.
		/// </summary>
		static float abclnx(float a, float b, float c, float x) {
			return a + b*x + c*Mathf.Log(x, e);
		}

		/// <summary>
		/// Approximates the colour of a black body at temp Kelvin as a gamma-space Color with alpha
		/// 1. Works in hundreds of Kelvin: red is full at or below 6600 K, blue is full at or above
		/// 6600 K and zero at or below 2000 K. The other cases come from abclnx with per-range
		/// offsets and are clamped to 0..255 before scaling to 0..1.
		/// </summary>
		public static Color KToRGB(float temp) {
			float k100 = temp/100.0f;
			Color output;
			output = new Color();

			float red;
			if (k100 <= 66.0f) red = 255.0f;
			else{
				// Above 6600 K red falls as temperature rises; the clamp keeps the fitted curve
				// inside 0..255.
				red = abclnx(351.97690566805693f, 
				             0.114206453784165f, 
				             -40.25366309332127f, 
				             k100-55.0f);
				red = Mathf.Clamp( red, 0.0f, 255.0f );
			}

			float green;
			// Green switches formula at 6600 K. For 6500 K, k100 = 65 and x = 63: -155.25 -
			// 0.446·63 + 104.49·ln 63 ≈ -155.25 - 28.10 + 432.92 ≈ 249.6.
			if (k100 < 66.0f){
				green = abclnx(-155.25485562709179f,
				               -0.44596950469579133f,
				               104.49216199393888f,
				               k100-2.0f);
				green = Mathf.Clamp( green, 0.0f, 255.0f );
			}else{
				green = abclnx(325.4494125711974f,
				               0.07943456536662342f,
				               -28.0852963507957f,
				               k100-50.0f);
				green = Mathf.Clamp( green, 0.0f, 255.0f );
			}

			float blue;
			if (k100 >= 66.0f) blue = 255.0f;
			else if (k100 <= 20.0f) blue = 0.0f;
			else {
				// For 6500 K, x = 55: -254.77 + 0.827·55 + 115.68·ln 55 ≈ -254.77 + 45.51 + 463.56
				// ≈ 254.3, so the result is about (255, 250, 254)/255, nearly white.
				blue = abclnx(-254.76935184120902f,
				              0.8274096064007395f,
				              115.67994401066147f,
				              k100-10.0f);
				blue = Mathf.Clamp( blue, 0.0f, 255.0f );
			}
			
			output.r = red/255.0f;
			output.g = green/255.0f;
			output.b = blue/255.0f;
			output.a = 1.0f;
			return output;
		}


		/// <summary>
		/// Reference white used by GetWhiteBalance. Despite the name it holds the LMS coordinates
		/// of the given XYZ point, computed once when the class is first used.
		/// </summary>
		static Vector3 whitePointD65 = XYZToLMS( new Vector3(0.9323f, 0.9654f, 1.0772f) );

		/// <summary>
		/// Returns the colour with hue turned half way round the HSV wheel, keeping saturation and
		/// value.
		/// </summary>
		public static Color ColorComplement(Color color) {
			float h, s, v;
			Color.RGBToHSV (color, out h, out s, out v);
			// Keeps h in 0..1 after adding half a turn: 0.7 becomes 1.2 and then 0.2; 0.5 becomes
			// exactly 1.0, which is mapped to 0.
			h += 0.5f; if (h == 1.0f) h = 0f; else h -= Mathf.Floor(h); //Value on range father, closer to the actual value
			Color complement = Color.HSVToRGB (h, s, v);
			return complement;
		}

		//K = Kelvin temerature
		//T = White balance Tint

		//Modified for standard XY chrome https://en.wikipedia.org/wiki/Illuminant_D65
		static float StandardIlluminantY (float x) {
			// Quadratic giving chromaticity y for a given x: for x = 0.3127 it yields 0.8974 -
			// 0.2933 - 0.2751 ≈ 0.3290.
			return 2.87f*x - 3f*x*x - 0.27509508f;
		}
		/// <summary>
		/// Builds XYZ from chromaticity with luminance Y fixed at 1 (X = x/y, Z = (1-x-y)/y), then
		/// applies the same LMS matrix as XYZToLMS; y must be nonzero.
		/// </summary>
		static Vector3 CIExyToLMS(float x, float y) {
			float Y = 1;
			float X = Y * x / y;
			float Z = Y * (1 - x - y) / y;

			float L = 0.7328f * X + 0.4296f * Y - 0.1624f * Z;
			float M = -0.7036f * X + 1.6975f * Y + 0.0061f * Z;
			float S = 0.0030f * X + 0.0136f * Y + 0.9834f * Z;

			return new Vector3(L, M, S);
		}

		static Vector3 XYZToLMS(Vector3 xyz) {
			float X = xyz.x;
			float Y = xyz.y;
			float Z = xyz.z;
			float L = 0.7328f * X + 0.4296f * Y - 0.1624f * Z;
			float M = -0.7036f * X + 1.6975f * Y + 0.0061f * Z;
			float S = 0.0030f * X + 0.0136f * Y + 0.9834f * Z;
			return new Vector3(L, M, S);
		}

		/// <summary>
		/// Multiplies by the inverse of the XYZToLMS matrix to about four digits, so a round trip
		/// returns the input.
		/// </summary>
		static Vector3 LMSToXYZ(Vector3 lms) {
			float L = lms.x;
			float M = lms.y;
			float S = lms.z;
			float X = 1.0961f * L - 0.2789f * M + 0.1827f * S;
			float Y = 0.4544f * L + 0.4735f * M + 0.0721f * S;
			float Z = -0.0096f * L - 0.0057f * M + 1.0153f * S;
			return new Vector3(X, Y, Z);
		}

		/// <summary>
		/// Reads color.linear first, so the input is treated as gamma-space and the matrix acts on
		/// linear values.
		/// </summary>
		static Vector3 RGBToXYZ(Color color) {
			float R = color.linear.r;
			float G = color.linear.g;
			float B = color.linear.b;
			float X = 0.4124564f * R + 0.3575761f * G + 0.1804375f * B;
			float Y = 0.2126729f * R + 0.7151522f * G + 0.0721750f * B;
			float Z = 0.0193339f * R + 0.1191920f * G + 0.9503041f * B;
			
			return new Vector3(X, Y, Z);
		}

		/// <summary>
		/// Maps linear RGB straight to LMS in one matrix; LMSToRGB is its counterpart.
		/// </summary>
		static Vector3 RGBToLMS(Color color) {
			float R = color.linear.r;
			float G = color.linear.g;
			float B = color.linear.b;
			float L = 0.3904050f*R + 0.5499410f*G + 0.008926320f*B;
			float M = 0.0708416f*R + 0.9631720f*G + 0.001357750f*B;
			float S = 0.0231082f*R + 0.1280210f*G + 0.936245f*B;
			return new Vector3(L, M, S);
		}

		/// <summary>
		/// Converts back to gamma space through the three-argument Color constructor, so alpha is
		/// always 1 whatever the input alpha was.
		/// </summary>
		static Color LMSToRGB(Vector3 lms) {
			float L = lms.x;
			float M = lms.y;
			float S = lms.z;
			float R = 2.85847f*L - 1.62879f*M - 0.024891f*S;
			float G = -0.210182f*L + 1.1582f*M + 0.000324281f*S;
			float B = -0.041812f*L - 0.118169f*M + 1.06867f*S;
			return new Color (Mathf.LinearToGammaSpace (R), Mathf.LinearToGammaSpace (G), Mathf.LinearToGammaSpace (B));
		}


		/// <summary>
		/// Projects XYZ onto chromaticity x, y by dividing by X + Y + Z; luminance is discarded and
		/// a zero sum gives NaN.
		/// </summary>
		static Vector2 XYZtoXYChrome(Vector3 xyz)
		{
			float X = xyz.x;
			float Y = xyz.y;
			float Z = xyz.z;
			float x = X / (X + Y + Z);
			float y = Y / (X + Y + Z);
			return new Vector2(x, y);
		}
		/// <summary>
		/// Inverts the projection with Y fixed at 1, so only chromaticity survives a round trip
		/// through XYZtoXYChrome; y must be nonzero.
		/// </summary>
		static Vector3 XYChromeToXYZ(Vector2 xy)
		{
			float x = xy.x;
			float y = xy.y;
			float Y = 1;
			float X = Y * x / y;
			float Z = Y * (1 - x - y) / y;
			return new Vector3(X, Y, Z);
		}


		/// <summary>
		/// Returns per-channel LMS gains mapping the white of temperature K, shifted by tint T,
		/// onto the reference white. The Kelvin colour goes to XYZ, is reduced to chromaticity,
		/// shifted, rebuilt with Y = 1 and converted to LMS. Each reference component is then
		/// divided by the matching component, so a channel weak in the target white gets a gain
		/// above 1.
		/// </summary>
		public static Vector3 GetWhiteBalance(float K, float T) {
			Vector2 tintXY = new Vector2(0.5f, 0.5f);
			// Each unit of T moves the white point by 0.05 on both chromaticity axes, x down and y
			// up: T = 2 shifts (0.31, 0.33) to (0.21, 0.43).
			float tint = T*0.1f;
			
			Vector3 whitePointXYZ = new Vector3 (0.949237f, 1.03542f, 1.08728f);
			// The gains are taken against whitePointD65, which is already in LMS.
			whitePointXYZ = whitePointD65;
			Color tintXYZ = KToRGB (K);
			Vector3 tintWhitePointXYZ = RGBToXYZ (tintXYZ);
			Vector2 tintWhitePointxy = XYZtoXYChrome (tintWhitePointXYZ);
			tintWhitePointxy += new Vector2(tint*-tintXY.x, tint*tintXY.y);
			tintWhitePointXYZ = XYChromeToXYZ (tintWhitePointxy);
			Vector3 whitePointLMS = XYZToLMS(tintWhitePointXYZ);


			Vector3 Out = new Vector3 (whitePointXYZ.x/whitePointLMS.x, whitePointXYZ.y/whitePointLMS.y, whitePointXYZ.z/whitePointLMS.z);
			return Out;
		}

		/// <summary>
		/// Scales the colour's LMS components by the gains from GetWhiteBalance, a von Kries style
		/// adaptation, and converts back to gamma RGB with alpha 1.
		/// </summary>
		public static Color BalanceColor(Color color, float K, float T) {
			Vector3 LMS = RGBToLMS(color);
			Vector3 wbLMS = GetWhiteBalance (K, T);
			LMS.x *= wbLMS.x;
			LMS.y *= wbLMS.y;
			LMS.z *= wbLMS.z;
			color = LMSToRGB(LMS);
			return color;
		}

	}

	/// <summary>
	/// Captures its camera's view to PNG files, triggered by Ctrl+K or the public Screenshot
	/// methods. Capture flag, state, readback texture and file counter are static, so every
	/// instance shares them; Instance points at the most recently awakened one.
	/// </summary>
	[ExecuteInEditMode]
	public class BTScreenShot : MonoBehaviour {
		private static BTScreenShot _instance = null;

		private static int screenshotCount;
		private static Texture2D screenshotTex;
		/// <summary>
		/// True only while TakeScreenshot renders and reads back, including its first UpdateLoop
		/// call on the UI renderer.
		/// </summary>
		public static bool screenshotInProgress;
		/// <summary>
		/// Chooses which UI cameras TakeScreenshot renders: none, the in-world camera only, or it
		/// and the screen UI camera.
		/// </summary>
		public enum ScreenshotState {
			NoUI=0,
			PartialUI=1,
			FullUI=2
		};
		public static ScreenshotState state;


		private Camera thisCamera;

		public static BTScreenShot Instance
		{
			get {
				return _instance;
			}
		}

		#region Unity events

		/// <summary>
		/// Registers this component as Instance, replacing any earlier one; a Camera is expected on
		/// the same GameObject.
		/// </summary>
		void Awake () {
			_instance = this;
			thisCamera = GetComponent<Camera>();
			screenshotInProgress = false;
		}
		
		/// <summary>
		/// Clears Instance whichever component currently holds it.
		/// </summary>
		void OnDestroy () {
			_instance = null;
			thisCamera = null;
		}

		/// <summary>
		/// Ctrl+K always captures at 3840x2160 without alpha; left Shift adds full UI, right Shift
		/// only in-world UI, and left Shift wins if both are held.
		/// </summary>
		void Update () {
			if (Input.GetKey(KeyCode.LeftControl) && Input.GetKeyDown(KeyCode.K)){
				if (Input.GetKey(KeyCode.LeftShift)) state = ScreenshotState.FullUI;
				else if (Input.GetKey(KeyCode.RightShift)) state = ScreenshotState.PartialUI;
				else state = ScreenshotState.NoUI;
				Screenshot4K();
				Debug.Log ("Taking screenshot");
			}
		}

		#endregion

		#region Utility functions

		/// <summary>
		/// Reuses the shared readback texture when size and format already match; otherwise it is
		/// replaced, so alternating sizes or alpha modes reallocate each time.
		/// </summary>
		private void CheckTex (int width, int height, bool alpha) {
			TextureFormat txFormat = alpha ? TextureFormat.RGBA32 : TextureFormat.RGB24;
			if (screenshotTex == null || screenshotTex.width != width || screenshotTex.height != height
			    || screenshotTex.format != txFormat) {
				DestroyImmediate (screenshotTex);
				screenshotTex = new Texture2D (width, height, txFormat, false);
				screenshotTex.name = "Screenshot Texture";
			}
		}

		/// <summary>
		/// Renders mainCamera into screenshotRT and copies the result into screenshotTex. The
		/// camera must carry a BTPostProcess, and with its simGame flag set a SpaceRenderer must
		/// exist in the scene, or the lookups below throw. Target texture and active render texture
		/// are reset to null afterwards, not to earlier values.
		/// </summary>
		private void TakeScreenshot (Camera mainCamera, RenderTexture screenshotRT, bool alpha) {
			screenshotInProgress = true;
			// Sizes the readback texture to the render texture so the ReadPixels rectangle covers
			// it exactly.
			CheckTex (screenshotRT.width, screenshotRT.height, alpha);
			
			mainCamera.targetTexture = screenshotRT;
			BattleTech.Rendering.UI.UICameraRenderer uiRenderer = FindObjectOfType<BattleTech.Rendering.UI.UICameraRenderer> ();
			if (uiRenderer != null){
				uiRenderer.UpdateLoop ();
				// PartialUI and FullUI render the in-world camera; only FullUI also renders the
				// screen UI camera.
				if (state!=ScreenshotState.NoUI && uiRenderer.InWorldCamera != null){
					uiRenderer.InWorldCamera.Render ();
				}
				if (state==ScreenshotState.FullUI && uiRenderer.UICamera != null){
					uiRenderer.UICamera.Render ();
				}
			}
			BTPostProcess bttp = mainCamera.GetComponent<BTPostProcess>();
			if (bttp.simGame){
				SpaceRenderer sr = FindObjectOfType<SpaceRenderer>();
				sr.RenderCamera();
			}
			mainCamera.Render ();
			mainCamera.Render ();
			// ReadPixels reads from the active render texture, so this must be set first.
			RenderTexture.active = screenshotRT;

			screenshotTex.ReadPixels (new Rect (0f, 0f, screenshotTex.width, screenshotTex.height), 0, 0);
			// Uploads the read pixels to the texture's GPU copy.
			screenshotTex.Apply ();

			mainCamera.targetTexture = null;
			RenderTexture.active = null;
			screenshotInProgress = false;
			// Runs again once the flag is cleared, so the UI renderer returns to its normal loop.
			if (uiRenderer != null){
				uiRenderer.UpdateLoop ();
			}
		}

		private void SaveScreenshot () {
			byte[] bytes = screenshotTex.EncodeToPNG ();

			// Files go to the persistent data folder under a five-digit zero-padded counter: count
			// 7 gives Screenshot00007.png.
			string root = Application.persistentDataPath;
			string file = System.IO.Path.Combine (root, "Screenshot" + screenshotCount.ToString ("D5") + ".png");
			// Steps past every name that already exists, so earlier captures are not overwritten.
			while (System.IO.File.Exists (file)) {
				screenshotCount++;
				file = System.IO.Path.Combine (root, "Screenshot" + screenshotCount.ToString ("D5") + ".png");
			}

			try {
				System.IO.File.WriteAllBytes (file, bytes);
				// The counter advances only after a successful write, so a failed save reuses the
				// same name next time. It is static and starts at 0 each run, so names already
				// present on disk are skipped before writing.
				screenshotCount++;
			} catch {
				// A failed write only logs; the PNG bytes are discarded.
				Debug.LogError (string.Format ("Unable to save screenshot to {0}", file));
			}
		}

		#endregion

		#region Public interface

		/// <summary>
		/// Captures at the current screen size.
		/// </summary>
		public void Screenshot () {
			StartCoroutine (CaptureScreen (1f));
		}

		public void Screenshot (float factor) {
			StartCoroutine (CaptureScreen (factor));
		}
		
		public void Screenshot (int width, int height) {
			StartCoroutine (CaptureScreen (width, height, false));
		}

		public void Screenshot (int width, int height, bool alpha) {
			StartCoroutine (CaptureScreen (width, height, alpha));
		}

		/// <summary>
		/// Fixed 3840x2160 capture without alpha, the size Ctrl+K uses.
		/// </summary>
		public void Screenshot4K () {
			StartCoroutine (CaptureScreen (3840, 2160, false));
		}

		#endregion

		#region Coroutines
		
		/// <summary>
		/// Waits for the end of the frame, then captures, saves and returns the temporary render
		/// texture to Unity's pool. A 1920x1080 screen with factor 1.5 rounds to 2880x1620.
		/// </summary>
		IEnumerator CaptureScreen (float factor) {
			yield return new WaitForEndOfFrame ();

			int screenshotWidth = Mathf.RoundToInt (Screen.width * factor);
			int screenshotHeight = Mathf.RoundToInt (Screen.height * factor);

			// 24-bit depth, 8-bit ARGB in sRGB space; mipmaps are off since only level 0 is read
			// back.
			RenderTexture screenshotRT = RenderTexture.GetTemporary (screenshotWidth, screenshotHeight, 24, RenderTextureFormat.ARGB32, RenderTextureReadWrite.sRGB);
			screenshotRT.autoGenerateMips = false;
			TakeScreenshot (thisCamera, screenshotRT, false);

			SaveScreenshot ();

			RenderTexture.ReleaseTemporary (screenshotRT);
		}

		/// <summary>
		/// Same sequence at an exact size; alpha picks an RGBA readback texture so the PNG keeps
		/// the render texture's alpha channel.
		/// </summary>
		IEnumerator CaptureScreen (int width, int height, bool alpha) {
			yield return new WaitForEndOfFrame ();
			
			int screenshotWidth = width;
			int screenshotHeight = height;
			
			RenderTexture screenshotRT = RenderTexture.GetTemporary (screenshotWidth, screenshotHeight, 24, RenderTextureFormat.ARGB32, RenderTextureReadWrite.sRGB);
			screenshotRT.autoGenerateMips = false;
			TakeScreenshot (thisCamera, screenshotRT, alpha);
			
			SaveScreenshot ();
			
			RenderTexture.ReleaseTemporary (screenshotRT);
		}
		
		#endregion

	}
    
	/// <summary>
	/// Draws lens flares registered with BTFlare.FlareManager through a command buffer attached to
	/// this camera after forward transparent geometry. Before each cull it turns on the global
	/// _SPACE keyword and re-records the buffer; after rendering it turns the keyword off, so the
	/// keyword is set only while this camera renders.
	/// </summary>
	[ExecuteInEditMode]
	public class BTSpacePostProcess : MonoBehaviour {
		
		#region Static properties
		
		private static readonly CameraEvent flareEvent = CameraEvent.AfterForwardAlpha;
		/// <summary>
		/// Shader property IDs looked up once, so per-frame recording does not hash strings.
		/// </summary>
		private static class Uniforms {
			internal static int _FlareProps = Shader.PropertyToID ("_FlareProps");
			internal static int _FlareTex = Shader.PropertyToID ("_FlareTex");
			internal static int _FlareScale = Shader.PropertyToID ("_FlareScale");
			internal static int _FlareColor = Shader.PropertyToID ("_FlareColor");
			internal static int _FlareShape = Shader.PropertyToID ("_FlareShape");
		}
		
		#endregion
		
		private Camera _mainCamera;
		private CommandBuffer _flareBuffer;
		private MaterialPropertyBlock _flarePropertyBlock;
		private Material _flareMaterial;

		public BTPostProcess.FlareSettings flareSettings;
		public Texture2D flareCoreTex, flareHorizontalTex;

		private Camera mainCamera {
			get {
				if (_mainCamera == null) {
					_mainCamera = GetComponent<Camera>();
				}
				return _mainCamera;
			}
		}
		
		private CommandBuffer flareBuffer {
			get {
				if (_flareBuffer == null) {
					_flareBuffer = new CommandBuffer();
					_flareBuffer.name = "Flare Command Buffer";
				}
				return _flareBuffer;
			}
		}
		
		private MaterialPropertyBlock flarePropertyBlock {
			get {
				if (_flarePropertyBlock == null) {
					_flarePropertyBlock = new MaterialPropertyBlock ();
				}
				return _flarePropertyBlock;
			}
		}
		
		/// <summary>
		/// Created on first use from the hidden lens-flare shader with GPU instancing off;
		/// destroyed again in OnDisable.
		/// </summary>
		private Material flareMaterial {
			get {
				if (_flareMaterial == null) {
					_flareMaterial = new Material (Shader.Find ("Hidden/BT-LensFlare"));
					_flareMaterial.enableInstancing = false;
				}
				return _flareMaterial;
			}
		}
		
		/// <summary>
		/// Re-records the buffer from the current flare list. Clearing first means an empty list
		/// leaves the buffer empty instead of replaying last frame's flares. The matrix array and
		/// both out arrays are indexed together, so GetFlares must return them at equal length.
		/// </summary>
		private void DrawFlares () {
			flareBuffer.Clear ();
			
			if (BTFlare.FlareManager.flareCount == 0) return;
			
			Vector4[] flareDistSize;
			Vector4[] flareColRef;
			Matrix4x4[] mvp = BTFlare.FlareManager.GetFlares (out flareDistSize, out flareColRef);
			
			// Each SetGlobal call is recorded into the buffer, so at execution every DrawMesh sees
			// the values set just before it; cores use a 2x2 scale and shader pass 0.
			if (flareSettings.showCores && flareCoreTex != null) {
				flareBuffer.SetGlobalVector (Uniforms._FlareScale, new Vector4 (2, 2));
				flareBuffer.SetGlobalTexture (Uniforms._FlareTex, flareCoreTex);
				for (int i = 0; i < mvp.Length; i++) {
					flareBuffer.SetGlobalVector (Uniforms._FlareProps, flareDistSize[i]);
					flareBuffer.SetGlobalVector (Uniforms._FlareShape, flareColRef[i]);
					flareBuffer.DrawMesh (BTPostProcess.quadMesh, mvp[i], flareMaterial, 0, 0); // CoreFlare
				}
			}
			
			// Horizontal streaks use a 20x4 scale and pass 1, drawn for Horizontal and
			// HorizAndVert; other streak modes draw nothing here.
			if ((flareSettings.streakMode == BTPostProcess.FlareStreakMode.Horizontal || flareSettings.streakMode == BTPostProcess.FlareStreakMode.HorizAndVert) && flareHorizontalTex != null) {
				flareBuffer.SetGlobalVector (Uniforms._FlareScale, new Vector4 (20, 4));
				flareBuffer.SetGlobalTexture (Uniforms._FlareTex, flareHorizontalTex);
				for (int i = 0; i < mvp.Length; i++) {
					flareBuffer.SetGlobalVector (Uniforms._FlareProps, flareDistSize[i]);
					flareBuffer.SetGlobalVector (Uniforms._FlareShape, flareColRef[i]);
					flareBuffer.DrawMesh (BTPostProcess.quadMesh, mvp[i], flareMaterial, 0, 1); // HorizFlare
				}
			}
		}
		
		/// <summary>
		/// The buffer object is kept across disable and enable, so re-enabling attaches the same
		/// one again.
		/// </summary>
		private void OnEnable () {
			mainCamera.AddCommandBuffer (flareEvent, flareBuffer);
		}
		
		private void OnPreCull () {
			Shader.EnableKeyword ("_SPACE");
			DrawFlares ();
		}
		
		private void OnPostRender() {
      Shader.DisableKeyword ("_SPACE");
    }
		
		/// <summary>
		/// Destroys the material so the next use re-creates it, then detaches the buffer from the
		/// camera.
		/// </summary>
		private void OnDisable () {
			if (_flareMaterial != null) {
				DestroyImmediate (_flareMaterial);
				_flareMaterial = null;
			}

			mainCamera.RemoveCommandBuffer (flareEvent, flareBuffer);
		}
		
	}


	/// <summary>
	/// Draws a screen-space sun flare with optional reflection ghosts and light scattering through
	/// a command buffer on this camera. The buffer is created and attached on the first cull and
	/// re-recorded in each OnPreCull while quadMesh is set, so inspector changes show the next
	/// frame.
	/// </summary>
	[ExecuteInEditMode]
	public class BTSunFlare : MonoBehaviour {
		
		#region Static properties
		
		private static readonly CameraEvent flareEvent = CameraEvent.AfterForwardAlpha;
		private static class Uniforms {
			internal static int _SunburstTex = Shader.PropertyToID ("_SunburstTex");
			internal static int _StreakTex = Shader.PropertyToID ("_StreakTex");
			internal static int _StreakColor = Shader.PropertyToID ("_StreakColor");
			internal static int _CoreColor = Shader.PropertyToID ("_CoreColor");

			internal static int _ReflectionColor = Shader.PropertyToID("_ReflectionColor");
			internal static int _ReflectionProp = Shader.PropertyToID("_ReflectionProp");
			internal static int _ReflectionTex = Shader.PropertyToID("_ReflectionTex");

			internal static int _ScatteringColor = Shader.PropertyToID("_ScatteringColor");
			internal static int _ScatteringProps = Shader.PropertyToID("_ScatteringProps");
			internal static int _ScatteringTex = Shader.PropertyToID("_ScatteringTex");
			internal static int _ScatteringRT0 = Shader.PropertyToID("_ScatteringRT0");
			internal static int _ScatteringRT1 = Shader.PropertyToID("_ScatteringRT1");
			internal static int _ScatteringDepth = Shader.PropertyToID("_ScatteringDepth");

			internal static int _LinearTex = Shader.PropertyToID("_LinearTex");

			internal static int _Direction = Shader.PropertyToID("_Direction");
			internal static int _BlurSize = Shader.PropertyToID("_BlurSize");
		}
		
		#endregion
		
		public Mesh quadMesh;
		public Texture2D sunburstTex, streakTex;
		public bool useSunScattering;
		public Texture2D scatteringTex, refTex;
		private Camera _mainCamera;
		private Material _flareMaterial, _reflectionMaterial, _scatteringMaterial, _blurMaterial, _depthMaterial;
		private Texture2D _linearTex;
		/// <summary>
		/// Null until the first OnPreCull and again after OnDisable; SetupCommandBuffer records
		/// nothing while it is null.
		/// </summary>
		private CommandBuffer buf;

		/// <summary>
		/// Packed with scatteringRadius and scatteringDensity into _ScatteringProps as x, y and z,
		/// with w set to 0.
		/// </summary>
		public float scatterSize = 1, scatteringRadius = 0.5f, scatteringDensity = 0.5f;
		private Camera mainCamera {
			get {
				if (_mainCamera == null) {
					_mainCamera = GetComponent<Camera>();
				}
				return _mainCamera;
			}
		}
		
		private Material flareMaterial {
			get {
				if (_flareMaterial == null) {
					_flareMaterial = new Material (Shader.Find ("Hidden/BT-SunFlare"));
				}
				return _flareMaterial;
			}
		}

		private Material reflectionMaterial {
			get {
				if (_reflectionMaterial == null) {
					_reflectionMaterial = new Material (Shader.Find ("Hidden/BT-SunFlareReflections"));
				}
				return _reflectionMaterial;
			}
		}

		private Material scatteringMaterial {
			get {
				if (_scatteringMaterial == null) {
					_scatteringMaterial = new Material (Shader.Find ("Hidden/BT-SunStreaks"));
				}
				return _scatteringMaterial;
			}
		}

		private Material blurMaterial {
			get {
				if (_blurMaterial == null) {
					_blurMaterial = new Material (Shader.Find ("Hidden/BT-Blur"));
				}
				return _blurMaterial;
			}
		}

		private Material depthMaterial {
			get {
				if (_depthMaterial == null) {
					_depthMaterial = new Material (Shader.Find ("Hidden/BT-DepthBlur"));
				}
				return _depthMaterial;
			}
		}

		/// <summary>
		/// A 1x1 black point-filtered texture bound as _LinearTex for the scattering passes;
		/// destroyed in OnDisable.
		/// </summary>
		private Texture2D linearTex {
			get {
				if (_linearTex == null) {
					_linearTex = new Texture2D (1, 1, TextureFormat.RGB24, false);
					_linearTex.name = "Linear Filter Texture";
					_linearTex.filterMode = FilterMode.Point;
					_linearTex.SetPixel (0, 0, Color.black);
					_linearTex.Apply ();
				}
				return _linearTex;
			}
		}
		
		/// <summary>
		/// Records the sequence: core and streak quad, one quad per reflection entry, then the
		/// optional scattering chain. A missing sunburst or streak texture is not bound, leaving
		/// whatever global texture was last set under that name; colours are passed in linear
		/// space.
		/// </summary>
		private void SetupCommandBuffer () {
			if (buf == null || quadMesh == null) return;
			
			buf.Clear ();
			
			if (sunburstTex != null) buf.SetGlobalTexture (Uniforms._SunburstTex, sunburstTex);
			if (streakTex != null) buf.SetGlobalTexture (Uniforms._StreakTex, streakTex);
			buf.SetGlobalColor(Uniforms._StreakColor, streakColor.linear);
			buf.SetGlobalColor(Uniforms._CoreColor, coreColor.linear);
			buf.DrawMesh (quadMesh, Matrix4x4.identity, flareMaterial);

			// Each reflection entry gets its own draw, with distance, size, channel and mip level
			// packed into one Vector4 in that order.
			if (refProps != null && refProps.Length > 0){
				buf.SetGlobalTexture(Uniforms._ReflectionTex, refTex);
				for (int i = 0; i < refProps.Length; i++){
					buf.SetGlobalVector(Uniforms._ReflectionProp, new Vector4(refProps[i].distance, refProps[i].size, refProps[i].channel, refProps[i].mipLevel));
					buf.SetGlobalVector(Uniforms._ReflectionColor, refProps[i].color);
					buf.DrawMesh (quadMesh, Matrix4x4.identity, reflectionMaterial);
				}
			}

			// The scattering chain works at half the camera's pixel size, so 1920x1080 gives
			// 960x540 targets. A temporary RT requested by ID is also bound as a global texture of
			// that name, so later passes can sample the depth mask and first scattering target.
			if (useSunScattering) {
				//draw sun depth in flare mask for light shafts
				buf.GetTemporaryRT (Uniforms._ScatteringDepth, mainCamera.pixelWidth / 2, mainCamera.pixelHeight / 2, 0, FilterMode.Bilinear, RenderTextureFormat.RFloat, RenderTextureReadWrite.Linear);
				// A null source runs pass 0 of the depth material straight into the depth mask.
				buf.Blit (null, Uniforms._ScatteringDepth, depthMaterial, 0);

				buf.SetGlobalTexture(Uniforms._LinearTex, linearTex);

				buf.SetGlobalColor(Uniforms._ScatteringColor, scatterColor);
				buf.SetGlobalVector(Uniforms._ScatteringProps, new Vector4(scatterSize, scatteringRadius, scatteringDensity, 0.0f));
				buf.SetGlobalTexture(Uniforms._ScatteringTex, scatteringTex);

				buf.GetTemporaryRT (Uniforms._ScatteringRT0, mainCamera.pixelWidth / 2, mainCamera.pixelHeight / 2, 0, FilterMode.Bilinear, RenderTextureFormat.RGB111110Float, RenderTextureReadWrite.Linear);
				buf.GetTemporaryRT (Uniforms._ScatteringRT1, mainCamera.pixelWidth / 2, mainCamera.pixelHeight / 2, 0, FilterMode.Bilinear, RenderTextureFormat.RGB111110Float, RenderTextureReadWrite.Linear);

				// Pass 0 fills the first target and pass 1 the second, each after clearing colour
				// to transparent black; pass 2 then draws the second target onto the camera
				// target.
				buf.SetRenderTarget(Uniforms._ScatteringRT0);
				buf.ClearRenderTarget(false, true, new Color(0, 0, 0, 0));
				buf.DrawMesh(quadMesh, Matrix4x4.identity, scatteringMaterial, 0, 0);

				buf.SetRenderTarget(Uniforms._ScatteringRT1);
				buf.ClearRenderTarget(false, true, new Color(0, 0, 0, 0));
				buf.DrawMesh(quadMesh, Matrix4x4.identity, scatteringMaterial, 0, 1);
				
				buf.Blit (Uniforms._ScatteringRT1, BuiltinRenderTextureType.CameraTarget, scatteringMaterial, 2);
			}
		}

		public Color scatterColor = Color.white;
		
		[SerializeField]
		public ReflectionProps[] refProps = new ReflectionProps[0];

		/// <summary>
		/// One reflection ghost of the sun flare, edited in the inspector.
		/// </summary>
		[Serializable]
		public struct ReflectionProps {
			[SerializeField]
			public Color color;

			[SerializeField]
			public int mipLevel;

			[Range(0.0f, 1.0f)]
			[SerializeField]
			public float distance;

			[Range(0, 3)]
			[SerializeField]
			public int channel; //R=0, G=1, B=2, A=3

			[SerializeField]
			public float size;
		}

		/// <summary>
		/// HDR colour picker allowing brightness up to 8.
		/// </summary>
		[ColorUsageAttribute (true, true, 0f, 8f, 0.125f, 3f)]
		public Color streakColor = Color.white;
		[ColorUsageAttribute (true, true, 0f, 8f, 0.125f, 3f)]
		public Color coreColor = Color.white;

		#region Unity events
		/// <summary>
		/// The first cull creates the buffer, attaches it and requests the depth texture the
		/// scattering passes use; every cull then re-records it.
		/// </summary>
		private void OnPreCull () {
			if (buf == null) {
				buf = new CommandBuffer ();
				buf.name = "Sun Flare Buffer";
				
				mainCamera.AddCommandBuffer (flareEvent, buf);
				
				mainCamera.depthTextureMode |= DepthTextureMode.Depth; // request depth to be available for command buffer use
			}
			
			SetupCommandBuffer ();
		}
		
		/// <summary>
		/// Detaches and drops the buffer so the next OnPreCull builds a fresh one, and destroys the
		/// lazily created materials and texture so they are rebuilt on demand. The depth texture
		/// mode set in OnPreCull stays on.
		/// </summary>
		private void OnDisable () {
			if (buf != null) {
				mainCamera.RemoveCommandBuffer (flareEvent, buf);
				buf = null;
			}
			if (_flareMaterial != null) {
				DestroyImmediate (_flareMaterial);
				_flareMaterial = null;
			}
			if (_reflectionMaterial != null) {
				DestroyImmediate (_reflectionMaterial);
				_reflectionMaterial = null;
			}
			if (_scatteringMaterial != null) {
				DestroyImmediate (_scatteringMaterial);
				_scatteringMaterial = null;
			}
			if (_blurMaterial != null) {
				DestroyImmediate (_blurMaterial);
				_blurMaterial = null;
			}
			if (_depthMaterial != null) {
				DestroyImmediate (_depthMaterial);
				_depthMaterial = null;
			}
			if (_linearTex != null) {
				DestroyImmediate (_linearTex);
				_linearTex = null;
			}
		}
		#endregion
	}
}
