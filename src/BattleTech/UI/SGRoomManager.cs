/*
 * Owns the four room controllers of the sim-game hub and records which room is current and how the
 * shared hub UI is shown. Init creates the rooms in a fixed order and resets the queued menu and
 * visibility flags. It then initialises each room with the game and this manager. ChangeRoom
 * leaves the old room and sets the queued menu only for the new room's EnterRoom, then clears it.
 * RefreshData and NullWidgets pass the call on to every room in list order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The sim-game hub's rooms (ship, mech bay, navigation, shop): which one is active, the
    /// menu queued to open on entering one, and the visibility of the shared hub UI (left nav
    /// drawer, work queue, options widget).
    /// </summary>
    public class SGRoomManager : MonoBehaviour
    {
        /// <summary>
        /// When the prefab assigns none, Init creates one as an inactive child of this object.
        /// </summary>
        public RectTransform listDetailPicker;

        /// <summary>
        /// Rebuilt by Init; Rooms returns this same list, not a copy.
        /// </summary>
        private readonly List<SGRoomControllerBase> rooms = new List<SGRoomControllerBase>();

        public SimGameState Sim { get; private set; }

        public SGRoomController_Ship ShipRoom { get; private set; }

        public SGRoomController_MechBay MechBayRoom { get; private set; }

        public SGRoomController_Navigation NavRoom { get; private set; }

        public SGRoomController_Shop ShopRoom { get; private set; }

        public SGRoomControllerBase CurrentRoom { get; private set; }

        /// <summary>The menu the next room entered opens straight away (INVALID_UNSET for none).</summary>
        public DropshipMenuType QueuedUIActivationID { get; set; }

        public bool WorkQueueVisible { get; private set; }

        public bool NavDrawerCollapsed { get; private set; }

        public bool AllUIVisible { get; private set; }

        public bool OptionsMenuWidgetVisible { get; private set; }

        /// <summary>
        /// Counts calls of RefreshLeftNavFromShipScreen; nothing else here changes it.
        /// </summary>
        public int LeftNavRefreshCount { get; private set; }

        public List<SGRoomControllerBase> Rooms
        {
            get { return this.rooms; }
        }

        public void Init(SimGameState sim)
        {
            this.Sim = sim;
            if (this.listDetailPicker == null)
            {
                GameObject picker = new GameObject("listDetailPicker");
                picker.transform.SetParent(base.transform, false);
                this.listDetailPicker = picker.AddComponent<RectTransform>();
                picker.SetActive(false);
            }
            // Clearing first means a repeated Init replaces the rooms instead of adding a second
            // set.
            this.rooms.Clear();
            this.ShipRoom = new SGRoomController_Ship();
            this.MechBayRoom = new SGRoomController_MechBay();
            this.NavRoom = new SGRoomController_Navigation();
            this.ShopRoom = new SGRoomController_Shop();
            this.rooms.Add(this.ShipRoom);
            this.rooms.Add(this.MechBayRoom);
            this.rooms.Add(this.NavRoom);
            this.rooms.Add(this.ShopRoom);
            this.QueuedUIActivationID = DropshipMenuType.INVALID_UNSET;
            this.AllUIVisible = true;
            this.OptionsMenuWidgetVisible = true;
            // Rooms are initialised only after all four exist and the flags are set, so a room
            // that reads this manager during its Init sees the full set.
            for (int i = 0; i < this.rooms.Count; i++)
            {
                this.rooms[i].Init(sim, this);
            }
        }

        /// <summary>
        /// Leaves the current room and enters the new one; the queued menu is used up on entering.
        /// Returns what the room's EnterRoom returns (true when a queued menu opened).
        /// </summary>
        public bool ChangeRoom(SGRoomControllerBase room, DropshipMenuType queuedMenu = DropshipMenuType.INVALID_UNSET)
        {
            if (room == null)
            {
                return false;
            }
            // Re-entering the current room skips LeaveRoom, but EnterRoom still runs.
            if (this.CurrentRoom != null && this.CurrentRoom != room)
            {
                this.CurrentRoom.LeaveRoom(false);
            }
            this.CurrentRoom = room;
            // The room sees the queued menu only during EnterRoom; because it is reset afterwards,
            // a menu not opened then is dropped.
            this.QueuedUIActivationID = queuedMenu;
            bool opened = room.EnterRoom();
            this.QueuedUIActivationID = DropshipMenuType.INVALID_UNSET;
            return opened;
        }

        public void RefreshData()
        {
            for (int i = 0; i < this.rooms.Count; i++)
            {
                this.rooms[i].RefreshData();
            }
        }

        public void SetWorkQueueVisible(bool visible)
        {
            this.WorkQueueVisible = visible;
        }

        public void SetNavDrawerCollapsed(bool collapsed)
        {
            this.NavDrawerCollapsed = collapsed;
        }

        public void SetAllUIVisibility(bool visible)
        {
            // Hiding all UI also hides the options widget, unlike
            // SetAllUIButOptionsMenuWidgetVisibility, which leaves it alone.
            this.AllUIVisible = visible;
            this.OptionsMenuWidgetVisible = visible;
        }

        public void SetAllUIButOptionsMenuWidgetVisibility(bool visible)
        {
            this.AllUIVisible = visible;
        }

        public void RefreshLeftNavFromShipScreen()
        {
            this.LeftNavRefreshCount++;
        }

        public void NullWidgets()
        {
            for (int i = 0; i < this.rooms.Count; i++)
            {
                this.rooms[i].NullWidgets();
            }
            // Once the rooms drop their widgets no room is current, so the next ChangeRoom calls
            // no LeaveRoom.
            this.CurrentRoom = null;
        }
    }
}
