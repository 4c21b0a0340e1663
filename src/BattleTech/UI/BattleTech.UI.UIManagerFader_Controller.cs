/*
 * Owns four screen faders, one for each UI root (main UI, popup, debug and in-world), and routes
 * fade, colour, blocking, reset and ordering requests to the one picked by a FadeUIContainer
 * value. Init or SetupFaders creates any missing fader through UIManager.Instance and parents it
 * into its root. Pool hands all four back and clears the references, so SetupFaders must run again
 * before any routed call. The static methods marked ScriptBinding expose per-root ordering, test
 * and reset actions, and reach the faders through UIManager.Instance.FaderController rather than
 * through a particular instance.
 */
using UnityEngine;
using UnityEngine.UI;
using BattleTech;
using BattleTech.UI;
using DG.Tweening;
using DG.Tweening.Core;
using ZENVORIA.Scripting.Attributes;

namespace BattleTech.UI{
    public class UIManagerFader_Controller : MonoBehaviour{
        /// <summary>
        /// Selects which of the four faders a routed call acts on; each member maps to exactly one
        /// fader property.
        /// </summary>
        public enum FadeUIContainer {
            PopupRoot,
            DebugRoot,
            InWorldRoot,
            UIRoot,
        }

        /// <summary>
        /// Set only by SetupFaders and cleared by Pool, so it is null between a Pool and the next
        /// setup.
        /// </summary>
        public UIManagerFader UIRootFader{ get; private set; }
        public UIManagerFader PopupRootFader{ get; private set; }
        public UIManagerFader DebugRootFader{ get; private set; }
        public UIManagerFader InWorldRootFader{ get; private set; }


        public void Init(){
            // Init adds nothing beyond SetupFaders, so both entry points create the same four
            // faders.
            SetupFaders();
        }


        /// <summary>
        /// Calls Pool(false) on each fader and nulls its property, so SetupFaders will create a
        /// fresh one. It expects all four to exist, since calling Pool on a null fader throws.
        /// </summary>
        public void Pool(){
            UIRootFader.Pool(false);
            UIRootFader = null;
            PopupRootFader.Pool(false);
            PopupRootFader = null;
            DebugRootFader.Pool(false);
            DebugRootFader = null;
            InWorldRootFader.Pool(false);
            InWorldRootFader = null;
        }


        /// <summary>
        /// Each fader is created only if its property is null, so repeat calls leave existing
        /// faders untouched and only refill slots cleared by Pool. Each new module is initialised
        /// before it is placed into its root.
        /// </summary>
        public void SetupFaders(){
            //UIRoot Fader
            if(UIRootFader == null) {
                // All four faders are created with the same two arguments; only the Put call that
                // follows differs, and that call decides which root the fader lives under.
                UIRootFader = UIManager.Instance.CreateUIModule<UIManagerFader>(string.Empty, true);
                UIRootFader.Init();
                UIRootFader.PutInUIRoot();
            }

            //DebugRoot Fader
            if(DebugRootFader == null) {
                DebugRootFader = UIManager.Instance.CreateUIModule<UIManagerFader>(string.Empty, true);
                DebugRootFader.Init();
                DebugRootFader.PutInDebugRoot();
            }

            //PopupRoot Fader
            if(PopupRootFader == null) {
                PopupRootFader = UIManager.Instance.CreateUIModule<UIManagerFader>(string.Empty, true);
                PopupRootFader.Init();
                PopupRootFader.PutInPopupRoot();
            }

            //InWorldRoot Fader
            if(InWorldRootFader == null) {
                InWorldRootFader = UIManager.Instance.CreateUIModule<UIManagerFader>(string.Empty, true);
                InWorldRootFader.Init();
                InWorldRootFader.PutInUIInWorldRoot();
            }
        }


        /// <summary>
        /// Forwards the fade to the chosen root's fader with time, position and blockInput
        /// unchanged; blockInput defaults to true. A container value outside the four cases does
        /// nothing.
        /// </summary>
        public void ScreenFade(UIColorRef targetColor, float time, 
            UIManagerFader.FadePosition fadePosition, FadeUIContainer uiContainer, bool blockInput = true) {
            switch(uiContainer) {
                case FadeUIContainer.DebugRoot:
                    DebugRootFader.ScreenFade(targetColor, time, fadePosition, blockInput);
                    break;
                case FadeUIContainer.InWorldRoot:
                    InWorldRootFader.ScreenFade(targetColor, time, fadePosition, blockInput);
                    break;
                case FadeUIContainer.UIRoot:
                    UIRootFader.ScreenFade(targetColor, time, fadePosition, blockInput);
                    break;
                case FadeUIContainer.PopupRoot:
                    PopupRootFader.ScreenFade(targetColor, time, fadePosition, blockInput);
                    break;
            }
        }


