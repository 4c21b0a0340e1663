/// <summary>
/// Values of the dialog_lines_m020 switch group; WwiseManager names a value by type and member.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_lines_m020
{
    m020_010_manager = 1,
    m020_020_darius = 2,
    m020_030_miner = 3,
    m020_040_darius = 4,
    m020_043_darius = 5,
    m020_047_miner = 6,
    m020_050_miningcom = 7,
    m020_060_darius = 8,
    m020_070_miner = 9,
    m020_080_darius = 10,
    m020_090_miner = 11,
    m020_100_darius = 12,
    m020_110_miner = 13,
    m020_120_darius = 14,
    m020_130_sumire = 15,
    m020_140_darius = 16,
    m020_150_sumire = 17,
    m020_160_com = 18,
    m020_170_darius = 19,
    m020_180_darius = 20,
}
