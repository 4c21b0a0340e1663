using System;
using System.Collections.Generic;

namespace FSM {
    /// <summary>
    /// States registered by name. ChangeState exits the current state and enters the named one;
    /// Step runs the current state's step. A change asked for from inside a callback is applied
    /// when that callback has returned.
    /// </summary>
    public class StringStateMachine {
        private readonly Dictionary<string, IStringState> states = new Dictionary<string, IStringState>();
        private IStringState current;
        private string pendingState;
        private bool inCallback;

        public StringStateMachine() {
        }

        public StringStateMachine(params IStringState[] initialStates) {
            foreach (IStringState state in initialStates) {
                AddState(state);
            }
        }

        public IStringState CurrentState {
            get { return current; }
        }

        /// <summary>
        /// The current state's name, or null before the first change.
        /// </summary>
        public string CurrentStateName {
            get { return current == null ? null : current.StateName; }
        }

        public void AddState(IStringState state) {
            if (state == null)
                throw new ArgumentNullException("state");
            states[state.StateName] = state;
        }

        public bool HasState(string name) {
            return name != null && states.ContainsKey(name);
        }

        public void ChangeState(string name) {
            if (!HasState(name))
                throw new ArgumentException("Unknown state: " + name, "name");

            if (inCallback) {
                pendingState = name;
                return;
            }

            string next = name;
            while (next != null) {
                pendingState = null;
                inCallback = true;
                try {
                    if (current != null) current.OnExit(this);
                    current = states[next];
                    current.OnEnter(this);
                } finally {
                    inCallback = false;
                }
                next = pendingState;
            }
        }

        /// <summary>
        /// Runs the current state's step; nothing before the first ChangeState.
        /// </summary>
        public void Step() {
            if (current == null) return;

            pendingState = null;
            inCallback = true;
            try {
                current.OnStep(this);
            } finally {
                inCallback = false;
            }
            if (pendingState != null) ChangeState(pendingState);
        }
    }
}
