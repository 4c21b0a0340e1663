/*
 * Implements a clickable UI button on a six-state machine whose enter, exit and can-enter hooks
 * subclasses override, while the pointer handlers keep the highlight and press flags and fire
 * OnClicked. The state machine is built lazily on first access and starts in Enabled. SetState,
 * whether called by the class, a subclass or outside code, is the only path that changes the
 * state. Click replays a whole pointer sequence, so code can press the button without a mouse. A
 * release fires OnClicked only while the pointer is over the button and its state is neither
 * Disabled nor Unavailable.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A button driven by a six-state machine (the ButtonState values). Each state has a
    /// CanEnter/OnEnter/OnExit hook for subclasses; the pointer handlers move the machine and fire
    /// OnClicked. BaseState is the state Highlighted and Pressed fall back to.
    /// </summary>
    public class ZENVORIAButtonBase : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
    {
        /// <summary>
        /// States by index (the ButtonState order). SetState refuses a state whose CanEnter says
        /// no unless forced; silent skips the exit/enter hooks.
        /// </summary>
        public class ButtonStateMachine
        {
            /// <summary>
            /// Three arrays, each indexed by the int value of a state; a null entry means no check
            /// or no hook for that state.
            /// </summary>
            private readonly Func<bool>[] canEnter;
            private readonly Action[] onEnter;
            private readonly Action[] onExit;
            private int current;

            public ButtonStateMachine(Func<bool>[] canEnter, Action[] onEnter, Action[] onExit, int startState)
            {
                this.canEnter = canEnter;
                this.onEnter = onEnter;
                this.onExit = onExit;
                this.current = startState;
            }

            public int CurrentState
            {
                get { return this.current; }
            }

            public bool IsState(int state)
            {
                return this.current == state;
            }

            public bool CanEnter(int state)
            {
                // A missing check counts as permission, so a null canEnter entry never blocks a
                // move.
                return this.canEnter[state] == null || this.canEnter[state]();
            }

            public bool SetState(int state, bool force, bool silent)
            {
                // A refused move returns false and leaves current and both hooks untouched.
                if (!force && !this.CanEnter(state))
                {
                    return false;
                }
                // The old state's exit hook runs before current changes and the new enter hook
                // runs after, so hooks see the state they belong to. Setting the current state
                // again still runs its exit and then its enter.
                if (!silent && this.onExit[this.current] != null)
                {
                    this.onExit[this.current]();
                }
                this.current = state;
                if (!silent && this.onEnter[state] != null)
                {
                    this.onEnter[state]();
                }
                return true;
            }
        }

        public const float DOUBLE_CLICK_INTERVAL = 0.3f;

        public UnityEvent OnClicked = new UnityEvent();
        public UnityEvent OnDoubleClicked = new UnityEvent();

        protected float lastClickedTime = -1000f;
        private ButtonStateMachine machine;

        public ButtonState BaseState { get; protected set; }
        public bool IsHighlighted { get; protected set; }
        public bool IsPressed { get; protected set; }
        public bool IsLocked { get; protected set; }

        protected ButtonStateMachine buttonState
        {
            get
            {
                if (this.machine == null)
                {
                    // Delegates are listed in ButtonState order (Enabled, Selected, Highlighted,
                    // Pressed, Unavailable, Disabled), since the machine looks them up by the
                    // enum's int value. Reordering an array or the enum sends a state to the wrong
                    // hooks.
                    this.machine = new ButtonStateMachine(
                        new Func<bool>[] { this.Enabled_CanEnter, this.Selected_CanEnter, this.Highlighted_CanEnter, this.Pressed_CanEnter, this.Unavailable_CanEnter, this.Disabled_CanEnter },
                        new Action[] { this.Enabled_OnEnter, this.Selected_OnEnter, this.Highlighted_OnEnter, this.Pressed_OnEnter, this.Unavailable_OnEnter, this.Disabled_OnEnter },
                        new Action[] { this.Enabled_OnExit, this.Selected_OnExit, this.Highlighted_OnExit, this.Pressed_OnExit, this.Unavailable_OnExit, this.Disabled_OnExit },
                        (int)ButtonState.Enabled);
                }
                return this.machine;
            }
        }

        public ButtonState State
        {
            get { return (ButtonState)this.buttonState.CurrentState; }
        }

        protected virtual void Awake()
        {
            this.BaseState = ButtonState.Enabled;
        }

        /// <summary>
        /// Moves to state; force skips the state's CanEnter (so a locked button can still be set).
        /// </summary>
        public virtual void SetState(ButtonState state, bool force = false)
        {
            // The machine's bool result is dropped, so a caller cannot tell that a move was
            // refused.
            this.buttonState.SetState((int)state, force, false);
        }

        /// <summary>
        /// A locked button refuses state changes that are not forced.
        /// </summary>
        public virtual void SetLocked(bool isLocked)
        {
            this.IsLocked = isLocked;
        }

        /// <summary>
        /// A full pointer click (enter, press, release, leave), as the mouse would give it.
        /// </summary>
        public void Click()
        {
            // Each handler gets a null eventData, so an override of these handlers must not read
            // eventData unchecked. Entering first sets IsHighlighted, which OnPointerUp requires
            // before it fires OnClicked.
            this.OnPointerEnter(null);
            this.OnPointerDown(null);
            this.OnPointerUp(null);
            this.OnPointerExit(null);
        }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            this.IsPressed = true;
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
            this.IsPressed = false;
            // For example, a button in Selected that is highlighted fires; one in Disabled clears
            // IsPressed but fires nothing and keeps its old lastClickedTime.
            if (this.IsHighlighted && this.State != ButtonState.Disabled && this.State != ButtonState.Unavailable)
            {
                this.OnClicked.Invoke();
                // Time.time is stored after the listeners have run.
                this.lastClickedTime = Time.time;
            }
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        {
            this.IsHighlighted = true;
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
            this.IsHighlighted = false;
        }

        protected virtual void PlayAudioEvent(ButtonState buttonState)
        {
        }

        /// <summary>
        /// In the base class every CanEnter allows the move and every hook does nothing, so no
        /// transition is refused until a subclass overrides them.
        /// </summary>
        protected virtual bool Enabled_CanEnter() { return true; }
        protected virtual void Enabled_OnEnter() { }
        protected virtual void Enabled_OnExit() { }
        protected virtual bool Selected_CanEnter() { return true; }
        protected virtual void Selected_OnEnter() { }
        protected virtual void Selected_OnExit() { }
        protected virtual bool Highlighted_CanEnter() { return true; }
        protected virtual void Highlighted_OnEnter() { }
        protected virtual void Highlighted_OnExit() { }
        protected virtual bool Pressed_CanEnter() { return true; }
        protected virtual void Pressed_OnEnter() { }
        protected virtual void Pressed_OnExit() { }
        protected virtual bool Unavailable_CanEnter() { return true; }
        protected virtual void Unavailable_OnEnter() { }
        protected virtual void Unavailable_OnExit() { }
        protected virtual bool Disabled_CanEnter() { return true; }
        protected virtual void Disabled_OnEnter() { }
        protected virtual void Disabled_OnExit() { }
    }
}
