/// <summary>
/// Values do not follow name order: m005 is 11 and m065 is 10, while m010 is 0.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_missions
{
    m005 = 11,
    m010 = 0,
    m020 = 1,
    m030 = 2,
    m040 = 3,
    m050 = 4,
    m060 = 5,
    m065 = 10,
    m070 = 6,
    m080 = 7,
    m090 = 8,
    m100 = 9,
}
