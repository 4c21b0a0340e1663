/*
 * Shows one line of combat dialog, with speaker name, colour and side image, and hides it after a
 * timed duration or, when untimed, on Escape or Space. Init sets the duration and the one-shot
 * afterShow and afterHide callbacks. Show fills in and activates the item, then fires afterShow.
 * Update ticks hideTimer and fades the text when fadeOut is set. Hide deactivates the object and
 * fires afterHide.
 */
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech.UI
{
    public class CombatHUDDialogItem : MonoBehaviour
    {
        public TMPro.TextMeshProUGUI DialogText;

        public TMPro.TextMeshProUGUI SpeakerName;

        public SVGImporter.SVGImage DialogSideImage;

        /// <summary>
        /// True only when Init got a positive showDuration; otherwise Update hides the item on
        /// Escape or Space.
        /// </summary>
        public bool useTimer;

        private float showDuration;

        private System.Action afterShow;

        private System.Action afterHide;

        private bool fadeOut;

        public Timer hideTimer = new Timer();

        public AnimationCurve alphaCurve = new AnimationCurve();

        public CombatHUDDialogItem()
        {
        }

        public void Init(float showDuration, bool fadeOut, System.Action afterShow, System.Action afterHide)
        {
            this.DialogText.text = string.Empty;
            this.showDuration = showDuration;
            // Any callback left from the previous use runs before being replaced, so that earlier
            // caller is still notified.
            this.InvokeAndClearAfterShow();
            this.afterShow = afterShow;
            this.InvokeAndClearAfterHide();
            this.afterHide = afterHide;
            this.fadeOut = fadeOut;
            this.useTimer = (showDuration > 0f);
        }

        protected void InvokeAndClearAfterShow()
        {
            System.Action action = this.afterShow;
            // The field is cleared before invoking, so a callback that re-enters this item cannot
            // run it twice.
            this.afterShow = null;
            action?.Invoke();
        }

        protected void InvokeAndClearAfterHide()
        {
            System.Action action = this.afterHide;
            this.afterHide = null;
            action?.Invoke();
        }

        public void Clone(CombatHUDDialogItem src)
        {
            this.DialogText.text = src.DialogText.text;
            this.DialogText.color = src.DialogText.color;
            if (this.SpeakerName != null)
            {
                this.SpeakerName.text = src.SpeakerName.text;
                this.SpeakerName.color = src.SpeakerName.color;
            }
            if (this.DialogSideImage) this.DialogSideImage.color = src.DialogText.color;
            this.hideTimer.Clone(src.hideTimer);
            this.gameObject.SetActive(src.gameObject.activeInHierarchy);
            // The callbacks move to this item and are cleared on src, so each fires only once.
            this.afterHide = src.afterHide;
            src.afterHide = null;
            this.afterShow = src.afterShow;
            src.afterShow = null;
        }

        private void Update()
        {
            if (!this.useTimer && (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Space)))
            {
                this.Hide();
            }
            if (this.hideTimer.IsActive)
            {
                if (this.hideTimer.Tick(Time.deltaTime))
                {
                    this.Hide();
                }
                if (this.fadeOut)
                {
                    Color color = this.DialogText.color;
                    // Alpha comes from alphaCurve at one minus the timer's Percent; for example,
                    // Percent 0.25 samples the curve at 0.75.
                    color.a = this.alphaCurve.Evaluate(1f - this.hideTimer.Percent);
                    this.DialogText.color = color;
                }
            }
        }

        public void Show(string dialogText, Color dialogColor, string speakerName)
        {
            this.gameObject.SetActive(true);
            this.DialogText.text = dialogText;
            this.DialogText.color = dialogColor;
            if (this.SpeakerName != null)
            {
                this.SpeakerName.text = speakerName;
                this.SpeakerName.color = dialogColor;
            }
            if (this.DialogSideImage) this.DialogSideImage.color = dialogColor;
            // With showDuration zero or negative, the existing hideTimer is kept and the item
            // waits for a key press.
            if (this.showDuration > 0f)
            {
                this.hideTimer = new Timer(this.showDuration, false);
            }
            this.InvokeAndClearAfterShow();
        }

        public void Hide()
        {
            this.hideTimer.Pause(true);
            this.gameObject.SetActive(false);
            this.InvokeAndClearAfterHide();
        }

        public void FadeOut(float t)
        {
            // Reuses hideTimer with duration t; the alpha fade happens only if Init set fadeOut.
            this.hideTimer.Duration = t;
            this.hideTimer.Reset();
        }
    }
}
