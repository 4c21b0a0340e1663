/// <summary>
/// Computer voice line switches with values 0 to 37, each used once. The listing is alphabetical,
/// and access_denied at 0 is the default.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_dialog_lines_computer_ai
{
    access_denied = 0,
    access_granted = 1,
    airstrike_confirmed = 2,
    airstrike_pressed = 3,
    artillery_confirmed = 4,
    artillery_pressed = 5,
    authenticate_command_id = 6,
    authenticate_generic = 7,
    base_confirmed = 8,
    commander_rockhouse = 9,
    mech_powerup_enemy = 10,
    mech_powerup_player = 11,
    mission_fail = 12,
    mission_load = 13,
    mission_start = 14,
    mission_success = 15,
    objective_all_units_destroyed = 16,
    objective_complete_no = 17,
    objective_complete_yes = 18,
    objective_secondary_complete_no = 19,
    objective_timer = 20,
    retreat_confirmed = 21,
    satellite_pressed = 22,
    sorry_dave = 23,
    support_confirmed = 24,
    support_pressed = 25,
    transmission_incoming = 26,
    /// <summary>
    /// turret_offline takes 37 rather than the next value in line, and vehicle_confirmed, listed
    /// after it, is 27. A new member therefore needs an unused number; the others are not shifted.
    /// </summary>
    turret_offline = 37,
    vehicle_confirmed = 27,
    vehicle_powerup_enemy = 28,
    warning_airstrike_inbound = 29,
    warning_airstrike_poosible = 30,
    warning_artillery_inbound = 31,
    warning_artillery_possible = 32,
    warning_generic = 33,
    warning_reinforcements_enemy = 34,
    welcome_commander = 35,
    welcome_generic = 36,
}
