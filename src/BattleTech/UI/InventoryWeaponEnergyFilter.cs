/*
 * Lazily keeps energy weapons plus ammo boxes in the Flamer ammo category. Entries that are
 * neither weapons nor ammo boxes are dropped.
 */
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are not weapons.
    /// </summary>
    public class InventoryWeaponEnergyFilter : IFilter<ListElementController_BASE> {
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach (var data in listData) {
                // The ammo branch runs only when there is no weapon definition.
                if(data.weaponDef != null) {
                    var wpnCategory = data.weaponDef.Category;
                    if (wpnCategory == WeaponCategory.Energy) {
                        yield return data;
                    }
                } else if(data.ammoBoxDef != null) {
                    var ammoCategory = data.ammoBoxDef.Ammo.Category;
                    // Flamer is the only ammo category this filter treats as energy.
                    if (ammoCategory == AmmoCategory.Flamer) {
                        yield return data;
                    }
                }
            }
        }
    }
}
