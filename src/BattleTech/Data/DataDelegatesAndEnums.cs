/*
 * Shared data-layer types: callbacks for load failures and loaded textures, plus enums for
 * requirement-list kinds and tag-set kinds.
 */
using UnityEngine;

namespace BattleTech.Data
{
    public delegate void LoadFailed(string error);

    /// <summary>
    /// INVALID_UNSET is -1, so Event is 0 and is what an unassigned field holds.
    /// </summary>
    public enum RequirementListType
    {
        Event,
        Contract,
        INVALID_UNSET = -1
    }

    public enum TagSetType
    {
        UNDEFINED = 0,
        Map,
        Encounter,
        Contract,
        LanceDef,
        UnitDef,
        PilotDef,
        RequirementDefRequirement,
        RequirementDefExclusion,
        BiomeRequiredMood,
        Mood,
        EventDefRequired,
        EventDefExcluded,
        EventDefOptionRequired,
        EventDefOptionExcluded,
        EventDefAdded,
        EventDefRemoved
    }

    public delegate void TextureLoaded(Texture2D texture);
}
