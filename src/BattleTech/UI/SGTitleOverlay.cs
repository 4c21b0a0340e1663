using System;
using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The full-screen title card of the sim game (a group conversation's header and subheader):
    /// after a delay it fades in, types its title out, holds, fades out and hides, then calls back.
    /// The sim game holds it as TitleOverlay once its UI is attached.
    /// </summary>
    public class SGTitleOverlay : UIModule
    {
        [SerializeField]
        private TextMeshProUGUI titleText;

        [SerializeField]
        private TextMeshProUGUI subTitleText;

        private string fullTitle = string.Empty;
        private bool fadeIn;
        private bool fadeOut;
        private float delay;
        private float duration;
        private float fadeDuration;
        private float? teletypeSpeed;
        private Action onComplete;
        private float elapsed;
        private bool running;

        /// <summary>
        /// The part of the title typed out so far.
        /// </summary>
        public string Title { get; private set; }

        public string SubTitle { get; private set; }

        /// <summary>
        /// 0 while waiting or faded out, 1 while holding.
        /// </summary>
        public float Alpha { get; private set; }

        /// <summary>
        /// Shows title and subTitle: nothing for delay seconds, then (fadeIn) a fade over
        /// fadeDuration, a hold for duration and (fadeOut) a fade out over fadeDuration. With a
        /// teletypeSpeed the title appears one character per that many seconds. onComplete runs
        /// when the card hides by itself (not when Hide is called early).
        /// </summary>
        public void Show(string title, string subTitle, bool fadeIn, bool fadeOut, float delay, float duration, float fadeDuration, float? teletypeSpeed, Action onComplete)
        {
            this.fullTitle = title ?? string.Empty;
            this.SubTitle = subTitle ?? string.Empty;
            this.fadeIn = fadeIn;
            this.fadeOut = fadeOut;
            this.delay = Mathf.Max(0f, delay);
            this.duration = Mathf.Max(0f, duration);
            this.fadeDuration = Mathf.Max(0f, fadeDuration);
            this.teletypeSpeed = teletypeSpeed;
            this.onComplete = onComplete;
            this.elapsed = 0f;
            this.running = true;
            this.Visible = true;
            this.Refresh();
        }

        protected override void Update()
        {
            base.Update();
            if (!this.running)
            {
                return;
            }
            this.elapsed += Time.deltaTime;
            this.Refresh();
        }

        private void Refresh()
        {
            float t = this.elapsed - this.delay;
            float inTime = this.fadeIn ? this.fadeDuration : 0f;
            float outTime = this.fadeOut ? this.fadeDuration : 0f;
            if (t < 0f)
            {
                this.Alpha = 0f;
            }
            else if (t < inTime)
            {
                this.Alpha = t / inTime;
            }
            else if (t < inTime + this.duration)
            {
                this.Alpha = 1f;
            }
            else if (t < inTime + this.duration + outTime)
            {
                this.Alpha = 1f - (t - inTime - this.duration) / outTime;
            }
            else
            {
                this.Alpha = 0f;
            }

            int shown = this.fullTitle.Length;
            if (this.teletypeSpeed.HasValue && this.teletypeSpeed.Value > 0f)
            {
                shown = t < 0f ? 0 : Mathf.Min(this.fullTitle.Length, (int)(t / this.teletypeSpeed.Value));
            }
            this.Title = this.fullTitle.Substring(0, shown);
            if (this.titleText != null)
            {
                this.titleText.text = this.Title;
            }
            if (this.subTitleText != null)
            {
                this.subTitleText.text = t < 0f ? string.Empty : this.SubTitle;
            }

            if (this.running && t >= inTime + this.duration + outTime)
            {
                this.running = false;
                this.Visible = false;
                Action callback = this.onComplete;
                this.onComplete = null;
                if (callback != null)
                {
                    callback();
                }
            }
        }

        public override void OnPooled()
        {
            base.OnPooled();
            this.running = false;
            this.onComplete = null;
        }

        /// <summary>
        /// Hides the card at once; its callback does not run.
        /// </summary>
        public new void Hide()
        {
            this.running = false;
            this.onComplete = null;
            base.Hide();
        }
    }
}
