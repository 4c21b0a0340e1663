/*
 * Builds a fixed InControl action set in two steps: the constructor creates every named action
 * with no bindings, and CreateWithDefaultBindings then attaches the default key and mouse
 * bindings. Mouse movement and the scroll wheel are each exposed as a one-axis action built from a
 * pair of half-axis actions. Because of that, both halves of a pair must exist before its axis is
 * created, and the constructor keeps that order.
 */
using InControl;

namespace BattleTech
{
    /// <summary>
    /// Key actions that always keep their default bindings (menus, mouse, debug toggles). BTInput
    /// builds them from defaults only; they are never stored in the settings.
    /// </summary>
    public class StaticActions : PlayerActionSet
    {
        /// <summary>
        /// Created by name, but CreateWithDefaultBindings never gives it a binding.
        /// </summary>
        public PlayerAction None;
        public PlayerAction Escape;
        public PlayerAction Return;
        public PlayerAction PadEnter;
        public PlayerAction MouseButton1;
        public PlayerAction MouseButton2;
        public PlayerAction MouseButton3;
        public PlayerOneAxisAction MouseX;
        public PlayerOneAxisAction MouseY;
        public PlayerAction MouseScrollPositive;
        public PlayerAction MouseScrollNegative;
        public PlayerOneAxisAction MouseScroll;
        public PlayerAction ToggleUI;
        public PlayerAction ToggleDebugCamera;
        public PlayerAction ToggleDebugHUD;
        public PlayerAction Retreat;
        public PlayerAction ToggleSprint;
        public PlayerAction ToggleJump;
        public PlayerAction ToggleFiringArcs;
        public PlayerAction CommandAbility;
        public PlayerAction ResetAchievement;

        /// <summary>
        /// Half-axis actions behind MouseX and MouseY. They are reached from outside only through
        /// those axes; CreateWithDefaultBindings can bind them because it is inside the class.
        /// </summary>
        private PlayerAction mouseLeft;
        private PlayerAction mouseRight;
        private PlayerAction mouseDown;
        private PlayerAction mouseUp;

        public StaticActions()
        {
            this.None = this.CreatePlayerAction("None");
            this.Escape = this.CreatePlayerAction("Escape");
            this.Return = this.CreatePlayerAction("Return");
            this.PadEnter = this.CreatePlayerAction("PadEnter");
            this.MouseButton1 = this.CreatePlayerAction("MouseButton1");
            this.MouseButton2 = this.CreatePlayerAction("MouseButton2");
            this.MouseButton3 = this.CreatePlayerAction("MouseButton3");
            // The set knows these actions by the given names, not by the field names: mouseLeft is
            // "MouseXNegative" and mouseUp is "MouseYPositive".
            this.mouseLeft = this.CreatePlayerAction("MouseXNegative");
            this.mouseRight = this.CreatePlayerAction("MouseXPositive");
            this.mouseDown = this.CreatePlayerAction("MouseYNegative");
            this.mouseUp = this.CreatePlayerAction("MouseYPositive");
            // CreateOneAxisPlayerAction takes the negative action first and the positive one
            // second, so mouseLeft pushes MouseX toward negative and mouseRight toward positive.
            this.MouseX = this.CreateOneAxisPlayerAction(this.mouseLeft, this.mouseRight);
            this.MouseY = this.CreateOneAxisPlayerAction(this.mouseDown, this.mouseUp);
            this.MouseScrollPositive = this.CreatePlayerAction("MouseScrollPositive");
            this.MouseScrollNegative = this.CreatePlayerAction("MouseScrollNegative");
            // Unlike the mouse halves, both scroll halves are public, so code can read MouseScroll
            // as one axis or either direction alone.
            this.MouseScroll = this.CreateOneAxisPlayerAction(this.MouseScrollNegative, this.MouseScrollPositive);
            this.ToggleUI = this.CreatePlayerAction("ToggleUI");
            this.ToggleDebugCamera = this.CreatePlayerAction("ToggleDebugCamera");
            this.ToggleDebugHUD = this.CreatePlayerAction("ToggleDebugHUD");
            this.Retreat = this.CreatePlayerAction("Retreat");
            this.ToggleSprint = this.CreatePlayerAction("ToggleSprint");
            this.ToggleJump = this.CreatePlayerAction("ToggleJump");
            this.ToggleFiringArcs = this.CreatePlayerAction("ToggleFiringArcs");
            this.CommandAbility = this.CreatePlayerAction("CommandAbility");
            this.ResetAchievement = this.CreatePlayerAction("ResetAchievement");
        }

        public static StaticActions CreateWithDefaultBindings()
        {
            // A set made only with the constructor has no bindings; these defaults exist only on
            // sets made here.
            StaticActions actions = new StaticActions();
            // One key per call binds a single key press.
            actions.Escape.AddDefaultBinding(Key.Escape);
            actions.Return.AddDefaultBinding(Key.Return);
            actions.PadEnter.AddDefaultBinding(Key.PadEnter);
            actions.MouseButton1.AddDefaultBinding(Mouse.LeftButton);
            actions.MouseButton2.AddDefaultBinding(Mouse.RightButton);
            actions.MouseButton3.AddDefaultBinding(Mouse.MiddleButton);
            actions.mouseLeft.AddDefaultBinding(Mouse.NegativeX);
            actions.mouseRight.AddDefaultBinding(Mouse.PositiveX);
            actions.mouseDown.AddDefaultBinding(Mouse.NegativeY);
            actions.mouseUp.AddDefaultBinding(Mouse.PositiveY);
            actions.MouseScrollPositive.AddDefaultBinding(Mouse.PositiveScrollWheel);
            actions.MouseScrollNegative.AddDefaultBinding(Mouse.NegativeScrollWheel);
            // Several keys in one call form one combination held together: Control and U toggle
            // the UI.
            actions.ToggleUI.AddDefaultBinding(Key.Control, Key.U);
            // The debug toggles and Retreat all need Control and Shift with a letter, which keeps
            // them off single keys used elsewhere in this set.
            actions.ToggleDebugCamera.AddDefaultBinding(Key.Control, Key.Shift, Key.C);
            actions.ToggleDebugHUD.AddDefaultBinding(Key.Control, Key.Shift, Key.H);
            actions.Retreat.AddDefaultBinding(Key.Control, Key.Shift, Key.R);
            // Sprint, jump and firing arcs each bind to a single letter key with no modifier.
            actions.ToggleSprint.AddDefaultBinding(Key.Z);
            actions.ToggleJump.AddDefaultBinding(Key.J);
            actions.ToggleFiringArcs.AddDefaultBinding(Key.V);
            actions.CommandAbility.AddDefaultBinding(Key.Key0);
            // Control, Shift and F12 held together.
            actions.ResetAchievement.AddDefaultBinding(Key.Control, Key.Shift, Key.F12);
            return actions;
        }
    }
}
