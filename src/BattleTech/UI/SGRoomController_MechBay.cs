/*
 * Runs the mech bay room of the dropship. It builds and pools the MechBayPanel, sends clicks on
 * the YANG and MECHLAB room elements to a conversation or to the panel, and shows a chosen MechDef
 * as a 3D model. LoadMech starts the TransitionMech coroutine. That coroutine fades the view out,
 * pools the previous model and requests the prefab from the DataManager. It then waits for
 * OnLoadResourcesComplete to raise prefabsLoaded, places the model on the camera controller's mech
 * anchor and fades back in. InitWidgets must run before any member that uses mechBay, and
 * NullWidgets pools and clears it again.
 */
#define DEBUG
using System.Collections;
using System.Collections.Generic;
using ZENVORIA;
using ZENVORIA.Scripting;
using UnityEngine;
using BattleTech;
using fastJSON;
using ZENVORIA.Logging;
using Localize;

namespace BattleTech.UI
{

    public class SGRoomController_MechBay : SGRoomControllerBase
    {
        /// <summary>
        /// Static, so all instances share it; here it only reports leftover children under the mech
        /// anchor in TransitionMech.
        /// </summary>
        [System.NonSerialized]
        [JsonIgnore]
        private static ILog logger = ZENVORIA.Logging.Logger.GetLogger("SimGameState");

        /// <summary>
        /// Set in InitWidgets and set to null in NullWidgets; most members dereference it, so they
        /// rely on running between those two calls.
        /// </summary>
        private MechBayPanel mechBay;

        /// <summary>
        /// Filled the first time the mech lab opens and reused afterwards; it is fetched again only
        /// while it is null or empty.
        /// </summary>
        private List<MechComponentRef> cachedInventory;

        /// <summary>
        /// True while the panel holds a mech lab instance; reading it before InitWidgets or after
        /// NullWidgets dereferences a null panel.
        /// </summary>
        public bool mechLabOpen { get { return mechBay.mechLab != null; } }

        /// <summary>
        /// Last def handed to LoadMech. LoadMech compares against it by reference to skip repeat
        /// loads, and LeaveRoom and NullWidgets clear it so the next load always runs.
        /// </summary>
        private MechDef loadedMechDef;
        /// <summary>
        /// Pooled instance currently shown; every replacement returns it to the DataManager pool
        /// under its prefab name before dropping the reference.
        /// </summary>
        private MechRepresentationSimGame loadedMech;
        public GameObject LoadedMechObject
        {
            get
            {
                if (this.loadedMech == null)
                    return null;
                return loadedMech.gameObject;
            }
        }

        /// <summary>
        /// Cleared by TransitionMech before it requests prefabs and set by OnLoadResourcesComplete;
        /// the coroutine yields each frame until it becomes true.
        /// </summary>
        public bool prefabsLoaded;

        public override void InitWidgets()
        {
            this.mechBay = LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<MechBayPanel>(string.Empty);
            this.mechBay.Init(this.simState);
            this.mechBay.Visible = false;
        }

        public override void NullWidgets()
        {
            // The model goes back to the pool rather than being destroyed, so a later load of the
            // same prefab can reuse it.
            if (loadedMech != null)
            {
                simState.DataManager.PoolGameObject(loadedMech.prefabName, loadedMech.gameObject);
                loadedMech = null;
            }

            loadedMechDef = null;

            mechBay.Pool();
            mechBay = null;
            this.roomManager.SetWorkQueueVisible(false);

            roomActive = false;
        }

        public override void RefreshData()
        {
        }

