// Stand-in for the UI Extensions add-on's namespace (UnityEngine.UI.Extensions): one file imports it but uses none of its types, so only the namespace is declared.
namespace UnityEngine.UI.Extensions
{
    internal static class NamespaceAnchor
    {
    }
}
