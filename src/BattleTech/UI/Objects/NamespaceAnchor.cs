namespace BattleTech.UI.Objects
{
    /// <summary>
    /// HeraldryNameWidget imports this namespace but uses none of its types, so only the
    /// namespace is declared.
    /// </summary>
    internal static class NamespaceAnchor
    {
    }
}
