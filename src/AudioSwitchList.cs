/// <summary>
/// Switch group names with explicit integers from 0 to 53, each used once but with gaps such as 4
/// and 6 to 13. The listing is not in numeric order. Several names match other enums shown here,
/// such as atmosphere, dialog_missions and dialog_argo_group.
/// </summary>
[WwiseManagedEnum]
public enum AudioSwitchList
{
    amb_rain = 24,
    amb_thunder = 51,
    amb_wind = 43,
    atmosphere = 50,
    dialog_argo_ambient = 44,
    dialog_argo_group = 45,
    dialog_argo_simgame_characters = 46,
    dialog_argo_simgame_lines = 47,
    dialog_character_type_pilots = 5,
    dialog_dark_light = 23,
    dialog_lines_computer_ai = 25,
    dialog_lines_m005 = 48,
    dialog_lines_m010 = 26,
    dialog_lines_m020 = 27,
    dialog_lines_m030 = 28,
    dialog_lines_m040 = 29,
    dialog_lines_m050 = 30,
    dialog_lines_m060 = 31,
    dialog_lines_m065 = 42,
    dialog_lines_m070 = 32,
    dialog_lines_m080 = 33,
    dialog_lines_m090 = 34,
    dialog_lines_m100 = 35,
    dialog_lines_pilots = 19,
    dialog_missions = 36,
    dialog_origin_type = 41,
    dialog_procedural_mission = 49,
    dialog_radio_yesno = 37,
    dialog_restoration_mission = 53,
    mech_engine_damaged_badly_yesno = 39,
    mech_engine_damaged_mildly_yesno = 40,
    /// <summary>
    /// mech_foot_type is 0, so it is what default(AudioSwitchList) and any unset field of this type
    /// hold.
    /// </summary>
    mech_foot_type = 0,
    mech_weight_type = 1,
    surface_type = 2,
    under_water = 22,
    weapon_type = 3,
    zzzdialog_mission_002_gencon = 38,
    Mission_Status = 14,
    Skirmish = 52,
}
