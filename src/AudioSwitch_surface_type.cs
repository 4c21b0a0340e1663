/// <summary>
/// Values of the surface_type switch group; WwiseManager names a value by type and member.
/// </summary>
[WwiseSwitchList]
[WwiseManagedEnum]
public enum AudioSwitch_surface_type
{
    concrete = 1,
    dirt = 2,
    metal = 3,
    wood = 4,
    debris_glass = 5,
    gravel = 6,
    ice = 7,
    mud = 8,
    sand = 9,
    snow = 10,
    water_deep = 11,
    brush = 12,
    lava = 13,
    mech_internal_structure = 14,
    water_shallow = 15,
}
