/*
 * Declares the player actions that can be rebound, as an InControl action set. Each single action
 * is created under a fixed name, and the pan, rotate and zoom axes are built from those actions,
 * so they follow whatever keys the actions are bound to. The constructor alone gives actions with
 * no bindings; CreateWithDefaultBindings builds a set and then adds its default keys. Stored
 * bindings are matched to actions by these names, so changing a name cuts an action off from its
 * saved binding.
 */
using System.Collections.Generic;
using InControl;

namespace BattleTech
{
    /// <summary>
    /// Combat and camera actions the player may rebind. Their bindings are what BTInput stores in
    /// the cloud settings (Save/Load of the set).
    /// </summary>
    public class DynamicActions : PlayerActionSet
    {
        /// <summary>
        /// Sets the number of ability actions, Ability1 to Ability9; the default key table has nine
        /// entries, so the count must not go above nine.
        /// </summary>
        public const int AbilityCount = 9;

        public PlayerAction SelectNext;
        public PlayerAction SelectPrevious;
        /// <summary>
        /// The action's stored name is "FaceTarget", whatever the field is called.
        /// </summary>
        public PlayerAction FaceTaget;
        public PlayerAction NextMeleeTarget;
        public PlayerAction DoneWithMech;
        public PlayerAction FFCurrentMove;
        public PlayerAction ReserveAll;
        public PlayerAction ToggleCallouts;
        public PlayerAction ToggleChat;
        public PlayerAction CameraPanForward;
        public PlayerAction CameraPanBack;
        public PlayerAction CameraPanLeft;
        public PlayerAction CameraPanRight;
        public PlayerAction CameraPanUp;
        public PlayerAction CameraPanDown;
        /// <summary>
        /// A composite with no name of its own; it reads the four pan actions it is built from.
        /// </summary>
        public PlayerTwoAxisAction CameraPan;
        public PlayerAction CameraRotateLeft;
        public PlayerAction CameraRotateRight;
        public PlayerAction CameraRotateUp;
        public PlayerAction CameraRotateDown;
        public PlayerTwoAxisAction CameraRotate;
        public PlayerAction CameraZoomIn;
        public PlayerAction CameraZoomOut;
        public PlayerOneAxisAction CameraZoom;
        public List<PlayerAction> Abilities;

        public DynamicActions()
        {
            this.SelectNext = this.CreatePlayerAction("SelectNext");
            this.SelectPrevious = this.CreatePlayerAction("SelectPrevious");
            this.FaceTaget = this.CreatePlayerAction("FaceTarget");
            this.NextMeleeTarget = this.CreatePlayerAction("NextMeleeTarget");
            this.DoneWithMech = this.CreatePlayerAction("DoneWithMech");
            this.FFCurrentMove = this.CreatePlayerAction("FFCurrentMove");
            this.ReserveAll = this.CreatePlayerAction("ReserveAll");
            this.ToggleCallouts = this.CreatePlayerAction("ToggleCallouts");
            this.ToggleChat = this.CreatePlayerAction("ToggleChat");
            this.CameraPanForward = this.CreatePlayerAction("CameraPanForward");
            this.CameraPanBack = this.CreatePlayerAction("CameraPanBack");
            this.CameraPanLeft = this.CreatePlayerAction("CameraPanLeft");
            this.CameraPanRight = this.CreatePlayerAction("CameraPanRight");
            this.CameraPanUp = this.CreatePlayerAction("CameraPanUp");
            this.CameraPanDown = this.CreatePlayerAction("CameraPanDown");
            // The arguments are negative X, positive X, negative Y, positive Y: left and right
            // give the horizontal axis, and back and forward the vertical one. Pan up and down are
            // not part of it.
            this.CameraPan = this.CreateTwoAxisPlayerAction(this.CameraPanLeft, this.CameraPanRight, this.CameraPanBack, this.CameraPanForward);
            this.CameraRotateLeft = this.CreatePlayerAction("CameraRotateLeft");
            this.CameraRotateRight = this.CreatePlayerAction("CameraRotateRight");
            this.CameraRotateUp = this.CreatePlayerAction("CameraRotateUp");
            this.CameraRotateDown = this.CreatePlayerAction("CameraRotateDown");
            // Rotate down is the negative and rotate up the positive vertical direction.
            this.CameraRotate = this.CreateTwoAxisPlayerAction(this.CameraRotateLeft, this.CameraRotateRight, this.CameraRotateDown, this.CameraRotateUp);
            this.CameraZoomIn = this.CreatePlayerAction("CameraZoomIn");
            this.CameraZoomOut = this.CreatePlayerAction("CameraZoomOut");
            // Zoom out is the negative end of the axis and zoom in the positive one.
            this.CameraZoom = this.CreateOneAxisPlayerAction(this.CameraZoomOut, this.CameraZoomIn);
            this.Abilities = new List<PlayerAction>(AbilityCount);
            for (int i = 0; i < AbilityCount; i++)
            {
                // Names run from one, so index 0 is "Ability1".
                this.Abilities.Add(this.CreatePlayerAction("Ability" + (i + 1)));
            }
        }

