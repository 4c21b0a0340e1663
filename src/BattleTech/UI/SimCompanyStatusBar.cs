/*
 * Drives a mech heat bar in the combat HUD. It widens the bar in proportion to the mech's maximum
 * heat and shows the current heat ratio and an overheated icon. During predictions it also shows
 * overheat or shutdown warnings with one-shot audio cues. RefreshInfo pushes live state,
 * GetPredictedLevel supplies the projected ratio, and Update compares that prediction against the
 * overheat and shutdown thresholds. Two flags make each audio cue play once per warning episode.
 */
using Localize;

namespace BattleTech.UI {
    public class SimCompanyStatusBar : CombatHUDFilledBarBase {
        public UnityEngine.GameObject OverHeatedIcon;
        public UnityEngine.GameObject predictiveOverheatWarning;
        public UnityEngine.GameObject predictiveShutdownWarning;
        private bool overheatWarningAudioPlayed;
        private bool shutdownWarningAudioPlayed;

        /// <summary>
        /// Overheat threshold as a fraction of maximum heat; with OverheatLevel 80 and MaxHeat 100
        /// this is 0.8.
        /// </summary>
        protected override float DangerLevel => (float)base.displayedMech.OverheatLevel / (float)base.displayedMech.MaxHeat;

        public override void Init(float dangerLevel) {
            base.Init(dangerLevel);
            base.DisplayingBars = true;
            this.overheatWarningAudioPlayed = false;
            this.shutdownWarningAudioPlayed = false;
            if (base.displayedMech != null) {
                // A mech with MaxHeat 150 gets a bar 1.5 times the original width, so bars of
                // different mechs share one heat scale.
                float widthScale = (float)base.displayedMech.MaxHeat / 100f;
                base.rectTransform.SetSizeWithCurrentAnchors(UnityEngine.RectTransform.Axis.Horizontal, this.origWidth * widthScale);
            }
        }

        public void RefreshInfo() {
            bool hasMech = (base.displayedMech != null);
            // The bar is shown for forced-visible actors, friendly mechs, or enemies in full line
            // of sight; with no mech it is hidden.
            bool isVisible = hasMech && (base.displayedActor.IsForcedVisible || this.Combat.LocalPlayerTeam.IsFriendly(base.displayedMech.team) || this.Combat.LocalPlayerTeam.VisibilityToTarget(base.displayedMech) == VisibilityLevel.LOSFull);
            if (base.gameObject.activeSelf != isVisible) {
                base.gameObject.SetActive(isVisible);
            }
            if (hasMech) {
                this.TargetLevel = base.displayedMech.CurrentHeatAsRatio;
                bool isOverheated = base.displayedMech.IsOverheated;
                if (this.OverHeatedIcon.activeSelf != isOverheated) {
                    this.OverHeatedIcon.SetActive(isOverheated);
                }
            }
        }

        protected override void Update() {
            base.Update();
            if (this.showingPredictedInfo) {
                // A predicted ratio of 0.999 or more means projected heat reaches maximum heat,
                // which is treated as a shutdown.
                bool shutdownPredicted = this.PredictedTargetLevel >= 0.999f;
                if (this.predictiveShutdownWarning != null && this.predictiveShutdownWarning.activeSelf != shutdownPredicted) {
                    this.predictiveShutdownWarning.SetActive(shutdownPredicted);
                }
                if (shutdownPredicted) {
                    // The cue waits until the player has committed: the active selection state
                    // either fires, or moves with its position locked.
                    bool isActionCommitted = base.HUD.SelectionHandler.ActiveState != null && (base.HUD.SelectionHandler.ActiveState.ConsumesFiring || (base.HUD.SelectionHandler.ActiveState.ConsumesMovement && base.HUD.SelectionHandler.ActiveState.IsPositionLocked));
                    if (!this.shutdownWarningAudioPlayed && isActionCommitted) {
                        this.shutdownWarningAudioPlayed = true;
                        WwiseManager.PostEvent<AudioEventList_ui>(AudioEventList_ui.ui_overheat_shutdown_imminent, WwiseManager.GlobalAudioObject, null, null);
                    }
                } else {
                    // Clearing the flag lets the cue play again the next time a shutdown is
                    // predicted.
                    this.shutdownWarningAudioPlayed = false;
                }
                if (this.predictiveOverheatWarning != null) {
                    // Only one warning shows at a time; a predicted shutdown suppresses the
                    // overheat warning.
                    bool active = !shutdownPredicted && this.PredictedTargetLevel >= (float)base.displayedMech.OverheatLevel / (float)base.displayedMech.MaxHeat;
                    if (this.predictiveOverheatWarning.activeSelf != active) {
                        this.predictiveOverheatWarning.SetActive(active);
                    }
                    if (active) {
                        bool isActionCommitted = base.HUD.SelectionHandler.ActiveState != null && (base.HUD.SelectionHandler.ActiveState.ConsumesFiring || (base.HUD.SelectionHandler.ActiveState.ConsumesMovement && base.HUD.SelectionHandler.ActiveState.IsPositionLocked));
                        if (!this.overheatWarningAudioPlayed && isActionCommitted) {
                            this.overheatWarningAudioPlayed = true;
                            WwiseManager.PostEvent<AudioEventList_ui>(AudioEventList_ui.ui_overheat_imminent, WwiseManager.GlobalAudioObject, null, null);
                        }
                    } else {
                        this.overheatWarningAudioPlayed = false;
                    }
                }
            } else {
                // Without a prediction both warnings are hidden and their audio flags reset.
                if (this.predictiveShutdownWarning != null && this.predictiveShutdownWarning.gameObject.activeSelf) {
                    this.predictiveShutdownWarning.SetActive(false);
                    this.shutdownWarningAudioPlayed = false;
                }
                if (this.predictiveOverheatWarning != null && this.predictiveOverheatWarning.gameObject.activeSelf) {
                    this.predictiveOverheatWarning.SetActive(false);
                    this.overheatWarningAudioPlayed = false;
                }
            }
            // Cleared every frame, so predictive warnings persist only while something sets it
            // again before each Update.
            this.showingPredictedInfo = false;
        }

        protected override float GetPredictedLevel() {
            return (float)this.GetProjectedHeat(base.displayedMech) / (float)base.displayedMech.MaxHeat;
        }

        private int GetProjectedHeat(Mech mech) {
            // Example: CurrentHeat 40, TempHeat 10, projected state heat 20 and heat sinks of 30
            // not yet applied give 40; over MaxHeat 100 that predicts 0.4.
            int projectedHeat = mech.CurrentHeat + mech.TempHeat;
            projectedHeat += base.HUD.SelectionHandler.ProjectedHeatForState;
            if (!mech.HasAppliedHeatSinks) {
                projectedHeat -= mech.AdjustedHeatsinkCapacity;
            }
            return projectedHeat;
        }
    }
}
