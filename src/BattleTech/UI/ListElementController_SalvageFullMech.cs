/*
 * Presents a salvaged full mech as an inventory entry: one controller drives the list-view widget
 * and the other drives InventoryItemElement_NotListView. Init looks up a MechDef whose id matches
 * the salvage description id. When one exists, the entry shows the chassis name, variant, tonnage
 * and sprite icon. When none exists, it falls back to the salvage name, "??" for tonnage and no
 * icon change. The quantity counter is always hidden. The value is the mech's cost split evenly
 * over the sim's default part count.
 */
using BattleTech.Data;
using BattleTech.UI.TMProWrapper;
using ZENVORIA;
using ZENVORIA.Util;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{
	/// <summary>
	/// Drives the list-view widget and marks its entries with the item type SalvagePart.
	/// </summary>
	public class ListElementController_SalvageFullMech : ListElementController_BASE
	{
		#region Setup
		/// <summary>
		/// Supplies DefaultFullMechName for display and DefaultMechPartMax for pricing, so it must
		/// be set before any refresh or GetCBillValue call.
		/// </summary>
		private SimGameState simState;

		/// <summary>
		/// SetData links the pooled widget to this controller before the salvage fields are stored.
		/// SetupLook then fills the widget once the mech lookup is done.
		/// </summary>
		public void InitAndCreate(SalvageDef theSalvageDef, SimGameState theSim, DataManager dm, IMechLabDropTarget dropParent, int theQuantity, bool isStoreItem = false) {
			dataManager = dm;

			GameObject newWidgetObject = dataManager.PooledInstantiate(INVENTORY_ELEMENT_PREFAB,
				BattleTechResourceType.UIModulePrefabs, null, null, null);

			if (newWidgetObject != null)
			{
				ItemWidget = newWidgetObject.GetComponent<InventoryItemElement>();
			}

			ItemWidget.SetData(this, dropParent, theQuantity);

			simState = theSim;
			salvageDef = theSalvageDef;
			componentDef = theSalvageDef.MechComponentDef;

			this.quantity = theQuantity;

			// mechDef and chassisDef are set only when the DataManager already holds a MechDef
			// under the salvage id. Otherwise they keep their previous values.
			if ( dm.MechDefs.Exists(salvageDef.Description.Id))
			{
				mechDef = dm.MechDefs.Get(salvageDef.Description.Id);
				chassisDef = mechDef.Chassis;
			}

			SetupLook(ItemWidget);
		}

		public void InitAndFillInSpecificWidget(SalvageDef theSalvageDef, SimGameState theSim, DataManager dm, InventoryItemElement theWidget, int theQuantity, bool isStoreItem = false)
		{
			dataManager = dm;

			simState = theSim;
			salvageDef = theSalvageDef;
			componentDef = theSalvageDef.MechComponentDef;

			this.quantity = theQuantity;

			if ( dm.MechDefs.Exists(salvageDef.Description.Id))
			{
				mechDef = dm.MechDefs.Get(salvageDef.Description.Id);
				chassisDef = mechDef.Chassis;
			}

			if (theWidget != null)
			{
				SetupLook(theWidget);
			}
		}
		#endregion

		#region Widget Setup
		/// <summary>
		/// Hides the whole master list and then shows only the full-mech salvage elements, so a
		/// pooled widget drops its old layout.
		/// </summary>
		public override void SetupLook(InventoryItemElement theWidget)
		{
			theWidget.ItemType = MechLabDraggableItemType.SalvagePart;

			if (theWidget != null)
			{
				foreach (GameObject go in theWidget.masterListOfElements)
				{
					go.SetActive(false);
				}

				foreach (GameObject go in theWidget.fullMechSalvageElements)
				{
					go.SetActive(true);
				}

				RefreshInfoOnWidget(theWidget);
			}
		}

		public override void RefreshInfo()
		{
			RefreshInfoOnWidget(ItemWidget);
		}

		public override void RefreshInfoOnWidget(InventoryItemElement theWidget)
		{
			// With a chassis, the variant text gets the chassis UI name and the name text gets the
			// variant name. Without one, the name falls back to the mech's UI name and then to the
			// salvage's UI name, and the variant text is cleared.
			if (mechDef != null && mechDef.Chassis != null)
			{
				theWidget.mechVariantText.text = string.Format("{0}", mechDef.Chassis.Description.UIName);
				theWidget.mechNameText.text = string.Format("{0}", mechDef.Chassis.VariantName);
			}
			else
			{
				theWidget.mechNameText.text = string.Format("{0}", mechDef != null ? mechDef.Description.UIName : salvageDef.Description.UIName);
				theWidget.mechVariantText.text = string.Format("");
			}

			// The manufacturer line shows the sim constant for a full mech name, not a real
			// manufacturer.
			theWidget.manufacturerName.text = string.Format("{0}", simState.Constants.Story.DefaultFullMechName);

			if (mechDef != null && mechDef.Chassis != null)
			{
				theWidget.mechTonText.text = string.Format("{0}T", mechDef.Chassis.Tonnage);
			}
			else
			{
				theWidget.mechTonText.text = string.Format("??");
			}

			// A mech with an icon name shows it as a sprite image; otherwise the generic mech-part
			// SVG is shown. When mechDef is null, the icon is left as it was.
			if (mechDef != null)
			{
				if (!string.IsNullOrEmpty(mechDef.Description.Icon))
				{
					theWidget.SetIconNotImageActive(false);
					theWidget.iconMech.sprite = dataManager.SpriteCache.GetSprite(mechDef.Description.Icon);
				}
				else
				{
					theWidget.SetIconNotImageActive(true);
					theWidget.icon.vectorGraphics = dataManager.SVGCache.GetAsset("uixSvgIcon_generic_MechPart");
				}
			}

			RefreshItemColor(theWidget);
			RefreshQuantity(theWidget);
			SetMechTooltipData(mechDef, null);
		}
		#endregion

		#region Cleanup
		/// <summary>
		/// Every icon background takes the UI manager's MechPart colour, and the mech icon
		/// background is set to black.
		/// </summary>
		public override void RefreshItemColor(InventoryItemElement theWidget)
		{
			UIColor bgColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.MechPart.UIColor;

			foreach (var colorObject in theWidget.iconBGColors)
			{
				colorObject.SetUIColor(bgColor);
			}

			theWidget.iconMechBackgroundColor.SetUIColor(UIColor.Black);
		}

		/// <summary>
		/// The counter is hidden whatever the quantity is.
		/// </summary>
		public override void RefreshQuantity(InventoryItemElement theWidget)
		{
			theWidget.qtyElement.SetActive(false);
		}

		public override void CleanUp()
		{

		}

		public void ClearAllEverything()
		{
			ItemWidget.ClearEverything();
		}
		#endregion

		public override string GetName()
		{
			return salvageDef.Description.UIName;
		}

		public override string GetId()
		{
			return salvageDef.Description.Id;
		}

		/// <summary>
		/// A match needs the same salvage id, the same Damaged flag and the same widget item type.
		/// A damaged copy and an intact copy of the same mech are therefore listed separately.
		/// </summary>
		public override bool IsDuplicateContent(ListElementController_BASE otherController)
		{
			if (otherController.salvageDef != null && salvageDef.Description.Id == otherController.salvageDef.Description.Id && salvageDef.Damaged == otherController.salvageDef.Damaged &&
				ItemWidget.ItemType == otherController.ItemWidget.ItemType)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Integer division gives the value of one salvage part. For example, Cost 3,000,000 with
		/// DefaultMechPartMax 3 gives 1,000,000, and Cost 1000 with 3 gives 333 with the remainder
		/// dropped. A DefaultMechPartMax of 0 throws DivideByZeroException, and an entry with no
		/// mechDef is worth 0.
		/// </summary>
		public override int GetCBillValue()
		{
			if (mechDef != null)
			{
				int maxValue = simState.Constants.Story.DefaultMechPartMax;
				int cbillsPerSalvageBin = mechDef.Description.Cost / maxValue;
				return cbillsPerSalvageBin;
			}

			return 0;
		}
	}

	/// <summary>
	/// The same salvage display, aimed at InventoryItemElement_NotListView. Here RefreshInfo
	/// redraws the widget stored by InitAndCreate.
	/// </summary>
	public class ListElementController_SalvageFullMech_NotListView : ListElementController_BASE_NotListView
	{
		#region Setup
		private SimGameState simState;

		public void InitAndCreate(SalvageDef theSalvageDef, SimGameState theSim, DataManager dm, IMechLabDropTarget dropParent, int theQuantity, bool isStoreItem = false) {
			dataManager = dm;

			GameObject newWidgetObject = dataManager.PooledInstantiate(INVENTORY_ELEMENT_PREFAB_NotListView,
				BattleTechResourceType.UIModulePrefabs, null, null, null);

			if (newWidgetObject != null)
			{
				ItemWidget = newWidgetObject.GetComponent<InventoryItemElement_NotListView>();
			}

			ItemWidget.SetData(this, dropParent, theQuantity);

			simState = theSim;
			salvageDef = theSalvageDef;
			componentDef = theSalvageDef.MechComponentDef;

			this.quantity = theQuantity;

			if ( dm.MechDefs.Exists(salvageDef.Description.Id))
			{
				mechDef = dm.MechDefs.Get(salvageDef.Description.Id);
				chassisDef = mechDef.Chassis;
			}

			SetupLook(ItemWidget);
		}

		/// <summary>
		/// Fills an existing widget; the dropParent is not used because this overload receives
		/// none.
		/// </summary>
		public void InitAndFillInSpecificWidget(SalvageDef theSalvageDef, SimGameState theSim, DataManager dm, InventoryItemElement_NotListView theWidget, int theQuantity, bool isStoreItem = false)
		{
			dataManager = dm;

			simState = theSim;
			salvageDef = theSalvageDef;
			componentDef = theSalvageDef.MechComponentDef;

			this.quantity = theQuantity;

			if ( dm.MechDefs.Exists(salvageDef.Description.Id))
			{
				mechDef = dm.MechDefs.Get(salvageDef.Description.Id);
				chassisDef = mechDef.Chassis;
			}

			if (theWidget != null)
			{
				SetupLook(theWidget);
			}
		}
		#endregion

		#region Widget Setup
		public override void SetupLook(InventoryItemElement_NotListView theWidget)
		{
			theWidget.ItemType = MechLabDraggableItemType.SalvagePart;

			if (theWidget != null)
			{
				foreach (GameObject go in theWidget.masterListOfElements)
				{
					go.SetActive(false);
				}

				foreach (GameObject go in theWidget.fullMechSalvageElements)
				{
					go.SetActive(true);
				}

				RefreshInfoOnWidget(theWidget);
			}
		}

		public override void RefreshInfo()
		{
			RefreshInfoOnWidget(ItemWidget);
		}

		public override void RefreshInfoOnWidget(InventoryItemElement_NotListView theWidget)
		{
			if (mechDef != null && mechDef.Chassis != null)
			{
				theWidget.mechVariantText.text = string.Format("{0}", mechDef.Chassis.Description.UIName);
				theWidget.mechNameText.text = string.Format("{0}", mechDef.Chassis.VariantName);
			}
			else
			{
				theWidget.mechNameText.text = string.Format("{0}", mechDef != null ? mechDef.Description.UIName : salvageDef.Description.UIName);
				theWidget.mechVariantText.text = string.Format("");
			}

			theWidget.manufacturerName.text = string.Format("{0}", simState.Constants.Story.DefaultFullMechName);

			if (mechDef != null && mechDef.Chassis != null)
			{
				theWidget.mechTonText.text = string.Format("{0}T", mechDef.Chassis.Tonnage);
			}
			else
			{
				theWidget.mechTonText.text = string.Format("??");
			}

			if (mechDef != null)
			{
				if (!string.IsNullOrEmpty(mechDef.Description.Icon))
				{
					theWidget.SetIconNotImageActive(false);
					theWidget.iconMech.sprite = dataManager.SpriteCache.GetSprite(mechDef.Description.Icon);
				}
				else
				{
					theWidget.SetIconNotImageActive(true);
					theWidget.icon.vectorGraphics = dataManager.SVGCache.GetAsset("uixSvgIcon_generic_MechPart");
				}
			}

			RefreshItemColor(theWidget);
			RefreshQuantity(theWidget);
			// This base overload takes only the mech def, with no widget argument.
			SetMechTooltipData(mechDef);
		}
		#endregion

		#region Cleanup
		public override void RefreshItemColor(InventoryItemElement_NotListView theWidget)
		{
			UIColor bgColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.MechPart.UIColor;

			foreach (var colorObject in theWidget.iconBGColors)
			{
				colorObject.SetUIColor(bgColor);
			}

			theWidget.iconMechBackgroundColor.SetUIColor(UIColor.Black);
		}

		public override void RefreshQuantity(InventoryItemElement_NotListView theWidget)
		{
			theWidget.qtyElement.SetActive(false);
		}

		public override void CleanUp()
		{

		}

		public void ClearAllEverything()
		{
			ItemWidget.ClearEverything();
		}
		#endregion

		public override string GetName()
		{
			return salvageDef.Description.UIName;
		}

		public override string GetId()
		{
			return salvageDef.Description.Id;
		}

		/// <summary>
		/// Uses the same matching rule as the list-view controller, so damaged and intact salvage
		/// of one mech stay separate.
		/// </summary>
		public override bool IsDuplicateContent(ListElementController_BASE_NotListView otherController)
		{
			if (otherController.salvageDef != null && salvageDef.Description.Id == otherController.salvageDef.Description.Id && salvageDef.Damaged == otherController.salvageDef.Damaged &&
				ItemWidget.ItemType == otherController.ItemWidget.ItemType)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Uses the same per-part division as the list-view controller and returns 0 when no
		/// MechDef was found.
		/// </summary>
		public override int GetCBillValue()
		{
			if (mechDef != null)
			{
				int maxValue = simState.Constants.Story.DefaultMechPartMax;
				int cbillsPerSalvageBin = mechDef.Description.Cost / maxValue;
				return cbillsPerSalvageBin;
			}

			return 0;
		}
	}
}
