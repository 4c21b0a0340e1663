/// <summary>
/// Pilot voice switches whose values cover 6 to 34, each exactly once, in an order unrelated to the
/// listing. No member is 0, so default of this type names no member.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_character_type_pilots
{
    f_bear02 = 17,
    f_creep01 = 15,
    f_glum01_russian = 12,
    f_kamea = 21,
    f_overload01 = 6,
    f_pro01 = 7,
    f_pro01_brit = 20,
    f_pro02_asian = 10,
    f_pro02_irish = 19,
    f_pro04_midwest = 22,
    f_pro05_tanesha = 25,
    f_pro06_tough = 26,
    f_pro07 = 27,
    f_victoria = 23,
    m_bear01 = 8,
    m_ermy01 = 14,
    m_murdock01 = 9,
    m_overload02 = 16,
    m_pro01_stark_chad = 28,
    m_pro02_david = 29,
    m_pro03_brit = 11,
    m_pro04_brad = 30,
    m_pro05_rick = 31,
    m_pro06_matthew = 32,
    m_pro07_allan = 33,
    m_raju = 24,
    m_rizzo01 = 13,
    m_vizzini01 = 18,
    /// <summary>
    /// pilot_player_computer holds the largest value, 34.
    /// </summary>
    pilot_player_computer = 34,
}
