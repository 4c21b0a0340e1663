/*
 * Authenticates the active profile by walking an ordered list of login strategies.
 * AuthenticateCurrentProfile builds credentials from the profile and starts strategies in turn
 * until one's Login returns true. That strategy answers through four callbacks: failure moves on
 * to the next strategy, while fault, pyrrhic and success end the attempt. Success stores the token
 * and player ID on the profile and requests the Paradox game profile, whose response leads to
 * Client.Login and then to the profile going online or being unloaded. Initialize must run first,
 * or the list is empty and every attempt fails at once.
 */
using BattleTech.Network.Services;
using BattleTech.Network.Services.Types;
using System.Collections.Generic;
using System.Linq;
using ZENVORIA.Logging;
using BattleTech.Common.Events;
using BattleTech.Common.Messages;
using BattleTech.Save;
using BattleTech.Save.Profiles;
using static BattleTech.Network.Services.BattleTechAPI;

namespace BattleTech.Save
{
    public class LoginManager
    {
        private static readonly ILog logger = Logger.GetLogger("LoginManager");

        private readonly ProfileManager _profileManager;
        private readonly MessageCenter _messageCenter;

        /// <summary>
        /// Strategies are tried in the order they are added, and _lastAttemptedLoginStrategy
        /// indexes into this list.
        /// </summary>
        private readonly List<ILoginStrategy> _paradoxLoginStrategies = new List<ILoginStrategy>();
        private bool _currentlyAttemptingLogin;
        private CredentialStore _currentLoginDetails;
        /// <summary>
        /// -1 means no strategy has been started yet, so the next pass begins at index 0.
        /// </summary>
        private int _lastAttemptedLoginStrategy = -1;

        private Callback<GetParadoxGameProfileResponse> m_getParadoxGameProfile;
        private Callback<LoginResponse> m_loginResponse;

        public LoginManager(ProfileManager profileManager, MessageCenter messageCenter)
        {
            _profileManager = profileManager;
            _messageCenter = messageCenter;

            // These handlers receive the game profile and ComStar login responses requested later
            // in this class.
            m_getParadoxGameProfile =
                Callback<GetParadoxGameProfileResponse>.Create(OnGetParadoxGameProfile);
            m_loginResponse =
                Callback<LoginResponse>.Create(OnLoginResponse);
        }

        public void Initialize()
        {
            _paradoxLoginStrategies.Add(new ParadoxCryptoLoginStrategy());
            _paradoxLoginStrategies.Add(new ParadoxCredentialLoginStrategy());
            // You can add more strategies as we need other ways to authenticate.

            foreach (var strat in _paradoxLoginStrategies)
            {
                // The same four handlers serve every strategy, so which strategy answered is known
                // only through _lastAttemptedLoginStrategy.
                strat.RegisterFailureCallback(OnLoginStrategyFailure);
                strat.RegisterFaultCallback(OnLoginStrategyFault);
                strat.RegisterSuccessCallback(OnLoginStrategySuccess);
                strat.RegisterPyrrhicCallback(OnLoginStrategyPyrrhic);
            }
        }

        public void AuthenticateCurrentProfile()
        {
            var profile = _profileManager.ActiveSession;
            // With no active session there is nothing to authenticate, and nothing is logged or
            // published.
            if (profile == null)
            {
                return;
            }

            // A call made while an attempt is running is ignored, so only one pass through the
            // strategies runs at a time.
            if (_currentlyAttemptingLogin)
            {
                return;
            }

            // Password is left unset; strategies have to work from the email, pepper and creation
            // date.
            _currentLoginDetails = new CredentialStore
            {
                Email = profile.Email,
                Pepper = profile.Pepper,
                AccountCreationDate = profile.CreationDate
            };

            _currentlyAttemptingLogin = true;
            AttemptNextLoginStrategy();
        }

        private void AttemptNextLoginStrategy()
        {
            // Resumes after the last strategy tried. With two strategies, the first pass starts at
            // 0; if that one later reports Failure, the next pass starts at 1; a failure from that
            // one leaves no index, and the loop is skipped.
            for (var i = _lastAttemptedLoginStrategy + 1; i < _paradoxLoginStrategies.Count; i++)
            {
                var strat = _paradoxLoginStrategies[i];
                var result = strat.Login(_currentLoginDetails);
                // The index is recorded before the result is checked, so a strategy that declines
                // is also never retried within this attempt.
                _lastAttemptedLoginStrategy = i;
                if (result == false)
                {   // This login strategy is unable to proceed with the present data, so we try another one.
                    continue;
                }

                // If a login strategy is able to proceed, we stop and go down that path.
                return;
            }

            // If we fall out of the supported login strategies, we fail.
            logger.LogError("Complete login failure. No login strategies to Paradox were successful.");

            // Reached both when every remaining strategy declines up front and when the last
            // started strategy reports Failure.
            _messageCenter.PublishMessage(ProfileLoginUpdateMessage.CreateAuthFailMessage(
                _profileManager.ActiveSession,
                "Unable to establish ComStar connection."));

            _profileManager.UnloadProfile();
            ResetLoginAttempt();
        }

