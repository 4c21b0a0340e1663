/*
 * UnityEvent that passes a ShipModuleUpgrade to its listeners when invoked.
 */
using UnityEngine.Events;

namespace BattleTech.UI
{
    public class ShipModuleUpgradeEvent : UnityEvent<ShipModuleUpgrade>
    {
    }
}
