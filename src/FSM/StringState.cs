/*
 * A named state for StringStateMachine whose step, enter and exit behavior is supplied as optional
 * delegates. Each On method passes the machine to its delegate and does nothing when that delegate
 * is null. The short constructor leaves enter and exit unset.
 */
using System;

namespace FSM {
    public class StringState : IStringState {
        public StringState(string name, Action<StringStateMachine> onStep) :
            this(name, onStep, null, null)
        {}

        public StringState(string name,
                           Action<StringStateMachine> onStep,
                           Action<StringStateMachine> onEnter,
                           Action<StringStateMachine> onExit) {
            // Only the name is checked for null; any of the three callbacks may be null.
            if (name == null)
                throw new ArgumentNullException("name");

            this.name = name;
            this.onStep = onStep;
            this.onEnter = onEnter;
            this.onExit = onExit;
        }

        public string StateName {
            get {
                return name;
            }
        }

        public void OnStep(StringStateMachine fsm) {
            if(onStep != null) onStep(fsm);
        }

        public void OnEnter(StringStateMachine fsm) {
            if(onEnter != null) onEnter(fsm);
        }

        public void OnExit(StringStateMachine fsm) {
            if(onExit != null) onExit(fsm);
        }

        string name;
        Action<StringStateMachine> onStep;
        Action<StringStateMachine> onEnter;
        Action<StringStateMachine> onExit;
    }
}