        private void ResetLoginAttempt()
        {
            // Clears all three fields together so the next AuthenticateCurrentProfile call starts
            // again from the first strategy.
            _lastAttemptedLoginStrategy = -1;
            _currentlyAttemptingLogin = false;
            _currentLoginDetails = null;
        }

        public bool IsLoggingIn()
        {
            return _currentlyAttemptingLogin;
        }

        protected void OnLoginStrategySuccess(LoginResult responseObject)
        {
            // The reset comes first, so IsLoggingIn already returns false while the game profile
            // and ComStar steps are still pending.
            ResetLoginAttempt();

            var profile = _profileManager.ActiveSession;

            // If the session was unloaded in the meantime, the token is dropped.
            if (profile == null)
            {
                // Do not switch profiles during login.
                return;
            }

            profile.ParadoxTicket = responseObject.AuthorizationToken;
            profile.ID = responseObject.PlayerId;

            // The answer arrives in OnGetParadoxGameProfile.
            Paradox.GetGameProfile(profile.ID);
        }

        private void OnGetParadoxGameProfile(GetParadoxGameProfileResponse response)
        {
            if (response.IsError)
            {
                // These two codes count as bad credentials: an auth failure message is published
                // and the profile stays loaded. Any other error code publishes
                // ProfileUpdateRequired instead.
                if (response.ErrorCode == "not-authorized" || response.ErrorCode == "bad-input")
                {
                    logger.LogError($"Unable to get OPS game profile: {response.ErrorCode}");

                    _messageCenter.PublishMessage(ProfileLoginUpdateMessage.CreateAuthFailMessage(
                      _profileManager.ActiveSession,
                      "Invalid credentials provided. Please re-check email and password."));

                    ResetLoginAttempt();
                    return;
                }
                // Something really, really bad has happened to our credentials.
                _messageCenter.PublishMessage(new ProfileUpdateRequired());
                ResetLoginAttempt();
                return;
            }

            var profile = _profileManager.ActiveSession;
            profile.Callsign = response.Username;
            profile.LoadFromParadoxData(UnityGameInstance.BattleTechGame.MessageCenter);

            logger.Log("Successfully authenticated with OPS. Moving onto ComStar connection proper.");

            // The answer arrives in OnLoginResponse.
            Client.Login(
                            profile.ID,
                            profile.Email,
                            response.Username,
                            profile.ParadoxTicket);
        }

        private void OnLoginResponse(LoginResponse response)
        {
            if (response.Success == false)
            {
                // The null-conditional chain falls back to "Unspecified error" when Errors is null
                // or empty.
                logger.LogError($"ComStar authentication failed: {response?.Errors?.FirstOrDefault() ?? "Unspecified error"}");

                _messageCenter.PublishMessage(ProfileLoginUpdateMessage.CreateAuthFailMessage(
                    _profileManager.ActiveSession,
                    "Unable to establish ComStar connection."));

                ResetLoginAttempt();
                _profileManager.UnloadProfile();

                return;
            }

            var profile = _profileManager.ActiveSession;

            profile.BattleTechSessionTicket = response.BattleTechSessionTicket;

            profile.Status = ProfileStatus.Online;
            _messageCenter.PublishMessage(ProfileLoginUpdateMessage.CreateAuthSuccessMessage(profile));
            _messageCenter.PublishMessage(ProfileSwitchedMessage.CreateLoginMessage(profile));
        }

        // EVENTS:
        protected void OnLoginStrategyFailure(string errorMessage)
        {
            logger.LogError($"Login Strategy Failed: {errorMessage}");

            // This is just a normal login failure. It will try the next strategy down.
            AttemptNextLoginStrategy();
        }

        /// <summary>
        /// A fault unloads the profile without publishing a login message, and no further strategy
        /// is tried.
        /// </summary>
        protected void OnLoginStrategyFault(string errorMessage)
        {
            logger.LogError($"LOGIN FAULT: {errorMessage}");
            ResetLoginAttempt();
            _profileManager.UnloadProfile();
        }

        /// <summary>
        /// The profile stays loaded, and showResendConfirmation is forwarded so the message can
        /// offer to resend the confirmation email.
        /// </summary>
        protected void OnLoginStrategyPyrrhic(string message, bool showResendConfirmation = false)
        {
            ResetLoginAttempt();
            _messageCenter.PublishMessage(
                ProfileLoginUpdateMessage.CreateAuthFailMessage(
                    _profileManager.ActiveSession, 
                    message, 
                    showResendConfirmation));
        }

        /// <summary>
        /// Only this manager's attempt state is cleared, so a later AuthenticateCurrentProfile call
        /// is accepted.
        /// </summary>
        public void Stop()
        {
            ResetLoginAttempt();
        }
    }
}
