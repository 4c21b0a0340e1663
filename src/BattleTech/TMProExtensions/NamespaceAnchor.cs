namespace BattleTech.TMProExtensions
{
    /// <summary>
    /// SGBarracksAdvancementPanel imports this namespace but uses none of its types, so only the
    /// namespace is declared.
    /// </summary>
    internal static class NamespaceAnchor
    {
    }
}