        public override bool EnterRoom()
        {
            // Creates the visited flag as false on first entry, so the GetValue reads below and in
            // PlayEnterVO find a statistic.
            if (!simState.CompanyStats.ContainsStatistic("COMPANY_HasVisitedRoom_MechBay"))
            {
                simState.CompanyStats.AddStatistic("COMPANY_HasVisitedRoom_MechBay", false);
            }
            // A queued activation opens its target right away and returns true; every other case
            // falls through to the voice bark and returns false.
            switch (roomManager.QueuedUIActivationID)
            {
                case DropshipMenuType.MechBay:
                    CharacterClickedOn(SimGameState.SimGameCharacterType.MECHLAB);
                    this.roomActive = true;
                    return true;
                case DropshipMenuType.Yang:
                    CharacterClickedOn(SimGameState.SimGameCharacterType.YANG);
                    this.roomActive = true;
                    return true;
            }
            
            // Runs before the flag is set, because PlayEnterVO reads the same flag to pick the
            // first-visit line; roomActive is still false here, so the bark is not skipped.
            this.PlayEnterVO();
            if (this.simState.CurDropship == DropshipType.Argo && !this.simState.CompanyStats.GetValue<bool>("COMPANY_HasVisitedRoom_MechBay"))
            {
                this.simState.CompanyStats.Set<bool>("COMPANY_HasVisitedRoom_MechBay", true);
            }
            this.roomActive = true;
            return false;
        }

        public override void PlayEnterVO()
        {
            // Plays nothing while the room is already active, so re-entering an active room does
            // not repeat the bark.
            if (roomActive)
            {
                return;
            }
            string npc = "yang";
            bool isFirstVisit = this.simState.CurDropship == DropshipType.Argo && !this.simState.CompanyStats.GetValue<bool>("COMPANY_HasVisitedRoom_MechBay");
            bool hasNews = false;
            // On the first Argo visit the event becomes enterroom_yang_first; otherwise hasNews is
            // false and the event is enterroom_yang.
            string suffix = isFirstVisit ? "_first" : (hasNews ? "_news" : string.Empty);
            string evt = $"enterroom_{npc}{suffix}";
            AudioEventManager.PlayAudioEvent("audioeventdef_simgame_vo_barks", evt, WwiseManager.GlobalAudioObject, null);
        }

        public override void LeaveRoom(bool ignoreFader = false)
        {
            this.curMenuType = DropshipMenuType.INVALID_UNSET;
            this.loadedMechDef = null;
            this.mechBay.Visible = false;
            this.roomManager.SetWorkQueueVisible(false);
            this.roomActive = false;
        }

        public override bool CanUseDiageticElements()
        {
            return !this.mechBay.Visible;
        }

        public override void CharacterClickedOn(SimGameState.SimGameCharacterType characterClicked)
        {
            if(this.simState.CurRoomState == DropshipLocation.MECH_BAY)
            {
                switch(characterClicked)
                {
                    case SimGameState.SimGameCharacterType.YANG:
                        this.simState.ConversationManager.BeginCharacterConversation(SimGameState.SimGameCharacterType.YANG);
                        break;
                    case SimGameState.SimGameCharacterType.MECHLAB:
                        // An empty list is also re-fetched, so a cache that came back empty is not
                        // kept forever.
                        if (this.cachedInventory == null || this.cachedInventory.Count < 1)
                        {
                            this.cachedInventory = this.simState.GetAllInventoryItemDefs();
                        }
                        this.curMenuType = DropshipMenuType.MechBay;
                        // Opening the panel also shows the work queue and moves the camera to the
                        // mech lab view; CloseMechBay reverses all three.
                        this.mechBay.SetData(this.cachedInventory);
                        this.mechBay.Visible = true;
                        this.roomManager.SetWorkQueueVisible(true);
                        this.simState.CameraController.TransitionCamera(CameraControl.CameraState.MechLab);
                        
                        break;

                }
            }
        }

        public override bool IsDiegeticInThisRoom(SimGameState.SimGameCharacterType diegetic)
        {
            switch (diegetic)
            {
                case SimGameState.SimGameCharacterType.MECHLAB:
                    return true;
                case SimGameState.SimGameCharacterType.YANG:
                    return true;
            }
            return false;
        }

