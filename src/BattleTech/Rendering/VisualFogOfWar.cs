/*
 * Feeds fog-of-war data to shaders from a component that sits on a camera. Before each cull it
 * toggles global shader keywords, pushes grid and fog color settings as globals, and binds a
 * 128x128 mipmapped render texture as _BT_FogOfWar. A source texture, from SetFOWTexture or the
 * public fogOfWarTexture, is run twice through a bloom shader pass into that render texture. That
 * happens only when the render texture is missing, newly created or flagged dirty. The fog
 * material comes from a FogScattering component on the same object. Without it, the fog keyword is
 * switched off and nothing else is set.
 */
using UnityEngine;

namespace BattleTech.Rendering {
    // Made to live on camera.

    [ExecuteInEditMode]
    public class VisualFogOfWar : MonoBehaviour {

        const int terrainSize = 1024;
        const int cellSize = 4;
        const int rtSize = (128);

        Camera thisCamera;
        public float camSize = 1024;

        public Texture2D fogOfWarTexture;

        /// <summary>
        /// Source actually blitted into the render texture; cleared on disable so the next pre-cull
        /// reloads it from fogOfWarTexture.
        /// </summary>
        Texture2D internalFogOfWarTexture;

        public Texture2D gridTexture;

        public Color gridColor = Color.grey;

        public float surveyedSaturation = 1.0f;
        public float surveyedContrast = 1.0f;
        public float surveyedBrightness = 1.0f;
        [Range(0f,1f)]
        public float surveyedThickness = 0.1f;
        public Color surveyedFogColor = Color.grey;

        public float revealedSaturation = 1.0f;
        public float revealedContrast = 1.0f;
        public float revealedBrightness = 1.0f;
        [Range(0f,1f)]
        public float revealedThickness = 0.5f;
        public Color revealedFogColor = Color.grey;

        public float gridTextureScale = 1f;

        public float gridFadeStart = 750f;
        public float gridFadeEnd = 1000f;
        


        RenderTexture _fogOfWarRT;

        /// <summary>
        /// Recreates the texture when it is missing, lost, or not rtSize square, clears it to black
        /// and sets fogOfWarDirty, so OnPreCull fills it again on the same pass.
        /// </summary>
        RenderTexture fogOfWarRT {
            get {
                if (_fogOfWarRT == null || _fogOfWarRT.IsCreated() == false || _fogOfWarRT.width != rtSize || _fogOfWarRT.height != rtSize) {
                    _fogOfWarRT = new RenderTexture(rtSize, rtSize, 0, RenderTextureFormat.Default, RenderTextureReadWrite.Linear) {
                        useMipMap = true,
                        autoGenerateMips = true,
                        filterMode = FilterMode.Trilinear,
                        wrapMode = TextureWrapMode.Clamp
                    };
                    _fogOfWarRT.Create();

                    Graphics.SetRenderTarget(_fogOfWarRT);
                    GL.Clear(false, true, Color.black);
                    Graphics.SetRenderTarget(null);
                    fogOfWarDirty = true;
                }
                
                return _fogOfWarRT;
            }
        }

        Texture2D _ditherTexture;

        /// <summary>
        /// Built once as a 5x5 point-filtered alpha texture; each table value is divided by 25,
        /// giving alphas from 0 to 0.96, and it is hidden and not saved.
        /// </summary>
        Texture2D ditherTexture {
            get {
                if (_ditherTexture == null) {
                    _ditherTexture = new Texture2D(5, 5, TextureFormat.Alpha8, false);
                    _ditherTexture.filterMode = FilterMode.Point;
                    float[] alphas = new float[] {
                        12.0f, 1.0f,  10.0f, 3.0f,  20.0f,
                        5.0f,  18.0f, 7.0f,  16.0f, 9.0f,
                        24.0f, 2.0f,  11.0f, 6.0f,  22.0f,
                        15.0f, 8.0f,  0.0f,  13.0f, 19.0f,
                        4.0f,  21.0f, 14.0f, 23.0f, 17.0f,
                    };

                    for (int i = 0; i < 25; i++) {
                        Color color = new Color(0, 0, 0, alphas[i] / 25);
                        int x = i % 5;
                        int y = Mathf.FloorToInt(i / 5);
                        _ditherTexture.SetPixel(x, y, color);
                    }
                    _ditherTexture.Apply();
                    _ditherTexture.hideFlags = HideFlags.HideAndDontSave;
                }
                return _ditherTexture;
            }
        }

        //MAT
        Material _bloomMaterial;

        Material bloomMaterial {
            get {
                if (_bloomMaterial == null) {
                    _bloomMaterial = new Material(Shader.Find("Hidden/Image Effects/Cinematic/Bloom"));                   
                }

                return _bloomMaterial;
            }
        }
        
        Material _fogOfWarMaterial;
        
         /// <summary>
         /// Borrowed from FogScattering rather than created, so OnDisable does not destroy it; a
         /// failed lookup is not cached and is retried on every access.
         /// </summary>
         Material fogOfWarMaterial {
            get {
                if (_fogOfWarMaterial == null) {
                    FogScattering fog = GetComponent<FogScattering>();
                    if (fog != null) {
                        _fogOfWarMaterial = fog.fogMaterial;
                    }
                }

                return _fogOfWarMaterial;
            }
        }

