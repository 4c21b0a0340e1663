namespace BattleTech.UI
{
    /// <summary>
    /// Something that shows a tooltip; TooltipUtilities.AssignID gives it its ID.
    /// </summary>
    public interface ITooltip
    {
        ulong ID { get; set; }
    }
}
