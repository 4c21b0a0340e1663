/*
 * Init finds or adds the Image that is the visible layer and ends with ResetFader. ScreenFade then
 * kills any running tween, sets the sibling position and blocking, and applies the colour either
 * at once or through a DOTween colour tween kept in fadeTween. The PutIn methods move the layer
 * under another root, always to the back, and pooling kills the tween.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>
    /// A full-screen colour layer under one UI root. It fades to a colour in front of or behind
    /// the root's other modules and, while blocking, catches input meant for what lies under it.
    /// </summary>
    [UIModule.PrefabNameAttr("uixPrfPanl_fader")]
    public class UIManagerFader : UIModule
    {
        public enum FadePosition
        {
            FadeInFront,
            FadeInBack
        }

        private Image faderImage;
        private bool isBlocking;
        /// <summary>
        /// Held so that a new fade, a reset or pooling can stop the running one instead of letting
        /// two tweens drive the colour.
        /// </summary>
        private Tween fadeTween;

        public Color CurrentColor
        {
            get { return this.faderImage != null ? this.faderImage.color : Color.clear; }
        }

        public override void Init()
        {
            base.Init();
            if (this.faderImage == null)
            {
                this.faderImage = this.GetComponent<Image>();
                if (this.faderImage == null)
                {
                    this.faderImage = this.gameObject.AddComponent<Image>();
                }
            }
            this.ResetFader();
        }

        public override void OnPooled()
        {
            base.OnPooled();
            this.KillFade();
        }

        public void PutInUIRoot()
        {
            this.PutUnder(this.uiManager.UIRoot);
        }

        public void PutInPopupRoot()
        {
            this.PutUnder(this.uiManager.PopupRoot);
        }

        public void PutInDebugRoot()
        {
            this.PutUnder(this.uiManager.DebugRoot);
        }

        public void PutInUIInWorldRoot()
        {
            this.PutUnder(this.uiManager.InWorldRoot);
        }

        private void PutUnder(Transform root)
        {
            this.transform.SetParent(root, false);
            // A moved fader always starts behind its new siblings; PutAtFront or a fade in front
            // is needed to cover them.
            this.PutAtBack();
        }

        public void PutAtFront()
        {
            // In a Unity UI hierarchy the last sibling draws over its siblings and the first draws
            // under them.
            this.transform.SetAsLastSibling();
        }

        public void PutAtBack()
        {
            this.transform.SetAsFirstSibling();
        }

        private void PutAt(FadePosition fadePosition)
        {
            if (fadePosition == FadePosition.FadeInFront)
            {
                this.PutAtFront();
            }
            else
            {
                this.PutAtBack();
            }
        }

        /// <summary>
        /// Tweens the layer to the colour over time seconds (at once when time is 0 or less).
        /// </summary>
        public void ScreenFade(UIColorRef targetColor, float time, FadePosition fadePosition, bool blockInput = true)
        {
            // Killing first stops an older tween from overwriting the new colour; position and
            // blocking are set before the colour so they hold for the whole fade.
            this.KillFade();
            this.PutAt(fadePosition);
            this.SetBlocking(blockInput);
            // The colour is read from the reference once, here, so a palette change during the
            // tween does not redirect it; a null reference fades to clear.
            Color color = targetColor != null ? targetColor.color : Color.clear;
            if (time <= 0f)
            {
                this.faderImage.color = color;
                return;
            }
            // DOColor tweens from the image's current colour, so a fade started during another
            // continues from where that one was killed.
            this.fadeTween = this.faderImage.DOColor(color, time);
        }

        public void SetFaderColor(UIColorRef targetColor, FadePosition fadePosition, bool blockInput = true)
        {
            this.ScreenFade(targetColor, 0f, fadePosition, blockInput);
        }

        public void SetBlocking(bool blocking)
        {
            this.isBlocking = blocking;
            if (this.faderImage != null)
            {
                // raycastTarget decides whether the Image catches pointer events; isBlocking is
                // stored even before Init, but the image only takes it once it exists.
                this.faderImage.raycastTarget = blocking;
            }
        }

        public bool IsBlocking()
        {
            return this.isBlocking;
        }

        /// <summary>
        /// Clear, not blocking, behind the root's other modules.
        /// </summary>
        public void ResetFader()
        {
            this.KillFade();
            // Needs faderImage, which Init finds or adds first.
            this.faderImage.color = Color.clear;
            this.SetBlocking(false);
            this.PutAtBack();
        }

        public void DoReset()
        {
            this.ResetFader();
        }

        public void TestColor()
        {
            this.SetFaderColor(new UIColorRef(UIColor.Red), FadePosition.FadeInFront, false);
        }

        public void TestFadeBlack()
        {
            this.ScreenFade(this.uiManager.UILookAndColorConstants.FadeToBlack, 1f, FadePosition.FadeInFront, false);
        }

        public void TestFadeClear()
        {
            this.ScreenFade(this.uiManager.UILookAndColorConstants.FadeToClear, 1f, FadePosition.FadeInFront, false);
        }

        private void KillFade()
        {
            if (this.fadeTween != null)
            {
                // Kill(false) stops the tween without jumping to its end value, so the colour
                // stays wherever it was.
                this.fadeTween.Kill(false);
                this.fadeTween = null;
            }
        }
    }
}
