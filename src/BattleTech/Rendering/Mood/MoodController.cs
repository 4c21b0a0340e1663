/*
 * Keeps one scene-wide lighting and atmosphere controller that takes a MoodSettings asset and
 * pushes its values into the sun light, reflection probe, weather, sky and fog scattering,
 * post-processing, terrain textures and, during combat, ambience, weather audio and music.
 * OnEnable builds any missing child objects through CheckComponents, and in play mode it
 * subscribes to encounter messages and starts a coroutine that applies the mood once rendering has
 * begun. ApplyMood is the central entry point: it rebinds camera components, copies settings
 * through ApplyMoodSettings, then refreshes global illumination at once and again over the next
 * frames and seconds. In the editor outside play mode, Update runs a frame countdown (frameWait
 * with doubleRefresh) to repeat the settings copy and then the GI refresh. A static instance and
 * flag make later copies destroy their own game object.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.PostProcessing;

namespace BattleTech.Rendering.Mood
{
    [ExecuteInEditMode]
    public class MoodController : MonoBehaviour
    {
        #region Singleton

        /// <summary>
        /// Set by the first controller to initialize and cleared only by that same controller in
        /// OnDestroy, so the flag and reference change together.
        /// </summary>
        private static MoodController _instance = null;
        private static bool _hasInstance = false;

        public static MoodController Instance
        {
            get { return _instance; }
        }

        public static bool HasInstance
        {
            get { return _hasInstance; }
        }

        #endregion

        /// <summary>
        /// Shared static logger for the mood-applied message and the missing-biome or
        /// unknown-contract warnings below.
        /// </summary>
        [NonSerialized]
        [fastJSON.JsonIgnore]
        private static readonly ZENVORIA.Logging.ILog logger = ZENVORIA.Logging.Logger.GetLogger("AudioEvents");

        public Light sunlight;
        public ReflectionProbe refProbe;
        public GameObject probeSky;
        private Material probeSkyMaterial;
        public WeatherController weatherController;
        /// <summary>
        /// Editor countdown in frames: -1 means idle, a positive value is decremented once per
        /// editor Update, and reaching 0 triggers either a second settings pass or a GI refresh.
        /// </summary>
        private int frameWait = -1;

        public MoodSettings currentMood;

        private BTSunlight sunlightBT;

        /// <summary>
        /// Lazily finds the highest Y position among renderers under the "Parent_Water" object,
        /// using -1 as the not-yet-computed marker; returns 0 without caching when that object is
        /// missing. Example: renderers at Y 2.5 and 4 give 4. When every renderer sits below -1, or
        /// there are none, the result stays -1 and the scan repeats on the next read.
        /// </summary>
        private float waterLevel
        {
            get
            {
                if (_waterLevel == -1)
                {
                    GameObject go = GameObject.Find("Parent_Water");
                    if (go == null)
                    {
                        return 0;
                    }
                    Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
                    if (renderers == null)
                    {
                        return 0;
                    }

                    foreach (Renderer renderer in renderers)
                    {
                        _waterLevel = Mathf.Max(_waterLevel, renderer.transform.position.y);
                    }

                }
                return _waterLevel;
            }
        }

        private float _waterLevel = -1;

        /// <summary>
        /// Lowest point of the terrain, used to offset height fog. The TerrainTextures component is
        /// looked up once and cached; 0 is returned when no TerrainTextures instance exists.
        /// </summary>
        private float TerrainLevel
        {
            get
            {
                if (TerrainTextures.hasInstance)
                {
                    if (_terrainTextures == null)
                    {
                        _terrainTextures = FindObjectOfType<TerrainTextures>();
                    }
                    return _terrainTextures.lowPoint;
                }
                return 0;
            }
        }

        /// <summary>
        /// Camera-side effect components, refetched by GetCameraComponents whenever Camera.main
        /// changes; any of them may be null, and each use below checks for that.
        /// </summary>
        private Camera mainCamera;
        private BTPostProcess mainPostProcess;
        private SkyScattering mainSkyScattering;
        private FogScattering mainFogScattering;
        private GlobalAdjustments mainGlobals;
        private PostProcessingBehaviour unityPostProcess;
        private EnvironmentOverlays mainEnvOverlay;
        private TerrainTextures terrainTextures;
        private TerrainTextures _terrainTextures;

        /// <summary>
        /// Marks that the first full mood application has happened, in the editor's first Update
        /// once rendering starts or after the play-mode start coroutine.
        /// </summary>
        private bool isInitialized = false;
        /// <summary>
        /// When true, the editor countdown runs ApplyMoodSettings a second time before the final GI
        /// refresh.
        /// </summary>
        private bool doubleRefresh = false;

        private MeshRenderer[] rendererCache;

        /// <summary>
        /// Restarts the editor countdown; with doubleRefresh false, the GI refresh runs after five
        /// edit-mode Updates have decremented it to 0.
        /// </summary>
        public void ResetFrameWait()
        {
            frameWait = 5;
        }

        /// <summary>
        /// When set, overrideX and overrideY replace the mood's sun Euler angles, but only if no
        /// MoodOverride instance exists.
        /// </summary>
        public bool sundirOverride = false;
        public float overrideX = 0;
        public float overrideY = 0;

        /// <summary>
        /// When set, the sun is forced into temperature mode with the chosen star preset after the
        /// mood's sun settings are assigned.
        /// </summary>
        public bool sunTypeOverride = false;
        public BTSunlight.StarTemperatures sunOverride = BTSunlight.StarTemperatures.G;

        /// <summary>
        /// Assigning a mood applies it immediately with a sky rebuild but without touching audio.
        /// </summary>
        public MoodSettings CurrentMood
        {
            get
            {
                return currentMood;
            }
            set
            {
                currentMood = value;
                ApplyMood(true, false);

            }
        }

        /// <summary>
        /// Creates a bare game object and adds the controller; Awake then registers it as the
        /// instance or destroys it as a duplicate.
        /// </summary>
        public static void CreateInstance()
        {
            GameObject go = GetNewGameObject("MoodControllerInstance", null);
            go.AddComponent<MoodController>();
        }

        /// <summary>
        /// Fetches each effect component from the current main camera; with no camera the earlier
        /// references are left as they were.
        /// </summary>
        private void GetCameraComponents()
        {
            if (mainCamera == null)
            {
                return;
            }
            mainPostProcess = mainCamera.GetComponent<BTPostProcess>();
            mainSkyScattering = mainCamera.GetComponent<SkyScattering>();
            mainFogScattering = mainCamera.GetComponent<FogScattering>();
            mainGlobals = mainCamera.GetComponent<GlobalAdjustments>();
            unityPostProcess = mainCamera.GetComponent<PostProcessingBehaviour>();
            mainEnvOverlay = mainCamera.GetComponent<EnvironmentOverlays>();
        }

        /// <summary>
        /// Re-renders the probe now, since its refresh mode is script-driven, and publishes its
        /// texture as the global "_BT_Reflection" shader texture. On the macOS editor it renders
        /// once more after about one second through WaitForReflectionRefresh.
        /// </summary>
        public void RefreshReflection()
        {
            if (refProbe != null && refProbe.isActiveAndEnabled)
            {
                refProbe.RenderProbe();
            }
            Shader.SetGlobalTexture("_BT_Reflection", refProbe.texture);
            if (Application.platform == RuntimePlatform.OSXEditor)
            {
                StartCoroutine(WaitForReflectionRefresh(1.0f));
            }
        }

        /// <summary>
        /// Proxy volumes are only updated in play mode, where the manager instance is expected to
        /// exist.
        /// </summary>
        private void RefreshProxies()
        {
            if (Application.isPlaying)
            {
                LPPVManager.Instance.UpdateProxyVolumes();
            }
        }

        /// <summary>
        /// Full lighting refresh in a fixed order: environment GI first, then reflection, terrain
        /// textures and SH coefficients, which are read from the updated lighting, then proxy
        /// volumes, and finally fog temporal blending is skipped for a frame so old fog does not
        /// blend into the new mood.
        /// </summary>
        public void RefreshGI()
        {
            DynamicGI.UpdateEnvironment();
            RefreshReflection();
            if (TerrainTextures.hasInstance)
            {
                if (terrainTextures == null)
                {
                    terrainTextures = FindObjectOfType<TerrainTextures>();
                }
                terrainTextures.MoodUpdated();
            }
            BTCustomRenderer.SetSHCoefficients();
            RefreshProxies();
            if(mainFogScattering != null)
            {
                mainFogScattering.skipTemporal = true;
            }
        }

        /// <summary>
        /// Rebuilds sky lookup tables at the sky component's current camera height; it does nothing
        /// when the camera has no SkyScattering.
        /// </summary>
        public void RefreshSky()
        {
            if (mainSkyScattering != null)
            {
                mainSkyScattering.RebuildSkyLUTs(mainSkyScattering.cameraHeight);
            }
        }

        /// <summary>
        /// True only for the Rain effect above 0.35 intensity: rain at 0.3 gives false, rain at 0.5
        /// gives true, and any other effect gives false whatever its intensity.
        /// </summary>
        public bool IsRaining()
        {
            if (CurrentMood == null)
            {
                return false;
            }
            return CurrentMood.weatherSettings.weatherEffect == WeatherController.WeatherEffect.Rain && CurrentMood.weatherSettings.weatherEffectIntensity > 0.35f;
        }

        public void ResetTemporalEffects()
        {
            if (unityPostProcess != null && Application.isPlaying)
            {
                unityPostProcess.ResetTemporalEffects();
            }
        }

        /// <summary>
        /// Waits roughly delayTime seconds of scaled time, counted per frame, and then calls
        /// ApplyMood with the same flags.
        /// </summary>
        public void ApplyMoodDelay(bool refreshSky, bool refreshMusic, float delayTime)
        {
            StartCoroutine(WaitToApplyMood(refreshSky, refreshMusic, delayTime));
        }

        /// <summary>
        /// Applies currentMood. Camera components are rebound first, so a camera swap is picked up
        /// before any settings are copied. With no mood selected only the camera rebind happens.
        /// </summary>
        public void ApplyMood(bool refreshSky, bool refreshMusic)
        {
            logger.Log(string.Format("Applying mood [{0}]", currentMood != null ? currentMood.name : "NO MOOD SELECTED"));

            if (mainCamera != Camera.main)
            {
                mainCamera = Camera.main;
                GetCameraComponents();
            }

            if (currentMood == null)
            {
                return;
            }
            // Without Unity's post-processing component on the camera, only the sun direction and
            // sun settings are updated and every GI, sky and audio step is skipped.
            if (unityPostProcess == null)
            {
                if (sunlight != null)
                {
                    // Sun direction priority: MoodOverride supplies the Y rotation while the mood
                    // keeps X; otherwise the inspector override supplies both angles; otherwise
                    // the mood supplies both.
                    if (MoodOverride.HasInstance)
                    {
                        sunlight.transform.eulerAngles = new Vector3(currentMood.sunXRotation, MoodOverride.Instance.sunYRotation, 0);
                    }
                    else
                    {
                        if (sundirOverride)
                        {
                            sunlight.transform.eulerAngles = new Vector3(overrideX, overrideY, 0);
                        }
                        else
                        {
                            sunlight.transform.eulerAngles = new Vector3(currentMood.sunXRotation, currentMood.sunYRotation, 0);
                        }
                    }
                }
                if (sunlightBT != null)
                {
                    sunlightBT.skyScattering = mainSkyScattering;
                    sunlightBT.sunSettings = currentMood.sunlight;
                    if (sunTypeOverride)
                    {
                        sunlightBT.sunSettings.useTemperature = true;
                        sunlightBT.sunSettings.starPreset = sunOverride;
                    }
                    sunlightBT.OnValidate();
                }

                return;
            }
            // Settings are copied before RefreshGI so that the GI, reflection and SH refreshes see
            // the new sun, sky and fog.
            ApplyMoodSettings(refreshSky, refreshMusic);
            if (refreshSky)
            {
                RefreshGI();
            }
            BTCustomRenderer.SetSHCoefficients();
            if (unityPostProcess != null && Application.isPlaying)
            {
                unityPostProcess.ResetTemporalEffects();
            }

            // Editor outside play mode has no coroutine loop to rely on, so the countdown is
            // armed: five Updates later a second settings pass runs, then after five more a GI
            // refresh, about twelve Updates in all. Play mode and builds use the WaitToRefreshGI
            // coroutine instead.
            if (Application.isEditor)
            {
                if (!Application.isPlaying)
                {
                    frameWait = 5;
                    doubleRefresh = true;
                }
                else if (this != null)
                {
                    StartCoroutine(WaitToRefreshGI());
                }
            }
            else
            {
                StartCoroutine(WaitToRefreshGI());
            }
        }

        /// <summary>
        /// Copies each section of the mood into its component, skipping any component that is null.
        /// It assumes currentMood is not null, which ApplyMood checks before calling it.
        /// </summary>
        private void ApplyMoodSettings(bool refreshSky, bool shouldRefreshMusic)
        {
            if (sunlight != null)
            {
                if (MoodOverride.HasInstance)
                {
                    sunlight.transform.eulerAngles = new Vector3(currentMood.sunXRotation, MoodOverride.Instance.sunYRotation, 0);
                }
                else
                {
                    if (sundirOverride)
                    {
                        sunlight.transform.eulerAngles = new Vector3(overrideX, overrideY, 0);
                    }
                    else
                    {
                        sunlight.transform.eulerAngles = new Vector3(currentMood.sunXRotation, currentMood.sunYRotation, 0);
                    }
                }
            }
            if (weatherController != null)
            {
                weatherController.weatherSettings = currentMood.weatherSettings;
                weatherController.UpdateWeather();
            }
            // Sky lookup tables are rebuilt only when asked, since they depend on the newly
            // assigned sky settings.
            if (mainSkyScattering != null)
            {
                mainSkyScattering.skySettings = currentMood.skySettings;
                if (refreshSky)
                {
                    RefreshSky();
                }
            }
            // Fog starts at the mood's heightFogStart raised by the override height, or else by
            // the terrain low point. Example: a start of 10 with a terrain low point of -35 gives
            // -25.
            if (mainFogScattering != null)
            {
                mainFogScattering.skipTemporal = true;
                mainFogScattering.fogSettings = currentMood.fogSettings;
                if (MoodOverride.HasInstance)
                {
                    mainFogScattering.fogSettings.heightFogStart += MoodOverride.Instance.height;
                }
                else
                {
                    mainFogScattering.fogSettings.heightFogStart += TerrainLevel;
                }
            }
            // SetDirty tells the post-process component that its tonemap, bloom, grading and flare
            // settings were replaced.
            if (mainPostProcess != null)
            {
                mainPostProcess.tonemapper = currentMood.tonemapSettings;
                mainPostProcess.bloom = currentMood.bloomSettings;
                mainPostProcess.colorGrading = currentMood.colorSettings;
                mainPostProcess.flareSettings = currentMood.flareSettings;
                mainPostProcess.SetDirty();
            }
            if (sunlightBT != null)
            {
                sunlightBT.skyScattering = mainSkyScattering;
                sunlightBT.sunSettings = currentMood.sunlight;
                if (sunTypeOverride)
                {
                    sunlightBT.sunSettings.useTemperature = true;
                    sunlightBT.sunSettings.starPreset = sunOverride;
                }
                sunlightBT.OnValidate();
            }

            // Flags the overlay's ambient data for recomputation with the new lighting.
            if (mainEnvOverlay != null)
            {
                mainEnvOverlay.ambientDirty = true;
            }

            if (TerrainTextures.hasInstance)
            {
                if (terrainTextures == null)
                {
                    terrainTextures = FindObjectOfType<TerrainTextures>();
                }
                terrainTextures.MoodUpdated();
            }

            if (mainGlobals != null)
            {
                mainGlobals.Mech = currentMood.mechSettings;
            }


            // Refresh audio states
            if (shouldRefreshMusic && Application.isPlaying && UnityGameInstance.BattleTechGame.Combat != null)
            {
                // Audio is refreshed only in play mode during combat, when an encounter and its
                // contract type are available.
                EncounterLayerData encounterLayerData = UnityGameInstance.BattleTechGame.Combat.EncounterLayerData;
                BattleTech.Framework.ContractType contractType = encounterLayerData.supportedContractType;

                //Ambience

                RefreshAmbienceAudio(contractType);
                RefreshWeatherAudio(contractType);
                RefreshMusic(contractType);
            }
        }

        /// <summary>
        /// Picks the ambience from the first matching biome tag pair, checked in the order verdant,
        /// arid, icy, barren. For the chosen bank it loads it, records its name in the audio
        /// manager's bank list, and sets the ambience state. With no biome tag it warns and uses
        /// verdant. Only the barren biomes set the forest RTPC to 0; every other case sets it to 1.
        /// </summary>
        private void RefreshAmbienceAudio(BattleTech.Framework.ContractType contractType)
        {
            float forestVolume = 1f;
            if (currentMood.moodTags.Contains("biomeVerdantHighlands") || currentMood.moodTags.Contains("biomeVerdantLowlands"))
            {
                // Forest
                AudioBankList biomeBank = AudioBankList.ambience_verdant;
                WwiseManager.Instance.LoadBank(biomeBank);
                WwiseManager.Instance.voBanks.Add(biomeBank.ToString());
                AudioEventManager.SetAmbience(AudioState_ambiences.amb_verdant);
            }
            else if (currentMood.moodTags.Contains("biomeAridDesert") || currentMood.moodTags.Contains("biomeAridBadlands"))
            {
                // Arid
                AudioBankList biomeBank = AudioBankList.ambience_arid;
                WwiseManager.Instance.LoadBank(biomeBank);
                WwiseManager.Instance.voBanks.Add(biomeBank.ToString());
                AudioEventManager.SetAmbience(AudioState_ambiences.amb_arid);
            }
            else if (currentMood.moodTags.Contains("biomeIcyGlacier") || currentMood.moodTags.Contains("biomeIcyTundra"))
            {
                // Arctic
                AudioBankList biomeBank = AudioBankList.ambience_arctic;
                WwiseManager.Instance.LoadBank(biomeBank);
                WwiseManager.Instance.voBanks.Add(biomeBank.ToString());
                AudioEventManager.SetAmbience(AudioState_ambiences.amb_arctic);
            }
            else if (currentMood.moodTags.Contains("biomeBarrenMars") || currentMood.moodTags.Contains("biomeBarrenMoon"))
            {
                // Planetoid
                AudioBankList biomeBank = AudioBankList.ambience_planetoid;
                WwiseManager.Instance.LoadBank(biomeBank);
                WwiseManager.Instance.voBanks.Add(biomeBank.ToString());
                AudioEventManager.SetAmbience(AudioState_ambiences.amb_planetoid);
                // Planetoid has no ambience bed so forest needs to be muted
                forestVolume = 0f;
            }
            else
            {
                // No Biome Found in mood
                // Defaulting to verdant
                AudioBankList biomeBank = AudioBankList.ambience_verdant;
                WwiseManager.Instance.LoadBank(biomeBank);
                WwiseManager.Instance.voBanks.Add(biomeBank.ToString());
                logger.LogWarning("RefreshAmbience: Mood did not have a biome set! defaulting to verdant");
                AudioEventManager.SetAmbience(AudioState_ambiences.amb_verdant);
            }
            // Set Forest RTPCs
            WwiseManager.SetRTPC(AudioRTPCList.bt_atmosphere_low_adjust_effects, forestVolume, WwiseManager.GlobalAudioObject);
        }

        /// <summary>
        /// Both switches are reset to "no" first, so rain or wind from the previous mood stops when
        /// the new mood lacks the tag.
        /// </summary>
        private void RefreshWeatherAudio(BattleTech.Framework.ContractType contractType)
        {
            WwiseManager.SetSwitch(AudioSwitch_amb_rain.rain_no, WwiseManager.GlobalAudioObject);
            WwiseManager.SetSwitch(AudioSwitch_amb_wind.wind_no, WwiseManager.GlobalAudioObject);
            // Set Rain Audio
            if (currentMood.moodTags.Contains("mood_weatherRain"))
            {
                WwiseManager.SetSwitch(AudioSwitch_amb_rain.rain_yes, WwiseManager.GlobalAudioObject);

            }
            // Set Snow Audio
            if (currentMood.moodTags.Contains("mood_weatherSnow"))
            {
                WwiseManager.SetSwitch(AudioSwitch_amb_rain.rain_yes, WwiseManager.GlobalAudioObject);
            }
            // Set Wind Audio
            if (currentMood.moodTags.Contains("mood_weatherWindy"))
            {
                WwiseManager.SetSwitch(AudioSwitch_amb_wind.wind_yes, WwiseManager.GlobalAudioObject);
            }
        }

        /// <summary>
        /// Chooses a music state from the first matching biome tag, with night and twilight tags
        /// both selecting the night variant. A mood without a biome tag gets highlands_day with a
        /// warning. Contract types numbered 17 or higher may then replace the biome music with
        /// story or restoration music.
        /// </summary>
        private void RefreshMusic(BattleTech.Framework.ContractType contractType)
        {
            AudioState_Music_State musicState = AudioState_Music_State.partly_cloudy_afternoon;
            bool isNight = currentMood.moodTags.Contains("mood_timeNight") || currentMood.moodTags.Contains("mood_timeTwilight");
            if (currentMood.moodTags.Contains("biomeVerdantHighlands"))
            {
                // Verdant Highlands
                if(isNight)
                {
                    musicState = AudioState_Music_State.highlands_night;
                }
                else
                {
                    musicState = AudioState_Music_State.highlands_day;
                }
            }
            else if (currentMood.moodTags.Contains("biomeVerdantLowlands"))
            {
                // Verdant Lowlands
                if (isNight)
                {
                    musicState = AudioState_Music_State.lowlands_night;
                }
                else
                {
                    musicState = AudioState_Music_State.lowlands_day;
                }
            }
            else if (currentMood.moodTags.Contains("biomeAridDesert"))
            {
                // Arid Desert
                if (isNight)
                {
                    musicState = AudioState_Music_State.desert_night;
                }
                else
                {
                    musicState = AudioState_Music_State.desert_day;
                }
            }
            else if (currentMood.moodTags.Contains("biomeAridBadlands"))
            {
                // Arid Canyon
                if (isNight)
                {
                    musicState = AudioState_Music_State.badlands_night;
                }
                else
                {
                    musicState = AudioState_Music_State.badlands_day;
                }
            }
            else if (currentMood.moodTags.Contains("biomeIcyGlacier"))
            {
                // Icy Glacier
                if (isNight)
                {
                    musicState = AudioState_Music_State.glacier_night;
                }
                else
                {
                    musicState = AudioState_Music_State.glacier_day;
                }
            }
            else if (currentMood.moodTags.Contains("biomeIcyTundra"))
            {
                // Icy Tundra
                if (isNight)
                {
                    musicState = AudioState_Music_State.tundra_night;
                }
                else
                {
                    musicState = AudioState_Music_State.tundra_day;
                }
            }
            else if (currentMood.moodTags.Contains("biomeBarrenMars"))
            {
                // Barren Mars
                if (isNight)
                {
                    musicState = AudioState_Music_State.mars_night;
                }
                else
                {
                    musicState = AudioState_Music_State.mars_day;
                }
            }
            else if (currentMood.moodTags.Contains("biomeBarrenMoon"))
            {
                // Barren Lunar
                if (isNight)
                {
                    musicState = AudioState_Music_State.lunar_night;
                }
                else
                {
                    musicState = AudioState_Music_State.lunar_day;
                }
            }
            else
            {
                // No Biome Found in mood
                // Defaulting to highlands_day
                logger.LogWarning("RefreshMusic: Mood did not have a biome set! defaulting to highlands_day");
                musicState = AudioState_Music_State.highlands_day;
            }
            // Load correct contract music if needed
            if ((int)contractType >= 17)
            {
                switch (contractType)
                {
                    case BattleTech.Framework.ContractType.Story_1A_Retreat:
                        musicState = AudioState_Music_State.mission_1A;
                        break;
                    case BattleTech.Framework.ContractType.Story_1B_Retreat:
                        musicState = AudioState_Music_State.mission_1B;
                        break;
                    case BattleTech.Framework.ContractType.Story_2_ThreeYearsLater:
                        musicState = AudioState_Music_State.mission_2;
                        break;
                    case BattleTech.Framework.ContractType.Story_3_Axylus:
                        musicState = AudioState_Music_State.mission_3;
                        break;
                    case BattleTech.Framework.ContractType.Story_4_LiberationOfWeldry:
                        musicState = AudioState_Music_State.mission_4;
                        break;
                    case BattleTech.Framework.ContractType.Story_5_ServedCold:
                        musicState = AudioState_Music_State.mission_5;
                        break;
                    case BattleTech.Framework.ContractType.Story_6A_TreasureTrove:
                        musicState = AudioState_Music_State.mission_6;
                        break;
                    case BattleTech.Framework.ContractType.Story_6B_TreasureTrove:
                        musicState = AudioState_Music_State.mission_6;
                        break;
                    case BattleTech.Framework.ContractType.Story_7_GunboatDiplomacy:
                        musicState = AudioState_Music_State.mission_7;
                        break;
                    case BattleTech.Framework.ContractType.Story_8_Locura:
                        musicState = AudioState_Music_State.mission_8;
                        break;
                    case BattleTech.Framework.ContractType.Story_9_Downfall:
                        musicState = AudioState_Music_State.mission_9;
                        break;
                    // Restoration Music
                    case BattleTech.Framework.ContractType.Panzyr_Attack:
                        musicState = AudioState_Music_State.restoration_1;
                        break;
                    case BattleTech.Framework.ContractType.Smithon_Attack:
                        musicState = AudioState_Music_State.restoration_2;
                        break;
                    case BattleTech.Framework.ContractType.Smithon_Defense:
                        musicState = AudioState_Music_State.restoration_3;
                        break;
                    case BattleTech.Framework.ContractType.Itrom_Attack:
                        musicState = AudioState_Music_State.restoration_4;
                        break;
                    case BattleTech.Framework.ContractType.Panzyr_Defense:
                        musicState = AudioState_Music_State.restoration_5;
                        break;
                    case BattleTech.Framework.ContractType.Itrom_Defense:
                        musicState = AudioState_Music_State.restoration_6;
                        break;
                    case BattleTech.Framework.ContractType.Tyrlon_Attack:
                        musicState = AudioState_Music_State.restoration_7;
                        break;
                    default:
                        logger.LogWarning("MoodController.RefreshMusic: Contract had an unknown ContractType: " + contractType.ToString() + ", using default music for biome.");
                        break;
                }
            }
            // Send Biome/Mood Music
            AudioSwitch_Mission_Status status = AudioEventManager.musicCurrentMissionStatus;
            if (status != AudioSwitch_Mission_Status.stress && status != AudioSwitch_Mission_Status.combat)
            {
                status = AudioSwitch_Mission_Status.ambient;
            }
            if (status == AudioSwitch_Mission_Status.ambient && UnityGameInstance.BattleTechGame.Combat != null && UnityGameInstance.BattleTechGame.Combat.LocalPlayerTeam != null && UnityGameInstance.BattleTechGame.Combat.LocalPlayerTeam.GetVisibleEnemyUnits().Count > 0)
            {
                status = AudioSwitch_Mission_Status.stress;
            }
            AudioEventManager.SetMusicState(musicState, status, AudioState_Player_State.alive, false);
        }

        /// <summary>
        /// Creates an empty named object and zeroes its local position, which is the world origin
        /// when no parent is given.
        /// </summary>
        private static GameObject GetNewGameObject(string name, Transform parent)
        {
            GameObject go = new GameObject();
            go.name = name;
            if (parent != null)
            {
                go.transform.parent = parent;
            }
            go.transform.localPosition = Vector3.zero;
            return go;
        }

        /// <summary>
        /// Creates a soft-shadowed directional light as a child of the controller.
        /// </summary>
        private void SetupSunlight()
        {
            GameObject go = GetNewGameObject("Sunlight", gameObject.transform);
            sunlight = go.AddComponent<Light>();
            sunlight.type = LightType.Directional;
            sunlight.shadows = LightShadows.Soft;
        }

        /// <summary>
        /// Reuses a BTSunlight already on the light's object, or adds one, so the light ends up
        /// with a single reference held in sunlightBT.
        /// </summary>
        private void SetupBTSunlight()
        {
            sunlightBT = sunlight.GetComponent<BTSunlight>();
            if (sunlightBT == null)
            {
                sunlightBT = sunlight.gameObject.AddComponent<BTSunlight>();
            }
        }

        /// <summary>
        /// The probe renders in real time but only when RenderProbe is called, all faces at once,
        /// at 512 resolution with HDR. Its 10000-unit box is enlarged to 20000 in OnEnable.
        /// </summary>
        private void SetupReflectionProbe()
        {
            GameObject go = GetNewGameObject("Reflection Probe", gameObject.transform);
            refProbe = go.AddComponent<ReflectionProbe>();
            refProbe.mode = UnityEngine.Rendering.ReflectionProbeMode.Realtime;
            refProbe.timeSlicingMode = UnityEngine.Rendering.ReflectionProbeTimeSlicingMode.NoTimeSlicing;
            refProbe.resolution = 512;
            refProbe.hdr = true;
            refProbe.refreshMode = UnityEngine.Rendering.ReflectionProbeRefreshMode.ViaScripting;
            refProbe.size = new Vector3(10000, 10000, 10000);
        }

        private void SetupWeatherController()
        {
            GameObject go = GetNewGameObject("Weather Controller", gameObject.transform);
            weatherController = go.AddComponent<WeatherController>();
        }

        /// <summary>
        /// Ensures the sun, BTSunlight, reflection probe, weather controller and probe sky sphere
        /// exist and are configured. OnEnable relies on it so that sunlight and refProbe are
        /// non-null in the steps that follow.
        /// </summary>
        private void CheckComponents()
        {
            if (sunlight == null)
            {
                SetupSunlight();
            }
            // When the sunlight object carries more than one BTSunlight, every one of them is
            // destroyed. Unity's Destroy takes effect at the end of the frame.
            BTSunlight[] temp = sunlight.gameObject.GetComponents<BTSunlight>();
            if (temp != null && temp.Length > 1)
            {
                for (int i = 0; i < temp.Length; i++)
                {
                    Destroy(temp[i]);
                }
            }
            if (sunlightBT == null)
            {
                SetupBTSunlight();
            }
            if (refProbe == null)
            {
                SetupReflectionProbe();
            }
            if (weatherController == null)
            {
                SetupWeatherController();
            }
            // CenterToTerrain keeps the probe positioned over the terrain at a height setting of
            // 20.
            CenterToTerrain ctt = refProbe.GetComponent<CenterToTerrain>();
            if (ctt == null)
            {
                ctt = refProbe.gameObject.AddComponent<CenterToTerrain>();
            }
            ctt.height = 20;
            // The probe sees only the Terrain, NewTerrain and Reflector layers; probeSky is placed
            // on Reflector below so that it is captured.
            refProbe.cullingMask = 1 << LayerMask.NameToLayer("Terrain") | 1 << LayerMask.NameToLayer("NewTerrain") | 1 << LayerMask.NameToLayer("Reflector");
            refProbe.farClipPlane = 5000;
            if (probeSky == null)
            {
                // A unit sphere scaled to 4500 is 2250 units in radius, which lies inside the
                // probe's 5000-unit far clip plane.
                probeSky = GameObject.CreatePrimitive(PrimitiveType.Sphere);
                probeSky.transform.parent = refProbe.transform;
                probeSky.transform.localPosition = Vector3.zero;
                probeSky.transform.localRotation = Quaternion.identity;
                probeSky.transform.localScale = new Vector3(4500, 4500, 4500);
            }
            // Remove other instances of probeSky so it only has one 
            if (refProbe.transform.childCount > 1)
            {
                // Children are copied to an array first so the loop can skip probeSky and destroy
                // every other child of the probe.
                GameObject[] refProbeChildren = new GameObject[refProbe.transform.childCount];
                for (int i = 0; i < refProbe.transform.childCount; i++)
                {
                    refProbeChildren[i] = refProbe.transform.GetChild(i).gameObject;
                }
                for (int j = 0; j < refProbe.transform.childCount; j++)
                {
                    if (refProbeChildren[j] == probeSky)
                    {
                        continue;
                    }
                    Destroy(refProbeChildren[j]);
                }
            }
            if (probeSkyMaterial == null)
            {
                // The probe sky material is created once per enable and destroyed in OnDisable.
                probeSkyMaterial = new Material(Shader.Find("Unlit/BT-ReflectionFog"));
            }
            // The transform, collider, material and layer are reapplied on every check, so a
            // probeSky left in the scene is brought back to the expected setup.
            probeSky.transform.parent = refProbe.transform;
            probeSky.transform.localPosition = Vector3.zero;
            probeSky.transform.localRotation = Quaternion.identity;
            probeSky.transform.localScale = new Vector3(4500, 4500, 4500);
            probeSky.GetComponent<Collider>().enabled = false;
            probeSky.GetComponent<Renderer>().sharedMaterial = probeSkyMaterial;
            probeSky.layer = LayerMask.NameToLayer("Reflector");
        }

        /// <summary>
        /// Destroys the whole game object of each directional light except the controller's own sun
        /// and lights marked with MoodEditorLight; lights of other types are kept.
        /// </summary>
        private void RemoveOtherLights()
        {
            Light[] lights = FindObjectsOfType<Light>();
            for (int i = 0; i < lights.Length; i++)
            {
                if (lights[i] == sunlight)
                {
                    continue;
                }
                if (lights[i].type != LightType.Directional)
                {
                    continue;
                }
                if (lights[i].GetComponent<MoodEditorLight>())
                {
                    continue;
                }
                Destroy(lights[i].gameObject);
            }
        }

        /// <summary>
        /// Loads a MoodSettings asset from the Resources "Moods" folder. An empty name or a missing
        /// asset leaves the current mood unchanged.
        /// </summary>
        public void SetMoodByName(string moodName, bool applyMood = true)
        {
            if (string.IsNullOrEmpty(moodName))
            {
                return;
            }
            UnityEngine.Object o = Resources.Load("Moods/" + moodName, typeof(MoodSettings));
            if (o == null)
            {
                return;
            }
            currentMood = o as MoodSettings;
            if (applyMood)
            {
                ApplyMood(true, false);
            }
        }

        protected void Awake()
        {
            Initialize();
        }

        /// <summary>
        /// The first controller becomes the instance; any later one logs a warning and destroys its
        /// own game object.
        /// </summary>
        private void Initialize()
        {
            if (!_hasInstance)
            {
                _instance = this;
                _hasInstance = true;
            }
            else
            {
                Debug.LogWarning("Removing duplicate Mood Controller!");
                Destroy(gameObject);
            }
        }

        /// <summary>
        /// Only the registered controller clears the singleton, so destroying a duplicate leaves
        /// the real instance in place.
        /// </summary>
        private void OnDestroy()
        {
            if (_hasInstance && _instance == this)
            {
                _hasInstance = false;
                _instance = null;
            }
        }

        /// <summary>
        /// Order matters here: camera components and CheckComponents run before the probe size,
        /// light settings and subscriptions, which need those objects to exist.
        /// </summary>
        void OnEnable()
        {
            gameObject.name = "MoodController";
            mainCamera = Camera.main;
            GetCameraComponents();
            CheckComponents();
            refProbe.size = new Vector3(20000, 20000, 20000);
            if (Application.isPlaying)
            {
                RemoveOtherLights();

                // The message center reference is kept so that OnDisable and OnEncounterBegin use
                // the same instance.
                messageCenter = UnityGameInstance.BattleTechGame.MessageCenter;
                messageCenter.AddSubscriber(MessageCenterMessageType.OnEncounterBegin, new ReceiveMessageCenterMessage(OnEncounterBegin));
                messageCenter.AddSubscriber(MessageCenterMessageType.OnCombatGameDestroyed, new ReceiveMessageCenterMessage(OnCombatDestroyed));

                StartCoroutine(WaitForGameStart());
            }

            sunlight.shadowBias = 0.1f;
            sunlight.cookieSize = 1000;
            sunlight.cookie = Resources.Load<Texture2D>("Textures/envTxrLght_sunspots_msk");
            // In play mode the sky is rebuilt now and the full mood waits for WaitForGameStart. In
            // the editor a default mood is loaded when none is assigned.
            if (Application.isPlaying)
            {
                RefreshSky();
            }
            else if (currentMood == null)
            {
                currentMood = Resources.Load("Moods/DefaultMood", typeof(MoodSettings)) as MoodSettings;
            }
        }

        /// <summary>
        /// Destroys the probe sky and its material so they can be rebuilt on the next enable;
        /// DestroyImmediate is used for the material.
        /// </summary>
        void OnDisable()
        {
            if (probeSky != null)
            {
                Destroy(probeSky);
                probeSky = null;
            }
            if (probeSkyMaterial != null)
            {
                DestroyImmediate(probeSkyMaterial);
                probeSkyMaterial = null;
            }
            if (Application.isPlaying)
            {
                messageCenter.RemoveSubscriber(MessageCenterMessageType.OnEncounterBegin, new ReceiveMessageCenterMessage(OnEncounterBegin));
                messageCenter.RemoveSubscriber(MessageCenterMessageType.OnCombatGameDestroyed, new ReceiveMessageCenterMessage(OnCombatDestroyed));
            }
        }

        /// <summary>
        /// All work here is editor-only. It registers the controller again if the singleton flag is
        /// unset, applies the mood once rendering has started, then drives the frameWait countdown
        /// outside play mode.
        /// </summary>
        void Update()
        {
            if (Application.isEditor)
            {
                if (!_hasInstance)
                {
                    Initialize();
                }
                if (!Application.isPlaying && !isInitialized && BTCustomRenderer.RenderingStarted)
                {
                    ApplyMood(true, false);
                    RefreshGI();
                    isInitialized = true;
                }
                if (!Application.isPlaying)
                {
                    if (frameWait > 0)
                    {
                        frameWait -= 1;
                    }
                    else if (frameWait == 0)
                    {
                        // First arrival at 0 after ApplyMood: re-copy settings without a sky
                        // rebuild and restart the countdown. The next arrival at 0 does the GI
                        // refresh and returns the countdown to idle.
                        if (doubleRefresh)
                        {
                            frameWait = 5;
                            ApplyMoodSettings(false, false);
                            doubleRefresh = false;
                        }
                        else
                        {
                            RefreshGI();
                            frameWait = -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inspector edits are applied straight away, without a sky rebuild or any audio change.
        /// </summary>
        public void OnValidate()
        {
            ApplyMood(false, false);
        }

        /// <summary>
        /// Refreshes ambience, weather audio and music from the encounter's contract type when an
        /// encounter begins, because ApplyMood may have run before combat data existed.
        /// </summary>
        public void OnEncounterBegin(MessageCenterMessage message)
        {
            messageCenter.Subscribe(MessageCenterMessageType.OnEncounterBegin, new ReceiveMessageCenterMessage(this.OnEncounterBegin), false);
            Debug.Log("mission started, refreshing music");

            // Hackish since we dont really have an "Is game mission done loading" event yet.
            // refresh music/ambience/weather
            EncounterLayerData encounterLayer = UnityGameInstance.BattleTechGame.Combat.EncounterLayerData;
            BattleTech.Framework.ContractType contractType = encounterLayer.supportedContractType;
            RefreshAmbienceAudio(contractType);
            RefreshWeatherAudio(contractType);
            RefreshMusic(contractType);

        }

        /// <summary>
        /// Only a CombatGameDestroyedMessage triggers weather cleanup.
        /// </summary>
        private void OnCombatDestroyed(MessageCenterMessage message)
        {
            if (message is CombatGameDestroyedMessage)
            {
                if (weatherController != null)
                {
                    weatherController.CleanupWeather();
                }
            }
        }

        /// <summary>
        /// Polls every frame until the renderer reports that rendering has started, waits one
        /// further second of scaled time, then applies the mood with a sky rebuild.
        /// </summary>
        IEnumerator WaitForGameStart()
        {
            Debug.Log("mood controller waiting for game start");
            while (!BTCustomRenderer.RenderingStarted)
            {
                yield return null;
            }
            yield return new WaitForSeconds(1);
            Debug.Log("mood controller detected the game started!");
            ApplyMood(true, false);
            isInitialized = true;
        }

        /// <summary>
        /// Counts scaled frame time up to the given duration, then re-renders the probe if it is
        /// still present and enabled. Example: 1.0 second at 60 frames per second is about 60
        /// frames.
        /// </summary>
        IEnumerator WaitForReflectionRefresh(float time)
        {
            float t = 0.0f;
            while (t < time)
            {
                t += Time.deltaTime;
                yield return null;
            }
            if (refProbe != null && refProbe.isActiveAndEnabled)
            {
                refProbe.RenderProbe();
            }
        }

        private IEnumerator WaitToApplyMood(bool refreshSky, bool refreshMusic, float time)
        {
            float t = 0.0f;
            while (t < time)
            {
                t += Time.deltaTime;
                yield return null;
            }
            ApplyMood(refreshSky, refreshMusic);
        }

        /// <summary>
        /// Staged refresh: five frames, then a full RefreshGI, then three one-second real-time
        /// waits. GI is refreshed after the first two waits, and only reflection, proxies and
        /// terrain textures after the third, at about 1, 2 and 3 seconds. Real time keeps the
        /// schedule unaffected by the game's time scale.
        /// </summary>
        private IEnumerator WaitToRefreshGI()
        {
            int count = 5;
            while (count-- > 0)
            {
                yield return null;
            }
            RefreshGI();
            for (int i = 0; i < 3; i++)
            {
                yield return new WaitForSecondsRealtime(1.0f);
                if (i < 2)
                {
                    RefreshGI();
                }
                else
                {
                    RefreshReflection();
                    RefreshProxies();
                    if (TerrainTextures.hasInstance)
                    {
                        if (terrainTextures == null)
                        {
                            terrainTextures = FindObjectOfType<TerrainTextures>();
                        }
                        terrainTextures.MoodUpdated();
                    }
                }
            }
        }

        /// <summary>
        /// Assigned only in play mode in OnEnable; the play-mode paths in OnDisable and
        /// OnEncounterBegin use it.
        /// </summary>
        private MessageCenter messageCenter;
    }
}
