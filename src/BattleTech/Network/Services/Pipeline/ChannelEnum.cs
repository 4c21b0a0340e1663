/*
 * Ushort channel ids starting at 1, so each ChannelN equals N+1: Channel0 through Channel9 are 1
 * to 10, and the named channels are 11 to 15.
 */
namespace BattleTech.Network.Services.Pipeline
{
    public enum ChannelEnum : ushort
    {
        Channel0 = 1,
        Channel1 = 2,
        Channel2 = 3,
        Channel3 = 4,
        Channel4 = 5,
        Channel5 = 6,
        Channel6 = 7,
        Channel7 = 8,
        Channel8 = 9,
        Channel9 = 10,
        PlayByPostRead = 11,
        PlayByPostSend = 12,
        Paradox = 13,
        Authoritative1 = 14,
        Discardable1 = 15
    }
}
