/*
 * Lazily keeps weapons in the Ballistic, Energy, Missile or AntiPersonnel categories, plus ammo
 * boxes in any ammo category used by the four category filters. It therefore passes the union of
 * what those filters pass.
 */
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are not weapons.
    /// </summary>
    public class InventoryWeaponsFilter : IFilter<ListElementController_BASE> {
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach (var data in listData) {
                // Weapons in any other category are dropped, as are entries that are neither
                // weapons nor ammo boxes.
                if(data.weaponDef != null) {
                    var wpnCategory = data.weaponDef.Category;
                    if (wpnCategory == WeaponCategory.Ballistic || wpnCategory == WeaponCategory.Energy ||
                        wpnCategory == WeaponCategory.Missile || wpnCategory == WeaponCategory.AntiPersonnel) {
                        yield return data;
                    }
                } else if(data.ammoBoxDef != null) {
                    var ammoCategory = data.ammoBoxDef.Ammo.Category;
                    // This list is the ballistic, energy, missile and anti-personnel ammo lists
                    // combined. A category added to one of those filters needs adding here too, or
                    // this filter stops being their union.
                    if (ammoCategory == AmmoCategory.AC2 || ammoCategory == AmmoCategory.AC5 || ammoCategory == AmmoCategory.AC10 ||
                        ammoCategory == AmmoCategory.AC20  || ammoCategory == AmmoCategory.GAUSS || ammoCategory == AmmoCategory.Flamer ||
                        ammoCategory == AmmoCategory.LRM  || ammoCategory == AmmoCategory.SRM || ammoCategory == AmmoCategory.MG || ammoCategory == AmmoCategory.AMS) {
                        yield return data;
                    }
                }
            }
        }
    }
}
