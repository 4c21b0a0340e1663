/// <summary>
/// Line switches for m080, numbered 1 to 36 in listing order. No member is 0, so
/// default(AudioSwitch_dialog_lines_m080) is not a named value.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_lines_m080
{
    m080_010_sumire = 1,
    m080_020_farah = 2,
    m080_030_yang = 3,
    m080_040_farah = 4,
    m080_050_farah = 5,
    m080_060_sumire = 6,
    m080_070_farah = 7,
    m080_080_com = 8,
    m080_090_farah = 9,
    m080_100_farah = 10,
    m080_110_stationchief = 11,
    m080_120_stationchief = 12,
    m080_130_stationchief = 13,
    m080_140_farah = 14,
    m080_150_darius = 15,
    m080_160_darius = 16,
    m080_170_farah = 17,
    m080_180_darius = 18,
    m080_190_sumire = 19,
    m080_200_darius = 20,
    m080_210_sumire = 21,
    m080_220_farah = 22,
    m080_230_sumire = 23,
    m080_240_farah = 24,
    m080_250_sumire = 25,
    m080_260_farah = 26,
    /// <summary>
    /// Values stay consecutive across the gap in names. m080_260_farah is 26 and m080_310_farah is
    /// 27, so the name number divided by ten matches the value only up to 260.
    /// </summary>
    m080_310_farah = 27,
    m080_320_farah = 28,
    m080_330_farah = 29,
    m080_340_farah = 30,
    m080_350_engineer01 = 31,
    m080_360_farah = 32,
    m080_370_darius = 33,
    m080_380_farah = 34,
    m080_390_ostergaard = 35,
    m080_400_ostergaard = 36,
}
