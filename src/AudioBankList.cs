/// <summary>
/// Sound banks loaded by name after startup (biome ambiences and mission dialog).
/// </summary>
[WwiseManagedEnum]
public enum AudioBankList
{
    ambience_verdant = 1,
    ambience_arctic = 2,
    ambience_arid = 3,
    ambience_planetoid = 4,
    dialog_m010 = 5,
    dialog_m020 = 6,
    dialog_m030 = 7,
    dialog_m040 = 8,
    dialog_m050 = 9,
    dialog_m060 = 10,
    dialog_m070 = 11,
    dialog_m080 = 12,
    dialog_m090 = 13,
    dialog_m100 = 14,
}
