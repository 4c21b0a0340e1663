using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>The popup with the signed-in profile's details; Escape closes it.</summary>
    [PrefabNameAttr("uixPrfPanl_profileInfoPopup")]
    public class ProfileInfoPopup : UIModule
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
