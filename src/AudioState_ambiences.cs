/// <summary>
/// Ambience states with explicit integer values. None is 0, values 1 to 16 skip 7, and the listing
/// is alphabetical rather than numeric.
/// </summary>
[WwiseStateList]
[WwiseManagedEnum]
public enum AudioState_ambiences
{
    amb_arctic = 10,
    amb_arid = 11,
    amb_martian = 9,
    amb_planetoid = 12,
    amb_verdant = 8,
    None = 0,
    sim_barracks = 1,
    sim_captain_quarters = 2,
    sim_command_center = 3,
    sim_conference_room = 13,
    sim_engineering = 14,
    sim_leopard_bridge = 15,
    sim_leopard_mechbay = 16,
    sim_mech_bay = 4,
    sim_navigation = 5,
    sim_space = 6,
}
