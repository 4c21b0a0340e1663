using System;

namespace BattleTech.Save
{
    /// <summary>
    /// Email is needed by both Paradox strategies. ParadoxCryptoLoginStrategy also needs Pepper and
    /// AccountCreationDate, and ParadoxCredentialLoginStrategy needs Password.
    /// </summary>
    public class CredentialStore
    {
        public CredentialStore()
        {}
        /// <summary>
        /// This is the user entered, unhashed password. This will need to be salted and SHA256 hashed.
        /// </summary>
        public string Password
        {
            get;
            set;
        }

        /// <summary>
        /// This is the pepper explicitly from a profile. Used by all strategies. 
        /// It is appended to the salt value before a salted hash happens.
        /// </summary>
        public string Pepper
        {
            get;
            set;
        }

        /// <summary>
        /// The user entered email address to login to Paradox.
        /// </summary>
        public string Email
        {
            get;
            set;
        }

        /// <summary>
        /// The account creation date is essential as this is our salt value.
        /// </summary>
        public DateTime? AccountCreationDate
        {
            get;
            set;
        }

        /// <summary>
        /// The steam app ID and steam ticket are only relevant for the steam login strategy.
        /// </summary>
        public string SteamAppId
        {
            // No strategy here reads the Steam fields.
            get;
            set;
        }

        public string SteamTicket
        {
            get;
            set;
        }
    }
}
