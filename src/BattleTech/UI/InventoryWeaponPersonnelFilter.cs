/*
 * Lazily keeps anti-personnel weapons plus ammo boxes in the MG and AMS ammo categories. Entries
 * that are neither weapons nor ammo boxes are dropped.
 */
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are not weapons.
    /// </summary>
    public class InventoryWeaponPersonnelFilter : IFilter<ListElementController_BASE> {
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach (var data in listData) {
                // A weapon definition decides the entry on its own, and ammo is checked only when
                // there is none.
                if(data.weaponDef != null) {
                    var wpnCategory = data.weaponDef.Category;
                    if (wpnCategory == WeaponCategory.AntiPersonnel) {
                        yield return data;
                    }
                } else if(data.ammoBoxDef != null) {
                    var ammoCategory = data.ammoBoxDef.Ammo.Category;
                    // MG and AMS ammo are the categories grouped here as anti-personnel.
                    if (ammoCategory == AmmoCategory.MG || ammoCategory == AmmoCategory.AMS) {
                        yield return data;
                    }
                }
            }
        }
    }
}
