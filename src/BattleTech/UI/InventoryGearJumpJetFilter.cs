/*
 * Holds four lazy filters over inventory list entries. One keeps jump jets, one keeps jump jets
 * whose tonnage range covers a given mech tonnage, one keeps heat sinks and one keeps upgrades.
 * Each filter checks the salvage definition first, then the component definition, then the shop
 * item, and drops entries that have none of these. Mech shop items are skipped before their shop
 * type is converted to a component type. The filters share no state, and each yields entries as
 * the caller enumerates.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are primative Components.
    /// </summary>
    public class InventoryGearJumpJetFilter : IFilter<ListElementController_BASE> {
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach(var data in listData) {
                // An entry with a salvage definition is decided by it alone; the later sources are
                // read only when the earlier ones are null.
                if(data.salvageDef != null) {
                    if(data.salvageDef.ComponentType == ComponentType.JumpJet) {
                        yield return data;
                    }
                } else if(data.componentDef != null) {
                    if(data.componentDef.ComponentType == ComponentType.JumpJet) {
                        yield return data;
                    }
                } else if(data.shopDefItem != null) {
                    // Skipping mechs first keeps them out of ShopItemTypeToComponentType; the
                    // conversion is used only for component shop items.
                    if(data.shopDefItem.Type == ShopItemType.Mech) {
                        continue;
                    }

                    var compType = Shop.ShopItemTypeToComponentType(data.shopDefItem.Type);
                    if(compType == ComponentType.JumpJet) {
                        yield return data;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are primative Components.
    /// </summary>
    public class InventoryGearJumpJetSizeFilter : IFilter<ListElementController_BASE> {
        /// <summary>
        /// The mech tonnage that jump jets are matched against. A negative value turns the range
        /// check off, so every jump jet passes.
        /// </summary>
        float mechTonnage;

        /// <summary>
        /// The default of -1 means there is no tonnage limit. Both bounds are inclusive: with
        /// tonnage 55, a jump jet rated 50 to 60 passes, while with tonnage 65 the same jump jet is
        /// dropped.
        /// </summary>
        public InventoryGearJumpJetSizeFilter(float tonnage = -1f) {
            mechTonnage = tonnage;
        }

        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach(var data in listData) {
                // This flag is reset for each entry and set only by a jump jet that fits, so
                // entries that aren't jump jets are always dropped.
                bool jumpjetValid = false;

                if (data.salvageDef != null) {
                    if (data.salvageDef.ComponentType == ComponentType.JumpJet) {
                        var jj = data.salvageDef.MechComponentDef as JumpJetDef;
                        // When mechTonnage is negative the || short-circuits, so MinTonnage and
                        // MaxTonnage are not read.
                        jumpjetValid = mechTonnage < 0 || ((mechTonnage >= jj.MinTonnage) && (mechTonnage <= jj.MaxTonnage));
                    }
                } else if(data.componentDef != null) {
                    if(data.componentDef.ComponentType == ComponentType.JumpJet) {
                        var jj = data.componentDef as JumpJetDef;
                        jumpjetValid = mechTonnage < 0 || ((mechTonnage >= jj.MinTonnage) && (mechTonnage <= jj.MaxTonnage));
                    }
                } else if(data.shopDefItem != null) {
                    if(data.shopDefItem.Type == ShopItemType.Mech) {
                        continue;
                    }

                    var compType = Shop.ShopItemTypeToComponentType(data.shopDefItem.Type);
                    if(compType == ComponentType.JumpJet) {
                        // Shop items carry no component definition directly, so one is obtained by
                        // filling a fresh SalvageDef through ToSalvageDef. The checks below drop
                        // the entry if that yields no component, or a component that isn't a
                        // JumpJetDef.
                        var salvageDef = new SalvageDef();
                        data.shopDefItem.ToSalvageDef(ref salvageDef);
                        if(salvageDef != null && salvageDef.MechComponentDef != null) {
                            var jj = salvageDef.MechComponentDef as JumpJetDef;
                            if (jj != null) {
                                jumpjetValid = mechTonnage < 0 || ((mechTonnage >= jj.MinTonnage) && (mechTonnage <= jj.MaxTonnage));
                            }
                        }
                    }
                }

                // Each entry is yielded at most once, after all three source checks have finished.
                if(jumpjetValid) {
                    yield return data;
                }
            }
        }
    }

    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are primative Components.
    /// </summary>
    public class InventoryGearHeatSinkFilter : IFilter<ListElementController_BASE> {
        /// <summary>
        /// Uses the same three-source order as the jump jet filter, but keeps only heat sinks and
        /// applies no tonnage check.
        /// </summary>
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach(var data in listData) {
                if(data.salvageDef != null) {
                    if(data.salvageDef.ComponentType == ComponentType.HeatSink) {
                        yield return data;
                    }
                } else if(data.componentDef != null) {
                    if(data.componentDef.ComponentType == ComponentType.HeatSink) {
                        yield return data;
                    }
                } else if(data.shopDefItem != null) {
                    if(data.shopDefItem.Type == ShopItemType.Mech) {
                        continue;
                    }

                    var compType = Shop.ShopItemTypeToComponentType(data.shopDefItem.Type);
                    if(compType == ComponentType.HeatSink) {
                        yield return data;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Filters out the InventoryItemElement_NotListView's that are primative Components.
    /// </summary>
    public class InventoryGearUpgradeFilter : IFilter<ListElementController_BASE> {
        /// <summary>
        /// Uses the same three-source order as the jump jet filter, but keeps only upgrades.
        /// </summary>
        public IEnumerable<ListElementController_BASE> Execute(IEnumerable<ListElementController_BASE> listData) {
            foreach(var data in listData) {
                if(data.salvageDef != null) {
                    if(data.salvageDef.ComponentType == ComponentType.Upgrade) {
                        yield return data;
                    }
                } else if(data.componentDef != null) {
                    if(data.componentDef.ComponentType == ComponentType.Upgrade) {
                        yield return data;
                    }
                } else if(data.shopDefItem != null) {
                    if(data.shopDefItem.Type == ShopItemType.Mech) {
                        continue;
                    }

                    var compType = Shop.ShopItemTypeToComponentType(data.shopDefItem.Type);
                    if(compType == ComponentType.Upgrade) {
                        yield return data;
                    }
                }
            }
        }
    }
}
