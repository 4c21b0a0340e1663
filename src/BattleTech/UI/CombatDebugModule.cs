/*
 * Plugs the combat debug panel in as a UI module with its prefab name and the name "DBGCombat".
 * The debug HUD compares that name before calling InitSettings. The settings hooks and the button
 * handler do nothing.
 */
using UnityEngine;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_DBG_combatModule")]
    public class CombatDebugModule : UIModule, IDebugModule
    {
        public string Name
        {
            get { return "DBGCombat"; }
        }

        public void InitSettings()
        {
        }

        public void CacheSettings()
        {
        }

        public void UncacheSettings()
        {
        }

        public override void ReceiveButtonPress(string button)
        {
        }
    }
}
