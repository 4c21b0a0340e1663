/*
 * Moves the simulation-game camera through the dropship rooms of an Argo or a Leopard ship, and
 * pushes mech paint, emblem and highlight colors into global shader state. Room changes go through
 * SetScene or the character overload of TransitionCamera, which both reach TransitionRoom; moves
 * between camera positions inside a room go through the integer overload of TransitionCamera. Each
 * path either snaps the camera at once (outside play mode, for very short times, or when a
 * transition is already running, which it stops) or starts a coroutine that interpolates pose,
 * field of view, depth of field, vignette and highlight over time. The one running coroutine is
 * tracked in the static cameraCoroutine, and Update starts queued coroutines once it clears. Init
 * attaches the SimGameState that heraldry colors, UI blocking and the completion messages depend
 * on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZENVORIA;
using BattleTech.Rendering;
using BattleTech.Rendering.MechCustomization;
using BattleTech.Rendering.Mood;
using BattleTech.Rendering.UI;
using BattleTech.UI;
using UnityEngine;
using UnityEngine.PostProcessing;

namespace BattleTech
{
    /// <summary>
    /// Because of this attribute, OnEnable, OnValidate and Update also run in the editor. That is
    /// why SetColors returns early outside play mode and why TransitionRoom snaps instead of
    /// animating when the application is not playing.
    /// </summary>
    [ExecuteInEditMode]
    public class SimGameCameraController : MonoBehaviour
    {
        /// <summary>
        /// Parallel to simGameRooms: the location at index i of that list names the room prefab at
        /// index i here. TransitionRoom, SetValhalla and the character overload of TransitionCamera
        /// all turn a location into a prefab through that shared index.
        /// </summary>
        public SimGameRoom[] simGameRoomPrefabs; // List of any room types in the dropship
        public Transform dofFocusTransform;
        /// <summary>
        /// IndexOf on this list gives the index into simGameRoomPrefabs. A location that is not in
        /// the list gives -1.
        /// </summary>
        [SerializeField]
        List<DropshipLocation> simGameRooms;
        /// <summary>
        /// Parallel to simGameLeopardRooms in the same way. SetRoomLighting also treats entries 0,
        /// 1 and 2 specially: only those rooms turn on the lighting under their shared parent and
        /// the leopardLights object.
        /// </summary>
        public SimGameRoom[] leopardRoomPrefabs; // List of any room types in the dropship
        [SerializeField]
        List<DropshipLocation> simGameLeopardRooms;

        [SerializeField]
        StarmapRenderer starmapScreen;
        public StarmapRenderer StarmapScreen {
            get { return starmapScreen; }
        }
        public Camera simCamera;

        /// <summary>
        /// Reads the static coroutine field, so it also reports true for a transition started by
        /// another instance. TransitionInProgress below gives the same answer without an instance.
        /// </summary>
        public bool CameraMoving {
            get { return cameraCoroutine != null; }
        }

        /// <summary>
        /// The coroutine that is moving the camera now, or null. It is static, so all instances
        /// share it. Each coroutine sets it back to null when it finishes, and OnEnable clears it,
        /// so a transition cut short by disabling no longer counts as running.
        /// </summary>
        static IEnumerator cameraCoroutine;
        /// <summary>
        /// Index into the current room's per-position arrays. Init sets it to -1 (no position yet),
        /// coroutines set it to -2 while moving, and it becomes 0 after a room change. Update
        /// pulses the screens only while it is 0.
        /// </summary>
        public int camState;
        /// <summary>
        /// Seconds accumulated by Update since the last screen pulse.
        /// </summary>
        float timeSincePulse;
        public int charState;

        /// <summary>
        /// TransitionRoom assigns this before any move starts. Coroutines and the integer
        /// TransitionCamera therefore always read the destination room, never the one being left.
        /// </summary>
        SimGameRoom currentRoomProps;
        public SimGameRoom CurrentRoomProps {
            get { return currentRoomProps; }
        }

        /// <summary>
        /// First-in, first-out queue of transition coroutines. Update starts the head entry when no
        /// transition runs, and forced requests clear it.
        /// </summary>
        List<IEnumerator> queuedTransitions = new List<IEnumerator>();

        /// <summary>
        /// Seconds for a move between camera positions in one room. A cut uses 0.01 instead.
        /// </summary>
        public float inRoomTransitionTime = 2.0f;
        /// <summary>
        /// Seconds for a fading room change started by SetScene.
        /// </summary>
        public float betweenRoomTransitionTime = 2.0f;
        /// <summary>
        /// Pulse length handed to SimGameCharacter.PulseAll when a room transition ends.
        /// </summary>
        public float diegeticPulseDuration = 1.0f;

        public SimGameSpaceController spaceController;
        public MechPaintScheme paintScheme;
        public MechEmblemScheme emblemScheme;
        public GameObject leopardLights;
        /// <summary>
        /// simHighlight is the current highlight factor and simHighlightColor is a tint. The global
        /// _SimHighlight is their product: white times the tint gives the tint, and black gives
        /// black whatever the tint is.
        /// </summary>
        public Color simHighlight = Color.white;
        public Color simHighlightColor = Color.white;

        public bool isConference;

        /// <summary>
        /// Cache of every SimpleCustomization under spaceController, inactive ones included. The
        /// getter searches again whenever the cache is null or empty, so an empty result is
        /// searched again on each access.
        /// </summary>
        SimpleCustomization[] _customizers;
        private SimpleCustomization[] customizers {
            get {
                if (_customizers == null || _customizers.Length == 0) {
                    _customizers = spaceController.GetComponentsInChildren<SimpleCustomization>(true);
                }
                return _customizers;
            }
        }

        BTPostProcess _postProcess;
        /// <summary>
        /// Fetched once from simCamera and cached. It stays null while simCamera is unset.
        /// </summary>
        public BTPostProcess postProcess
        {
            get
            {
                if (_postProcess == null && simCamera != null)
                    _postProcess = simCamera.GetComponent<BTPostProcess>();
                return _postProcess;
            }
        }

        PostProcessingBehaviour _unityPostProcess;
        /// <summary>
        /// Unity post-processing on simCamera, looked up lazily. Depth-of-field target and fade,
        /// motion blur and the enabled state all go through it.
        /// </summary>
        PostProcessingBehaviour unityPostProcess
        {
            get
            {
                if (_unityPostProcess == null && simCamera != null)
                    _unityPostProcess = simCamera.GetComponent<PostProcessingBehaviour>();
                return _unityPostProcess;
            }
        }

        GlobalAdjustments _globalAdjstments;
        /// <summary>
        /// Lazily fetched from simCamera, and it holds the vignette the transitions interpolate.
        /// The backing field's spelling is used as it stands.
        /// </summary>
        GlobalAdjustments globalAdjustments
        {
            get
            {
                if (_globalAdjstments == null && simCamera != null)
                    _globalAdjstments = simCamera.GetComponent<GlobalAdjustments>();
                return _globalAdjstments;
            }
        }

        public static bool TransitionInProgress {
            get { return cameraCoroutine != null; }
        }

        /// <summary>
        /// The room the camera is in. Init sets it to UNKNOWN. It changes at once on a snap, at the
        /// midpoint of a fading room change, and at the end of a Leopard glide. SetScene ignores a
        /// request for this same room.
        /// </summary>
        public DropshipLocation curRoom;

        public Transform leopardMechAnchor;
        public Transform argoMechAnchor;
        /// <summary>
        /// Picks the anchor for the current ship type. Any other ship type gives null.
        /// </summary>
        public Transform MechAnchor {
            get {
                if (spaceController.currentShip == DropshipType.Argo) {
                    return argoMechAnchor;
                } else if (spaceController.currentShip == DropshipType.Leopard) {
                    return leopardMechAnchor;
                }
                return null;
            }
        }
        public MechRepresentationSimGame mechPreview;
        /// <summary>
        /// Null until Init runs. The UI blocker, the completion messages and the heraldry colors
        /// check for it.
        /// </summary>
        SimGameState SimGame;
        public SimGameHolodisplay[] hologramObject;

        public BTDecal[] emblemDecals;
        public Material emblemDecalMaterialTemplate;

        /// <summary>
        /// Shader property IDs computed once, so global shader writes skip the string-to-ID lookup
        /// on every call.
        /// </summary>
        private static class Uniforms
        {
            internal static readonly int _SimPaintColor0 = Shader.PropertyToID("_SimPaintColor0");
            internal static readonly int _SimPaintColor1 = Shader.PropertyToID("_SimPaintColor1");
            internal static readonly int _SimEmblemTex = Shader.PropertyToID("_SimEmblemTex");
            internal static readonly int _SimHighlight = Shader.PropertyToID("_SimHighlight");
        }

        Material _emblemMaterial;
        /// <summary>
        /// Lazily cloned from emblemDecalMaterialTemplate. HideAndDontSave keeps the clone out of
        /// the hierarchy and out of saved scenes. SetColors gives this one instance to every emblem
        /// decal, so a single texture change updates them all.
        /// </summary>
        Material emblemMaterial
        {
            get
            {
                if (_emblemMaterial == null)
                {
                    _emblemMaterial = new Material(emblemDecalMaterialTemplate);
                    _emblemMaterial.hideFlags = HideFlags.HideAndDontSave;
                }
                return _emblemMaterial;
            }
        }

        public GameObject mechLabSpin;
        public SimGameMechbayController mechBay;

        /// <summary>
        /// Stores the factor and publishes factor times tint as the global highlight. Transitions
        /// call this every frame to blend the highlight.
        /// </summary>
        void SetHighlight(Color highlight) {
            simHighlight = highlight;
            Shader.SetGlobalColor(Uniforms._SimHighlight, simHighlight * simHighlightColor);
        }

        /// <summary>
        /// Points the depth-of-field target at dofFocusTransform and clears the character texture
        /// and slide on the custom post-process. It then reapplies colors and forgets any coroutine
        /// that disabling cut short.
        /// </summary>
        void OnEnable()
        {
            unityPostProcess.dofTarget = dofFocusTransform;
            postProcess.simCharTex = null;
            postProcess.simCharSlide = 0;
            SetColors();
            cameraCoroutine = null;
            // The UI render texture is re-enabled only in play mode and only when a
            // UICameraRenderer instance already exists.
            if (Application.isPlaying && UICameraRenderer.HasInstance)
                UICameraRenderer.Instance.EnableRenderTexture();
        }

        void OnDestroy()
        {
            _emblemMaterial = null;
        }

        /// <summary>
        /// Does nothing in edit mode. Before Init, or without a player heraldry, it passes null, so
        /// the overload falls back to paintScheme and emblemScheme.
        /// </summary>
        public void SetColors()
        {
            if (!Application.isPlaying)
                return;

            HeraldryDef heraldryDef = null;
            if (SimGame != null)
                heraldryDef = SimGame.Player1sMercUnitHeraldryDef;
            SetColors(heraldryDef);
        }

        /// <summary>
        /// Writes paint colors and the emblem texture as shader globals and into the shared emblem
        /// material. It then recolors the mech preview and points every emblem decal at that
        /// material.
        /// </summary>
        public void SetColors(HeraldryDef def)
        {
            if (def == null)
            {
                Shader.SetGlobalColor(Uniforms._SimPaintColor0, paintScheme.paintLayer0.paintLayer.paintColor);
                Shader.SetGlobalColor(Uniforms._SimPaintColor1, paintScheme.paintLayer1.paintLayer.paintColor);
                Shader.SetGlobalTexture(Uniforms._SimEmblemTex, emblemScheme.emblemTex0);
                emblemMaterial.SetTexture("_MainTex", emblemScheme.emblemTex0);
                // In the fallback branch the preview gets a new scheme built from a pattern
                // texture and this controller's three paint layers. If no texture can be found,
                // the method returns here and the decal assignment at the end is skipped.
                if (mechPreview)
                {
                    MechCustomization mechCustomization = mechPreview.GetComponent<MechCustomization>();

                    Texture2D tex = null;
                    if (mechCustomization.paintPatterns != null &&
                        mechCustomization.paintPatterns.Length > 0)
                    {
                        int paintPattern = 3;
                        tex = mechCustomization.paintPatterns[paintPattern];
                    }
                    else if (mechCustomization.paintScheme != null &&
                        mechCustomization.paintScheme.paintSchemeTex != null)
                    {
                        // Used only when paintPatterns is null or empty: the preview keeps its
                        // current scheme texture.
                        tex = mechCustomization.paintScheme.paintSchemeTex;
                    }
                    if (tex == null)
                        return;
                    mechCustomization.paintScheme = new MechPaintScheme(tex, paintScheme.paintLayer0, paintScheme.paintLayer1, paintScheme.paintLayer2);
                }
            }
            else
            {
                // Refresh runs first when any of the three swatches is null. The check below then
                // sees the refreshed values and refreshes once more if any of them is still the
                // error swatch.
                if (def.PrimaryMechColor == null || def.SecondaryMechColor == null || def.TertiaryMechColor == null)
                {
                    def.Refresh();
                }
                if (def.PrimaryMechColor == HeraldryDef.ErrorSwatch ||
                    def.SecondaryMechColor == HeraldryDef.ErrorSwatch ||
                    def.TertiaryMechColor == HeraldryDef.ErrorSwatch)
                {
                    def.Refresh();
                }
                // Only the primary and secondary colors become shader globals. The tertiary color
                // reaches only the preview mech's paint scheme.
                Shader.SetGlobalColor(Uniforms._SimPaintColor0, def.PrimaryMechColor.paintLayer.paintColor);
                Shader.SetGlobalColor(Uniforms._SimPaintColor1, def.SecondaryMechColor.paintLayer.paintColor);
                Shader.SetGlobalTexture(Uniforms._SimEmblemTex, def.TextureLogo);
                emblemMaterial.SetTexture("_MainTex", def.TextureLogo);

                if (mechPreview)
                {
                    MechCustomization mechCustomization = mechPreview.GetComponent<MechCustomization>();
                    // Keeps the preview's current pattern texture and swaps in the three heraldry
                    // colors.
                    Texture2D tex = mechCustomization.paintScheme.paintSchemeTex;

                    mechCustomization.paintScheme = new MechPaintScheme(tex, def.PrimaryMechColor, def.SecondaryMechColor, def.TertiaryMechColor);
                }

                // Every cached customizer, inactive ones included, gets the same heraldry.
                foreach (SimpleCustomization c in customizers)
                {
                    c.heraldry = def;
                }
            }

            // Every decal shares the single emblem material, whichever branch set its texture.
            foreach (var x in emblemDecals)
                x.DecalMaterial = emblemMaterial;
        }

        /// <summary>
        /// The scheme is stored in both play and edit mode. SetColors only applies it in play mode.
        /// </summary>
        public void SetEmblemScheme(MechEmblemScheme newScheme)
        {
            emblemScheme = newScheme;
            SetColors();
        }

        /// <summary>
        /// Same as SetEmblemScheme: stored at once, applied by SetColors only in play mode.
        /// </summary>
        public void SetPaintScheme(MechPaintScheme newScheme)
        {
            paintScheme = newScheme;
            SetColors();
        }

        /// <summary>
        /// Editor hook for inspector edits. SetColors returns at once outside play mode, so in edit
        /// mode only the highlight write has an effect.
        /// </summary>
        void OnValidate()
        {
            SetColors();
            Shader.SetGlobalColor(Uniforms._SimHighlight, simHighlight * simHighlightColor);
        }

        /// <summary>
        /// Acts only on the Argo room paired with CPT_QUARTER. With valhalla true, the normal
        /// objects turn off and the valhalla objects turn on; with false, the reverse. SetActive is
        /// called only where an object's state would change.
        /// </summary>
        void SetValhalla(bool valhalla)
        {
            int normalRoomIdx = simGameRooms.IndexOf(DropshipLocation.CPT_QUARTER);
            var normalRoom = simGameRoomPrefabs[normalRoomIdx];

            if (normalRoom.normalObjects != null)
            {
                foreach (var x in normalRoom.normalObjects)
                {
                    bool shouldBeActive = !valhalla;
                    if (x.activeSelf != shouldBeActive)
                        x.SetActive(shouldBeActive);
                }
            }

            if (normalRoom.valhallaObjects != null)
            {
                foreach (var x in normalRoom.valhallaObjects)
                {
                    if (x.activeSelf != valhalla)
                        x.SetActive(valhalla);
                }
            }
        }

        /// <summary>
        /// Must run before the controller is used. It registers with and stores the SimGameState.
        /// curRoom becomes UNKNOWN so the first SetScene is instant, and camState becomes -1 so a
        /// request for position 0 is not skipped. Unity post-processing stays off until a room
        /// placement turns it on.
        /// </summary>
        public void Init(SimGameState sim)
        {
            sim.SetCameraControllers(this);
            SimGame = sim;
            curRoom = DropshipLocation.UNKNOWN;
            camState = -1;

            unityPostProcess.enabled = false;

            SetColors();
            SetValhalla(sim.DataManager.Unlocks.HasCustomCommanderDeco);
        }

        /// <summary>
        /// Example: SHIP to SHOP is instant, so it passes 0.01 and TransitionRoom snaps because
        /// that is below 0.1. BARRACKS to SHIP passes betweenRoomTransitionTime, which is 2.0 by
        /// default, and starts the fading room coroutine. Requests for the current room are
        /// ignored.
        /// </summary>
        public void SetScene(DropshipLocation room)
        {
            if (room == curRoom)
                return;

            // Instantly switch between shuttle deco (so roughly everything north of the star map)
            bool instantTransition = room == DropshipLocation.CONFERENCE || curRoom == DropshipLocation.NONE || curRoom == DropshipLocation.UNKNOWN;
            // Moves among SHIP, HIRING and SHOP are also instant, in any direction.
            if (curRoom == DropshipLocation.SHIP || curRoom == DropshipLocation.HIRING || curRoom == DropshipLocation.SHOP)
            {
                if (room == DropshipLocation.SHIP || room == DropshipLocation.HIRING || room == DropshipLocation.SHOP)
                    instantTransition = true;
            }

            // The direction is in the camera's own space, so (1,0,0) slides the view toward the
            // camera's right during the fade.
            TransitionRoom(room, new Vector3(1f, 0f, 0f), instantTransition ? 0.01f : betweenRoomTransitionTime, true);
        }

        void SetRoomLighting()
        {
            if (currentRoomProps.mood != null && MoodController.Instance != null) {
                MoodController.Instance.CurrentMood = currentRoomProps.mood;
            }

            foreach (SimGameRoom s in simGameRoomPrefabs) {
                BTLight[] lights = s.gameObject.GetComponentsInChildren<BTLight>(true);
                ReflectionProbe[] probes = s.gameObject.GetComponentsInChildren<ReflectionProbe>(true);
                Light[] unityLights = s.gameObject.GetComponentsInChildren<Light>(true);
                SkinnedMeshRenderer[] skinnedMeshRenderers = s.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                BTFlare[] flares = s.gameObject.GetComponentsInChildren<BTFlare>(true);

                bool setActive = false;
                if (s == currentRoomProps && spaceController.currentShip == DropshipType.Argo) {
                    setActive = true;
                }
                if (s == currentRoomProps && curRoom == DropshipLocation.CONFERENCE) {
                    setActive = true;
                }
                if (s == currentRoomProps && curRoom == DropshipLocation.CPT_QUARTER) {
                    setActive = true;
                }

                foreach (BTLight light in lights) {
                    light.gameObject.SetActive(setActive);
                }
                foreach (ReflectionProbe probe in probes) {
                    probe.gameObject.SetActive(setActive);
                }
                foreach (Light light in unityLights) {
                    light.gameObject.SetActive(setActive);
                }
                foreach (var renderer in skinnedMeshRenderers) {
                    renderer.enabled = setActive;
                }
                foreach (BTFlare flare in flares) {
                    flare.gameObject.SetActive(setActive);
                }
            }

            foreach (SimGameRoom s in leopardRoomPrefabs) {
                BTLight[] lights = s.gameObject.GetComponentsInChildren<BTLight>(true);
                ReflectionProbe[] probes = s.gameObject.GetComponentsInChildren<ReflectionProbe>(true);
                Light[] unityLights = s.gameObject.GetComponentsInChildren<Light>(true);
                SkinnedMeshRenderer[] skinnedMeshRenderers = s.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                BTFlare[] flares = s.gameObject.GetComponentsInChildren<BTFlare>(true);

                bool setActive = false;
                if (s == currentRoomProps && spaceController.currentShip == DropshipType.Leopard) {
                    setActive = true;
                }
                if (s == currentRoomProps && curRoom == DropshipLocation.CONFERENCE) {
                    setActive = true;
                }
                if (s == currentRoomProps && curRoom == DropshipLocation.CPT_QUARTER) {
                    setActive = true;
                }

                foreach (BTLight light in lights) {
                    light.gameObject.SetActive(setActive);
                }
                foreach (ReflectionProbe probe in probes) {
                    probe.gameObject.SetActive(setActive);
                }
                foreach (Light light in unityLights) {
                    light.gameObject.SetActive(setActive);
                }
                foreach (var renderer in skinnedMeshRenderers) {
                    renderer.enabled = setActive;
                }
                foreach (BTFlare flare in flares) {
                    flare.gameObject.SetActive(setActive);
                }
            }

            // Handle special Leopard shuttle stuff
            BTLight[] btlights = leopardRoomPrefabs[0].transform.parent.GetComponentsInChildren<BTLight>(true);
            ReflectionProbe[] reflectionProbes = leopardRoomPrefabs[0].transform.parent.GetComponentsInChildren<ReflectionProbe>(true);
            Light[] lights2 = leopardRoomPrefabs[0].transform.parent.GetComponentsInChildren<Light>(true);
            SkinnedMeshRenderer[] renderers = leopardRoomPrefabs[0].transform.parent.GetComponentsInChildren<SkinnedMeshRenderer>(true);

            bool isActive = false;
            if (currentRoomProps == leopardRoomPrefabs[0] || currentRoomProps == leopardRoomPrefabs[1] || currentRoomProps == leopardRoomPrefabs[2]) {
                if (spaceController.currentShip == DropshipType.Leopard) {
                    isActive = true;
                }
            }
            foreach (BTLight light in btlights) {
                light.gameObject.SetActive(isActive);
            }
            foreach (ReflectionProbe probe in reflectionProbes) {
                probe.gameObject.SetActive(isActive);
            }
            foreach (Light light in lights2) {
                light.gameObject.SetActive(isActive);
            }
            foreach (var renderer in renderers) {
                renderer.enabled = isActive;
            }
            if (leopardLights != null) {
                if (spaceController.currentShip == DropshipType.Leopard && 
                    (currentRoomProps == leopardRoomPrefabs[0] || currentRoomProps == leopardRoomPrefabs[1] || currentRoomProps == leopardRoomPrefabs[2])) {
                    leopardLights.SetActive(true);
                } else {
                    leopardLights.SetActive(false);
                }
            }

            RenderSettings.ambientMode = UnityEngine.Rendering.AmbientMode.Flat;
            RenderSettings.ambientLight = currentRoomProps.ambientColor;
        }

        /// <summary>
        /// Chooses the destination prefab for the current ship, then either snaps the camera or
        /// starts a coroutine. The Leopard branch logs an error and leaves state unchanged if the
        /// location has no matching prefab.
        /// </summary>
        void TransitionRoom(DropshipLocation room, Vector3 dir, float transitionTime, bool force)
        {
            int roomIdx = 0;
            bool islipard = false;
            if (spaceController.currentShip == DropshipType.Leopard) {
                roomIdx = simGameLeopardRooms.IndexOf(room);
                if (leopardRoomPrefabs.Length <= roomIdx || roomIdx < 0) {
                    Debug.LogError("Invalid room!");
                    return;
                }
                currentRoomProps = leopardRoomPrefabs[roomIdx];
                islipard = true;
            } else {
                roomIdx = simGameRooms.IndexOf(room);
                currentRoomProps = simGameRoomPrefabs[roomIdx];
            }

            // The space camera is switched on before the move when heading to SHIP or NONE. It is
            // switched off again once another room is reached.
            if (room == DropshipLocation.SHIP || room == DropshipLocation.NONE)
                spaceController.spaceCamera.enabled = true;

            // Snaps outside play mode, for times under 0.1 seconds, or while another transition
            // runs. In the last case the running one is stopped and the fade restored.
            // transitionTime is set to 0, so the completion message below still goes out. Example:
            // a 2.0 second request during a running move snaps and publishes.
            if (!Application.isPlaying || transitionTime < 0.1f ||
                cameraCoroutine != null)
            {
                if (Application.isPlaying && cameraCoroutine != null)
                {
                    StopCoroutine(cameraCoroutine);
                    SimGameTransitionInteractionBlockerEnd();
                    cameraCoroutine = null;
                    postProcess.fade = 1.0f;
                    transitionTime = 0f;
                }

                curRoom = room;
                // A snap always lands on the room's first camera position, with depth of field
                // off.
                simCamera.transform.position = currentRoomProps.cameraPositions[0].position;
                simCamera.transform.rotation = currentRoomProps.cameraPositions[0].rotation;
                unityPostProcess.dofFade = 0f;

                if (currentRoomProps.fovs != null && currentRoomProps.fovs.Length > 0)
                {
                    simCamera.fieldOfView = currentRoomProps.fovs[0];
                }
                else
                {
                    simCamera.fieldOfView = currentRoomProps.fov;
                }

                SetRoomLighting();

                // Any room other than SHIP and NONE hides the space view.
                if (room != DropshipLocation.SHIP &&
                    room != DropshipLocation.NONE)
                    spaceController.spaceCamera.enabled = false;

                // Position 0 uses a white highlight, which matches what TransitionCameraSimple
                // blends toward at position 0.
                SetHighlight(Color.white);

                if (curRoom == DropshipLocation.SHIP)
                {
                    unityPostProcess.enabled = false;
                }
                else
                {
                    unityPostProcess.enabled = true;
                }
                // Completion is announced only for real snaps in play mode with a SimGameState
                // attached, and the UI is unblocked again. Edit-mode snaps publish nothing.
                if (Application.isPlaying && transitionTime < 0.1f &&
                    cameraCoroutine == null && SimGame != null)
                {
                    var fader = new SimGameCameraTransitionCompleteMessage(camState);
                    SimGame.MessageCenter.PublishMessage(fader);

                    SimGameTransitionInteractionBlockerEnd();
                }
            }
            else
            {
                // The default coroutine fades out, repositions at the midpoint and fades back in.
                IEnumerator cor = TransitionCameraRoom(dir, transitionTime, room);
                if (islipard == true && transitionTime > 0.05f) {
                    bool leftsup = (curRoom == DropshipLocation.BARRACKS ||
                                    curRoom == DropshipLocation.NAVIGATION ||
                                    curRoom == DropshipLocation.CMD_CENTER);
                    bool rightsup = (room == DropshipLocation.BARRACKS ||
                                     room == DropshipLocation.NAVIGATION ||
                                     room == DropshipLocation.CMD_CENTER);
                    // Bypass the bridge if leaving from another compartment to another.
                    if (leftsup && rightsup) {
                        // The Leopard coroutine glides directly from the current pose to the new
                        // room's first position, with no fade.
                        cor = TransitionCameraRoomLeopard(transitionTime, room);
                    }
                }

                if (cameraCoroutine != null)
                {
                    if (!force)
                    {
                        queuedTransitions.Add(cor);
                        return;
                    }
                    else
                    {
                        queuedTransitions.Clear();
                        StopCoroutine(cameraCoroutine);
                        SimGameTransitionInteractionBlockerEnd();
                    }
                }

                // Recorded before starting, so CameraMoving reads true from this call on.
                cameraCoroutine = cor;
                StartCoroutine(cameraCoroutine);
            }
        }

        /// <summary>
        /// Finds the room whose camera character list contains the character and moves there, then
        /// moves to that character's position in the room. Unset characters, disabled characters
        /// and an unset ship are rejected with an error log.
        /// </summary>
        public void TransitionCamera(SimGameState.SimGameCharacterType character, bool cut)
        {
            if (character == SimGameState.SimGameCharacterType.UNSET) {
                Debug.LogError("Attempting to set camera to unset character!");
                return;
            }
            if (!SimGameCharacter.IsEnabled(character)) {
                Debug.LogError("Attempting to go to a disabled character!");
                return;
            }

            DropshipLocation newroom = DropshipLocation.UNKNOWN;
            SimGameRoom newroomprops = null;

            SimGameRoom[] spaces;
            List<DropshipLocation> roomlist;
            if (spaceController.currentShip == DropshipType.Argo) {
                spaces = simGameRoomPrefabs;
                roomlist = simGameRooms;
            } else if (spaceController.currentShip == DropshipType.Leopard) {
                spaces = leopardRoomPrefabs;
                roomlist = simGameLeopardRooms;
            } else {
                Debug.LogError("Ship isn't set!");
                return;
            }

            // In the conference room the search is skipped: the character is looked up in the
            // conference room itself, and no room change happens.
            if (curRoom == DropshipLocation.CONFERENCE) {
                newroomprops = spaces[roomlist.IndexOf(DropshipLocation.CONFERENCE)];

                // Always switch on entering the conference room so the camera is directly pointed at the user's commander
                cut = true;
            } else {
                // Relies on spaces and roomlist having the same order, and takes the first
                // matching room in that order.
                for (var i = 0; i < spaces.Length; ++i) {
                    // Rooms without camera characters and the conference room are skipped
                    if (spaces[i].cameraChar == null || spaces[i].cameraChar.Length <= 0 || roomlist[i] == DropshipLocation.CONFERENCE)
                        continue;
                    bool match = false;
                    for (int j = 0; j < spaces[i].cameraChar.Length; ++j) {
                        if (spaces[i].cameraChar[j] == character) {
                            match = true;
                            break;
                        }
                    }
                    if (match) {
                        newroom  = roomlist[i];
                        newroomprops = spaces[i];
                        break;
                    }
                }

                if (newroom == DropshipLocation.UNKNOWN) {
                    Debug.LogError("Couldn't find the room!");
                    return;
                }

                // Instantly switch between rooms
                if (curRoom != newroom) {
                    // The room change is forced to a snap (0.01 seconds). Motion blur is turned
                    // off around it so the jump does not smear, then restored.
                    bool tempMotionBlur = unityPostProcess.useMotionBlur;
                    unityPostProcess.useMotionBlur = false;
                    TransitionRoom(newroom, new Vector3(1f, 0f, 0f), 0.01f, false);
                    unityPostProcess.useMotionBlur = tempMotionBlur;
                }
            }

            // Moves to the character's position without force. cut decides between a 0.01 second
            // move and inRoomTransitionTime.
            TransitionCamera(newroomprops.GetCharIndex(character), false, cut);
        }

        /// <summary>
        /// Ship goes back to the room's first position; MechLab and NavScreen go to the mech lab
        /// and the navigation screen. Combat has no position here.
        /// </summary>
        public void TransitionCamera(CameraControl.CameraState state)
        {
            switch (state)
            {
                case CameraControl.CameraState.Ship:
                    TransitionCamera(0, false, false);
                    break;
                case CameraControl.CameraState.MechLab:
                    TransitionCamera(SimGameState.SimGameCharacterType.MECHLAB, false);
                    break;
                case CameraControl.CameraState.NavScreen:
                    TransitionCamera(SimGameState.SimGameCharacterType.NAVSCREEN, false);
                    break;
            }
        }

        /// <summary>
        /// Moves to a camera position of the current room. Position, rotation, fovs (when
        /// non-empty), dofFocus, useDOF, vignette (when non-empty) and cameraChar (when non-empty)
        /// are all indexed by camPosition. Nothing happens when already at that position or when no
        /// room has been chosen yet.
        /// </summary>
        public void TransitionCamera(int camPosition, bool force, bool cut)
        {
            if (camState == camPosition || currentRoomProps == null) return;

            // Snaps outside play mode, for rooms flagged cameraCut, or while a transition runs; a
            // running transition is stopped first. A snap sets no highlight, starts or ends no
            // dialogs, and publishes no completion message.
            if (!Application.isPlaying || currentRoomProps.cameraCut ||
                cameraCoroutine != null)
            {
                if (cameraCoroutine != null)
                {
                    StopCoroutine(cameraCoroutine);
                    SimGameTransitionInteractionBlockerEnd();
                    cameraCoroutine = null;
                    postProcess.fade = 1.0f;
                }

                camState = camPosition;
                simCamera.transform.position = currentRoomProps.cameraPositions[camPosition].position;
                simCamera.transform.rotation = currentRoomProps.cameraPositions[camPosition].rotation;
                if (currentRoomProps.fovs != null && currentRoomProps.fovs.Length > 0)
                {
                    simCamera.fieldOfView = currentRoomProps.fovs[camPosition];
                }
                else
                {
                    simCamera.fieldOfView = currentRoomProps.fov;
                }

                if (currentRoomProps.dofFocus[camPosition] != null)
                {
                    dofFocusTransform.position = currentRoomProps.dofFocus[camPosition].position;
                }

                if (curRoom == DropshipLocation.SHIP)
                {
                    unityPostProcess.enabled = false;
                }
                else
                {
                    unityPostProcess.enabled = true;
                }

                // Depth of field is switched fully on or off here instead of being faded.
                unityPostProcess.dofFade = currentRoomProps.useDOF[camPosition] ? 1.0f : 0.0f;

                if (currentRoomProps.vignette != null && currentRoomProps.vignette.Length > 0)
                {
                    globalAdjustments.Vignette = currentRoomProps.vignette[camPosition];
                }
                else
                {
                    globalAdjustments.Vignette = GlobalAdjustments.VignetteSettings.DefaultSettings;
                }
            }
            else
            {
                // camState is an index only when it is 0 or above. -1 (after Init) and -2
                // (mid-move) leave no character to end a dialog for.
                SimGameState.SimGameCharacterType leavingChar = SimGameState.SimGameCharacterType.UNSET;
                if (currentRoomProps.cameraChar.Length > 0 && camState >= 0)
                {
                    leavingChar = currentRoomProps.cameraChar[camState];
                }

                SimGameState.SimGameCharacterType comingChar = SimGameState.SimGameCharacterType.UNSET;
                if (currentRoomProps.cameraChar.Length > 0)
                    comingChar = currentRoomProps.cameraChar[camPosition];
                // Dialogs switch before the move starts: the character at the old position ends
                // its dialog and the one at the new position starts.
                foreach (var character in currentRoomProps.CharacterList)
                {
                    if (character.character == leavingChar)
                    {
                        character.EndDialog();
                    }
                    if (character.character == comingChar)
                    {
                        character.StartDialog();
                    }
                }

                var next = TransitionCameraSimple(currentRoomProps.cameraPositions[camPosition], cut ? 0.01f : inRoomTransitionTime, camPosition, currentRoomProps.useDOF[camPosition], currentRoomProps.dofFocus[camPosition]);
                if (cameraCoroutine != null)
                {
                    if (!force)
                    {
                        queuedTransitions.Add(next);
                        return;
                    }
                    else
                    {
                        queuedTransitions.Clear();
                        StopCoroutine(cameraCoroutine);
                        SimGameTransitionInteractionBlockerEnd();
                    }
                }

                cameraCoroutine = next;
                StartCoroutine(cameraCoroutine);
            }
        }

        /// <summary>
        /// Interpolates pose, field of view, depth-of-field fade and focus, vignette and highlight
        /// from their current values to the target position's values. The UI stays blocked for the
        /// whole move.
        /// </summary>
        IEnumerator TransitionCameraSimple(Transform end, float transitionTime, int camPosition, bool useDOF, Transform dofTransform)
        {
            SimGameTransitionInteractionBlockerBegin();

            float startTime = Time.time;
            float endTime = startTime + transitionTime;

            Debug.Log("Starting transition camera with times: " + startTime + ", " + endTime);

            bool currentMotionBlur = unityPostProcess.useMotionBlur;
            // Short moves, such as cuts at 0.01 seconds, run without motion blur. The original
            // setting is restored at the end.
            if (transitionTime < 0.5f)
            {
                unityPostProcess.useMotionBlur = false;
            }

            Vector3 startPos = simCamera.transform.position;
            Quaternion startRot = simCamera.transform.rotation;

            camState = -2;

            float fovStart = simCamera.fieldOfView;
            float fovEnd = currentRoomProps.fov;
            if (currentRoomProps.fovs != null && currentRoomProps.fovs.Length > 0)
            {
                fovEnd = currentRoomProps.fovs[camPosition];
            }

            float dofStart = unityPostProcess.dofFade;
            // When depth of field is off now and will be on, the focus jumps straight to the
            // target, so the blur fades in already focused.
            if (unityPostProcess.dofFade == 0f && useDOF && dofTransform != null)
                dofFocusTransform.position = dofTransform.position;
            float dofEnd = useDOF ? 1f : 0f;
            Vector3 dofStartPos = dofFocusTransform.position;

            Vector3 dofEndPos = dofStartPos;
            if (dofTransform != null)
                dofEndPos = dofTransform.position;

            GlobalAdjustments.VignetteSettings vignetteStart = globalAdjustments.Vignette;
            GlobalAdjustments.VignetteSettings vignetteEnd;
            if (currentRoomProps.vignette != null && currentRoomProps.vignette.Length > 0)
            {
                vignetteEnd = currentRoomProps.vignette[camPosition];
            }
            else
            {
                vignetteEnd = GlobalAdjustments.VignetteSettings.DefaultSettings;
            }

            Color highlightStart = simHighlight;
            // Position 0 ends on a white highlight and every other position on black.
            Color highlightEnd = camPosition == 0 ? Color.white : Color.black;

            while (Time.time < endTime)
            {
                // SmoothStep eases in and out. Example with 2 seconds: after 0.5 s, x = 0.25 gives
                // t = 3(0.0625) - 2(0.015625) = 0.15625; after 1 s, t = 0.5.
                float t = Mathf.SmoothStep(0, 1, (Time.time - startTime) / transitionTime);
                simCamera.transform.position = Vector3.Lerp(startPos, end.position, t);
                simCamera.transform.rotation = Quaternion.Slerp(startRot, end.rotation, t);
                unityPostProcess.dofFade = Mathf.Lerp(dofStart, dofEnd, t);
                dofFocusTransform.position = Vector3.Lerp(dofStartPos, dofEndPos, t);
                simCamera.fieldOfView = Mathf.Lerp(fovStart, fovEnd, t);
                globalAdjustments.Vignette = GlobalAdjustments.VignetteSettings.Lerp(vignetteStart, vignetteEnd, t);
                SetHighlight(Color.Lerp(highlightStart, highlightEnd, t));

                yield return null;
            }

            Debug.Log("Finished camera transition at time: " + Time.time);

            // The final values are written exactly, because the last frame inside the loop usually
            // ends with t a little below 1.
            SetHighlight(highlightEnd);
            simCamera.transform.position = end.position;
            simCamera.transform.rotation = end.rotation;
            simCamera.fieldOfView = fovEnd;
            camState = camPosition;
            unityPostProcess.dofFade = dofEnd;
            dofFocusTransform.position = dofEndPos;
            globalAdjustments.Vignette = vignetteEnd;

            unityPostProcess.useMotionBlur = currentMotionBlur;

            // Cleared before the message goes out, so listeners see no transition in progress.
            cameraCoroutine = null;

            if (SimGame != null)
            {
                var fader = new SimGameCameraTransitionCompleteMessage(camPosition);
                SimGame.MessageCenter.PublishMessage(fader);

                SimGameTransitionInteractionBlockerEnd();
            }
        }

        /// <summary>
        /// Leopard compartment-to-compartment glide to the new room's first position, fading depth
        /// of field to 0. Lighting is set at the start, while curRoom is still the old room, and
        /// again at the end once curRoom is updated, because the lighting rules also depend on
        /// curRoom.
        /// </summary>
        IEnumerator TransitionCameraRoomLeopard(float transitionTime, DropshipLocation room)
        {
            SetRoomLighting();

            SimGameTransitionInteractionBlockerBegin();

            float startTime = Time.time;
            float endTime = startTime + transitionTime;

            float fovStart = simCamera.fieldOfView;
            float fovEnd = currentRoomProps.fov;
            if (currentRoomProps.fovs != null && currentRoomProps.fovs.Length > 0) {
                fovEnd = currentRoomProps.fovs[0];
            }

            float dofStart = unityPostProcess.dofFade;
            float dofEnd = 0f;

            Vector3 camStart = simCamera.transform.position;
            Quaternion camRotStart = simCamera.transform.rotation;
            Vector3 camEnd = currentRoomProps.cameraPositions[0].position;
            Quaternion camRotEnd = currentRoomProps.cameraPositions[0].rotation;

            GlobalAdjustments.VignetteSettings vignetteStart = globalAdjustments.Vignette;
            GlobalAdjustments.VignetteSettings vignetteEnd;
            if (currentRoomProps.vignette != null && currentRoomProps.vignette.Length > 0)
            {
                vignetteEnd = currentRoomProps.vignette[0];
            }
            else
            {
                vignetteEnd = GlobalAdjustments.VignetteSettings.DefaultSettings;
            }

            while (Time.time < endTime) 
            {
                float t = Mathf.SmoothStep(0, 1, (Time.time - startTime) / transitionTime);
                simCamera.transform.position = Vector3.Lerp(camStart, camEnd, t);
                simCamera.transform.rotation = Quaternion.Slerp(camRotStart, camRotEnd, t);

                globalAdjustments.Vignette = GlobalAdjustments.VignetteSettings.Lerp(vignetteStart, vignetteEnd, t);
                simCamera.fieldOfView = Mathf.Lerp(fovStart, fovEnd, t);
                unityPostProcess.dofFade = Mathf.Lerp(dofStart, dofEnd, t);

                yield return null;
            }

            SetHighlight(Color.white);
            simCamera.transform.position = camEnd;
            simCamera.transform.rotation = camRotEnd;
            simCamera.fieldOfView = fovEnd;
            curRoom = room;
            // Arrival in a room always resets to position 0 and pulses every character's screen.
            camState = 0;
            unityPostProcess.dofFade = 0f;
            SetRoomLighting();
            SimGameCharacter.PulseAll(diegeticPulseDuration);
            cameraCoroutine = null;

            if (SimGame != null)
            {
                var fader = new SimGameCameraTransitionCompleteMessage(camState);
                SimGame.MessageCenter.PublishMessage(fader);

                SimGameTransitionInteractionBlockerEnd();
            }
        }

        /// <summary>
        /// Fading room change. In the first half the camera slides one unit along direction while
        /// the fade goes from 1 to 0. At the dark midpoint the room state is swapped. In the second
        /// half the camera slides one unit into the first position while the fade returns to 1.
        /// </summary>
        IEnumerator TransitionCameraRoom(Vector3 direction, float transitionTime, DropshipLocation room)
        {
            yield return null; //Need to do this because if this room transition also does a shuttle transition, the shator setup is done at the same time as this activates.
            SimGameTransitionInteractionBlockerBegin();

            float startTime = Time.time;
            // The midpoint splits the two loops. SmoothStep is symmetric, so at half time it gives
            // 0.5, and doubling that reaches exactly 1.
            float medTime = startTime + (transitionTime / 2f);
            float endTime = startTime + transitionTime;

            camState = -2;

            Vector3 camDir = simCamera.transform.TransformDirection(direction).normalized;
            Vector3 camStart = simCamera.transform.position;
            Vector3 endPosition = simCamera.transform.position + camDir * 1.0f;

            while (Time.time < medTime)
            {
                // Example with 2 seconds: after 0.5 s the smoothed value is 0.15625, so t is
                // 0.3125 and the fade is 0.6875.
                float t = Mathf.SmoothStep(0, 1, (Time.time - startTime) / transitionTime) * 2f;
                simCamera.transform.position = Vector3.Lerp(camStart, endPosition, t);
                postProcess.fade = 1.0f - t;
                yield return null;
            }

            if (room == DropshipLocation.CONFERENCE)
            {
                SetHighlight(Color.black);
            }
            else
            {
                SetHighlight(Color.white);
            }

            // The mech-bay mech is removed only when leaving MECH_BAY, and only while the screen
            // is dark.
            if (curRoom == DropshipLocation.MECH_BAY && SimGame != null) {
                SimGame.RoomManager.MechBayRoom.RemoveMech();
            }
            // Forced fully dark, because the last first-half frame may end just short of t = 1.
            postProcess.fade = 0f;
            simCamera.transform.rotation = currentRoomProps.cameraPositions[0].rotation;

            // The direction is recomputed after the rotation changes, so the camera starts one
            // unit behind the target along its new right axis and keeps moving the same way on
            // screen.
            camDir = simCamera.transform.TransformDirection(direction).normalized;
            Vector3 startPosition = currentRoomProps.cameraPositions[0].position - camDir * 1.0f;
            simCamera.transform.position = startPosition;

            unityPostProcess.dofFade = 0f;

            if (currentRoomProps.fovs != null && currentRoomProps.fovs.Length > 0)
            {
                simCamera.fieldOfView = currentRoomProps.fovs[0];
            }
            else
            {
                simCamera.fieldOfView = currentRoomProps.fov;
            }

            if (currentRoomProps.vignette != null && currentRoomProps.vignette.Length > 0)
            {
                globalAdjustments.Vignette = currentRoomProps.vignette[0];
            }
            else
            {
                globalAdjustments.Vignette = GlobalAdjustments.VignetteSettings.DefaultSettings;
            }

            // curRoom changes only here, at the dark midpoint, so SetRoomLighting's CONFERENCE and
            // CPT_QUARTER rules see the new room.
            curRoom = room;
            SetRoomLighting();

            if (curRoom == DropshipLocation.SHIP)
            {
                unityPostProcess.enabled = false;
            }
            else
            {
                unityPostProcess.enabled = true;
            }

            if (room == DropshipLocation.MECH_BAY && SimGame != null)
            {
                SimGame.RoomManager.MechBayRoom.SetupInitialMech();
            }

            while (Time.time < endTime)
            {
                // Maps the second half back onto 0 to 1. Example with 2 seconds: at 1.5 s the
                // smoothed value is 0.84375, so t is 0.6875.
                float t = (Mathf.SmoothStep(0, 1, (Time.time - startTime) / transitionTime) - 0.5f) * 2f;
                simCamera.transform.position = Vector3.Lerp(startPosition, currentRoomProps.cameraPositions[0].position, t);
                postProcess.fade = t;
                yield return null;
            }

            simCamera.transform.position = currentRoomProps.cameraPositions[0].position;
            postProcess.fade = 1.0f;

            camState = 0;

            if (room != DropshipLocation.SHIP &&
                room != DropshipLocation.NONE)
                spaceController.spaceCamera.enabled = false;

            // Arrival pulses all character screens, and Update keeps pulsing them from then on
            // because camState is 0.
            SimGameCharacter.PulseAll(diegeticPulseDuration);

            cameraCoroutine = null;

            if (SimGame != null)
            {
                var fader = new SimGameCameraTransitionCompleteMessage(camState);
                SimGame.MessageCenter.PublishMessage(fader);

                SimGameTransitionInteractionBlockerEnd();
            }
        }

        /// <summary>
        /// Frames the current ship's mech anchor and sets camState to 0, which also re-enables the
        /// periodic screen pulses in Update.
        /// </summary>
        public void EnterMechView() {
            FitCameraToMech(MechAnchor.gameObject, simCamera);
            camState = 0;
        }

        /// <summary>
        /// Builds the union of all child renderer bounds, so the mech needs at least one renderer.
        /// The camera is aimed at two thirds of the height, sits 25 units back, and gets a vertical
        /// field of view that spans two thirds of the height at that distance.
        /// </summary>
        void FitCameraToMech(GameObject mech, Camera camera) {
            Renderer[] renderers = mech.GetComponentsInChildren<Renderer>();
            Bounds bounds = renderers[0].bounds;
            for (int i = 1; i < renderers.Length; i++) {
                bounds.Encapsulate(renderers[i].bounds);
            }

            Vector3 center = bounds.center;
            float height = bounds.size.y;
            // Net shift is +h/6 above the bounds center. Example: bottom at 0 and height 12 put
            // the center at 6 and the aim point at 8.
            center.y += height * 0.5f;
            center.y -= height * 0.3333f;
            Vector3 cameraPosition = camera.transform.position;
            // Moving the camera to the aim height first keeps the LookAt below level, so the
            // camera backs away horizontally.
            cameraPosition.y = center.y;
            camera.transform.position = cameraPosition;
            camera.transform.LookAt(center);
            camera.transform.position = center;
            camera.transform.Translate(camera.transform.forward * -25, Space.World);
            float distance = Vector3.Distance(camera.transform.position, center);
            // Example: height 12 at distance 25 gives 2·atan(8.0004/50) ≈ 0.317 radians, which is
            // about 18.2 degrees.
            float fovRadians = 2f * Mathf.Atan((height * 0.6667f) / (2f * distance));
            float fov = fovRadians * Mathf.Rad2Deg;
            camera.fieldOfView = fov * 1f;
            // Turning toward the point at viewport x 0.35 rotates the view left, which leaves the
            // mech to the right of screen center.
            Ray ray = camera.ViewportPointToRay(new Vector3(0.35f, 0.5f, 0f));
            Vector3 gazePoint = ray.GetPoint(distance);
            camera.transform.LookAt(gazePoint);
        }

        /// <summary>
        /// Makes the UI root non-interactive. It does nothing before Init attaches a SimGameState.
        /// </summary>
        public void SimGameTransitionInteractionBlockerBegin()
        {
            if (SimGame != null)
                LazySingletonBehavior<UIManager>.Instance.SetUIRootInteractable(false);
        }

        /// <summary>
        /// Counterpart of the begin call. Stopping a coroutine early calls this as well, so a
        /// cut-short transition never leaves the UI blocked.
        /// </summary>
        public void SimGameTransitionInteractionBlockerEnd()
        {
            if (SimGame != null)
                LazySingletonBehavior<UIManager>.Instance.SetUIRootInteractable(true);
        }


        /// <summary>
        /// Pulses the character screens for 1 second every 3 seconds while camState is 0. The timer
        /// keeps running at other states, so the first pulse comes at once if more than 3 seconds
        /// have passed. It also starts the oldest queued transition whenever none is running.
        /// </summary>
        void Update()
        {
            if (camState == 0 && timeSincePulse > 3.0f) {
                timeSincePulse = 0;
                SimGameCharacter.PulseScreens(1f);
            } else {
                timeSincePulse += Time.deltaTime;
            }

            if (queuedTransitions.Count <= 0 || cameraCoroutine != null)
                return;

            // Removed from the queue before starting, and only one queued transition starts per
            // frame.
            cameraCoroutine = queuedTransitions[0];
            queuedTransitions.RemoveAt(0);

            StartCoroutine(cameraCoroutine);

            // Republishes the highlight product after starting a queued transition.
            Shader.SetGlobalColor(Uniforms._SimHighlight, simHighlight * simHighlightColor);
        }
    }
}
