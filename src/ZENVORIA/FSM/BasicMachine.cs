using System;
using System.Collections.Generic;

namespace ZENVORIA.FSM
{
    /// <summary>
    /// A state machine whose states are the values of an enum, addressed by index (the position of
    /// the value in the enum). ChangeState asks the target's CanEnter, runs the current state's
    /// OnExit, then the new state's OnEnter, then OnChange with the new index.
    /// </summary>
    public class BasicMachine
    {
        private readonly List<BasicState> states = new List<BasicState>();
        private int currentState;
        private int previousState;

        /// <summary>
        /// Called after every change with the index of the new state.
        /// </summary>
        public Action<int> OnChange;

        public BasicMachine(Type enumType, int startState)
        {
            if (enumType == null || !enumType.IsEnum)
            {
                throw new ArgumentException("BasicMachine needs an enum type", "enumType");
            }
            Array values = Enum.GetValues(enumType);
            for (int i = 0; i < values.Length; i++)
            {
                object value = values.GetValue(i);
                states.Add(new BasicState(i, value, Enum.GetName(enumType, value)));
            }
            if (startState < 0 || startState >= states.Count)
            {
                throw new ArgumentOutOfRangeException("startState");
            }
            currentState = startState;
            previousState = startState;
        }

        public BasicState this[int state]
        {
            get { return states[state]; }
        }

        public int StateCount
        {
            get { return states.Count; }
        }

        public int CurrentState
        {
            get { return currentState; }
        }

        public int PreviousState
        {
            get { return previousState; }
        }

        public BasicState Current
        {
            get { return states[currentState]; }
        }

        /// <summary>
        /// Moves to state unless its CanEnter refuses; returns whether the machine moved. Changing
        /// to the current state exits and enters it again.
        /// </summary>
        public bool ChangeState(int state)
        {
            BasicState next = states[state];
            if (next.CanEnter != null && !next.CanEnter())
            {
                return false;
            }

            BasicState current = states[currentState];
            if (current.OnExit != null)
            {
                current.OnExit();
            }

            previousState = currentState;
            currentState = state;

            if (next.OnEnter != null)
            {
                next.OnEnter();
            }
            if (OnChange != null)
            {
                OnChange(state);
            }
            return true;
        }
    }
}
