/*
 * A BasicMachine built from typeof(T), with helpers that attach OnChange, entry-guard, enter and
 * exit delegates to states looked up by index. CanEnter treats a null guard as permission to
 * enter; otherwise it returns the guard's result.
 */
using System;

namespace ZENVORIA.FSM 
{
    public class GenericMachine<T> : BasicMachine where T : struct, IConvertible
    {
        public GenericMachine(int startState = 0) : base(typeof(T), startState)
        {
        }

        //
        // Simple Assignments
        //
        public void AssignOnChange(Action<int> deleg) { this.OnChange = deleg; }
        public void AssignCanEnter(int state, Func<bool> deleg) { this[state].CanEnter = deleg; }
        public void AssignOnEnter(int state, Action deleg) { this[state].OnEnter = deleg; }
        public void AssignOnExit(int state, Action deleg) { this[state].OnExit = deleg; }

        public bool CanEnter(int state)
        {
            var bstate = this[state];
            if(bstate.CanEnter == null)
            {
                return true;
            }
            return bstate.CanEnter();
        }
    }
}
