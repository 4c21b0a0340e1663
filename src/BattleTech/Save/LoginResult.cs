using System;

namespace BattleTech.Save
{

    /// <summary>
    /// This is a simple data container for the end result of a successful login call.
    /// </summary>
    public class LoginResult
    {
        /// <summary>
        /// The strategies fill PlayerId, AuthorizationToken and TokenTimestamp. Callsign stays
        /// null, and LoginManager takes the callsign from the game-profile response instead.
        /// </summary>
        public LoginResult() { }

        /// <summary>
        /// The name the user has registered for.
        /// </summary>
        public string Callsign
        {
            get;
            set;
        }

        /// <summary>
        /// ID of the account.
        /// </summary>
        public string PlayerId
        {
            get;
            set;
        }

        /// <summary>
        /// Token of the incoming login data.
        /// </summary>
        public string AuthorizationToken
        {
            get;
            set;
        }

        public DateTime TokenTimestamp
        {
            get;
            set;
        }

    }
}
