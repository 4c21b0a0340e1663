/*
 * Logs in with a plain email and password by hashing the password and starting a HAWK session; the
 * inherited create-session handler reports success or failure later.
 */
using static BattleTech.Network.Services.BattleTechAPI;
using BattleTech.Save.Profiles;

namespace BattleTech.Save
{
    public class ParadoxCredentialLoginStrategy : ParadoxCryptoLoginStrategy
    {
        public ParadoxCredentialLoginStrategy() : base()
        {
        }

        public override bool Login(CredentialStore authenticationDetails)
        {
            if (string.IsNullOrEmpty(authenticationDetails.Email) ||
                string.IsNullOrEmpty(authenticationDetails.Password))
            {   // This is not a valid option for logging in because we don't have the right data.
                return false;
            }

            _currentLoginStatus = null;
            // Clears any earlier result and re-arms the inherited callbacks, which ignore
            // responses while _isLoggingIn is false.
            _isLoggingIn = true;
            var processedPassword = LoginCrypto.ParadoxSHA256(authenticationDetails.Password);

            Paradox.CreateHAWKSession(authenticationDetails.Email, processedPassword);

            // True only means the request was sent, not that login succeeded.
            return true;
        }
    }
}
