/*
 * Serializable record of one state: its index, enum value and name, optional enter and exit
 * actions, and an entry guard. The guard defaults to DefaultEnter, which always allows entry.
 */
using System;

namespace ZENVORIA.FSM
{
    [Serializable]
	public class BasicState {
		public object enumValue;
		public int idx;
		public string enumName = "UNDEFINED";

		public Action OnEnter;
		public Action OnExit;
		public Func<bool> CanEnter;

        public BasicState(int i, object eVal, string eName)
        {
            idx = i;
            OnEnter = null;
            OnExit = null;
            this.CanEnter = this.DefaultEnter;
            this.enumValue = eVal;
            this.enumName = eName;
        }

        public void Noop()
        {

        }

        public bool DefaultEnter()
        {
            return true;
        }

    }
}
