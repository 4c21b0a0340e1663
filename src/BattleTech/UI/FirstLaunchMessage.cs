/*
 * Popup shown on first launch. Close dismisses it, while Activate opens the profile switch popup
 * and then dismisses it.
 */
using BattleTech.Achievements;

using ZENVORIA;

using UIModule = BattleTech.UI.UIModule;
using PrefabAttribute = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI {
  [PrefabAttribute("uixPrfPanl_firstLaunchMessage")]
  public class FirstLaunchMessage : UIModule {
    public FirstLaunchMessage() : base() {}

    public override void Init() {
      base.Init();

      ForceRefreshImmediate();
    }

    public override void ReceiveButtonPress(string button) {
      base.ReceiveButtonPress(button);
      // Other button names get only the base handling.
      if (button == "Close") {
        Pool(false);
      } else if (button == "Activate") {
        LazySingletonBehavior<UIManager>.Instance
          .GetOrCreatePopupModule<ProfileSwitchPopup>(string.Empty);

        Pool(false);
      }
    }

    /// <summary>
    /// Escape and Enter are routed to the Close and Activate buttons, and both return true to
    /// report the key as handled.
    /// </summary>
    public override bool HandleEscapeKeypress() {
      ReceiveButtonPress("Close");
      return true;
    }

    public override bool HandleEnterKeypress() {
      ReceiveButtonPress("Activate");
      return true;
    }
  }
}