        public void CloseMechBay()
        {
            this.curMenuType = DropshipMenuType.INVALID_UNSET;
            this.mechBay.Visible = false;
            this.roomManager.SetWorkQueueVisible(false);
            this.simState.CameraController.TransitionCamera(CameraControl.CameraState.Ship);
        }

        public void SetupInitialMech()
        {
            // A negative index means no bay holds a mech, and then nothing is loaded.
            int occupiedMechBay = this.simState.GetFirstOccupiedMechBay();
            if (occupiedMechBay >= 0)
            {
                MechDef mechDef = this.simState.ActiveMechs[occupiedMechBay];
                // No fade, no camera fit, and force true so the load runs even if this def is
                // already recorded as loaded.
                LoadMech(mechDef, 0f, false, true);
            }
        }

        public void RemoveMech()
        {
            if (loadedMech != null)
            {
                simState.DataManager.PoolGameObject(loadedMech.prefabName, this.loadedMech.gameObject);
                loadedMech = null;
            }
        }

        private void FitCameraToMech(GameObject mech, Camera camera)
        {
            // Builds one box around every child renderer, starting from the first; a mech with no
            // renderers would fail on index 0.
            Renderer[] meshRenderers = mech.GetComponentsInChildren<Renderer>();
            Bounds bounds = meshRenderers[0].bounds;
            for (int i = 1; i < meshRenderers.Length; i++)
            {
                bounds.Encapsulate(meshRenderers[i].bounds);
            }
            // The camera first moves to the bounds' centre height and aims at the centre. It then
            // jumps to the centre and backs off 25 units along its view direction.
            Vector3 campos = camera.transform.position;
            campos.y = bounds.center.y;
            camera.transform.position = campos;
            camera.transform.LookAt(bounds.center);
            camera.transform.position = bounds.center;
            camera.transform.Translate(camera.transform.forward * -25f, Space.World);

            // Uses the position saved before the move, after its height was matched, not the final
            // 25-unit offset.
            float distance = Vector3.Distance(campos, bounds.center);
            // Vertical field of view that spans the box height with 10% margin. For example,
            // height 10 at distance 25 gives 2·atan(0.2) ≈ 22.6°, times 1.1 ≈ 24.9°.
            camera.fieldOfView = 2.0f * Mathf.Atan(bounds.size.y / (2.0f * distance)) * Mathf.Rad2Deg * 1.1f;            
        }

        /// <summary>
        /// Does nothing while the panel is hidden; otherwise the panel reselects its mech,
        /// rebuilding the prefab when asked.
        /// </summary>
        public void RefreshSelectedMechData(bool refreshPrefab)
        {
            if (!mechBay.Visible)
                return;

            mechBay.ReselectMech(refreshPrefab);
        }

        public void LoadMech(MechDef mechDef, float fadeDuration, bool useCameraFit, bool force)
        {
            // Records the def before the coroutine starts, so a second call with the same def
            // during the transition is skipped unless forced.
            if (loadedMechDef != mechDef || force)
            {
                this.loadedMechDef = mechDef;
                // The coroutine runs on the camera controller and uses its sim camera for any fit.
                this.simState.CameraController.StartCoroutine(TransitionMech(mechDef, fadeDuration, this.simState.CameraController.simCamera, useCameraFit));
            }
        }

        private void OnLoadResourcesComplete(MessageCenterMessage message)
        {
            if (message is DataManagerLoadCompleteMessage)
            {
                // Unsubscribes on the first load-complete message, so each TransitionMech
                // subscription handles one message.
                this.simState.DataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(this.OnLoadResourcesComplete));
                this.prefabsLoaded = true;
                // Lowers the load weights that TransitionMech raised to 1000 while it waited.
                this.simState.DataManager.SetLoadRequestWeights(10, 10);
            }
        }

