namespace BattleTech.Common.Models
{
    /// <summary>
    /// One player of a network game as the server and the clients know them.
    /// </summary>
    public class NetworkPlayerInfo
    {
        public NetworkPlayerInfo()
        {
        }

        public string PlayerID { get; set; }

        public string Handle { get; set; }

        public int PlayerSlot { get; set; }

        public bool IsHost { get; set; }

        public bool IsReady { get; set; }

        public string HeraldryDefJson { get; set; }

        public string MPUnlockJson { get; set; }

        public override string ToString()
        {
            return string.Format("{0} ({1}) slot {2}{3}", this.Handle, this.PlayerID, this.PlayerSlot, this.IsHost ? " host" : string.Empty);
        }
    }
}
