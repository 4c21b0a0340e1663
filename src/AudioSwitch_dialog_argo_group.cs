/// <summary>
/// Values are unique but not contiguous (1, 3, 4 and others are unused) and do not follow the
/// listing order.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_argo_group
{
    group_101_01_mastiff = 0,
    group_111_01_sumire = 2,
    /// <summary>
    /// For example, group_111_02_darius is 29, while group_111_01_sumire, listed before it, is 2.
    /// </summary>
    group_111_02_darius = 29,
    group_120_01_darius = 5,
    group_120_02_sumire = 30,
    group_120_03_darius = 31,
    group_130_01_centrella = 9,
    group_130_02_darius = 32,
    group_140_01_yang = 13,
    group_140_02_sumire = 14,
    group_200_01_kamea = 15,
    group_200_02_darius = 16,
    group_200_03_alexander = 33,
    group_250_01_alexander = 19,
    group_250_02_kamea = 34,
    group_300_01_alexander = 22,
    group_300_02_kamea = 35,
    group_310_01_farah = 25,
    group_310_02_sumire = 36,
}