        private IEnumerator TransitionMech(MechDef mechDef, float fadeDuration, Camera camera, bool useCameraFit)
        {
            // Per-second progress rate. A 0.5 s fade gives 2, so t advances by 2·deltaTime each
            // frame and reaches 1 after about half a second. With no fade the loops are skipped
            // and 0.01 is never used.
            float fadeRate = 0.01f;
            if (fadeDuration > 0.0f)
            {
                fadeRate = 1.0f / fadeDuration;
            }
            float t = 0.0f;

            // The room spins only when the mech bay is the current room and the controller has a
            // spin transform.
            bool spinRoom = (this.simState.CurRoomState == DropshipLocation.MECH_BAY && this.simState.CameraController.mechLabSpin != null);
            if (spinRoom && this.simState.CameraController.mechBay != null)
                this.simState.CameraController.mechBay.SetLightRotation(true);

            if (fadeDuration > 0.0f)
            {
                // Fade-out: the fade value drops from 1 to 0 as t goes from 0 to 1.
                while (t <= 1.0f)
                {
                    float fade = Mathf.Lerp(1.0f, 0.0f, t);

                    this.simState.CameraController.postProcess.fade = fade;
                    t = t + (fadeRate * Time.deltaTime);

                    if (spinRoom)
                    {
                        // Euler angles are degrees, so the room eases through a 2° turn during the
                        // fade-out.
                        float rotation = Mathf.SmoothStep(0.0f, 2.0f, t);
                        Quaternion rot = new Quaternion();
                        rot.eulerAngles = new Vector3(0.0f, rotation, 0.0f);
                        this.simState.CameraController.mechLabSpin.transform.localRotation = rot;

                        if (this.simState.CameraController.mechBay != null)
                        {
                            // Lights reach full brightness once t reaches 0.25 and stay there.
                            float lightFade = Mathf.Clamp01(t / 0.25f);
                            this.simState.CameraController.mechBay.SetLightBrightness(lightFade);
                            this.simState.CameraController.mechBay.SetLightRotation(true);
                        }
                    }

                    yield return null;
                }
            }

            if (fadeDuration > 0.0f)
            {
                this.simState.CameraController.postProcess.fade = 0.0f;
            }            
            // Clears the old model only after the fade-out, so the swap happens while the screen
            // is dark.
            if (loadedMech != null)
            {
                this.simState.DataManager.PoolGameObject(loadedMech.prefabName, this.loadedMech.gameObject);
                this.loadedMech = null;
            }

            Transform mechAnchor = simState.CameraController.MechAnchor;
            // Destroy only takes effect at the end of the frame, so DetachChildren is what empties
            // the anchor at once, before the new model is attached.
            if (mechAnchor.childCount > 0)
            {
                logger.Log("MechBay.TransitionMech: MechAnchor still contains a gameObject after clearing loadedMech. Force-clearing transform hierarchy.");
                for (int i = mechAnchor.childCount - 1; i >= 0; --i)
                {
                    UnityEngine.Object.Destroy(mechAnchor.GetChild(i).gameObject);
                }
                mechAnchor.DetachChildren();
            }

            if (mechDef != null)
            {
                // Reset before subscribing, so a completion message from this request is the one
                // that ends the wait below.
                this.prefabsLoaded = false;
                this.simState.DataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(this.OnLoadResourcesComplete));

                // An override such as chrPrfMech_abc becomes abc, giving chrPrfComp_abc_simgame;
                // without an override, the chassis prefab base is used.
                string prefabBase = string.IsNullOrEmpty(mechDef.prefabOverride) ? mechDef.Chassis.PrefabBase : mechDef.prefabOverride.Replace("chrPrfMech_", string.Empty);
                string mechPrefabName = $"chrPrfComp_{prefabBase}_simgame";
                // With an override, the chassis's base prefab is requested as well, along with the
                // sim-game prefab.
                if (!string.IsNullOrEmpty(mechDef.prefabOverride))
                {
                    string baseMechPrefabId = this.simState.DataManager.Unlocks.GetBasePrefabIdForPrefabId(mechDef.Chassis.PrefabIdentifier);
                    this.simState.DataManager.RequestResource(BattleTechResourceType.Prefab, baseMechPrefabId, null);
                }
                this.simState.DataManager.RequestResource(BattleTechResourceType.Prefab, mechPrefabName, null);

                // Gives these requests high weights for the wait; OnLoadResourcesComplete sets
                // them back to 10.
                this.simState.DataManager.SetLoadRequestWeights(1000, 1000);
                this.simState.DataManager.ProcessRequests();

                while (!prefabsLoaded)
                {
                    yield return null;
                }
                GameObject mech = this.simState.DataManager.PooledInstantiate(mechPrefabName, BattleTechResourceType.Prefab);
                // If instantiation returns null, loadedMech stays null. The camera fits below are
                // then skipped, but the paint selector is still refreshed.
                if (mech != null)
                {
                    loadedMech = mech.GetComponent<MechRepresentationSimGame>();
                    this.loadedMech.Init(simState.DataManager, mechDef, this.simState.CameraController.MechAnchor, this.simState.Player1sMercUnitHeraldryDef);                    
                }
                mechBay.RefreshPaintSelector();
            }
            bool camSet = false;
            // Fits now only if the camera is still; otherwise the fit waits until the camera
            // stops, after the fade-in.
            if (useCameraFit && this.loadedMech != null && !this.simState.CameraController.CameraMoving)
            {
                FitCameraToMech(this.loadedMech.gameObject, camera);
                camSet = true;
            }

