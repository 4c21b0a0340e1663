/// <summary>
/// Line switches for m065, numbered 0 to 32 in listing order, one value per member.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_lines_m065
{
    m065_010_samuel = 0,
    m065_020_kamea = 1,
    m065_030_samuel = 2,
    m065_040_sumire = 3,
    m065_050_com = 4,
    m065_060_kamea = 5,
    m065_070_yang = 6,
    m065_080_kamea = 7,
    m065_090_farah = 8,
    m065_100_sldfcom = 9,
    m065_110_yang = 10,
    m065_120_yang = 11,
    m065_130_com = 12,
    m065_140_kamea = 13,
    m065_150_darius = 14,
    m065_160_kamea = 15,
    m065_170_farah = 16,
    m065_180_yang = 17,
    m065_190_sumire = 18,
    m065_200_kamea = 19,
    m065_210_yang = 20,
    m065_220_darius = 21,
    /// <summary>
    /// The numbers in the names jump from 220 to 310, but the values stay consecutive:
    /// m065_220_darius is 21 and m065_310_yang is 22.
    /// </summary>
    m065_310_yang = 22,
    m065_320_kamea = 23,
    m065_330_yang = 24,
    m065_340_ostergaard = 25,
    m065_350_ostergaard = 26,
    m065_360_ostergaard = 27,
    m065_370_ostergaard = 28,
    m065_380_yang = 29,
    m065_390_yang = 30,
    m065_400_kamea = 31,
    m065_410_ostergaard = 32,
}
