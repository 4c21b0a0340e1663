/*
 * Lazily keeps entries that stand for mechs: salvage or component entries of type MechPart, and
 * shop items of type Mech.
 */
using System;
using System.Collections.Generic;
namespace BattleTech.UI {
    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are mechs.
    /// </summary>
    public class InventoryMechFilter : IFilter<ListElementController_BASE> {
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach (var data in listData) {
                // The checks run in order and are exclusive, so an entry with a salvage definition
                // is judged only by it. Entries with none of the three sources are dropped.
                if(data.salvageDef != null) {
                    if(data.salvageDef.ComponentType != ComponentType.MechPart) {
                        continue;
                    }
                    yield return data;
                } else if(data.componentDef != null) {
                    if(data.componentDef.ComponentType != ComponentType.MechPart) {
                        continue;
                    }
                    yield return data;
                } else if(data.shopDefItem != null) {
                    // Shop items are judged by their shop item type directly, with no conversion
                    // to a component type.
                    if(data.shopDefItem.Type != ShopItemType.Mech) {
                        continue;
                    }
                    yield return data;
                }
            }
        }
    }
}
