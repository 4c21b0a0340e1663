/*
 * Drives the visual state of a ship model: it swaps damage-variant objects, folds pods between 0
 * and 90 degrees on their local X axis, spins two counter-rotating cores, and tells an
 * ArgoMainEngine to start or stop. SetRotationState and SetEngineState write the requested state
 * and call SetStatesInternal, which acts only when it differs from the last state it handled.
 * OnEnable and the Immediate methods snap the pods and sync those last-state fields, so no
 * transition plays. All pod and core motion shares one activeCoroutine slot, and StartupCore hands
 * that slot to the endless RotateCore when it finishes. Update eases timeMultiplier toward 0 while
 * game time is paused and back toward 1 while it runs. RotateCore uses that factor for spin speed,
 * and Update uses it for the engine spread scale.
 */
using System;
using System.Collections;
using BattleTech.Rendering;
using BattleTech.Serialization;
using BattleTech.UI;
using UnityEngine;

namespace BattleTech
{
    public class ArgoController : MonoBehaviour
    {
        /// <summary>
        /// Found lazily and cached; while no SGTimePlayPause exists, each access repeats the scene
        /// search.
        /// </summary>
        private SGTimePlayPause _timePlayPause;

        private SGTimePlayPause timePlayPause
        {
            get
            {
                if (_timePlayPause == null)
                {
                    _timePlayPause = FindObjectOfType<SGTimePlayPause>();
                }

                return _timePlayPause;
            }
        }


        /// <summary>
        /// Same lazy lookup; used only to refresh colours after a single-location damage change.
        /// </summary>
        private SimGameCameraController _cameraController;

        private SimGameCameraController cameraController
        {
            get
            {
                if (_cameraController == null)
                {
                    _cameraController = FindObjectOfType<SimGameCameraController>();
                }
                return _cameraController;
            }
        }

        /// <summary>
        /// While true, Update returns at once, so timeMultiplier and the engine spread scale stay
        /// where they are.
        /// </summary>
        public bool isLoading = false;

        public DropshipType dropshipType;

        /// <summary>
        /// currentState is the requested rotation state; lastState is the one SetStatesInternal
        /// last acted on, and a transition starts only when they differ.
        /// </summary>
        public RotationState currentState = RotationState.open;
        private RotationState lastState = RotationState.open;

        public EngineState currentEngineState = EngineState.on;

        public Transform rotationCore;
        public Transform rotationCounterCore;

        /// <summary>
        /// Degrees per second about local Z for rotationCore, before the speed factors;
        /// rotationCounterCore turns the opposite way at half this rate.
        /// </summary>
        public float rotationSpeed = 1.0f;

        public Transform[] pods;
        public ArgoWarningLight[] warningLights;

        /// <summary>
        /// Each fold frame moves progress by 0.1 * foldSpeed, so at 1.0 a fold takes about ten
        /// frames, whatever the frame time.
        /// </summary>
        public float foldSpeed = 1.0f;

        public ArgoMainEngine engine;

        /// <summary>
        /// Last engine state passed to the engine; compared with currentEngineState in
        /// SetStatesInternal.
        /// </summary>
        private EngineState lastEngineState;

        /// <summary>
        /// Per-frame step of the spin-up and spin-down factor, e.g. 0.1 goes from 0 to full spin in
        /// about ten frames; it must be above 0 for StartupCore and StopCore to finish.
        /// </summary>
        [Range(0, 1)]
        public float momentum = 0.1f;

        /// <summary>
        /// Holds whichever of RotateCore, StartupCore or StopCore is running, so it can be stopped
        /// before another one replaces it.
        /// </summary>
        private IEnumerator activeCoroutine;

        /// <summary>
        /// Kept in 0..1 by Update; 0 means fully paused and 1 means time running.
        /// </summary>
        private float timeMultiplier = 1f;

