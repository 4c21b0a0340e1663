using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>The title screen's menu; it keeps the last button pressed on it.</summary>
    [PrefabNameAttr("uixPrfPanl_mainMenu")]
    public class MainMenu : UIModule
    {
        public string LastButtonPressed { get; private set; }

        public override void ReceiveButtonPress(string button)
        {
            base.ReceiveButtonPress(button);
            this.LastButtonPressed = button;
        }
    }
}
