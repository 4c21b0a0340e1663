/// <summary>
/// Events of the breakable group by name; WwiseManager posts an event by its member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioEventList_breakable
{
    breakable_concrete = 1,
    breakable_concrete_large = 2,
    breakable_concrete_medium = 3,
    breakable_concrete_small = 4,
    breakable_fence = 5,
    breakable_fence_large = 6,
    breakable_fence_medium = 7,
    breakable_fence_small = 8,
    breakable_glass = 9,
    breakable_metal = 10,
    breakable_metal_large = 11,
    breakable_metal_medium = 12,
    breakable_metal_small = 13,
    breakable_radio_tower = 14,
    breakable_vehicle = 15,
}
