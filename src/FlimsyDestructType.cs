/*
 * Destruction kinds for flimsy objects, numbered from 1 so 0 matches no member; after generic,
 * seven materials each come in small, medium and large, giving values up to 22.
 */
using UnityEngine;
using BattleTech;

public enum FlimsyDestructType
{
    generic = 1, 
    smallMetal, 
    mediumMetal, 
    largeMetal, 
    smallStone, 
    mediumStone, 
    largeStone, 
    smallGlass, 
    mediumGlass, 
    largeGlass, 
    smallMixed, 
    mediumMixed, 
    largeMixed, 
    smallFence, 
    mediumFence, 
    largeFence, 
    smallRadiotower, 
    mediumRadiotower, 
    largeRadiotower, 
    smallVehicle, 
    mediumVehicle, 
    largeVehicle
}
