/*
 * Runs the navigation room. It builds and pools the SGNavigationScreen, sends the SUMIRE element
 * to a conversation and the NAVSCREEN element to the starmap view. Opening the starmap takes two
 * steps: CharacterClickedOn subscribes to the camera-change-complete message and starts the camera
 * move, then OnSimCameraStateChange shows the screen and starmap and hides the other UI.
 * ExitNavScreen and LeaveRoom undo that visibility, and EnterRoom records the first Argo visit in
 * the company stats.
 */
using BattleTech;
using BattleTech.Framework;
using BattleTech.UI.Tooltips;
using ZENVORIA;
using UnityEngine;

namespace BattleTech.UI
{
    public class SGRoomController_Navigation : SGRoomControllerBase
    {
        // Widgets
        public SGNavigationScreen navigationScreen;

        // ------------- Boilerplate setup
        public override void InitWidgets()
        {
            this.navigationScreen = LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<SGNavigationScreen>(string.Empty);
            this.navigationScreen.Init(this.simState, null);
            this.navigationScreen.Visible = false;
        }
        public override void NullWidgets()
        {
            this.navigationScreen.Pool();
            this.navigationScreen = null;

            this.roomActive = false;
        }

        public override void RefreshData()
        {
            this.navigationScreen.RefreshWidget();
        }

        // ------------ Conversation code
        public override bool EnterRoom()
        {
            if (!simState.CompanyStats.ContainsStatistic("COMPANY_HasVisitedRoom_Navigation"))
            {
                simState.CompanyStats.AddStatistic("COMPANY_HasVisitedRoom_Navigation", false);
            }
            // Rebuilds the starmap systems on every entry and reapplies any existing selection, so
            // the selected system matches the refreshed data.
            simState.Starmap.Screen.RefreshSystems();
            if (simState.Starmap.CurSelected != null)
            {
                simState.Starmap.SetSelectedSystem(simState.Starmap.CurSelected);
            }
            // A queued activation opens its target directly and returns true; otherwise the bark
            // plays and the method returns false.
            switch (roomManager.QueuedUIActivationID)
            {
                case DropshipMenuType.Navigation:
                    this.CharacterClickedOn(SimGameState.SimGameCharacterType.NAVSCREEN);
                    this.roomActive = true;
                    
                    return true;
                case DropshipMenuType.Sumire:
                    this.CharacterClickedOn(SimGameState.SimGameCharacterType.SUMIRE);
                    this.roomActive = true;
                    return true;
            }
            
            // Plays before the visited flag is set, because PlayEnterVO reads that flag to choose
            // the enterroom_sumire_first event.
            this.PlayEnterVO();
            if (this.simState.CurDropship == DropshipType.Argo && !this.simState.CompanyStats.GetValue<bool>("COMPANY_HasVisitedRoom_Navigation"))
            {
                this.simState.CompanyStats.Set<bool>("COMPANY_HasVisitedRoom_Navigation", true);
            }
            this.roomActive = true;


            return false;
        }

        public override void PlayEnterVO()
        {
            if (roomActive)
            {
                return;
            }

            string npc = "sumire";
            bool isFirstVisit = this.simState.CurDropship == DropshipType.Argo && !this.simState.CompanyStats.GetValue<bool>("COMPANY_HasVisitedRoom_Navigation");
            bool hasNews = false;
            string suffix = isFirstVisit ? "_first" : (hasNews ? "_news" : string.Empty);
            string evt = $"enterroom_{npc}{suffix}";
            AudioEventManager.PlayAudioEvent("audioeventdef_simgame_vo_barks", evt, WwiseManager.GlobalAudioObject, null);
        }

        public override void LeaveRoom(bool ignoreFader = false)
        {
            this.curMenuType = DropshipMenuType.INVALID_UNSET;

            this.navigationScreen.Visible = false;
            // Leaving the room shows all room-manager UI again, while ExitNavScreen restores
            // everything but the options menu widget.
            this.roomManager.SetAllUIVisibility(true);
            this.simState.Starmap.Screen.StarmapVisible = false;
            
            roomActive = false;
        }

        public override bool CanUseDiageticElements()
        {
            // Room elements cannot be clicked while the starmap is shown or the camera is still
            // moving.
            return !this.simState.Starmap.Screen.StarmapVisible && !this.simState.CameraController.CameraMoving;
        }

        public override void CharacterClickedOn(SimGameState.SimGameCharacterType characterClicked)
        {
            if(this.simState.CurRoomState == DropshipLocation.NAVIGATION)
            {
                if (characterClicked == SimGameState.SimGameCharacterType.SUMIRE)
                {
                    this.simState.ConversationManager.BeginCharacterConversation(SimGameState.SimGameCharacterType.SUMIRE);
                }
                else if (characterClicked == SimGameState.SimGameCharacterType.NAVSCREEN)
                {
                    this.curMenuType = DropshipMenuType.Navigation;
                    // The screen is shown only after the camera reaches the nav view, through
                    // OnSimCameraStateChange.
                    this.simState.MessageCenter.AddSubscriber(MessageCenterMessageType.OnSimGameCameraChangeComplete, new ReceiveMessageCenterMessage(this.OnSimCameraStateChange));
                    this.simState.CameraController.TransitionCamera(CameraControl.CameraState.NavScreen);
                    
                }

            }
        }

        public override bool IsDiegeticInThisRoom(SimGameState.SimGameCharacterType diegetic)
        {
            switch (diegetic)
            {
                case SimGameState.SimGameCharacterType.SUMIRE:
                    return true;
                case SimGameState.SimGameCharacterType.NAVSCREEN:
                    return true;
            }
            return false;
        }

        public void ExitNavScreen()
        {
            this.curMenuType = DropshipMenuType.INVALID_UNSET;
            this.simState.CameraController.TransitionCamera(CameraControl.CameraState.Ship);
            this.navigationScreen.Visible = false;
            this.roomManager.SetAllUIButOptionsMenuWidgetVisibility(true);
            this.simState.Starmap.Screen.StarmapVisible = false;
            
            // Clears any tooltip left over from the starmap once it closes.
            LazySingletonBehavior<TooltipManager>.Instance.ClearTooltip();
        }

        private void OnSimCameraStateChange(MessageCenterMessage message)
        {
            // Unsubscribes first, so this handler runs once per NAVSCREEN click.
            this.simState.MessageCenter.RemoveSubscriber(MessageCenterMessageType.OnSimGameCameraChangeComplete, new ReceiveMessageCenterMessage(this.OnSimCameraStateChange));
            this.RefreshData();
            this.navigationScreen.Visible = true;
            this.roomManager.SetAllUIButOptionsMenuWidgetVisibility(false);
            this.simState.Starmap.Screen.StarmapVisible = true;
        }

        public bool CheckReady()
        {
            // Ready once InitWidgets has created the screen; false again after NullWidgets.
            return this.navigationScreen != null;
        }

        public void SetNotification(bool isActive, string message = "", string systemID = "")
        {
        }

        public override DropshipMenuType GetCurrentMenu()
        {
            return this.curMenuType;
        }
    }
}
