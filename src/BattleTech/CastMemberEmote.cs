/*
 * Serializable cast member emotes; INVALID_UNSET is zero, marking a value never assigned.
 */
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableEnum("CastMemberEmote")]
    public enum CastMemberEmote
    {
        INVALID_UNSET,
        Default,
        Happy,
        Sad,
        Angry
    }
}
