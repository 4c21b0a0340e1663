/// <summary>
/// Events of the vehicle group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_vehicle
{
    vehicle_explosion_a = 1,
    vehicle_explosion_b = 2,
    vehicle_striker_engine_start = 3,
    vehicle_striker_engine_stop = 4,
    vehicle_striker_start = 5,
    vehicle_striker_stop = 6,
    vehicle_tank_engine_start = 7,
    vehicle_tank_engine_stop = 8,
    vehicle_tank_start = 9,
    vehicle_tank_stop = 10,
}
