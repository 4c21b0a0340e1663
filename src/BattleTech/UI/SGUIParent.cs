/*
 * Empty UI module tied to the sim-game UI parent prefab.
 */
using UnityEngine;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_SIM_UIParent")]
    public class SGUIParent : UIModule
    {


        
    }
}
