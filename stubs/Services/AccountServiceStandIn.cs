// Stand-in for the account (sign-in) service the game's account API calls: accounts, sessions, game profiles (callsigns) and per-account file blobs, kept in memory.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace LocalServices
{
    /// <summary>
    /// Accounts are created here (CreateAccount, or POST /accounts as the game's account API sends
    /// it). Sign-in checks the X-Account-Email / X-Account-Password-Hash headers against the stored
    /// password hash (SHA-256 of the password and the client's salt, lower case hex) and issues a
    /// session token; later calls name the session in X-Account-Session. Blobs written with PUT
    /// /files/NS/KEY are read back with GET under the same account.
    /// </summary>
    public class AccountServiceStandIn : LocalHttpService
    {
        private const string PASSWORD_SALT = "PASSWORD_SALT_PLACEHOLDER";

        public class Account
        {
            public string UserId;
            public string Email;
            public string PasswordHash;
            public bool EmailVerified;
            public string Country;
            public string DateOfBirth;
            public readonly Dictionary<string, string> Usernames = new Dictionary<string, string>();
            public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        }

        /// <summary>
        /// Accounts, their sessions, game profiles and file blobs are kept only in these in-memory
        /// dictionaries, so all of them are lost when the process ends, while the account service
        /// this stands in for keeps accounts between runs.
        /// </summary>
        private readonly Dictionary<string, Account> accountsByEmail = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Account> sessions = new Dictionary<string, Account>();

        /// <summary>The namespace whose game profile CreateAccount fills with the callsign.</summary>
        public string DefaultNamespace { get; set; } = "battletech";

        public Account CreateAccount(string email, string password, string callsign = null, bool emailVerified = true)
        {
            lock (this.accountsByEmail)
            {
                if (this.accountsByEmail.ContainsKey(email))
                {
                    throw new InvalidOperationException("An account for " + email + " exists already.");
                }
                var account = new Account
                {
                    UserId = Guid.NewGuid().ToString(),
                    Email = email,
                    PasswordHash = HashPassword(password),
                    EmailVerified = emailVerified
                };
                account.Usernames[this.DefaultNamespace] = string.IsNullOrEmpty(callsign) ? email.Split('@')[0] : callsign;
                this.accountsByEmail.Add(email, account);
                return account;
            }
        }

        /// <summary>The hash the game's client sends for a password.</summary>
        public static string HashPassword(string password)
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes(password + PASSWORD_SALT))).ToLowerInvariant();
            }
        }

        /// <summary>The account a session token belongs to, or null.</summary>
        public Account FindSession(string token)
        {
            lock (this.accountsByEmail)
            {
                Account account;
                return token != null && this.sessions.TryGetValue(token, out account) ? account : null;
            }
        }

        protected override ServiceReply Handle(ServiceRequest request)
        {
            lock (this.accountsByEmail)
            {
                string[] parts = Segments(request.Path);
                string route = request.Method + " /" + string.Join("/", parts);
                switch (route)
                {
                    case "POST /accounts":
                        return CreateFromRequest(request);
                    case "POST /accounts/sessions":
                        return CreateSession(request);
                    case "POST /accounts/sessions/current":
                    case "POST /accounts/sessions/authenticate":
                        return CurrentSession(request);
                    case "GET /accounts/details":
                        return Details(request);
                    case "POST /accounts/basic":
                        return Basic(request);
                    case "POST /accounts/verification":
                        return ByCredentials(request) == null ? NotAuthorized() : ServiceReply.Json(200, new JsonObject());
                }
                if (parts.Length == 2 && parts[0] == "gameprofiles")
                {
                    return GameProfile(request, parts[1]);
                }
                if (parts.Length >= 3 && parts[0] == "files")
                {
                    return File(request, parts[1], string.Join("/", parts, 2, parts.Length - 2));
                }
                return null;
            }
        }

        private ServiceReply CreateFromRequest(ServiceRequest request)
        {
            JsonNode body = request.Json;
            string email = (string)body["email"];
            string password = (string)body["password"];
            if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
            {
                return ServiceReply.Error(400, "bad-input", "Email and password are required.");
            }
            if (this.accountsByEmail.ContainsKey(email))
            {
                return ServiceReply.Error(409, "account-exists", "An account with this email exists already.");
            }
            Account account = CreateAccount(email, password, null, true);
            JsonNode details = body["details"];
            if (details != null)
            {
                account.Country = (string)details["country"];
                account.DateOfBirth = (string)details["dateOfBirth"];
            }
            return ServiceReply.Json(200, new JsonObject { ["userId"] = account.UserId });
        }

        private Account ByCredentials(ServiceRequest request)
        {
            string email = request.Header("X-Account-Email");
            string hash = request.Header("X-Account-Password-Hash");
            Account account;
            if (email == null || hash == null || !this.accountsByEmail.TryGetValue(email, out account))
            {
                return null;
            }
            return string.Equals(account.PasswordHash, hash, StringComparison.OrdinalIgnoreCase) ? account : null;
        }

        private Account BySession(ServiceRequest request)
        {
            return FindSession(request.Header("X-Account-Session"));
        }

        private static ServiceReply NotAuthorized()
        {
            return ServiceReply.Error(401, "not-authorized", "Wrong email or password.");
        }

        private ServiceReply SessionReply(Account account, string token)
        {
            return ServiceReply.Json(200, new JsonObject
            {
                ["session"] = new JsonObject
                {
                    ["userId"] = account.UserId,
                    ["token"] = token,
                    ["timestamp"] = DateTime.UtcNow.ToString("o")
                }
            });
        }

        private ServiceReply CreateSession(ServiceRequest request)
        {
            Account account = ByCredentials(request);
            if (account == null)
            {
                return NotAuthorized();
            }
            string token = Guid.NewGuid().ToString("N");
            this.sessions[token] = account;
            return SessionReply(account, token);
        }

        private ServiceReply CurrentSession(ServiceRequest request)
        {
            string token = request.Header("X-Account-Session");
            Account account = BySession(request);
            if (account == null)
            {
                return ServiceReply.Error(401, "not-authorized", "No such session.");
            }
            return SessionReply(account, token);
        }

        private ServiceReply Details(ServiceRequest request)
        {
            Account account = BySession(request);
            if (account == null)
            {
                return ServiceReply.Error(401, "not-authorized", "No such session.");
            }
            return ServiceReply.Json(200, new JsonObject
            {
                ["userId"] = account.UserId,
                ["email"] = account.Email,
                ["details"] = new JsonObject { ["country"] = account.Country, ["dateOfBirth"] = account.DateOfBirth }
            });
        }

        private ServiceReply Basic(ServiceRequest request)
        {
            Account account = request.Header("X-Account-Email") != null ? ByCredentials(request) : BySession(request);
            if (account == null)
            {
                return NotAuthorized();
            }
            return ServiceReply.Json(200, new JsonObject { ["email"] = account.Email, ["isEmailVerified"] = account.EmailVerified });
        }

        private ServiceReply GameProfile(ServiceRequest request, string ns)
        {
            Account account = BySession(request);
            if (account == null)
            {
                return ServiceReply.Error(401, "not-authorized", "No such session.");
            }
            string username;
            switch (request.Method)
            {
                case "GET":
                    if (!account.Usernames.TryGetValue(ns, out username))
                    {
                        return ServiceReply.Error(404, "not-found", "No game profile in " + ns);
                    }
                    return ServiceReply.Json(200, new JsonObject { ["username"] = username });
                case "POST":
                case "PUT":
                    username = (string)request.Json["username"];
                    if (string.IsNullOrEmpty(username))
                    {
                        return ServiceReply.Error(400, "bad-input", "A username is required.");
                    }
                    if (request.Method == "POST" && account.Usernames.ContainsKey(ns))
                    {
                        return ServiceReply.Error(409, "profile-exists", "The game profile exists already.");
                    }
                    account.Usernames[ns] = username;
                    return ServiceReply.Json(200, new JsonObject { ["username"] = username });
            }
            return null;
        }

        private ServiceReply File(ServiceRequest request, string ns, string key)
        {
            Account account = BySession(request);
            if (account == null)
            {
                return ServiceReply.Error(401, "not-authorized", "No such session.");
            }
            string path = ns + "/" + key;
            switch (request.Method)
            {
                case "PUT":
                case "POST":
                    account.Files[path] = request.Body ?? new byte[0];
                    return ServiceReply.Json(200, new JsonObject { ["size"] = account.Files[path].Length });
                case "GET":
                    byte[] data;
                    if (!account.Files.TryGetValue(path, out data))
                    {
                        return ServiceReply.Error(404, "not-found", "No file " + path);
                    }
                    return ServiceReply.Bytes(data);
            }
            return null;
        }
    }
}
