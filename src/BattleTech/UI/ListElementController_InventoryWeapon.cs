/*
 * Presents one mech component reference, usually a weapon, as an inventory entry: one controller
 * drives the list-view widget and the other drives InventoryItemElement_NotListView. An init
 * method stores the component ref, its def, a WeaponDef cast of that def and the quantity.
 * SetupLook then switches the widget to its weapon layout, and RefreshInfoOnWidget fills in the
 * text, colours, icon, quantity, damage overlays and tooltip. Every refresh reads componentRef,
 * dataManager and quantity, so an init call must come first. A quantity of Int32.MinValue hides
 * the counter.
 */
using System;
using BattleTech;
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
	/// Drives the list-view widget and marks its entries with the draggable type InventoryWeapon.
	/// It holds no widget until InitAndCreate makes one or a widget is passed to SetupLook.
	/// </summary>
	public class ListElementController_InventoryWeapon : ListElementController_BASE
	{
		#region Setup
		/// <summary>
		/// Every name, id, stat and icon lookup goes through this ref's Def, so it must be set
		/// before any refresh, GetName or GetId call.
		/// </summary>
		public MechComponentRef componentRef;

		/// <summary>
		/// Takes a pooled instance of the list-view prefab. SetData links the widget to this
		/// controller before the component fields are stored, and the widget is only filled by
		/// SetupLook at the end. If the pool returns null, ItemWidget keeps whatever value it had
		/// before.
		/// </summary>
		public void InitAndCreate(MechComponentRef theComponentRef, DataManager dm, IMechLabDropTarget dropParent, int quantity, bool isStoreItem = false)
		{
			dataManager = dm;

			GameObject newWidgetObject = dataManager.PooledInstantiate(INVENTORY_ELEMENT_PREFAB,
				BattleTechResourceType.UIModulePrefabs, null, null, null);

			if (newWidgetObject != null)
			{
				ItemWidget = newWidgetObject.GetComponent<InventoryItemElement>();
			}

			ItemWidget.SetData(this, dropParent, quantity);

			componentRef = theComponentRef;
			componentDef = componentRef.Def;
			// weaponDef is null when the def is not a WeaponDef. In that case RefreshInfoOnWidget
			// skips the damage, stability and heat fields, and GetCBillValue uses the component
			// cost instead.
			weaponDef = componentDef as WeaponDef;
			dropTarget = dropParent;

			if (componentRef != null)
			{
				ItemWidget.ComponentRef = componentRef;
			}

			this.quantity = quantity;
			draggableItemType = MechLabDraggableItemType.InventoryWeapon;
			ResetVisibilityTags();

			SetupLook(ItemWidget);
		}

		/// <summary>
		/// Stores data only and touches no widget. Nothing appears until SetupLook or
		/// RefreshInfoOnWidget is called with a widget.
		/// </summary>
		public void Init_ListView(MechComponentRef theComponentRef, DataManager dm, IMechLabDropTarget dropParent, int quantity, bool isStoreItem = false)
		{
			dataManager = dm;

			componentRef = theComponentRef;
			componentDef = componentRef.Def;
			weaponDef = componentDef as WeaponDef;
			dropTarget = dropParent;

			this.quantity = quantity;
			draggableItemType = MechLabDraggableItemType.InventoryWeapon;
			ResetVisibilityTags();
		}

		/// <summary>
		/// Stores data only, like Init_ListView, and also keeps the click callback. SetupLook
		/// passes clickCallback to the widget's SetData, so the callback takes effect only when
		/// SetupLook runs afterwards.
		/// </summary>
		public void InitWithCallback(MechComponentRef theComponentRef, DataManager dm, IMechLabDropTarget dropParent, int quantity, bool isStoreItem = false, UnityAction<InventoryItemElement> callback = null)
		{
			dataManager = dm;

			componentRef = theComponentRef;
			componentDef = componentRef.Def;
			weaponDef = componentDef as WeaponDef;
			dropTarget = dropParent;

			this.quantity = quantity;
			draggableItemType = MechLabDraggableItemType.InventoryWeapon;
			ResetVisibilityTags();

			clickCallback = callback;
		}

		/// <summary>
		/// The drop target comes from the widget's DropParent rather than from a parameter. When
		/// the widget is null, dropTarget keeps its previous value and nothing is drawn.
		/// </summary>
		public void InitAndFillInSpecificWidget(MechComponentRef theComponentRef, SimGameState theSim, DataManager dm, InventoryItemElement theWidget, int theQuantity, bool isStoreItem = false)
		{
			dataManager = dm;

			componentRef = theComponentRef;
			componentDef = componentRef.Def;
			weaponDef = componentDef as WeaponDef;

			quantity = theQuantity;
			ResetVisibilityTags();
			draggableItemType = MechLabDraggableItemType.InventoryWeapon;

			if (theWidget != null)
			{
				dropTarget = theWidget.DropParent;
				SetupLook(theWidget);
			}
		}
		#endregion

		#region Widget Setup
		/// <summary>
		/// Every element in the master list is hidden first and then the weapon elements are
		/// re-enabled. This clears any layout left over from a previous use of a pooled widget
		/// before the data is written.
		/// </summary>
		public override void SetupLook(InventoryItemElement theWidget)
		{
			theWidget.ItemType = MechLabDraggableItemType.InventoryWeapon;
			theWidget.SetData(this, dropTarget, quantity, false, clickCallback);

			if (theWidget != null)
			{
				foreach (GameObject go in theWidget.masterListOfElements)
				{
					go.SetActive(false);
				}

				foreach (GameObject go in theWidget.weaponInventoryElements)
				{
					go.SetActive(true);
				}

				RefreshInfoOnWidget(theWidget);
			}
		}

		/// <summary>
		/// Does nothing for this controller; the list-view widget is redrawn only through
		/// RefreshInfoOnWidget with an explicit widget.
		/// </summary>
		public override void RefreshInfo()
		{
		}

		public override void RefreshInfoOnWidget(InventoryItemElement theWidget)
		{
			theWidget.itemName.text = string.Format(
				"{0}",
				componentRef.Def.Description.UIName);
			theWidget.manufacturerName.text = string.Format("{0}", componentRef.Def.Description.Manufacturer);
			theWidget.bonusStat1.text = string.Format("{0}", componentRef.Def.BonusValueA);
			theWidget.bonusStat2.text = string.Format("{0}", componentRef.Def.BonusValueB);

			if (weaponDef != null)
			{
				float damagePerShot = weaponDef.Damage;

				// A multi-shot weapon shows its shot count after its damage. For example, Damage
				// 10 with ShotsWhenFired 5 gives "10x5", while ShotsWhenFired 1 gives just "10".
				string additionalInfo = weaponDef.ShotsWhenFired > 1 ? string.Format("x{0}", weaponDef.ShotsWhenFired) : string.Empty;

				theWidget.damageValue.text = string.Format("{0}{1}", weaponDef.Damage, additionalInfo);
				theWidget.damageValueColor.SetUIColor(UIColor.White);
				theWidget.stabilityValue.text = string.Format("{0}", weaponDef.Instability);
				theWidget.stabilityValueColor.SetUIColor(UIColor.White);
				theWidget.heatValue.text = string.Format("{0}", weaponDef.HeatGenerated);
				theWidget.heatValueColor.SetUIColor(UIColor.White);
			}

			theWidget.tonnageValue.text = string.Format("{0}", componentRef.Def.Tonnage);
			theWidget.tonnageValueColor.SetUIColor(UIColor.White);
			theWidget.slotsValue.text = string.Format("{0}", componentRef.Def.InventorySize);
			theWidget.slotsValueColor.SetUIColor(UIColor.White);

			theWidget.SetIconNotImageActive(true);

			// A named icon is loaded from the SVG cache. An empty name falls back to the generic
			// icon for the component's type.
			if (!string.IsNullOrEmpty(componentRef.Def.Description.Icon))
			{
				theWidget.icon.vectorGraphics = dataManager.SVGCache.GetAsset(componentRef.Def.Description.Icon);
			}
			else
			{
				theWidget.icon.vectorGraphics = (componentRef != null ? MechComponentRef.GetComponentTypeIconAsset(componentRef) : theWidget.icon.vectorGraphics);
			}

			RefreshItemColor(theWidget);
			RefreshQuantity(theWidget);

			theWidget.statusIcon.SetActive(false);
			theWidget.highlightFrame.SetActive(false);

			// Any damage level other than Functional or Installing counts as damaged, and both
			// damage overlays show it.
			bool isDamaged = componentRef.DamageLevel != ComponentDamageLevel.Functional &&
							 componentRef.DamageLevel != ComponentDamageLevel.Installing;

			theWidget.damagedOverlay.SetActive(isDamaged);
			theWidget.damagedUnderlay.SetActive(isDamaged);

			theWidget.repairOverlay.SetActive(false);

			// In the sim game, InstallingNonFunctional shows the repair overlay in place of the
			// damaged overlay, and the damaged underlay is always hidden. Outside the sim game,
			// both damage layers follow isDamaged and the repair overlay stays off.
			if (theWidget.DropParent.IsSimGame)
			{
				bool isRepaired = componentRef.DamageLevel == ComponentDamageLevel.InstallingNonFunctional;

				theWidget.repairOverlay.SetActive(isRepaired);

				if (isRepaired)
				{
					theWidget.damagedOverlay.SetActive(false);
				}

				theWidget.damagedUnderlay.SetActive(false);
			}

			SetComponentTooltipData(weaponDef, theWidget);
		}

		#endregion

		#region Cleanup
		/// <summary>
		/// The colour comes from the component ref through MechComponentRef.GetUIColor and is
		/// applied to every icon background.
		/// </summary>
		public override void RefreshItemColor(InventoryItemElement theWidget)
		{
			UIColor theColor = MechComponentRef.GetUIColor(componentRef);

			foreach (var colorObject in theWidget.iconBGColors)
			{
				colorObject.SetUIColor(theColor);
			}
		}

		/// <summary>
		/// Int32.MinValue hides the counter entirely. Any other value is shown: 3 appears as a
		/// white "3", while 0 or a negative number appears in red.
		/// </summary>
		public override void RefreshQuantity(InventoryItemElement theWidget)
		{
			if (quantity == Int32.MinValue)
			{
				theWidget.qtyElement.SetActive(false);
				return;
			}

			theWidget.qtyElement.SetActive(true);
			theWidget.quantityValue.text = string.Format("{0}", quantity);
			theWidget.quantityValueColor.SetUIColor((quantity > 0 || quantity == Int32.MinValue) ? UIColor.White : UIColor.Red);
		}

		public override void CleanUp()
		{

		}

		public void ClearAllEverything()
		{

		}
		#endregion

		public override string GetName()
		{
			return componentRef.Def.Description.UIName;
		}

		public override string GetId()
		{
			return componentRef.Def.Description.Id;
		}

		/// <summary>
		/// Another entry counts as a duplicate only when its weapon has the same description Id and
		/// the same draggable type. An entry with a null weaponDef never counts as a duplicate.
		/// </summary>
		public override bool IsDuplicateContent(ListElementController_BASE otherController)
		{
			if (otherController.weaponDef != null && weaponDef.Description.Id == otherController.weaponDef.Description.Id &&
				draggableItemType == otherController.draggableItemType)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the weapon's description cost when there is one, otherwise the component def's
		/// cost.
		/// </summary>
		public override int GetCBillValue()
		{
			if (weaponDef != null)
			{
				return weaponDef.Description.Cost;
			}

			return componentRef.Def.Description.Cost;
		}
	}

	/// <summary>
	/// The same display logic, aimed at InventoryItemElement_NotListView. It never sets dropTarget
	/// or draggableItemType, and its SetupLook does not call SetData.
	/// </summary>
	public class ListElementController_InventoryWeapon_NotListView : ListElementController_BASE_NotListView
	{
		#region Setup
		public MechComponentRef componentRef;

		public void InitAndCreate(MechComponentRef theComponentRef, DataManager dm, IMechLabDropTarget dropParent, int quantity, bool isStoreItem = false)
		{
			dataManager = dm;

			GameObject newWidgetObject = dataManager.PooledInstantiate(INVENTORY_ELEMENT_PREFAB_NotListView,
				BattleTechResourceType.UIModulePrefabs, null, null, null);

			if (newWidgetObject != null)
			{
				ItemWidget = newWidgetObject.GetComponent<InventoryItemElement_NotListView>();
			}

			ItemWidget.SetData(this, dropParent, quantity);

			componentRef = theComponentRef;
			componentDef = componentRef.Def;
			weaponDef = componentDef as WeaponDef;

			if (componentRef != null)
			{
				ItemWidget.ComponentRef = componentRef;
			}

			this.quantity = quantity;

			SetupLook(ItemWidget);
		}

		/// <summary>
		/// Fills an existing widget without storing a drop target. When the widget is null, nothing
		/// is drawn.
		/// </summary>
		public void InitAndFillInSpecificWidget(MechComponentRef theComponentRef, SimGameState theSim, DataManager dm, InventoryItemElement_NotListView theWidget, int theQuantity, bool isStoreItem = false)
		{
			dataManager = dm;

			componentRef = theComponentRef;
			componentDef = componentRef.Def;
			weaponDef = componentDef as WeaponDef;

			quantity = theQuantity;

			if (theWidget != null)
			{
				SetupLook(theWidget);
			}
		}
		#endregion

		#region Widget Setup
		public override void SetupLook(InventoryItemElement_NotListView theWidget)
		{
			theWidget.ItemType = MechLabDraggableItemType.InventoryWeapon;

			if (theWidget != null)
			{
				foreach (GameObject go in theWidget.masterListOfElements)
				{
					go.SetActive(false);
				}

				foreach (GameObject go in theWidget.weaponInventoryElements)
				{
					go.SetActive(true);
				}

				RefreshInfoOnWidget(theWidget);
			}
		}

		/// <summary>
		/// Redraws ItemWidget, so it needs the widget created by InitAndCreate.
		/// </summary>
		public override void RefreshInfo()
		{
			RefreshInfoOnWidget(ItemWidget);
		}

		public override void RefreshInfoOnWidget(InventoryItemElement_NotListView theWidget)
		{
			theWidget.itemName.text = string.Format(
				"{0}",
				componentRef.Def.Description.UIName);
			theWidget.manufacturerName.text = string.Format("{0}", componentRef.Def.Description.Manufacturer);
			theWidget.bonusStat1.text = string.Format("{0}", componentRef.Def.BonusValueA);
			theWidget.bonusStat2.text = string.Format("{0}", componentRef.Def.BonusValueB);

			if (weaponDef != null)
			{
				float damagePerShot = weaponDef.Damage;

				string additionalInfo = weaponDef.ShotsWhenFired > 1 ? string.Format("x{0}", weaponDef.ShotsWhenFired) : string.Empty;

				theWidget.damageValue.text = string.Format("{0}{1}", weaponDef.Damage, additionalInfo);
				theWidget.damageValueColor.SetUIColor(UIColor.White);
				theWidget.stabilityValue.text = string.Format("{0}", weaponDef.Instability);
				theWidget.stabilityValueColor.SetUIColor(UIColor.White);
				theWidget.heatValue.text = string.Format("{0}", weaponDef.HeatGenerated);
				theWidget.heatValueColor.SetUIColor(UIColor.White);
			}

			theWidget.tonnageValue.text = string.Format("{0}", componentRef.Def.Tonnage);
			theWidget.tonnageValueColor.SetUIColor(UIColor.White);
			theWidget.slotsValue.text = string.Format("{0}", componentRef.Def.InventorySize);
			theWidget.slotsValueColor.SetUIColor(UIColor.White);

			theWidget.SetIconNotImageActive(true);

			if (!string.IsNullOrEmpty(componentRef.Def.Description.Icon))
			{
				theWidget.icon.vectorGraphics = dataManager.SVGCache.GetAsset(componentRef.Def.Description.Icon);
			}
			else
			{
				theWidget.icon.vectorGraphics = (componentRef != null ? MechComponentRef.GetComponentTypeIconAsset(componentRef) : theWidget.icon.vectorGraphics);
			}

			RefreshItemColor(theWidget);
			RefreshQuantity(theWidget);

			theWidget.statusIcon.SetActive(false);
			theWidget.highlightFrame.SetActive(false);

			bool isDamaged = componentRef.DamageLevel != ComponentDamageLevel.Functional &&
							 componentRef.DamageLevel != ComponentDamageLevel.Installing;

			theWidget.damagedOverlay.SetActive(isDamaged);
			theWidget.damagedUnderlay.SetActive(isDamaged);

			theWidget.repairOverlay.SetActive(false);

			if (theWidget.DropParent.IsSimGame)
			{
				bool isRepaired = componentRef.DamageLevel == ComponentDamageLevel.InstallingNonFunctional;

				theWidget.repairOverlay.SetActive(isRepaired);

				if (isRepaired)
				{
					theWidget.damagedOverlay.SetActive(false);
				}

				theWidget.damagedUnderlay.SetActive(false);
			}

			// This base overload takes only the def, with no widget argument.
			SetComponentTooltipData(weaponDef);
		}

		#endregion

		#region Cleanup
		public override void RefreshItemColor(InventoryItemElement_NotListView theWidget)
		{
			UIColor theColor = MechComponentRef.GetUIColor(componentRef);

			foreach (var colorObject in theWidget.iconBGColors)
			{
				colorObject.SetUIColor(theColor);
			}
		}

		public override void RefreshQuantity(InventoryItemElement_NotListView theWidget)
		{
			if (quantity == Int32.MinValue)
			{
				theWidget.qtyElement.SetActive(false);
				return;
			}

			theWidget.qtyElement.SetActive(true);
			theWidget.quantityValue.text = string.Format("{0}", quantity);
			theWidget.quantityValueColor.SetUIColor((quantity > 0 || quantity == Int32.MinValue) ? UIColor.White : UIColor.Red);
		}

		public override void CleanUp()
		{

		}

		/// <summary>
		/// Clears the stored widget; only InitAndCreate sets ItemWidget, so call this only after
		/// it.
		/// </summary>
		public void ClearAllEverything()
		{
			ItemWidget.ClearEverything();
		}
		#endregion

		public override string GetName()
		{
			return componentRef.Def.Description.UIName;
		}

		public override string GetId()
		{
			return componentRef.Def.Description.Id;
		}

		/// <summary>
		/// Matches on the widgets' ItemType rather than the draggable type, so both controllers
		/// must hold an ItemWidget.
		/// </summary>
		public override bool IsDuplicateContent(ListElementController_BASE_NotListView otherController)
		{
			if (otherController.weaponDef != null && weaponDef.Description.Id == otherController.weaponDef.Description.Id &&
				ItemWidget.ItemType == otherController.ItemWidget.ItemType)
			{
				return true;
			}

			return false;
		}

		public override int GetCBillValue()
		{
			if (weaponDef != null)
			{
				return weaponDef.Description.Cost;
			}

			return componentRef.Def.Description.Cost;
		}
	}
}
