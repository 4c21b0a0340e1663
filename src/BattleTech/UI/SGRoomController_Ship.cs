/*
 * Drives the main ship view, which holds the time play/pause control, the location drawer, the
 * event popup and the quarterly report popup. InitWidgets creates and sets up these, NullWidgets
 * pools them, and EnterRoom and LeaveRoom show or hide them and pause time on each room change.
 * The location widget is not created here; it arrives through SetLocationWidget, and RefreshData
 * and CheckReady depend on it. Most other members pass values from the game state straight to the
 * time control or the popups.
 */
using BattleTech;
using BattleTech.UI.Tooltips;
using ZENVORIA;

namespace BattleTech.UI
{
    public class SGRoomController_Ship : SGRoomControllerBase
    {
        // Screens
        private SGTimePlayPause TimePlayPause;
        private SGLocationDrawer LocationDrawer;
        private SGSaveToast SaveToast;

        /// <summary>
        /// Not created in InitWidgets; it must be set through SetLocationWidget before RefreshData
        /// runs, since RefreshData dereferences it.
        /// </summary>
        private SGLocationWidget LocationWidget;

        public bool CanSave
        {
            get
            {
                // Saving is allowed when the event popup does not exist or is hidden.
                return this.eventPopup == null || !this.eventPopup.Visible;
            }
        }

        private SGCaptainsQuartersStatusScreen QuarterlyReport;
        private SGEventPanel eventPopup;

        // ------------- Boilerplate setup
        public override void InitWidgets()
        {
            this.TimePlayPause = LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<SGTimePlayPause>(string.Empty);
            this.TimePlayPause.Init(this.simState);

            this.eventPopup = LazySingletonBehavior<UIManager>.Instance.GetOrCreatePopupModule<SGEventPanel>(string.Empty);
            this.eventPopup.Init(this.simState);

            this.LocationDrawer = LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<SGLocationDrawer>(string.Empty);
            this.LocationDrawer.Init(this.simState, this);

            this.QuarterlyReport = LazySingletonBehavior<UIManager>.Instance.GetOrCreatePopupModule<SGCaptainsQuartersStatusScreen>(string.Empty);
            this.QuarterlyReport.Init(this.simState);
            this.QuarterlyReport.Visible = false;

            // Start hidden so the animation will set the correct variables when it shows.
            this.eventPopup.gameObject.SetActive(false);
        }
        public override void NullWidgets()
        {
            this.TimePlayPause.Pool();
            this.LocationDrawer.Pool();
            this.eventPopup.Pool();
            this.QuarterlyReport.Pool();

            this.TimePlayPause = null;
            this.LocationDrawer = null;
            this.eventPopup = null;
            this.QuarterlyReport = null;

            this.roomActive = false;
        }

        public override void RefreshData()
        {
            this.LocationWidget.RefreshLocation();
            this.roomManager.RefreshLeftNavFromShipScreen();
            this.TimePlayPause.SetDay(this.simState.DaysPassed);
            this.TimePlayPause.UpdateLaunchContractButton();
            this.QuarterlyReport.RefreshData();
        }

        // ------------ Conversation code

        public override bool EnterRoom()
        {
            // Pauses time with its second argument true on every entry; LeaveRoom pauses it the
            // same way.
            this.TimePlayPause.SetTimeMoving(false, true);
            this.TimePlayPause.Visible = true;
            this.LocationDrawer.Visible = true;
            this.QuarterlyReport.Visible = false;

            // Collapses the nav drawer when travel is pending on entry; otherwise it expands the
            // drawer.
            if (simState.TravelManager.CheckEnterRoomPendingTravelState())
            {
                roomManager.SetNavDrawerCollapsed(true);
            }
            else
            {
                roomManager.SetNavDrawerCollapsed(false);
            }

            this.roomManager.SetWorkQueueVisible(true);

            // Refreshes after the widgets are visible, including the day counter and
            // launch-contract button.
            this.RefreshData();
            this.roomActive = true;
            return false;
        }

        public override void PlayEnterVO()
        {
        }

        public override void LeaveRoom(bool ignoreFader = false)
        {
            this.curMenuType = DropshipMenuType.INVALID_UNSET;

            this.TimePlayPause.Visible = false;
            this.LocationDrawer.Visible = false;
            this.QuarterlyReport.Visible = false;
            this.roomManager.SetWorkQueueVisible(false);
            this.TimePlayPause.SetTimeMoving(false, true);
            
            roomActive = false;
        }

        public override bool CanUseDiageticElements()
        {
            return true;
        }

        public override void CharacterClickedOn(SimGameState.SimGameCharacterType characterClicked)
        {
        }

        public override bool IsDiegeticInThisRoom(SimGameState.SimGameCharacterType diegetic)
        {
            return false;
        }

        public void SetTimeMoving(bool isMoving, bool updateMusic = true)
        {
            this.TimePlayPause.SetTimeMoving(isMoving, updateMusic);
            // Rechecks the launch button's visibility after every play/pause change.
            this.TimePlayPause.CheckForLaunchVisbility();
        }

        public bool CheckReady()
        {
            // Needs both the widget handed in from outside and the one built in InitWidgets.
            return this.LocationWidget != null && this.TimePlayPause != null;
        }

        public bool TimeMoving()
        {
            // Reports false before InitWidgets or after NullWidgets rather than failing.
            return this.TimePlayPause != null && this.TimePlayPause.TimeMoving;
        }

        public void SetPopupEvent(SimGameEventDef evt, EventScope scope, SimGameEventTracker tracker, SimGameInterruptManager.EventPopupEntry entry)
        {
            this.eventPopup.SetEvent(evt, scope, tracker, entry);
        }

        public void SetPopupEventResult(SimGameEventOption opt, SimGameEventResultSet set)
        {
        }

        public void AddEventToast(string text)
        {
            this.TimePlayPause.AddEventToast(text);
        }

        public void SetDay(int daysPassed)
        {
            this.TimePlayPause.SetDay(daysPassed);
        }

        public void UpdateTimePassed(float elapsedTime)
        {
            this.TimePlayPause.UpdateAnimation(elapsedTime);
        }

        public void SetLocationWidget(SGLocationWidget theWidget)
        {
            this.LocationWidget = theWidget;
        }

        public void ShowQuarterlyReport(SimGameInterruptManager.FinancialReportEntry entry, bool hideTheRest = false)
        {
            // Sets the entry and mode before RefreshData, so the refresh draws this report.
            this.QuarterlyReport.SetFinancialReportEntry(entry);
            this.QuarterlyReport.SetScreenMode(SGCaptainsQuartersStatusScreen.ScreenMode.QuarterlyReport);
            this.QuarterlyReport.RefreshData();
             this.QuarterlyReport.Visible = true;

            // With hideTheRest, the time control and location drawer are hidden until
            // CloseQuarterlyReport shows them again.
            if (hideTheRest)
            {
                this.TimePlayPause.Visible = false;
                this.LocationDrawer.Visible = false;
            }

            AudioEventManager.PlayAudioEvent("audioeventdef_simgame_vo_barks", "simgeneric_quarterlyreport", WwiseManager.GlobalAudioObject, null);
        }

        public void CloseQuarterlyReport()
        {
            // Shows again the two widgets that ShowQuarterlyReport hides when hideTheRest is true.
            this.TimePlayPause.Visible = true;
            this.LocationDrawer.Visible = true;
        }

        public override DropshipMenuType GetCurrentMenu()
        {
            return this.curMenuType;
        }
    }
}
