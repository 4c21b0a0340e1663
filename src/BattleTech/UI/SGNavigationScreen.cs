/*
 * Holds the sim game, the navigation room controller and the star system to show. Init stores the
 * first two and takes the current system at once, and RefreshWidget takes it again whenever it is
 * called.
 */
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>The starmap's side panel (current system, travel) of the navigation room.</summary>
    [PrefabNameAttr("uixPrfPanl_SIM_Navigation")]
    public class SGNavigationScreen : UIModule
    {
        public SimGameState Sim { get; private set; }

        public SGRoomController_Navigation NavRoom { get; private set; }

        public StarSystem ShownSystem { get; private set; }

        public void Init(SimGameState sim, SGRoomController_Navigation navRoom)
        {
            this.Sim = sim;
            this.NavRoom = navRoom;
            this.RefreshWidget();
        }

        public void RefreshWidget()
        {
            // Null when no game is set or when the game has no current system.
            this.ShownSystem = this.Sim != null ? this.Sim.CurSystem : null;
        }
    }
}
