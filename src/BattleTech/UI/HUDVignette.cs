/*
 * Declares an empty UI module whose only configuration is its prefab name attribute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfBckd_vignetteFullScreen")]
    public class HUDVignette : UIModule
    {
    }
}
