/*
 * Login contract. Success, failure, fault and pyrrhic callbacks are registered separately from
 * Login, which takes stored credentials and returns a bool; the pyrrhic callback also gets a flag.
 */
using System;

namespace BattleTech.Save
{
    public interface ILoginStrategy
    {
        bool Login(CredentialStore authenticationDetails);
        void RegisterSuccessCallback(Action<LoginResult> successCallback);
        void RegisterFailureCallback(Action<string> failureCallback);
        void RegisterFaultCallback(Action<string> faultCallback);
        void RegisterPyrrhicCallback(Action<string, bool> pyrrhicCallback);
    }
}
