using System;
using System.Collections.Generic;

namespace BattleTech.Save
{
    /// <summary>
    /// This is a base class to be able to sequentially try different kinds of login
    /// strategies before fully failing. Such as: Cached credentials, combination of first party storefront,
    /// cached credentials, email credentials and classic Paradox login.
    /// </summary>
    public abstract class BaseLoginStrategy : ILoginStrategy
    {
        /// <summary>
        /// Callbacks run in registration order and are never removed. A callback registered twice
        /// runs twice.
        /// </summary>
        private readonly List<Action<string>> _failureCallbacks = new List<Action<string>>();
        private readonly List<Action<string>> _faultCallbacks = new List<Action<string>>();
        private readonly List<Action<LoginResult>> _successCallbacks = new List<Action<LoginResult>>();
        private readonly List<Action<string, bool>> _pyrrhicCallbacks = new List<Action<string, bool>>();

        protected BaseLoginStrategy()
        {
        }

        /// <summary>
        /// Each outcome runs every matching callback before Finally, so state a subclass clears in
        /// Finally is still set while the callbacks run. A throwing callback skips the remaining
        /// callbacks and Finally.
        /// </summary>
        protected void Success(LoginResult responseObject)
        {
            foreach (var success in _successCallbacks)
            {
                success(responseObject);
            }
            Finally();
        }

        protected void Failure(string errorMessage)
        {
            foreach (var failure in _failureCallbacks)
            {
                failure(errorMessage);
            }
            Finally();
        }

        protected void Fault(string errorMessage)
        {
            foreach (var fault in _faultCallbacks)
            {
                fault(errorMessage);
            }
            Finally();
        }

        /// <summary>
        /// showResendConfirmation is passed unchanged to every pyrrhic callback.
        /// </summary>
        protected void Pyrrhic(string message, bool showResendConfirmation = false)
        {
            foreach (var pyrrhic in _pyrrhicCallbacks)
            {
                pyrrhic(message, showResendConfirmation);
            }
            Finally();
        }

        // Called at the end of any of the above four execution paths.
        protected virtual void Finally()
        { }

        public void RegisterFailureCallback(Action<string> failureCallback)
        {
            _failureCallbacks.Add(failureCallback);
        }

        public void RegisterFaultCallback(Action<string> faultCallback)
        {
            _faultCallbacks.Add(faultCallback);
        }

        public void RegisterSuccessCallback(Action<LoginResult> successCallback)
        {
            _successCallbacks.Add(successCallback);
        }

        public void RegisterPyrrhicCallback(Action<string, bool> pyrrhicCallback)
        {
            _pyrrhicCallbacks.Add(pyrrhicCallback);
        }

        /// <summary>
        /// LoginManager treats false as "try the next strategy" and true as "wait for this
        /// strategy's callbacks".
        /// </summary>
        public abstract bool Login(CredentialStore authenticationDetails);
    }
}
