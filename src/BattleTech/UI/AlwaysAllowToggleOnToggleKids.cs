/*
 * On Start, turns on always-allow-toggle for each ZENVORIAToggle found on this object or its
 * children at that moment.
 */
using UnityEngine;

namespace BattleTech.UI
{
    public class AlwaysAllowToggleOnToggleKids : MonoBehaviour
    {
        private void Start()
        {
            foreach(ZENVORIAToggle handler in this.GetComponentsInChildren<ZENVORIAToggle>())
            {
                handler.SetAlwaysAllowToggle(true);
            }
        }
    }
}
