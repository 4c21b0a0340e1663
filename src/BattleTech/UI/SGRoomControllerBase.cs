/*
 * Base for simulation-game room controllers. Init stores the shared game state and room manager,
 * marks the room inactive, and only then calls the subclass's InitWidgets, so widget setup can
 * already use both references. Subclasses supply entering, leaving, refreshing and character-click
 * handling.
 */
using UnityEngine;

namespace BattleTech.UI
{
    public abstract class SGRoomControllerBase
    {
        public SimGameState simState;
        public SGRoomManager roomManager;

        protected DropshipMenuType curMenuType;
        public bool roomActive;

        public abstract void InitWidgets();

        public abstract void NullWidgets();

        public void Init(SimGameState sim, SGRoomManager manager)
        {
            simState = sim;
            roomManager = manager;
            roomActive = false;
            InitWidgets();
        }

        public abstract void RefreshData();

        public abstract bool EnterRoom();

        public abstract void PlayEnterVO();

        public abstract void LeaveRoom(bool ignoreFader = false);

        public abstract void CharacterClickedOn(SimGameState.SimGameCharacterType character);

        public abstract bool CanUseDiageticElements();

        public abstract bool IsDiegeticInThisRoom(SimGameState.SimGameCharacterType diegetic);

        public abstract DropshipMenuType GetCurrentMenu();
        public virtual void OnMenuClosed()
        {
            // Clears the tracked menu; an override that skips this base call leaves curMenuType at
            // the menu that just closed.
            curMenuType = DropshipMenuType.INVALID_UNSET;
        }
    }
}