            if (fadeDuration > 0.0f)
            {            
                t = 0.0f;
                // Fade-in: the fade value rises from 0 to 1 while the room turns back from -2° to
                // 0°.
                while (t <= 1.0f)
                {
                    float fade = Mathf.Lerp(0.0f, 1.0f, t);

                    this.simState.CameraController.postProcess.fade =  fade;
                    t = t + (fadeRate * Time.deltaTime);

                    if (spinRoom)
                    {
                        float rotation = Mathf.SmoothStep(-2.0f, 0.0f, t);
                        Quaternion rot = new Quaternion();
                        rot.eulerAngles = new Vector3(0.0f, rotation, 0.0f);
                        this.simState.CameraController.mechLabSpin.transform.localRotation = rot;
                        if (this.simState.CameraController.mechBay != null)
                        {
                            // Lights stay fully bright until t reaches 0.75, then dim to 0 at t =
                            // 1.
                            float lightFade = Mathf.Clamp01((1.0f - t) / 0.25f);
                            this.simState.CameraController.mechBay.SetLightBrightness(lightFade);
                        }
                    }

                    yield return null;
                }
                this.simState.CameraController.postProcess.fade = 1.0f;
            }

            // Returns the spin and lights to rest, even if the fade loops ended with t slightly
            // past 1.
            if (spinRoom)
            {
                this.simState.CameraController.mechLabSpin.transform.localRotation = Quaternion.identity;
                if (this.simState.CameraController.mechBay != null)
                {
                    this.simState.CameraController.mechBay.SetLightRotation(false);
                    this.simState.CameraController.mechBay.SetLightBrightness(0.0f);
                }
            }

            // Waits out any camera move before the deferred fit and before queued interrupts are
            // displayed.
            while (this.simState.CameraController.CameraMoving)
            {
                yield return null;
            }
            if (useCameraFit && !camSet && this.loadedMech != null)
            {
                FitCameraToMech(this.loadedMech.gameObject, camera);
            }

            // Pending interrupts are shown only once the new mech and camera have settled.
            this.simState.GetInterruptQueue().DisplayIfAvailable();
        }

        public override DropshipMenuType GetCurrentMenu()
        {
            return this.curMenuType;
        }

        public void CloseShop()
        {
            mechBay.mechLab.CloseShop();
        }

        public bool IsShopOpen()
        {
            // Reports false instead of failing when the panel or its mech lab does not exist.
            if(mechBay != null && mechBay.mechLab != null)
            {
                return mechBay.mechLab.IsShopOpen();
            }
            return false;
        }
    }
}
