/*
 * Drives the sim-game time control widget. The widget has a play/pause toggle that starts or stops
 * the timeline, a week-and-day readout with seven day pips, event toasts and a contract launch
 * button. ToggleTime, the Escape key and the "ToggleTime" button press all go through
 * SetTimeMoving. SetTimeMoving changes TimeMoving and then refreshes the label, the launch button,
 * the play/pause icons and the greeble animation. Init must run before these are used, since the
 * audio branch and the launch checks read the stored SimGameState.
 */
using System.Collections.Generic;
using DG.Tweening;
using ZENVORIA;
using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_SIM_TimeControl-Widget")]
    public class SGTimePlayPause : UIModule
    {
        [SerializeField]
        private HBSDOTweenToggle theButton;

        [SerializeField]
        private TextMeshProUGUI textField;

        [SerializeField]
        private SGTimeFloatyStack eventFloatyToasts;

        [SerializeField]
        private TextMeshProUGUI timePassedText;

        [SerializeField]
        private UIColorRefTracker ButtonBGColor;

        [SerializeField]
        private DOTweenAnimation PlayImage;
        
        [SerializeField]
        private DOTweenAnimation PauseImage;

        [SerializeField]
        private List<DOTweenAnimation> DayPips;

        [SerializeField]
        private DOTweenAnimation RightSideDiamondAnim;

        [SerializeField]
        private DOTweenAnimation LeftSideDiamondAnim;

        [SerializeField]
        private GameObject LaunchContractButton;

        [SerializeField]
        private SGTimeGreebleAnimator AnimationManager;

        private SimGameState simState;
        /// <summary>
        /// True while the timeline advances. Writing it directly skips the audio, icon, text and
        /// launch-button updates that SetTimeMoving performs.
        /// </summary>
        public bool TimeMoving;

        public void Init(SimGameState sim)
        {
            base.Init();
            simState = sim;

            eventFloatyToasts.Init();
            AnimationManager.Init(sim);
            theButton.SetAlwaysAllowToggle(true);
        }

        void Start()
        {
            TimeMoving = false;
        }

        public void UpdateAnimation(float ElapsedTime)
        {
            AnimationManager.UpdateAnimation(ElapsedTime);
        }

        private void UpdateText()
        {
            if (TimeMoving)
            {
                textField.text = "Timeline Advancing";
            }
            else
            {
                textField.text = "Timeline PAUSED";
            }
        }

        public override bool HandleEscapeKeypress()
        {
            // Time is paused before the options menu opens, and the method always returns true.
            SetTimeMoving(false);
            UIManager.Instance.GetFirstModule<SGOptionsMenuWidget>().ShowOptionsMenu();
            return true;
        }

        public override bool HandleEnterKeypress()
        {
            // The result depends on whether the launch button is visible, which
            // UpdateLaunchContractButton and CheckForLaunchVisbility decide.
            return ClickButtonIfVisible(LaunchContractButton.GetComponentInChildren<ZENVORIAButton>());
        }

        public override void ReceiveButtonPress(string button)
        {
            switch( button )
            {
                case "LaunchContract":
                    {
                        // Prepares the breadcrumb for the active travel contract, then hides the
                        // launch button right away.
                        simState.PrepareBreadcrumb(simState.ActiveTravelContract);
                        LaunchContractButton.gameObject.SetActive(false);
                        break;
                    }
                case "ToggleTime":
                    {
                        ToggleTime();
                        break;
                    }
                default:
                    // Any other button name goes to the base UIModule handler.
                    base.ReceiveButtonPress(button);
                    break;
            }
        }

        public void ToggleTime()
        {
            SetTimeMoving(!TimeMoving);
        }

        public void AddEventToast(string text)
        {
            eventFloatyToasts.AddFloatieToQueue(text, FloatieMessage.MessageNature.Neutral);
        }
        
        public void SetTimeMoving(bool isPlaying, bool updateMusic = true)
        {
            // Repeated calls with the current state return here, so no audio is reposted and the
            // UI is left untouched.
            if (isPlaying == TimeMoving)
                return;

            TimeMoving = isPlaying;
            // The nav drawer, the music, the travel loop sound and the button's visual state
            // change only while the current room is the ship. Elsewhere, only the text, launch
            // button, icons and animation below are updated.
            if (this.simState.CurRoomState == DropshipLocation.SHIP)
            {
                this.simState.RoomManager.SetNavDrawerCollapsed(isPlaying);
                if (isPlaying)
                {
                    WwiseManager.PostTrigger(AudioTriggerList.Argo_TimeAdvancing, WwiseManager.MusicAudioObject);
                    // With updateMusic false the music state is left as is, but the time trigger
                    // and the loop sound still post.
                    if (updateMusic)
                    {
                        // If the travel manager's post-transition state is WARMING_ENGINES,
                        // jump-travel music is chosen instead of the time-advancing music.
                        if (simState.TravelManager.PostTransitionState == SimGameTravelStatus.WARMING_ENGINES)
                        {
                            AudioEventManager.SetMusicState(AudioState_Music_State.Sim_Game, AudioSwitch_Mission_Status.jump_travel, AudioState_Player_State.alive);
                        }
                        else
                        {
                            AudioEventManager.SetMusicState(AudioState_Music_State.Sim_Game,
                                AudioSwitch_Mission_Status.Argo_TimeAdvancing, AudioState_Player_State.alive);
                        }
                               
                    }
                    WwiseManager.PostEvent(AudioEventList_ui.ui_sim_travel_loop_play);
                    theButton.SetState(ButtonState.Selected);
                }
                else
                {
                    if (updateMusic)
                    {
                        AudioEventManager.SetMusicState(AudioState_Music_State.Sim_Game, AudioSwitch_Mission_Status.argo, AudioState_Player_State.alive);
                    }
                    WwiseManager.PostTrigger(AudioTriggerList.Argo_TimePaused, WwiseManager.MusicAudioObject);
                    WwiseManager.PostEvent(AudioEventList_ui.ui_sim_travel_loop_stop);
                    theButton.SetState(ButtonState.Enabled);
                }
            }

            UpdateText();
            UpdateLaunchContractButton();
            // The icon shows the action a click would take: pause while moving, play while paused.
            if (TimeMoving)
            {
                this.PlayImage.gameObject.SetActive(false);
                this.PauseImage.gameObject.SetActive(true);
            }
            else
            {
                this.PlayImage.gameObject.SetActive(true);
                this.PauseImage.gameObject.SetActive(false);
            }
            this.AnimationManager.AnimationMoving(TimeMoving);
        }

        public void UpdateLaunchContractButton()
        {
            // Visible only when paused, with a travel contract whose target is the current system
            // and with travel state IN_SYSTEM. The && short-circuits, so ActiveTravelContract is
            // read only when HasTravelContract is true.
            LaunchContractButton.SetActive(!TimeMoving && this.simState.HasTravelContract && this.simState.CurSystem.ID == this.simState.ActiveTravelContract.TargetSystem && this.simState.TravelState == SimGameTravelStatus.IN_SYSTEM);
        }

        public void CheckForLaunchVisbility()
        {
            // Applies the same rule as UpdateLaunchContractButton, written as an early exit while
            // time is moving.
            if (TimeMoving)
            {
                LaunchContractButton.SetActive( false );
                return;
            }

            LaunchContractButton.SetActive(this.simState.HasTravelContract && this.simState.CurSystem.ID == this.simState.ActiveTravelContract.TargetSystem && this.simState.TravelState == SimGameTravelStatus.IN_SYSTEM);
        }

        public void SetDay(int daysPassed)
        {
            int week = int.MaxValue;
            int day = int.MaxValue;

            // daysPassed is zero-based, while week and day are one-based. For example, 9 gives
            // week 2, day 3, and 0 gives week 1, day 1.
            week = (daysPassed / 7) + 1;
            day = (daysPassed % 7) + 1;

            timePassedText.text = string.Format("Week {0}  Day {1}", week, day);
            WwiseManager.PostEvent(AudioEventList_ui.ui_sim_travel_ping_play);
            int i = 0;
            // Pips with an index below day play "fadeIn" forward and the rest play it backward.
            // Day 3 therefore lights pips 0–2 and dims 3–6. DayPips needs at least seven entries.
            for (i = 0; i < 7; i++)
            {
                if (i < day)
                {
                    //light up the pip
                  this.DayPips[i].DOPlayForwardById("fadeIn");
                } else
                {
                    //have it fade off.
                    this.DayPips[i].DOPlayBackwardsById("fadeIn");
                }
            }
            // Rechecks the launch button on every day change so it follows the current travel
            // state.
            CheckForLaunchVisbility();
            
        }
        
    }
}