        /// <summary>
        /// Works like ScreenFade but takes no time argument; the routing and the blockInput default
        /// are the same.
        /// </summary>
        public void SetFaderColor(UIColorRef targetColor, 
            UIManagerFader.FadePosition fadePosition, FadeUIContainer uiContainer, bool blockInput = true) {
            switch(uiContainer) {
                case FadeUIContainer.DebugRoot:
                    DebugRootFader.SetFaderColor(targetColor, fadePosition, blockInput);
                    break;
                case FadeUIContainer.InWorldRoot:
                    InWorldRootFader.SetFaderColor(targetColor, fadePosition, blockInput);
                    break;
                case FadeUIContainer.UIRoot:
                    UIRootFader.SetFaderColor(targetColor, fadePosition, blockInput);
                    break;
                case FadeUIContainer.PopupRoot:
                    PopupRootFader.SetFaderColor(targetColor, fadePosition, blockInput);
                    break;
            }
        }


        /// <summary>
        /// Switches input blocking on or off for one root's fader only; the other three keep their
        /// state.
        /// </summary>
        public void SetBlocking(FadeUIContainer uiContainer, bool isBlocking) {
            switch(uiContainer) {
                case FadeUIContainer.DebugRoot:
                    DebugRootFader.SetBlocking(isBlocking);
                    break;
                case FadeUIContainer.InWorldRoot:
                    InWorldRootFader.SetBlocking(isBlocking);
                    break;
                case FadeUIContainer.UIRoot:
                    UIRootFader.SetBlocking(isBlocking);
                    break;
                case FadeUIContainer.PopupRoot:
                    PopupRootFader.SetBlocking(isBlocking);
                    break;
            }
        }


        public bool IsBlocking(FadeUIContainer uiContainer) {
            switch(uiContainer) {
                case FadeUIContainer.DebugRoot:
                    return DebugRootFader.IsBlocking();
                case FadeUIContainer.InWorldRoot:
                    return InWorldRootFader.IsBlocking();
                case FadeUIContainer.UIRoot:
                    return UIRootFader.IsBlocking();
                case FadeUIContainer.PopupRoot:
                    return PopupRootFader.IsBlocking();
            }
            
            // Reached only for a value outside the four enum members, which is reported as not
            // blocking.
            return false;
        }


        /// <summary>
        /// Delegates to the chosen fader's ResetFader; what state that restores is decided by the
        /// fader.
        /// </summary>
        public void ResetFader(FadeUIContainer uiContainer) {
            switch(uiContainer) {
                case FadeUIContainer.DebugRoot:
                    DebugRootFader.ResetFader();
                    break;
                case FadeUIContainer.InWorldRoot:
                    InWorldRootFader.ResetFader();
                    break;
                case FadeUIContainer.UIRoot:
                    UIRootFader.ResetFader();
                    break;
                case FadeUIContainer.PopupRoot:
                    PopupRootFader.ResetFader();
                    break;
            }
        }


        /// <summary>
        /// Reorders one fader within its root: FadeInFront calls PutAtFront, and any other
        /// FadePosition value, including FadeInBack, calls PutAtBack. It looks the fader up through
        /// UIManager.Instance.FaderController, so it acts on that controller's faders even when
        /// called on another instance.
        /// </summary>
        public void PutRootAtPosition(FadeUIContainer uiContainer, UIManagerFader.FadePosition position) {
            switch(uiContainer) {
                case FadeUIContainer.DebugRoot:
                    if(position == UIManagerFader.FadePosition.FadeInFront) {
                        UIManager.Instance.FaderController.DebugRootFader.PutAtFront();
                    }
                    else {
                        UIManager.Instance.FaderController.DebugRootFader.PutAtBack();
                    }
                    break;
                case FadeUIContainer.InWorldRoot:
                    if(position == UIManagerFader.FadePosition.FadeInFront) {
                        UIManager.Instance.FaderController.InWorldRootFader.PutAtFront();
                    }
                    else {
                        UIManager.Instance.FaderController.InWorldRootFader.PutAtBack();
                    }
                    break;
                case FadeUIContainer.UIRoot:
                    if(position == UIManagerFader.FadePosition.FadeInFront) {
                        UIManager.Instance.FaderController.UIRootFader.PutAtFront();
                    }
                    else {
                        UIManager.Instance.FaderController.UIRootFader.PutAtBack();
                    }
                    break;
                case FadeUIContainer.PopupRoot:
                    if(position == UIManagerFader.FadePosition.FadeInFront) {
                        UIManager.Instance.FaderController.PopupRootFader.PutAtFront();
                    }
                    else {
                        UIManager.Instance.FaderController.PopupRootFader.PutAtBack();
                    }
                    break;
            }
        }


        /// <summary>
        /// These are script entry points. Each ToFront and ToBack pair calls PutRootAtPosition for
        /// one root, and the Test and Reset methods call the matching method on that root's fader.
        /// All of them need UIManager.Instance and its FaderController set up, with the faders not
        /// pooled.
        /// </summary>
        [ScriptBinding]
        public static void UIRootToFront() {
            UIManager.Instance.FaderController.PutRootAtPosition(FadeUIContainer.UIRoot, UIManagerFader.FadePosition.FadeInFront);
        }


