using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>The popup for choosing the player profile; Escape closes it.</summary>
    [PrefabNameAttr("uixPrfPanl_profileSwitchPopup")]
    public class ProfileSwitchPopup : UIModule
    {
        public override bool HandleEscapeKeypress()
        {
            if (!this.Visible)
            {
                return false;
            }
            this.Pool(true);
            return true;
        }
    }
}