        /// <summary>
        /// Expects exactly three variants indexed by repair state and shows only the matching one;
        /// a null array or any other length does nothing, and a state outside 0..2 leaves all three
        /// as they were.
        /// </summary>
        private void SetComponentStates(GameObject[] comp, int state)
        {
            if (comp != null && comp.Length == 3)
            {
                switch (state)
                {
                    case 0:
                        comp[0].SetActive(true);
                        comp[1].SetActive(false);
                        comp[2].SetActive(false);
                        break;
                    case 1:
                        comp[0].SetActive(false);
                        comp[1].SetActive(true);
                        comp[2].SetActive(false);
                        break;
                    case 2:
                        comp[0].SetActive(false);
                        comp[1].SetActive(false);
                        comp[2].SetActive(true);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Each value picks the active variant in its object array; powerRepairState is stored but
        /// toggles no objects here.
        /// </summary>
        [Range(0, 2)]
        public int podRepairState;
        [Range(0, 2)]
        public int structureRepairState;
        [Range(0, 2)]
        public int powerRepairState;
        [Range(0, 2)]
        public int driveRepairState;

        /// <summary>
        /// Each array holds three variant objects, one per repair state; all three pod arrays
        /// follow podRepairState together.
        /// </summary>
        public GameObject[] driveStates;
        public GameObject[] pod0States;
        public GameObject[] pod1States;
        public GameObject[] pod2States;
        public GameObject[] spineStates;

        /// <summary>
        /// INVALID_UNSET and unlisted values reach the default branch of SetDamageStates, so only
        /// the clamp and the colour refresh run.
        /// </summary>
        [SerializableEnum("RepairStateLocations")]
        public enum RepairStateLocations
        {
            INVALID_UNSET = 0,
            Pod = 1,
            Structure = 2,
            Power = 3,
            Drive = 4
        };


        /// <summary>
        /// Set the damaged state of a part of the argo. Setting a pod will affect all pods.
        /// </summary>
        public void SetDamageStates(RepairStateLocations location, int value)
        {
            // Keeps the stored value a valid variant index, e.g. 5 becomes 2 and -1 becomes 0.
            value = Mathf.Clamp(value, 0, 2);

            switch (location)
            {
                case RepairStateLocations.Drive:
                    driveRepairState = value;
                    SetComponentStates(driveStates, driveRepairState);
                    break;
                case RepairStateLocations.Pod:
                    podRepairState = value;
                    SetComponentStates(pod0States, podRepairState);
                    SetComponentStates(pod1States, podRepairState);
                    SetComponentStates(pod2States, podRepairState);
                    break;
                case RepairStateLocations.Power:
                    powerRepairState = value;
                    break;
                case RepairStateLocations.Structure:
                    structureRepairState = value;
                    SetComponentStates(spineStates, structureRepairState);
                    break;
                default:
                    break;
            }

            // Colours are refreshed after every call, including ones that changed nothing.
            if (cameraController != null)
                cameraController.SetColors();
        }

        /// <summary>
        /// Unlike the single-location overload, this one neither clamps nor refreshes camera
        /// colours; an out-of-range value is stored, but SetComponentStates then leaves that part's
        /// variants unchanged.
        /// </summary>
        public void SetDamageStates(int podState, int structureState, int powerState, int driveState)
        {
            podRepairState = podState;
            structureRepairState = structureState;
            powerRepairState = powerState;
            driveRepairState = driveState;

            SetComponentStates(driveStates, driveRepairState);
            SetComponentStates(pod0States, podState);
            SetComponentStates(pod1States, podState);
            SetComponentStates(pod2States, podState);
            SetComponentStates(spineStates, structureState);
        }


        /// <summary>
        /// Engine changes are applied only in play mode, and lastEngineState advances only then;
        /// OnEnable later syncs it again.
        /// </summary>
        private void SetStatesInternal()
        {
            if (currentEngineState != lastEngineState && Application.isPlaying)
            {
                if (currentEngineState == EngineState.on)
                {
                    // false requests the animated fade rather than an instant switch.
                    engine.StartEngine(false);
                }
                else
                {
                    engine.StopEngine(false);
                }

                lastEngineState = currentEngineState;
            }

            // Closed runs StopCore (spin down, then fold) and open runs StartupCore (unfold, then
            // spin up); the running coroutine is stopped first so two never move the pods at once.
            if (currentState != lastState)
            {
                if (currentState == RotationState.closed)
                {
                    if (activeCoroutine != null)
                        StopCoroutine(activeCoroutine);

                    activeCoroutine = StopCore();
                    StartCoroutine(activeCoroutine);
                }
                else
                {
                    if (activeCoroutine != null)
                        StopCoroutine(activeCoroutine);

                    activeCoroutine = StartupCore();
                    StartCoroutine(activeCoroutine);
                }

                lastState = currentState;
            }
        }
 
        public enum EngineState
        {
            off,
            on
        }

        public enum RotationState
        {
            closed,
            open
        }

        /// <summary>
        /// Snaps the pods to the current state with no animation and syncs both last-state fields,
        /// so a later SetStatesInternal call does not replay a transition; the engine is also
        /// switched instantly.
        /// </summary>
        private void OnEnable()
        {
            lastState = currentState;
            if (currentState == RotationState.open)
            {
                activeCoroutine = RotateCore();
                StartCoroutine(activeCoroutine);

                foreach (var pod in pods)
                {
                    // Only the X angle is set; Y is reset to 0 and the pod's existing Z angle is
                    // kept.
                    pod.localEulerAngles = new Vector3(0, 0, pod.localEulerAngles.z);
                }
            }
            else
            {
                foreach (var pod in pods)
                {
                    pod.localEulerAngles = new Vector3(90, 0, pod.localEulerAngles.z);
                }
            }

            lastEngineState = currentEngineState;

            if (currentEngineState == EngineState.on)
            {
                engine.StartEngine(true);
            }
            else
            {
                engine.StopEngine(true);
            }
        }

        /// <summary>
        /// Runs after inspector edits: damage variants are reapplied, pods snap in edit mode, and
        /// in play mode changes go through the animated path only while the component is active and
        /// enabled.
        /// </summary>
        public void OnValidate()
        {
            SetDamageStates(podRepairState, structureRepairState, powerRepairState, driveRepairState);

            if (!Application.isPlaying)
            {
                if (currentState == RotationState.closed)
                {
                    ClosePodsImmediate();
                }
                else
                {
                    OpenPodsImmediate();
                }
            }
            else
            {
                if (isActiveAndEnabled)
                    SetStatesInternal();
            }
        }

        private void OnDisable()
        {
            // Clearing the slot leaves nothing stale for the next coroutine start.
            if (activeCoroutine != null)
            {
                StopCoroutine(activeCoroutine);
                activeCoroutine = null;
            }
        }


        /// <summary>
        /// Setting the state it already has does nothing, because SetStatesInternal compares
        /// against lastState.
        /// </summary>
        public void SetRotationState(RotationState newState)
        {
            currentState = newState;
            SetStatesInternal();
        }

        public void SetEngineState(EngineState newState)
        {
            currentEngineState = newState;
            SetStatesInternal();
        }

        public void OpenPods()
        {
            SetRotationState(RotationState.open);
        }

        public void ClosePods()
        {
            SetRotationState(RotationState.closed);
        }

        /// <summary>
        /// Interrupts any transition, snaps the pods open, and restarts the endless spin only in
        /// play mode while active and enabled; warning lights are switched off in case a transition
        /// left them on.
        /// </summary>
        public void OpenPodsImmediate()
        {
            if(activeCoroutine != null)
            {
                StopCoroutine(activeCoroutine);
                activeCoroutine = null;
            }

            foreach (var pod in pods)
            {
                pod.localEulerAngles = new Vector3(0, 0, pod.localEulerAngles.z);
            }

            if (Application.isPlaying)
            {
                if (isActiveAndEnabled)
                {
                    activeCoroutine = RotateCore();
                    StartCoroutine(activeCoroutine);
                }
            }

            foreach (var warningLight in warningLights)
            {
                warningLight.StopWarning();
            }

            // Marking both fields open keeps SetStatesInternal from starting StartupCore
            // afterwards.
            currentState = RotationState.open;
            lastState = RotationState.open;
        }

        /// <summary>
        /// No coroutine is started, so the cores stay at whatever angle they had.
        /// </summary>
        public void ClosePodsImmediate()
        {
            if (activeCoroutine != null)
            {
                StopCoroutine(activeCoroutine);
                activeCoroutine = null;
            }

            foreach (var pod in pods)
            {
                pod.localEulerAngles = new Vector3(90, 0, pod.localEulerAngles.z);
            }


            foreach (var warningLight in warningLights)
            {
                warningLight.StopWarning();
            }

            currentState = RotationState.closed;
            lastState = RotationState.closed;

        }

        /// <summary>
        /// Unfolds, then spins up, then hands off to RotateCore. Fold progress i runs from 1 down
        /// toward 0, and the pod angle is SmoothStep(0, 1, i) * 90, e.g. i = 0.5 gives 45 degrees.
        /// </summary>
        private IEnumerator StartupCore()
        {
            foreach (var warningLight in warningLights)
            {
                warningLight.StartWarning();
            }

            float i = 1.0f;
            while (i > 0)
            {
                var lerp = Mathf.SmoothStep(0, 1, i)*90;

                foreach (var pod in pods)
                {
                    pod.localEulerAngles = new Vector3(lerp, 0, pod.localEulerAngles.z);
                }

                i -= 0.1f * foldSpeed;
                yield return null;
            }

            // The loop exits at the last i above 0, so the fully open angle is set explicitly.
            foreach (var pod in pods)
            {
                pod.localEulerAngles = new Vector3(0, 0, pod.localEulerAngles.z);
            }

            float startup = 0;

            while (startup < 1.0f)
            {
                // The startup factor rises by momentum each frame, so the spin eases in from rest.
                rotationCore.Rotate(new Vector3(0, 0, rotationSpeed * Time.deltaTime * startup), Space.Self);
                rotationCounterCore.Rotate(new Vector3(0, 0, -rotationSpeed * Time.deltaTime * startup * 0.5f), Space.Self);

                startup = Mathf.Clamp01(startup + momentum);

                yield return null;
            }

            foreach (var warningLight in warningLights)
            {
                warningLight.StopWarning();
            }

            // Replacing the slot from inside means a later StopCoroutine on activeCoroutine stops
            // RotateCore, not this finished routine.
            activeCoroutine = RotateCore();
            StartCoroutine(activeCoroutine);
        }

        /// <summary>
        /// timeMultiplier moves 0.025 per frame, so a full swing between 0 and 1 takes 40 frames.
        /// </summary>
        private void Update()
        {
            if (isLoading) return;

            bool isPaused = false;

            if (timePlayPause != null)
            {
                isPaused = !timePlayPause.TimeMoving;

            }

            if (isPaused && timeMultiplier > 0)
            {
                timeMultiplier -= 0.025f;
            }
            else if (!isPaused && timeMultiplier < 1)
            {
                timeMultiplier += 0.025f;
            }

            timeMultiplier = Mathf.Clamp(timeMultiplier, 0, 1);

            // Spread scale runs from 1.2 when paused to 2 when time runs, e.g. timeMultiplier 0.5
            // gives 1.6.
            var scale = Vector3.Lerp(new Vector3(1.2f,1.2f,1.2f), new Vector3(2,2,2), timeMultiplier);
            engine.engineSpread.transform.localScale = scale;
        }

        /// <summary>
        /// Runs until stopped. The speed factor goes from 0.125 when paused to 1.5 when running,
        /// e.g. rotationSpeed 1 at timeMultiplier 1 turns the core 1.5 and the counter-core 0.75
        /// degrees per second.
        /// </summary>
        private IEnumerator RotateCore()
        {
            while(true)
            {
                var localMult = Mathf.Lerp(0.125f, 1.5f, timeMultiplier);
                rotationCore.Rotate(new Vector3(0, 0, rotationSpeed * Time.deltaTime * localMult), Space.Self);
                rotationCounterCore.Rotate(new Vector3(0, 0, -rotationSpeed * Time.deltaTime * 0.5f * localMult), Space.Self);

                yield return null;
            }
           
        }

        /// <summary>
        /// Mirror of StartupCore: spins down from full factor 1 to rest, then folds from 0 to 90
        /// degrees, and clears the slot itself when done.
        /// </summary>
        private IEnumerator StopCore()
        {

            foreach (var warningLight in warningLights)
            {
                warningLight.StartWarning();
            }

            float startup = 1.0f;
            while (startup > 0)
            {
                // The spin-down starts from factor 1 rather than from RotateCore's current speed
                // factor.
                rotationCore.Rotate(new Vector3(0, 0, rotationSpeed * Time.deltaTime * startup), Space.Self);
                rotationCounterCore.Rotate(new Vector3(0, 0, -rotationSpeed * Time.deltaTime * startup * 0.5f), Space.Self);

                startup = Mathf.Clamp01(startup - momentum);
                yield return null;
            }

            float i = 0.0f;
            while (i < 1)
            {
                var lerp = Mathf.SmoothStep(0, 1, i) * 90;

                foreach (var pod in pods)
                {
                    pod.localEulerAngles = new Vector3(lerp, 0, pod.localEulerAngles.z);
                }

                i += 0.1f * foldSpeed;

                yield return null;
            }

            // The loop exits before i reaches 1 exactly, so the fully closed angle is set
            // explicitly.
            foreach (var pod in pods)
            {
                pod.localEulerAngles = new Vector3(90, 0, pod.localEulerAngles.z);
            }

            foreach (var warningLight in warningLights)
            {
                warningLight.StopWarning();
            }

            activeCoroutine = null;
        }
    }
}
