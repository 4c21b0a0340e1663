/*
 * Lazily keeps missile weapons plus ammo boxes in the LRM and SRM ammo categories. Entries that
 * are neither weapons nor ammo boxes are dropped.
 */
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are not weapons.
    /// </summary>
    public class InventoryWeaponMissileFilter : IFilter<ListElementController_BASE> {
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach (var data in listData) {
                // A weapon definition decides the entry on its own, and ammo is checked only when
                // there is none.
                if(data.weaponDef != null) {
                    var wpnCategory = data.weaponDef.Category;
                    if (wpnCategory == WeaponCategory.Missile) {
                        yield return data;
                    }
                } else if(data.ammoBoxDef != null) {
                    var ammoCategory = data.ammoBoxDef.Ammo.Category;
                    // Only LRM and SRM ammo count as missile ammo here.
                    if (ammoCategory == AmmoCategory.LRM || ammoCategory == AmmoCategory.SRM) {
                        yield return data;
                    }
                }
            }
        }
    }
}
