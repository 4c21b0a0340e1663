using BattleTech.Common.Events;
using BattleTech.Network.Services;
using static BattleTech.Network.Services.BattleTechAPI;
using BattleTech.Network.Services.Types;
using BattleTech.Save.Profiles;
using System;

namespace BattleTech.Save
{
    public class ParadoxCryptoLoginStrategy : BaseLoginStrategy, IDisposable
    {
        private Callback<CreateParadoxSessionResponse> m_CreateParadoxSession;
        private Callback<QueryParadoxSessionResponse> m_QueryParadoxSession;
        private Callback<GetBasicAccountInformationResponse> m_GetBasicAccountInformationResponse;

        protected LoginResult _currentLoginStatus = null;
        protected bool _isLoggingIn = false;

        public ParadoxCryptoLoginStrategy() : base()
        {
            m_CreateParadoxSession = Callback<CreateParadoxSessionResponse>.Create(OnCreateParadoxSession);
            m_QueryParadoxSession = Callback<QueryParadoxSessionResponse>.Create(OnQueryParadoxSession);
            m_GetBasicAccountInformationResponse =
                Callback<GetBasicAccountInformationResponse>.Create(OnGetBasicAccountInformationResponse);
        }

        private void OnQueryParadoxSession(QueryParadoxSessionResponse response, object state)
        {
            if (_isLoggingIn == false) { return; } // Calling into this strategy once we've given up.
            var credentials = state as CredentialStore;
            if(credentials == null)
            {
                Fault("Unable to retrieve credential store.");
                return;
            }
            if (response.IsError)
            {   // Query on saved credentials is fairly irrelevant. Create the session for the registered email address.
                var processedPassword = LoginCrypto.DeobfuscateString(credentials.AccountCreationDate.Value, credentials.Pepper);
                Paradox.CreateHAWKSession(credentials.Email, processedPassword);
                return;
            }
            Success(new LoginResult
            {
                PlayerId = response.Session.UserId.ToString(),
                AuthorizationToken = response.Session.Token,
                TokenTimestamp = response.Session.Timestamp
            });
        }

        public override bool Login(CredentialStore authenticationDetails)
        {
            // Is this the right kind of credential store? If not, result false. Login failed.
            if (string.IsNullOrEmpty(authenticationDetails.Email) ||
                string.IsNullOrEmpty(authenticationDetails.Pepper) ||
                !authenticationDetails.AccountCreationDate.HasValue)
            {
                return false;
            }
            _currentLoginStatus = null;
            _isLoggingIn = true;
            m_QueryParadoxSession.SetState(authenticationDetails);
            m_GetBasicAccountInformationResponse.SetState(authenticationDetails);

            // Right kind of credentials. Attempt to salt and query Paradox.
            var processedPassword = LoginCrypto.DeobfuscateString(authenticationDetails.AccountCreationDate.Value, authenticationDetails.Pepper);

            Paradox.CreateHAWKSession(authenticationDetails.Email, processedPassword);

            return true;
        }

        private void OnGetBasicAccountInformationResponse(GetBasicAccountInformationResponse response, object state)
        {
            if (_isLoggingIn == false) { return; } // Calling into this strategy once we've given up.
            if (response.IsError)
            {
                if (response.ErrorCode.Equals("not-authorized", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    Pyrrhic("Commander authorization rejected." + System.Environment.NewLine +
                        "Please validate email and password.");
                    return;
                }
                Failure(response.ErrorMessage);
                return;
            }
            // Good, we did get our account info. 
            if (!response.IsEmailVerified)
            {   // But it's not verified. We need to report that back and throw up the confirmation screen.
                Pyrrhic("Please confirm your email before proceeding, Commander." + System.Environment.NewLine +
                        "Would you like to resend your confirmation email?", true);
                return;
            }
            if(state == null)
            {
                Failure("Unable to load login state.");
                return;
            }
            var credentialStore = (CredentialStore)state;
            var processedPassword = LoginCrypto.DeobfuscateString(credentialStore.AccountCreationDate.Value, credentialStore.Pepper);

            // We're good :)
            Paradox.CreateHAWKSession(credentialStore.Email, processedPassword);
        }

        private void OnCreateParadoxSession(CreateParadoxSessionResponse response)
        {
            if (_isLoggingIn == false) { return; } // Calling into this strategy once we've given up.

            // If it failed, we fail. No common failures we need to sub-delineate.
            if (response.IsError)
            {
                if (response.ErrorCode.Equals("not-authorized", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    Pyrrhic("Commander authorization rejected." + System.Environment.NewLine +
                        "Please validate email and password.");
                    return;
                }
                Failure(response.ErrorMessage);
                return;
            }

            // If we're successful, we return success. This will automatically unload this strategy
            // after calling the bound callbacks.
            Success(new LoginResult
            {
                PlayerId = response.Session.UserId.ToString(),
                AuthorizationToken = response.Session.Token,
                TokenTimestamp = response.Session.Timestamp
            });
        }

        protected override void Finally()
        {
            _isLoggingIn = false;
            base.Finally();
        }

        public void Dispose()
        {
            m_CreateParadoxSession.Destroy();
            m_CreateParadoxSession = null;
            m_QueryParadoxSession.Destroy();
            m_QueryParadoxSession = null;
        }
    }
}