        [ScriptBinding]
        public static void UIRootToBack() {
            UIManager.Instance.FaderController.PutRootAtPosition(FadeUIContainer.UIRoot, UIManagerFader.FadePosition.FadeInBack);
        }


        [ScriptBinding]
        public static void UIRootTestColor() {
            // The fader is read from the property and used directly, so calling this between Pool
            // and SetupFaders throws.
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.UIRootFader;
            faderUiRoot.TestColor();
        }


        [ScriptBinding]
        public static void UIRootTestFadeBlack() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.UIRootFader;
            faderUiRoot.TestFadeBlack();
        }


        [ScriptBinding]
        public static void UIRootTestFadeClear() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.UIRootFader;
            faderUiRoot.TestFadeClear();
        }


        /// <summary>
        /// Name sets the script-side name to UIRootReset, while the C# method keeps the DoReset
        /// suffix; the reset bindings for the other three roots follow the same pattern.
        /// </summary>
        [ScriptBinding(Name="UIRootReset")]
        public static void UIRootDoReset() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.UIRootFader;
            faderUiRoot.DoReset();
        }


        /// <summary>
        /// Same pattern as the UIRoot bindings above, applied to the debug root.
        /// </summary>
        [ScriptBinding]
        public static void DebugRootToFront() {
            UIManager.Instance.FaderController.PutRootAtPosition(FadeUIContainer.DebugRoot, UIManagerFader.FadePosition.FadeInFront);
        }


        [ScriptBinding]
        public static void DebugRootToBack() {
            UIManager.Instance.FaderController.PutRootAtPosition(FadeUIContainer.DebugRoot, UIManagerFader.FadePosition.FadeInBack);
        }


        [ScriptBinding]
        public static void DebugRootTestColor() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.DebugRootFader;
            faderUiRoot.TestColor();
        }


        [ScriptBinding]
        public static void DebugRootTestFadeBlack() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.DebugRootFader;
            faderUiRoot.TestFadeBlack();
        }


        [ScriptBinding]
        public static void DebugRootTestFadeClear() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.DebugRootFader;
            faderUiRoot.TestFadeClear();
        }


        [ScriptBinding(Name="DebugRootReset")]
        public static void DebugRootDoReset() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.DebugRootFader;
            faderUiRoot.DoReset();
        }


        /// <summary>
        /// Same pattern, applied to the in-world root, which SetupFaders places with
        /// PutInUIInWorldRoot.
        /// </summary>
        [ScriptBinding]
        public static void InWorldRootToFront() {
            UIManager.Instance.FaderController.PutRootAtPosition(FadeUIContainer.InWorldRoot, UIManagerFader.FadePosition.FadeInFront);
        }


        [ScriptBinding]
        public static void InWorldRootToBack() {
            UIManager.Instance.FaderController.PutRootAtPosition(FadeUIContainer.InWorldRoot, UIManagerFader.FadePosition.FadeInBack);
        }


        [ScriptBinding]
        public static void InWorldRootTestColor() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.InWorldRootFader;
            faderUiRoot.TestColor();
        }


        [ScriptBinding]
        public static void InWorldRootTestFadeBlack() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.InWorldRootFader;
            faderUiRoot.TestFadeBlack();
        }


        [ScriptBinding]
        public static void InWorldRootTestFadeClear() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.InWorldRootFader;
            faderUiRoot.TestFadeClear();
        }


        [ScriptBinding(Name="InWorldRootReset")]
        public static void InWorldRootDoReset() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.InWorldRootFader;
            faderUiRoot.DoReset();
        }


        /// <summary>
        /// Same pattern, applied to the popup root.
        /// </summary>
        [ScriptBinding]
        public static void PopupRootToFront() {
            UIManager.Instance.FaderController.PutRootAtPosition(FadeUIContainer.PopupRoot, UIManagerFader.FadePosition.FadeInFront);
        }


        [ScriptBinding]
        public static void PopupRootToBack() {
            UIManager.Instance.FaderController.PutRootAtPosition(FadeUIContainer.PopupRoot, UIManagerFader.FadePosition.FadeInBack);
        }


        /// <summary>
        /// Calls TestColor on the popup fader; the colour shown is left to the fader.
        /// </summary>
        [ScriptBinding]
        public static void PopupRootTestColor() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.PopupRootFader;
            faderUiRoot.TestColor();
        }


        [ScriptBinding]
        public static void PopupRootTestFadeBlack() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.PopupRootFader;
            faderUiRoot.TestFadeBlack();
        }


        [ScriptBinding]
        public static void PopupRootTestFadeClear() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.PopupRootFader;
            faderUiRoot.TestFadeClear();
        }


        /// <summary>
        /// Exposed to scripts as PopupRootReset.
        /// </summary>
        [ScriptBinding(Name="PopupRootReset")]
        public static void PopupRootDoReset() {
            UIManagerFader faderUiRoot = UIManager.Instance.FaderController.PopupRootFader;
            faderUiRoot.DoReset();
        }

    }
}