        Material _depthMaterial;

        Material depthMaterial {
            get {
                if (_depthMaterial == null) {
                    _depthMaterial = new Material(Shader.Find("Hidden/BT-DepthDownsample"));                   
                }

                return _depthMaterial;
            }
        }
        //TEXTURE
        bool fogOfWarDirty = false;

        /// <summary>
        /// A null input blits black into the render texture at once and leaves the stored source
        /// and dirty flag untouched; any other input is stored and blitted on a later OnPreCull.
        /// </summary>
        public void SetFOWTexture(Texture2D inputTexture) {
            if (inputTexture == null) {
                Graphics.Blit(Texture2D.blackTexture, fogOfWarRT);
                return;
            }
            else {
                internalFogOfWarTexture = inputTexture;
            }
            fogOfWarDirty = true;
        }

        /// <summary>
        /// Assumes a Camera on the same GameObject and adds depth-texture rendering to whatever
        /// modes it already has.
        /// </summary>
        void OnEnable() {
            thisCamera = this.gameObject.GetComponent<Camera>();
            thisCamera.depthTextureMode = thisCamera.depthTextureMode | DepthTextureMode.Depth;
        }

        private void OnPreCull() {
            if (fogOfWarMaterial == null) {
                Shader.DisableKeyword("_BT_FOGOFWAR");
                return;
            }
            else {
                Shader.EnableKeyword("_BT_FOGOFWAR");
            }

            bool debugShowFogTexture = true;
            

            // A screenshot taken without UI hides the grid texture overlay.
            if (BTScreenShot.screenshotInProgress && BTScreenShot.state == BTScreenShot.ScreenshotState.NoUI) {
                debugShowFogTexture = false;
            }

            if (gridTexture != null && debugShowFogTexture) {
                Shader.EnableKeyword("_BT_FOGOFWAR_TEXTURE");
                Shader.SetGlobalTexture("_FOWGridTexture", gridTexture);
                Shader.SetGlobalFloat("_FOWGridScale", gridTextureScale);
            }
            else {
                Shader.DisableKeyword("_BT_FOGOFWAR_TEXTURE");
            }
            
            // If there is no source texture the flag stays set, so the blit is tried again every
            // frame until one arrives.
            if (_fogOfWarRT == null || _fogOfWarRT.IsCreated() == false || fogOfWarDirty) {

                if (internalFogOfWarTexture) {

                    // A temporary buffer of the same size and format holds the result of the first
                    // pass before the second pass writes to the render texture.
                    RenderTexture Buffer = RenderTexture.GetTemporary(fogOfWarRT.width, fogOfWarRT.height, 0, fogOfWarRT.format, RenderTextureReadWrite.Linear);
                    Buffer.wrapMode = TextureWrapMode.Clamp;

                    Graphics.Blit(internalFogOfWarTexture, Buffer, bloomMaterial, 6);
                    Graphics.Blit(Buffer, fogOfWarRT, bloomMaterial, 6);

                    RenderTexture.ReleaseTemporary(Buffer);

                    fogOfWarDirty = false;
                }
            }
            
            bloomMaterial.SetFloat("_SampleScale", 1f);
            bloomMaterial.SetFloat("_Intensity", 1);
            bloomMaterial.SetTexture("_BaseTex", Texture2D.blackTexture); //uses it for resolve - so black for noop

            Shader.SetGlobalColor("_GridColor", gridColor);

            Shader.SetGlobalColor("_SurveyedFogColor", surveyedFogColor);
            Shader.SetGlobalColor("_RevealedFogColor", revealedFogColor);

            Shader.SetGlobalVector("_SurveyedSettings", new Vector4(surveyedBrightness, surveyedContrast, surveyedSaturation, surveyedThickness));
            Shader.SetGlobalVector("_RevealedSettings", new Vector4(revealedBrightness, revealedContrast, revealedSaturation, revealedThickness));

            Shader.SetGlobalVector("_FogGridFade", new Vector4(gridFadeStart, gridFadeEnd, 0, 0));

            // When only fogOfWarTexture is set, this call stores it and marks it dirty. Because
            // the check above has already run, its first blit happens on the next OnPreCull; a
            // null public texture instead blits black every frame.
            if (internalFogOfWarTexture == null) {
                SetFOWTexture(fogOfWarTexture);
            }
                        
            Shader.SetGlobalTexture("_BT_FogOfWar", fogOfWarRT);
        }
        
        /// <summary>
        /// Destroys only the materials this component created; the texture objects are left alone,
        /// and only the stored source reference is cleared.
        /// </summary>
        void OnDisable() {
            if (_bloomMaterial != null) {
                DestroyImmediate(_bloomMaterial);
                _bloomMaterial = null;
            }
            if (_depthMaterial != null) {
                DestroyImmediate(_depthMaterial);
                _depthMaterial = null;
            }
            internalFogOfWarTexture = null;
        }

        
    }
}
