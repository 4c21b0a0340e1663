/*
 * Wraps a reply handler so the CallbackDispatcher can call it through ICallback. Each Create fills
 * exactly one of the two delegate fields, leaving the other null, and registers the instance at
 * once. The registered flag lets Destroy unregister it at most once.
 */
using System;

namespace BattleTech.Network.Services.Types
{
    /// <summary>
    /// A listener for one reply type of the services. Create registers it with the
    /// CallbackDispatcher; it is invoked from CallbackDispatcher.Run with the reply and the state
    /// last given to SetState. Destroy unregisters it.
    /// </summary>
    public class Callback<T> : ICallback where T : class, new()
    {
        private readonly Action<T> handler;
        private readonly Action<T, object> stateHandler;
        /// <summary>
        /// Only the state handler reads this. It stays null until SetState, and each later SetState
        /// replaces what the next Invoke passes on.
        /// </summary>
        private object state;
        private bool registered;

        private Callback(Action<T> handler, Action<T, object> stateHandler)
        {
            this.handler = handler;
            this.stateHandler = stateHandler;
        }

        public static Callback<T> Create(Action<T> handler)
        {
            var callback = new Callback<T>(handler, null);
            callback.Register();
            return callback;
        }

        public static Callback<T> Create(Action<T, object> handler)
        {
            var callback = new Callback<T>(null, handler);
            callback.Register();
            return callback;
        }

        public void SetState(object state)
        {
            this.state = state;
        }

        private void Register()
        {
            CallbackDispatcher.RegisterCallback(this);
            this.registered = true;
        }

        public void Destroy()
        {
            // Makes repeated Destroy calls harmless: only the first one reaches
            // UnRegisterCallback.
            if (!this.registered)
            {
                return;
            }
            CallbackDispatcher.UnRegisterCallback(this);
            this.registered = false;
        }

        void ICallback.Invoke(object dto)
        {
            // A dto that is not a T reaches the handler as null rather than throwing.
            T reply = dto as T;
            if (this.handler != null)
            {
                this.handler(reply);
            }
            else if (this.stateHandler != null)
            {
                this.stateHandler(reply, this.state);
            }
        }
    }
}
