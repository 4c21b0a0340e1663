/*
 * Lazily keeps ballistic weapons, along with ammo boxes in the AC2, AC5, AC10, AC20 and GAUSS ammo
 * categories.
 */
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are not weapons.
    /// </summary>
    public class InventoryWeaponBallisticsFilter : IFilter<ListElementController_BASE> {
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach (var data in listData) {
                // A weapon definition decides the entry on its own, and the ammo branch runs only
                // when it is null. Entries that are neither weapons nor ammo boxes are dropped.
                if(data.weaponDef != null) {
                    var wpnCategory = data.weaponDef.Category;
                    if (wpnCategory == WeaponCategory.Ballistic) {
                        yield return data;
                    }
                } else if(data.ammoBoxDef != null) {
                    // The category is read through the box's Ammo, so every ammo box reaching this
                    // line needs Ammo set.
                    var ammoCategory = data.ammoBoxDef.Ammo.Category;
                    if (ammoCategory == AmmoCategory.AC2 || ammoCategory == AmmoCategory.AC5 || ammoCategory == AmmoCategory.AC10 ||
                        ammoCategory == AmmoCategory.AC20 || ammoCategory == AmmoCategory.GAUSS) {
                        yield return data;
                    }
                }
            }
        }
    }
}
