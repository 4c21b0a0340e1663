/*
 * Declares an empty UI module tied to a named prefab through its attribute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI {
    [UIModule.PrefabNameAttr("uixPrfPanl_MP_accountStatus")]
    public class AccountStatusPanel : UIModule
    {


    }
}
