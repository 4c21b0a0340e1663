/*
 * Contract presentation styles; INVALID_UNSET, the zero default, means no style was set.
 */
namespace BattleTech.Framework
{
    public enum ContractDisplayStyle
    {
        INVALID_UNSET,
        BaseCampaignNormal,
        BaseCampaignStory,
        BaseCampaignRestoration
    }
}
