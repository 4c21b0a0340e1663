namespace BattleTech
{
    /// <summary>
    /// The rooms of the player's ship in the campaign layer, as the ship map, the camera and the
    /// room-changed message name them. NONE is no room chosen; UNKNOWN a state that names none.
    /// </summary>
    public enum DropshipLocation
    {
        NONE,
        UNKNOWN,
        SHIP,
        CONFERENCE,
        HIRING,
        NAVIGATION,
        CMD_CENTER,
        MECH_BAY,
        BARRACKS,
        CPT_QUARTER,
        SHOP,
        ENGINEERING
    }
}
