/*
 * Holds the network game instance the lobby was opened with. Init shows the lobby and clears
 * HasLeft; leaving through LeaveLobby or Escape resets that instance and hides the screen.
 */
using BattleTech.Network.Client;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The multiplayer skirmish lobby screen. Leaving resets the network instance it was opened
    /// with and closes the screen.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_MP_SkirmishLobby")]
    public class MultiplayerSkirmishLobby : UIModule
    {
        public NetworkGameInstance NetworkInstance { get; private set; }

        public bool HasLeft { get; private set; }

        public void Init(NetworkGameInstance networkInstance)
        {
            this.NetworkInstance = networkInstance;
            this.HasLeft = false;
            this.Visible = true;
        }

        public void LeaveLobby()
        {
            // HasLeft makes leaving happen once per Init, so repeated calls do not reset the
            // network instance again until Init runs.
            if (this.HasLeft)
            {
                return;
            }
            this.HasLeft = true;
            if (this.NetworkInstance != null)
            {
                this.NetworkInstance.Reset();
            }
            this.Visible = false;
        }

        public override bool HandleEscapeKeypress()
        {
            if (!this.Visible)
            {
                return false;
            }
            this.LeaveLobby();
            return true;
        }
    }
}
