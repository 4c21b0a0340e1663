using System.Collections;

namespace BattleTech.Assetbundles
{
    /// <summary>
    /// The download of one asset bundle, stepped by Update until it is done. No bundles ship with
    /// this build, so every download finishes on its first step with an error naming the bundle;
    /// the completion callback then sees Error set and no bundle.
    /// </summary>
    public class AssetBundleDownloadOperation : IEnumerator
    {
        private readonly LoadOperationComplete onComplete;

        public AssetBundleDownloadOperation(string assetBundleName, LoadOperationComplete onComplete)
        {
            this.AssetBundleName = assetBundleName;
            this.onComplete = onComplete;
        }

        public string AssetBundleName { get; private set; }

        public bool IsDone { get; private set; }

        /// <summary>
        /// Null while running or after success; the reason otherwise.
        /// </summary>
        public string Error { get; private set; }

        /// <summary>
        /// Steps the download. Returns true while it still runs; on the step that finishes it the
        /// completion callback is called once.
        /// </summary>
        public bool Update()
        {
            if (this.IsDone)
            {
                return false;
            }
            this.Error = string.Format("No asset bundle named '{0}' is available", this.AssetBundleName);
            this.IsDone = true;
            if (this.onComplete != null)
            {
                this.onComplete(this);
            }
            return false;
        }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            this.Update();
            return !this.IsDone;
        }

        public void Reset()
        {
        }
    }
}
