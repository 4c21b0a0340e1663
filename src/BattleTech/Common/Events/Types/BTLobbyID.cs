using System;

namespace BattleTech.Common.Events.Types
{
    /// <summary>
    /// Names one lobby: the server token that the game server was created with. Two ids are equal
    /// when their tokens are.
    /// </summary>
    public class BTLobbyID : IEquatable<BTLobbyID>
    {
        public BTLobbyID()
        {
        }

        public BTLobbyID(string serverToken)
        {
            this.ServerToken = serverToken;
        }

        public string ServerToken { get; set; }

        public static BTLobbyID Create()
        {
            return new BTLobbyID(Guid.NewGuid().ToString("N"));
        }

        public bool Equals(BTLobbyID other)
        {
            return other != null && string.Equals(this.ServerToken, other.ServerToken, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as BTLobbyID);
        }

        public override int GetHashCode()
        {
            return this.ServerToken == null ? 0 : this.ServerToken.GetHashCode();
        }

        public override string ToString()
        {
            return this.ServerToken ?? string.Empty;
        }
    }
}
