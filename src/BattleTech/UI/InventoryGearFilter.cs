/*
 * Lazily keeps list entries whose component is a heat sink, jump jet or upgrade. Each entry is
 * checked against its salvage definition first, then its component definition, then its shop item,
 * and entries with none of the three are dropped.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are primative Components.
    /// </summary>
    public class InventoryGearFilter : IFilter<ListElementController_BASE> {
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach(var data in listData) {
                // The branches are exclusive, so an entry with a salvage definition is judged only
                // by it, even if it also has a component definition.
                if(data.salvageDef != null) {
                    if(data.salvageDef.ComponentType == ComponentType.HeatSink || data.salvageDef.ComponentType == ComponentType.JumpJet || data.salvageDef.ComponentType == ComponentType.Upgrade) {
                        yield return data;
                    }
                } else if(data.componentDef != null) {
                    if(data.componentDef.ComponentType == ComponentType.HeatSink || data.componentDef.ComponentType == ComponentType.JumpJet || data.componentDef.ComponentType == ComponentType.Upgrade) {
                        yield return data;
                    }
                } else if(data.shopDefItem != null) {
                    // Mech shop items are skipped before the type conversion, so mechs never reach
                    // ShopItemTypeToComponentType.
                    if(data.shopDefItem.Type == ShopItemType.Mech) {
                        continue;
                    }

                    var compType = Shop.ShopItemTypeToComponentType(data.shopDefItem.Type);
                    if(compType == ComponentType.HeatSink || compType == ComponentType.JumpJet || compType == ComponentType.Upgrade) {
                        yield return data;
                    }
                }
            }
        }
    }
}