        public static DynamicActions CreateWithDefaultBindings()
        {
            DynamicActions actions = new DynamicActions();
            actions.SelectNext.AddDefaultBinding(Key.Tab);
            // Two keys in one binding form a combination: Shift held together with Tab.
            actions.SelectPrevious.AddDefaultBinding(Key.Shift, Key.Tab);
            actions.FaceTaget.AddDefaultBinding(Key.G);
            actions.NextMeleeTarget.AddDefaultBinding(Key.M);
            actions.DoneWithMech.AddDefaultBinding(Key.Backspace);
            actions.FFCurrentMove.AddDefaultBinding(Key.Space);
            actions.ReserveAll.AddDefaultBinding(Key.Shift, Key.Backspace);
            actions.ToggleCallouts.AddDefaultBinding(Key.Alt);
            actions.ToggleChat.AddDefaultBinding(Key.T);
            actions.CameraPanForward.AddDefaultBinding(Key.W);
            actions.CameraPanBack.AddDefaultBinding(Key.S);
            actions.CameraPanLeft.AddDefaultBinding(Key.A);
            actions.CameraPanRight.AddDefaultBinding(Key.D);
            actions.CameraPanUp.AddDefaultBinding(Key.PageUp);
            actions.CameraPanDown.AddDefaultBinding(Key.PageDown);
            actions.CameraRotateLeft.AddDefaultBinding(Key.Q);
            // A second default binding on the same action, so either Q or the left arrow rotates
            // left.
            actions.CameraRotateLeft.AddDefaultBinding(Key.LeftArrow);
            actions.CameraRotateRight.AddDefaultBinding(Key.E);
            actions.CameraRotateRight.AddDefaultBinding(Key.RightArrow);
            actions.CameraRotateUp.AddDefaultBinding(Key.UpArrow);
            actions.CameraRotateDown.AddDefaultBinding(Key.DownArrow);
            actions.CameraZoomIn.AddDefaultBinding(Key.Equals);
            actions.CameraZoomIn.AddDefaultBinding(Key.PadPlus);
            actions.CameraZoomOut.AddDefaultBinding(Key.Minus);
            actions.CameraZoomOut.AddDefaultBinding(Key.PadMinus);
            // The keys line up with Abilities by index: Abilities[0] gets Key1 and Abilities[8]
            // gets Key9.
            Key[] abilityKeys = { Key.Key1, Key.Key2, Key.Key3, Key.Key4, Key.Key5, Key.Key6, Key.Key7, Key.Key8, Key.Key9 };
            for (int i = 0; i < actions.Abilities.Count; i++)
            {
                // The loop is bounded by Abilities.Count, which equals AbilityCount, so it stays
                // within the nine keys.
                actions.Abilities[i].AddDefaultBinding(abilityKeys[i]);
            }
            return actions;
        }
    }
}
