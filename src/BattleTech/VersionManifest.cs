namespace BattleTech
{
    /// <summary>
    /// The game's main version manifest (VersionManifestUtilities.LoadDefaultManifest reads it).
    /// </summary>
    public class VersionManifest : VersionManifestBase
    {
        public VersionManifest()
        {
        }
    }
}
