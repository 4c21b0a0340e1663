namespace BattleTech.Common.Models
{
    /// <summary>
    /// One services server: host, port and whether it speaks https.
    /// </summary>
    public class ServicesServerInfo
    {
        public string Hostname { get; set; }

        public int Port { get; set; }

        public bool IsSecure { get; set; }

        public override string ToString()
        {
            return string.Format("http{0}://{1}:{2}/", this.IsSecure ? "s" : string.Empty, this.Hostname, this.Port);
        }
    }
}
