/*
 * Callback signatures for typed asset loads and for completed bundle download operations.
 */
namespace BattleTech.Assetbundles
{
    public delegate void AssetLoadOperationComplete<T>(T asset);

    public delegate void LoadOperationComplete(AssetBundleDownloadOperation operation);
}
