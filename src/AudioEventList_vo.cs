/// <summary>
/// Events of the vo group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_vo
{
    vo_play_argo_ambient = 1,
    vo_play_argo_group = 2,
    vo_play_argo_simgame = 3,
    vo_play_computer_ai = 4,
    vo_play_missions = 5,
    vo_play_pilot_player_character = 6,
    vo_play_pilots = 7,
    vo_play_procedural_mission = 8,
    vo_play_restoration_mission = 9,
    vo_static_start_mission = 10,
    vo_static_start_pilot = 11,
    vo_static_stop_mission = 12,
    vo_static_stop_pilot = 13,
    vo_stop_argo_ambient = 14,
    vo_stop_argo_group = 15,
    vo_stop_argo_simgame = 16,
    vo_stop_missions = 17,
    vo_stop_pilots = 18,
    vo_stop_procedural_mission = 19,
    vo_stop_restoration_mission = 20,
}
