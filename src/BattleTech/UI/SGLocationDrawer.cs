using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>The ship room's drawer of locations aboard (navigation, mech bay, store ...).</summary>
    [PrefabNameAttr("uixPrfPanl_SIM_LocationDrawer")]
    public class SGLocationDrawer : UIModule
    {
        public SimGameState Sim { get; private set; }

        public SGRoomController_Ship ShipRoom { get; private set; }

        public void Init(SimGameState sim, SGRoomController_Ship shipRoom)
        {
            this.Sim = sim;
            this.ShipRoom = shipRoom;
        }
    }
}
