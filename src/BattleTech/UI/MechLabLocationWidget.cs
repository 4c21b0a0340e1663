/*
 * Drives one location panel of the mech lab. It shows that location's armor, internal structure
 * and hardpoint usage, keeps the component items mounted there, and decides whether a dragged
 * component may be dropped in. Init ties the widget to its parent drop target, which must be a
 * MechLabPanel for most methods to work, and SetData must run before anything reads loadout or
 * chassisLocationDef. Adds, removes and armor edits write straight into the LocationLoadoutDef and
 * the panel's activeMechInventory, then flag the panel as modified; in the sim game they also
 * append work orders to the panel's baseWorkOrder. Drag, hover and click events are mostly
 * forwarded to the panel or the parent.
 */
using System.Collections.Generic;
using Localize;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>
    /// Acts both as a drop target for dragged components and as the drop parent of the items it
    /// holds, so item callbacks come back to this widget.
    /// </summary>
    [UIModule.PrefabNameAttr("uixPrfPanl_ML_location-Widget")]
    public class MechLabLocationWidget : UIModule, IMechLabDropTarget, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler, IDropHandler
    {
        // PROPERTIES
        public MechLabDropTargetType dropTargetType => MechLabDropTargetType.MechLocation;
        /// <summary>
        /// DragItem, Initialized, StackQuantities, IsSimGame and Sim all read from
        /// ParentDropTarget, so they throw a null reference until Init has set it.
        /// </summary>
        public IMechLabDraggableItem DragItem => ParentDropTarget.DragItem;
        public IMechLabDropTarget ParentDropTarget => parentDropTarget;
        /// <summary>
        /// True whenever current structure is below the chassis maximum, which includes a destroyed
        /// location; false before SetData has supplied a loadout.
        /// </summary>
        public bool IsDamaged
        {
            get
            {
                if (loadout == null)
                {
                    return false;
                }

                return loadout.CurrentInternalStructure < chassisLocationDef.InternalStructure;
            }
        }

        /// <summary>
        /// True at zero or negative structure; false when no loadout is set.
        /// </summary>
        public bool IsDestroyed
        {
            get
            {
                if (loadout == null)
                {
                    return false;
                }

                return loadout.CurrentInternalStructure <= 0;
            }
        }

        public bool Initialized => ParentDropTarget.Initialized;
        public bool StackQuantities => ParentDropTarget.StackQuantities;
        public bool IsSimGame => ParentDropTarget.IsSimGame;
        public SimGameState Sim => ParentDropTarget.Sim;

        // MEMBERS
        // armor values
        public IMechLabDropTarget parentDropTarget;
        /// <summary>
        /// Its text is also used as the location's name inside drop error messages.
        /// </summary>
        [SerializeField] TextMeshProUGUI locationName;
        [SerializeField] LanceStat armorBar;
        [SerializeField] LanceStat rearArmorBar;

        [SerializeField] TextMeshProUGUI structureText;
        [SerializeField] UIColorRefTracker structureTextColor;
        /// <summary>
        /// Read by index in RefreshHardpointData: 0 ballistic, 1 energy, 2 missile, 3
        /// anti-personnel, so it needs at least four entries.
        /// </summary>
        [SerializeField] MechLabHardpointElement[] hardpoints;
        [SerializeField] GameObject damagedOverlay;
        [SerializeField] GameObject destroyedOverlay;
        [SerializeField] Transform inventoryParent;
        /// <summary>
        /// ShowHighlightFrame toggles the frame; HighlightColors get the frame color only while it
        /// is shown.
        /// </summary>
        [SerializeField] GameObject HighlightFrame;
        [SerializeField] UIColorRefTracker[] HighlightColors;

        /// <summary>
        /// SetData sets this only for the center, left and right torso; elsewhere the rear bar is
        /// never redrawn and rear armor stays zero.
        /// </summary>
        bool useRearArmor = false;
        /// <summary>
        /// Set by SetData from the structure check and cleared by RepairStructure.
        /// </summary>
        bool needsRepair = false;
        [HideInInspector] public float currentArmor;
        [HideInInspector] public float currentRearArmor;
        /// <summary>
        /// Armor assigned in the panel's originalMechDef when SetData ran; every delta sent in an
        /// armor work order is measured from these values, not from the previous edit.
        /// </summary>
        [HideInInspector] public float originalArmor;
        [HideInInspector] public float originalRearArmor;
        /// <summary>
        /// Clamp ceilings for ModifyArmor and SetArmor, taken from the chassis location.
        /// </summary>
        public float maxArmor;
        public float maxRearArmor;

        // weapon values
        int usedSlots;
        /// <summary>
        /// usedSlots is the sum of InventorySize over localInventory and maxSlots the chassis
        /// capacity; ValidateAdd compares the two.
        /// </summary>
        int maxSlots;
        /// <summary>
        /// The current counts are recounted from localInventory by RefreshHardpointData; OnAddItem
        /// does not touch them, so they lag until the next refresh.
        /// </summary>
        int currentBallisticCount;
        int currentEnergyCount;
        int currentMissileCount;
        int currentSmallCount;
        /// <summary>
        /// Public so that ValidateAdd on any location can sum it over all eight location widgets of
        /// the panel.
        /// </summary>
        [HideInInspector] public int currentJumpjetCount;
        /// <summary>
        /// Hardpoint totals for this location, filled in SetData; they do not change with the
        /// inventory.
        /// </summary>
        [HideInInspector] public int totalBallisticHardpoints;
        [HideInInspector] public int totalEnergyHardpoints;
        [HideInInspector] public int totalMissileHardpoints;
        [HideInInspector] public int totalSmallHardpoints;

        // VARIABLES
        private MechLabPanel mechLab;
        /// <summary>
        /// The active mech's LocationLoadoutDef for this location, edited in place by RefreshArmor
        /// and RepairStructure.
        /// </summary>
        [HideInInspector] public LocationLoadoutDef loadout;
        LocationDef chassisLocationDef;
        /// <summary>
        /// Item elements mounted here, parented under inventoryParent; removing one from this list
        /// does not release it, while ClearInventory and RemoveItemIfTemporary return them to the
        /// pool.
        /// </summary>
        List<MechLabItemSlotElement> localInventory = new List<MechLabItemSlotElement>();
        /// <summary>
        /// Holds the reason for the last failed ValidateAdd, shown by OnMechLabDrop; a successful
        /// validation leaves the old text in place.
        /// </summary>
        string dropErrorMessage;

        /// <summary>
        /// Must be called before SetData. mechLab refers to the same object as the parent when that
        /// parent is a MechLabPanel, and SetData and most handlers dereference it.
        /// </summary>
        public void Init(IMechLabDropTarget parentDropTarget)
        {
            this.parentDropTarget = parentDropTarget;
            mechLab = this.parentDropTarget as MechLabPanel;
        }

        /// <summary>
        /// Rebuilds the widget for one location: pooled items are released, chassis limits and
        /// armor are read, hardpoint totals fetched, matching entries from the panel's
        /// activeMechInventory get item elements here, and then counts, armor and structure are
        /// drawn.
        /// </summary>
        public void SetData(LocationLoadoutDef loadout)
        {
            this.loadout = loadout;

            // Clearing first returns items from a previous SetData to the pool, so calling SetData
            // again does not duplicate them.
            ClearInventory();
            chassisLocationDef = mechLab.activeMechDef.Chassis.GetLocationDef(loadout.Location);
            // Only these three locations carry rear armor; every other location gets zero rear
            // values below.
            useRearArmor = loadout.Location == ChassisLocations.CenterTorso || loadout.Location == ChassisLocations.LeftTorso || loadout.Location == ChassisLocations.RightTorso;
            maxSlots = chassisLocationDef.InventorySlots;

            // Armor starts from the original mech definition rather than from the passed loadout,
            // and RefreshArmor below writes that value into the loadout, replacing the armor it
            // held.
            originalArmor = mechLab.originalMechDef.GetLocationLoadoutDef(loadout.Location).AssignedArmor;
            currentArmor = originalArmor;
            maxArmor = chassisLocationDef.MaxArmor;

            maxRearArmor = 0;
            originalRearArmor = 0;
            currentRearArmor = 0;
            if (useRearArmor)
            {
                originalRearArmor = mechLab.originalMechDef.GetLocationLoadoutDef(loadout.Location).AssignedRearArmor;
                currentRearArmor = originalRearArmor;
                maxRearArmor = chassisLocationDef.MaxRearArmor;
            }

            usedSlots = 0;
            currentBallisticCount = 0;
            currentEnergyCount = 0;
            currentMissileCount = 0;
            currentSmallCount = 0;

            totalBallisticHardpoints = 0;
            totalEnergyHardpoints = 0;
            totalMissileHardpoints = 0;
            totalSmallHardpoints = 0;

            currentJumpjetCount = 0;

            // Fills the four hardpoint totals through ref parameters from the active mech
            // definition.
            MechStatisticsRules.GetHardpointCountForLocation(mechLab.activeMechDef, loadout.Location, ref totalBallisticHardpoints, ref totalEnergyHardpoints, ref totalMissileHardpoints, ref totalSmallHardpoints);

            // Each inventory entry mounted at this location gets an item element; when
            // CreateMechComponentItem returns null the entry is skipped and takes no slots here.
            for (int i = 0; i < mechLab.activeMechInventory.Count; i++)
            {
                if (mechLab.activeMechInventory[i].MountedLocation == loadout.Location)
                {

                    MechLabItemSlotElement component = mechLab.CreateMechComponentItem(mechLab.activeMechInventory[i], false, loadout.Location, this);

                    if (component != null)
                    {
                        localInventory.Add(component);
                        usedSlots += mechLab.activeMechInventory[i].Def.InventorySize;

                        component.gameObject.transform.SetParent(inventoryParent, false);
                        component.gameObject.transform.localScale = Vector3.one;
                    }
                }
            }

            // Hardpoint counts are recounted from the new localInventory before armor is pushed to
            // the loadout and the bars.
            RefreshHardpointData();
            RefreshArmor();
            // Both numbers are truncated, so 12.7 of 20 shows as "12 / 20".
            structureText.text = $"{(int)loadout.CurrentInternalStructure} / {(int)chassisLocationDef.InternalStructure}";

            // check damaged or destroyed
            if (loadout.CurrentInternalStructure <= 0)
            {
                // Same thresholds as IsDestroyed and IsDamaged: zero or less shows only the
                // destroyed overlay, below maximum only the damaged one, and full structure
                // neither.
                needsRepair = true;
                destroyedOverlay.SetActive(true);
                damagedOverlay.SetActive(false);
            }
            else if (loadout.CurrentInternalStructure < chassisLocationDef.InternalStructure)
            {
                needsRepair = true;
                destroyedOverlay.SetActive(false);
                damagedOverlay.SetActive(true);
            }
            else
            {
                needsRepair = false;
                damagedOverlay.SetActive(false);
                destroyedOverlay.SetActive(false);
            }
        }

        /// <summary>
        /// Blanks the display without touching loadout or localInventory; the hardpoint readout is
        /// recounted from whatever items remain.
        /// </summary>
        public void ClearData()
        {
            originalArmor = 0;
            currentArmor = 0;
            // The maximums become 1, so the bars read "0 / 1" rather than zero of zero.
            maxArmor = 1;

            maxRearArmor = 1;
            originalRearArmor = 0;
            currentRearArmor = 0;

            armorBar.SetValue(0, 1, 0, UIColor.Clear);
            armorBar.SetText($"{Mathf.FloorToInt(currentArmor)} / {Mathf.FloorToInt(maxArmor)}", string.Empty);
            rearArmorBar.SetValue(0, 1, 0, UIColor.Clear);
            rearArmorBar.SetText($"{Mathf.FloorToInt(currentRearArmor)} / {Mathf.FloorToInt(maxRearArmor)}", string.Empty);

            structureText.text = $"{0} / {0}";
            RefreshHardpointData();
        }

        /// <summary>
        /// Walks backward, detaching each item's GameObject and pooling it under the panel's item
        /// prefab key, then empties the list. usedSlots and the counts are left as they are;
        /// SetData resets them afterwards.
        /// </summary>
        public void ClearInventory()
        {
            for (int i = localInventory.Count - 1; i >= 0; i--)
            {
                MechLabItemSlotElement component = localInventory[i];
                component.gameObject.transform.SetParent(null, false);
                mechLab.dataManager.PoolGameObject(MechLabPanel.MECHCOMPONENT_ITEM_PREFAB, component.gameObject);
            }
            localInventory.Clear();

            dropErrorMessage = string.Empty;
        }

        /// <summary>
        /// Linear search by SimGameUID that returns the first match, or null when no item here has
        /// that id.
        /// </summary>
        public IMechLabDraggableItem FindEquipmentItem(string simGameUID)
        {
            for (int i = 0; i < localInventory.Count; i++)
            {
                if (localInventory[i].ComponentRef.SimGameUID == simGameUID)
                {
                    return localInventory[i];
                }
            }

            return null;
        }

        // BEGIN ILOADEROUTPUT
        public bool OnAddItem(IMechLabDraggableItem item, bool validate)
        {
            // Takes in a dropped item: records this widget as its drop parent, adds its ref to the
            // panel's inventory and its element here, re-parents it and stamps the location on the
            // ref. validate is ignored and the result is always true.
            item.DropParent = this;
            mechLab.activeMechInventory.Add(item.ComponentRef);
            // The item must be a MechLabItemSlotElement; the cast throws for any other
            // IMechLabDraggableItem.
            MechLabItemSlotElement theComponent = (MechLabItemSlotElement)item;
            theComponent.thisCanvasGroup.blocksRaycasts = true;
            localInventory.Add(theComponent);
            usedSlots += item.ComponentRef.Def.InventorySize;

            theComponent.gameObject.transform.SetParent(inventoryParent, false);
            theComponent.gameObject.transform.localScale = Vector3.one;

            // Runs before any recount, so the hardpoint slot it assigns equals the number of
            // weapons already counted here; callers such as OnMechLabDrop call
            // RefreshHardpointData afterwards.
            RefreshMechComponentData(theComponent, false);
            mechLab.FlagAsModified();
            return true;
        }

        /// <summary>
        /// Reverses OnAddItem; counts are refreshed before the ref is cleared, and the element is
        /// neither re-parented nor pooled, which is left to the caller. Always returns true.
        /// </summary>
        public bool OnRemoveItem(IMechLabDraggableItem item, bool validate)
        {
            MechLabItemSlotElement component = (MechLabItemSlotElement)item;
            usedSlots -= item.ComponentRef.Def.InventorySize;
            localInventory.Remove(component);
            mechLab.activeMechInventory.Remove(item.ComponentRef);
            component.thisCanvasGroup.blocksRaycasts = false;
            RefreshHardpointData();
            // With removingFromLoadout true, the ref gets location None and hardpoint slot -1
            // while its damage level is kept.
            RefreshMechComponentData(component, true);
            mechLab.FlagAsModified();
            return true;
        }

        /// <summary>
        /// Removes and pools the first item with the same definition id that has a drop parent and
        /// whose original drop parent type is not a mech location. Returns false when none matches,
        /// leaving the inventory unchanged.
        /// </summary>
        public bool RemoveItemIfTemporary(MechComponentRef theRef)
        {
            for (int i = 0; i < localInventory.Count; i++)
            {
                if (localInventory[i].ComponentRef.Def.Description.Id == theRef.Def.Description.Id
                    && localInventory[i].DropParent != null
                    && localInventory[i].OriginalDropParentType != MechLabDropTargetType.MechLocation)
                {
                    MechLabItemSlotElement component = localInventory[i];
                    OnRemoveItem(component, false);
                    component.gameObject.transform.SetParent(null, false);
                    mechLab.dataManager.PoolGameObject(MechLabPanel.MECHCOMPONENT_ITEM_PREFAB, component.gameObject);
                    return true;
                }
            }

            return false;
        }
        // END ILOADEROUTPUT

        // BEGIN ILOADERSOURCE
        // this just propogates back to the parent loadeoutwidget via the chassis loadout slot
        public bool OnItemGrab(IMechLabDraggableItem item, PointerEventData eventData)
        {
            // Grabs go to the panel while hover events go to parentDropTarget; for a MechLabPanel
            // parent these are the same object.
            return mechLab.OnItemGrab(item, eventData);
        }
        public void OnItemHoverEnter(IMechLabDraggableItem item, PointerEventData eventData)
        {
            parentDropTarget.OnItemHoverEnter(item, eventData);
        }
        public void OnItemHoverExit(IMechLabDraggableItem item, PointerEventData eventData)
        {
            parentDropTarget.OnItemHoverExit(item, eventData);
        }
        public void OnDrag(PointerEventData eventData)
        {
            mechLab.OnDrag(eventData);
        }
        // END ILOADERSOURCE

        // BEGIN VALIDATIONLOGIC
        public bool ValidateAdd(MechComponentRef newComponent)
        {
            return ValidateAdd(newComponent.Def);
        }

        /// <summary>
        /// Full drop check against the current state. Tests run in order, and the first failure
        /// writes dropErrorMessage and returns false: destroyed location, free slots, allowed
        /// location, a free hardpoint for weapons, then the mech-wide jump jet limit.
        /// </summary>
        public bool ValidateAdd(MechComponentDef newComponentDef)
        {
            if (loadout.CurrentInternalStructure <= 0)
            {
                dropErrorMessage = $"Cannot add {newComponentDef.Description.Name} to {locationName.text}: The location is Destroyed.";
                return false;
            }

            // Example: with 8 of 10 slots used, an item of size 3 gives 11 > 10 and is rejected,
            // while size 2 fits exactly.
            if (usedSlots + newComponentDef.InventorySize > maxSlots)
            {
                dropErrorMessage = $"Cannot add {newComponentDef.Description.Name} to {locationName.text}: Not enough free slots.";
                return false;
            }

            // AllowedLocations is a flag set; a zero result means this location's bit is absent.
            if ((newComponentDef.AllowedLocations & loadout.Location) <= 0)
            {
                dropErrorMessage = $"Cannot add {newComponentDef.Description.Name} to {locationName.text}: Component is not permitted in this location.";
                return false;
            }

            // Weapon definitions are cast to WeaponDef to read their category. A category outside
            // the four listed leaves both numbers at zero, so 1 > 0 rejects it.
            if (newComponentDef.ComponentType == ComponentType.Weapon)
            {
                int currentHardpoints = 0;
                int totalHardpoints = 0;
                WeaponDef newWeaponDef = newComponentDef as WeaponDef;
                switch (newWeaponDef.Category)
                {
                    case WeaponCategory.Ballistic:
                        currentHardpoints = currentBallisticCount;
                        totalHardpoints = totalBallisticHardpoints;
                        break;
                    case WeaponCategory.Energy:
                        currentHardpoints = currentEnergyCount;
                        totalHardpoints = totalEnergyHardpoints;
                        break;
                    case WeaponCategory.Missile:
                        currentHardpoints = currentMissileCount;
                        totalHardpoints = totalMissileHardpoints;
                        break;
                    case WeaponCategory.AntiPersonnel:
                        currentHardpoints = currentSmallCount;
                        totalHardpoints = totalSmallHardpoints;
                        break;
                    default:
                        break;
                }

                // Example: 2 energy weapons on 2 energy hardpoints gives 3 > 2, so there is no
                // room.
                if ((currentHardpoints + 1) > totalHardpoints)
                {
                    dropErrorMessage = $"Cannot add {newComponentDef.Description.Name} to {locationName.text}: There are no available {newWeaponDef.Category} hardpoints.";
                    return false;
                }
            }

            if (newComponentDef.ComponentType == ComponentType.JumpJet)
            {
                // Each widget's count comes from its last RefreshHardpointData, so the sum
                // reflects the jump jets mounted across the whole mech at that time.
                int jumpjetCount = mechLab.headWidget.currentJumpjetCount +
                                   mechLab.centerTorsoWidget.currentJumpjetCount +
                                   mechLab.leftTorsoWidget.currentJumpjetCount +
                                   mechLab.rightTorsoWidget.currentJumpjetCount +
                                   mechLab.leftArmWidget.currentJumpjetCount +
                                   mechLab.rightArmWidget.currentJumpjetCount +
                                   mechLab.leftLegWidget.currentJumpjetCount +
                                   mechLab.rightLegWidget.currentJumpjetCount;
                // Example: with 3 jump jets mounted and a chassis maximum of 4, one more is
                // allowed; at 4 the next is refused.
                if ((jumpjetCount + 1) > mechLab.activeMechDef.Chassis.MaxJumpjets)
                {
                    dropErrorMessage = $"Cannot add {newComponentDef.Description.Name} to {locationName.text}: Max number of jumpjets for 'Mech reached.";
                    return false;
                }
            }
            // Success does not reset dropErrorMessage.
            return true;
        }

        public bool ValidateAddSimple(MechComponentRef newComponent)
        {
            return ValidateAddSimple(newComponent.Def);
        }

        /// <summary>
        /// Looser check for whether the component could ever go here, ignoring what is mounted: it
        /// fits the empty location, the location is allowed, the location has at least one
        /// hardpoint of the weapon's category, and the chassis takes jump jets at all. Destruction
        /// is not checked and no message is set.
        /// </summary>
        public bool ValidateAddSimple(MechComponentDef newComponentDef)
        {
            if (newComponentDef.InventorySize > maxSlots)
            {
                return false;
            }

            if ((newComponentDef.AllowedLocations & loadout.Location) <= 0)
            {
                return false;
            }

            if (newComponentDef.ComponentType == ComponentType.Weapon)
            {
                int totalHardpoints = 0;
                WeaponDef newWeaponDef = newComponentDef as WeaponDef;
                switch (newWeaponDef.Category)
                {
                    case WeaponCategory.Ballistic:
                        totalHardpoints = totalBallisticHardpoints;
                        break;
                    case WeaponCategory.Energy:
                        totalHardpoints = totalEnergyHardpoints;
                        break;
                    case WeaponCategory.Missile:
                        totalHardpoints = totalMissileHardpoints;
                        break;
                    case WeaponCategory.AntiPersonnel:
                        totalHardpoints = totalSmallHardpoints;
                        break;
                    default:
                        break;
                }

                // Unlike ValidateAdd, only the total matters, so a fully used hardpoint group
                // still passes.
                if (totalHardpoints < 1)
                {
                    return false;
                }
            }

            if (newComponentDef.ComponentType == ComponentType.JumpJet && mechLab.activeMechDef.Chassis.MaxJumpjets < 1)
            {
                return false;
            }

            return true;
        }
        // END VALIDATIONLOGIC

        public void RefreshHardpointData()
        {
            // first clear hardpoint usage
            currentBallisticCount = 0;
            // Recounts used weapon hardpoints by category and jump jets from localInventory, then
            // writes the four readouts. A weapon category outside the four is not counted.
            currentEnergyCount = 0;
            currentMissileCount = 0;
            currentSmallCount = 0;
            currentJumpjetCount = 0;

            for (int i = 0; i < localInventory.Count; i++)
            {
                if (localInventory[i].ComponentRef.Def.ComponentType == ComponentType.Weapon)
                {
                    WeaponDef localDef = localInventory[i].ComponentRef.Def as WeaponDef;
                    switch (localDef.Category)
                    {
                        case WeaponCategory.Ballistic:
                            currentBallisticCount++;
                            break;
                        case WeaponCategory.Energy:
                            currentEnergyCount++;
                            break;
                        case WeaponCategory.Missile:
                            currentMissileCount++;
                            break;
                        case WeaponCategory.AntiPersonnel:
                            currentSmallCount++;
                            break;
                        default:
                            break;
                    }
                }

                if (localInventory[i].ComponentRef.Def.ComponentType == ComponentType.JumpJet)
                {
                    currentJumpjetCount++;
                }
            }

            // A zero total shows the element as NotSet but still prints "0/0"; one of two
            // ballistic hardpoints used prints "1/2".
            hardpoints[0].SetData(totalBallisticHardpoints > 0 ? WeaponCategory.Ballistic : WeaponCategory.NotSet, $"{currentBallisticCount}/{totalBallisticHardpoints}");
            hardpoints[1].SetData(totalEnergyHardpoints > 0 ? WeaponCategory.Energy : WeaponCategory.NotSet, $"{currentEnergyCount}/{totalEnergyHardpoints}");
            hardpoints[2].SetData(totalMissileHardpoints > 0 ? WeaponCategory.Missile : WeaponCategory.NotSet, $"{currentMissileCount}/{totalMissileHardpoints}");
            hardpoints[3].SetData(totalSmallHardpoints > 0 ? WeaponCategory.AntiPersonnel : WeaponCategory.NotSet, $"{currentSmallCount}/{totalSmallHardpoints}");
        }

        /// <summary>
        /// Writes the widget's armor into the loadout as both assigned and current armor, then
        /// redraws; the rear bar is only redrawn for torso locations.
        /// </summary>
        private void RefreshArmor()
        {
            loadout.AssignedArmor = currentArmor;
            loadout.AssignedRearArmor = currentRearArmor;

            loadout.CurrentArmor = currentArmor;
            loadout.CurrentRearArmor = currentRearArmor;

            armorBar.SetValue(currentArmor, maxArmor, 0, UIColor.Clear);

            armorBar.SetText($"{Mathf.FloorToInt(currentArmor)} / {Mathf.FloorToInt(maxArmor)}", string.Empty);
            if (useRearArmor)
            {
                rearArmorBar.SetValue(currentRearArmor, maxRearArmor, 0, UIColor.Clear);
                rearArmorBar.SetText($"{Mathf.FloorToInt(currentRearArmor)} / {Mathf.FloorToInt(maxRearArmor)}", string.Empty);
            }
        }

        /// <summary>
        /// Stamps location and hardpoint slot on the component's ref, keeping its damage level.
        /// Adding gives this location and, for weapons, a slot index; removing gives None and -1.
        /// </summary>
        private void RefreshMechComponentData(MechLabItemSlotElement mechComponent, bool removingFromLoadout)
        {
            int hardpointSlot = -1;
            ChassisLocations newLoc = ChassisLocations.None;
            if (!removingFromLoadout)
            {
                newLoc = loadout.Location;
                // if the incoming ref is a weapon, make sure the hardpoint data is accurate
                if (mechComponent.ComponentRef.Def.ComponentType == ComponentType.Weapon)
                {
                    // These counts do not yet include the new weapon, so with one ballistic and
                    // one energy weapon already here it gets slot 2.
                    hardpointSlot = currentBallisticCount + currentEnergyCount + currentMissileCount + currentSmallCount;
                }
            }
            mechComponent.ComponentRef.SetData(newLoc, hardpointSlot, mechComponent.ComponentRef.DamageLevel);
        }

        /// <summary>
        /// Rounds up to the next multiple of 5 first, and steps by ARMOR_PER_STEP only when already
        /// on one. Example: 37 % 5 = 2, so 3 is added to reach 40; at 40 the full step is added.
        /// ModifyArmor clamps to maxArmor.
        /// </summary>
        public void OnFrontArmorAdd()
        {
            int rounding = Mathf.FloorToInt(currentArmor) % 5;
            if (rounding == 0)
            {
                ModifyArmor(false, UnityGameInstance.BattleTechGame.MechStatisticsConstants.ARMOR_PER_STEP, true);
            }
            else
            {
                ModifyArmor(false, 5 - rounding, true);
            }
        }

        /// <summary>
        /// Rounds down to a multiple of 5 first: 37 loses 2 to reach 35, and from 35 a full step is
        /// taken; the result is clamped at 0.
        /// </summary>
        public void OnFrontArmorSubtract()
        {
            int rounding = Mathf.FloorToInt(currentArmor) % 5;
            if (rounding == 0)
            {
                ModifyArmor(false, -UnityGameInstance.BattleTechGame.MechStatisticsConstants.ARMOR_PER_STEP, true);
            }
            else
            {
                ModifyArmor(false, -rounding, true);
            }
        }

        /// <summary>
        /// Same rounding as the front buttons, applied to rear armor.
        /// </summary>
        public void OnRearArmorAdd()
        {
            int rounding = Mathf.FloorToInt(currentRearArmor) % 5;
            if (rounding == 0)
            {
                ModifyArmor(true, UnityGameInstance.BattleTechGame.MechStatisticsConstants.ARMOR_PER_STEP, true);
            }
            else
            {
                ModifyArmor(true, 5 - rounding, true);
            }
        }

        public void OnRearArmorSubtract()
        {
            int rounding = Mathf.FloorToInt(currentRearArmor) % 5;
            if (rounding == 0)
            {
                ModifyArmor(true, -UnityGameInstance.BattleTechGame.MechStatisticsConstants.ARMOR_PER_STEP, true);
            }
            else
            {
                ModifyArmor(true, -rounding, true);
            }
        }

        /// <summary>
        /// Adds amount, clamps to between 0 and the maximum, and pushes the values to the loadout.
        /// When validate is set it also flags the panel, queues a sim armor work order and
        /// revalidates the loadout.
        /// </summary>
        public void ModifyArmor(bool isRearArmor, float amount, bool validate = true)
        {
            if (isRearArmor)
            {
                currentRearArmor += amount;
                currentRearArmor = Mathf.Clamp(currentRearArmor, 0, maxRearArmor);
            }
            else
            {
                currentArmor += amount;
                currentArmor = Mathf.Clamp(currentArmor, 0, maxArmor);
            }

            // Front and rear differences are truncated separately and summed. Example: front 40 to
            // 55 and rear 10 to 5 gives 15 + 5 = 20.
            int deltaArmor = (int)Mathf.Abs(currentArmor - originalArmor) + (int)Mathf.Abs(currentRearArmor - originalRearArmor);

            RefreshArmor();

            // Each validated call adds its own work order carrying the delta since SetData, so
            // repeated clicks add several sub-entries.
            if (validate)
            {
                mechLab.FlagAsModified();
                if (Sim != null)
                {
                    WorkOrderEntry_ModifyMechArmor req = Sim.CreateMechArmorModifyWorkOrder(mechLab.activeMechDef.GUID, loadout.Location, deltaArmor, (int)currentArmor, (int)currentRearArmor);
                    mechLab.baseWorkOrder.AddSubEntry(req);
                }
                mechLab.ValidateLoadout(false);
            }
        }

        /// <summary>
        /// Like ModifyArmor, but replaces the value instead of adding to it; SetArmor(false, 200)
        /// with a maximum of 150 stores 150.
        /// </summary>
        public void SetArmor(bool isRearArmor, float amount, bool validate = true)
        {
            if (isRearArmor)
            {
                currentRearArmor = amount;
                currentRearArmor = Mathf.Clamp(currentRearArmor, 0, maxRearArmor);
            }
            else
            {
                currentArmor = amount;
                currentArmor = Mathf.Clamp(currentArmor, 0, maxArmor);
            }

            int deltaArmor = (int)Mathf.Abs(currentArmor - originalArmor) + (int)Mathf.Abs(currentRearArmor - originalRearArmor);

            RefreshArmor();

            if (validate)
            {
                mechLab.FlagAsModified();
                if (Sim != null)
                {
                    WorkOrderEntry_ModifyMechArmor req = Sim.CreateMechArmorModifyWorkOrder(mechLab.activeMechDef.GUID, loadout.Location, deltaArmor, (int)currentArmor, (int)currentRearArmor);
                    mechLab.baseWorkOrder.AddSubEntry(req);
                }
                mechLab.ValidateLoadout(false);
            }
        }

        /// <summary>
        /// Acts only in the sim game once the panel is initialized. Structure is restored when
        /// forced or when the location still stands; then each damaged component is handled, with
        /// destroyed ones removed and dropped and others repaired.
        /// </summary>
        public void RepairAll(bool forceRepairStructure, bool validate = true)
        {
            if (!this.mechLab.Initialized || !this.IsSimGame)
            {
                return;
            }

            // With forceRepairStructure false, a destroyed location keeps its zero structure and
            // is skipped.
            if (forceRepairStructure || loadout.CurrentInternalStructure > 0)
            {
                RepairStructure(validate);
            }

            // Goes backward because OnRemoveItem deletes entries from localInventory during the
            // loop.
            for (int i = localInventory.Count - 1; i >= 0; i--)
            {
                MechLabItemSlotElement component = localInventory[i];
                // Functional and Installing components are left alone.
                if (component.ComponentRef.DamageLevel != ComponentDamageLevel.Functional && component.ComponentRef.DamageLevel != ComponentDamageLevel.Installing)
                {
                    if (component.ComponentRef.DamageLevel == ComponentDamageLevel.Destroyed)
                    {
                        this.OnRemoveItem(component, true);
                        this.mechLab.ForceItemDrop(component);
                    }
                    else
                    {
                        component.RepairComponent(true);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the overlays, strips destroyed components, then sets structure to the chassis
        /// maximum. A work order for the restored points is queued only when validate is set and
        /// some points were missing.
        /// </summary>
        public void RepairStructure(bool validate = true)
        {
            if (!this.mechLab.Initialized)
            {
                return;
            }

            needsRepair = false;
            damagedOverlay.SetActive(false);
            destroyedOverlay.SetActive(false);
            StripDestroyedComponents();

            // Example: a maximum of 20 and current 7 gives 13 points repaired; at full structure
            // it is 0 and no order is made.
            float structPointsRepaired = Mathf.Max(0, chassisLocationDef.InternalStructure - loadout.CurrentInternalStructure);
            loadout.CurrentInternalStructure = chassisLocationDef.InternalStructure;

            structureText.text = $"{(int)loadout.CurrentInternalStructure} / {(int)chassisLocationDef.InternalStructure}";

            if (validate && structPointsRepaired > 0)
            {
                this.mechLab.FlagAsModified();
                WorkOrderEntry_RepairMechStructure req = this.Sim.CreateMechRepairWorkOrder(this.mechLab.activeMechDef.GUID, loadout.Location, (int)structPointsRepaired);
                this.mechLab.baseWorkOrder.AddSubEntry(req);
            }
        }

        /// <summary>
        /// Button handler that forces structure repair even on a destroyed location, then
        /// revalidates the whole loadout.
        /// </summary>
        public void OnRepairLocationClicked()
        {
            RepairAll(true, true);
            this.mechLab.ValidateLoadout(false);
        }

        public void OrderItemRepair(IMechLabDraggableItem item)
        {
            mechLab.OrderItemRepair(item);
        }

        public void OnButtonClicked(IMechLabDraggableItem item)
        {
            parentDropTarget.OnButtonClicked(item);
        }

        /// <summary>
        /// Unlike OnButtonClicked, this tolerates a missing parent.
        /// </summary>
        public void OnButtonDoubleClicked(IMechLabDraggableItem item)
        {
            if (parentDropTarget != null)
            {
                parentDropTarget.OnButtonDoubleClicked(item);
            }
        }

        /// <summary>
        /// Removes every mounted item and hands each to the panel's ForceItemDrop, iterating
        /// backward as RepairAll does. Does nothing until the panel is initialized.
        /// </summary>
        public void StripEquipment()
        {
            if (!this.mechLab.Initialized)
            {
                return;
            }

            for (int i = localInventory.Count - 1; i >= 0; i--)
            {
                MechLabItemSlotElement component = localInventory[i];
                this.OnRemoveItem(component, true);
                this.mechLab.ForceItemDrop(component);
            }
        }

        /// <summary>
        /// Zeroes both armor values and, in the sim game, queues an armor order with delta 0; it
        /// neither flags the panel nor revalidates.
        /// </summary>
        public void StripArmor()
        {
            currentArmor = 0;
            currentRearArmor = 0;
            RefreshArmor();

            if (Sim != null)
            {
                WorkOrderEntry_ModifyMechArmor req = Sim.CreateMechArmorModifyWorkOrder(mechLab.activeMechDef.GUID, loadout.Location, 0, (int)currentArmor, (int)currentRearArmor);
                mechLab.baseWorkOrder.AddSubEntry(req);
            }
        }

        /// <summary>
        /// Same removal as StripEquipment, but only for components whose damage level is Destroyed.
        /// </summary>
        public void StripDestroyedComponents()
        {
            if (!this.mechLab.Initialized)
            {
                return;
            }

            for (int i = localInventory.Count - 1; i >= 0; i--)
            {
                MechLabItemSlotElement component = localInventory[i];
                if (component.ComponentRef.DamageLevel == ComponentDamageLevel.Destroyed)
                {
                    this.OnRemoveItem(component, true);
                    this.mechLab.ForceItemDrop(component);
                }
            }
        }

        /// <summary>
        /// Fills both armor values to their maximums. The delta is summed as floats and truncated
        /// once; on non-torso locations both rear terms are zero. Example: front 40 to 60 and rear
        /// 10 to 20 gives 30.
        /// </summary>
        public void MaximizeArmor()
        {
            float deltaArmor = Mathf.Abs(maxArmor - originalArmor) + Mathf.Abs(maxRearArmor - originalRearArmor);
            currentArmor = maxArmor;
            currentRearArmor = maxRearArmor;
            RefreshArmor();

            if (Sim != null)
            {
                WorkOrderEntry_ModifyMechArmor req = Sim.CreateMechArmorModifyWorkOrder(mechLab.activeMechDef.GUID, loadout.Location, (int)deltaArmor, (int)maxArmor, (int)maxRearArmor);
                mechLab.baseWorkOrder.AddSubEntry(req);
            }
        }

        /// <summary>
        /// Highlights this location while a component is dragged. It is hidden for a null ref and
        /// otherwise shown when the component is allowed here and, for weapons, the location has
        /// any hardpoint of its category. The color is the move color on the original location,
        /// otherwise the add or remove color by canBeAdded.
        /// </summary>
        public void ShowHighlightFrame(MechComponentRef cRef, WeaponDef wDef, bool isOriginalLocation, bool canBeAdded)
        {
            if (cRef == null)
            {
                this.ShowHighlightFrame(false, UIColor.Gold);
                return;
            }

            bool matchesLocation = ((cRef.Def.AllowedLocations & this.loadout.Location) != ChassisLocations.None);
            bool hasHardpoint = true;

            if (wDef != null)
            {
                switch (wDef.Category)
                {
                    case WeaponCategory.Ballistic:
                        hasHardpoint = this.totalBallisticHardpoints > 0;
                        break;
                    case WeaponCategory.Energy:
                        hasHardpoint = this.totalEnergyHardpoints > 0;
                        break;
                    case WeaponCategory.Missile:
                        hasHardpoint = this.totalMissileHardpoints > 0;
                        break;
                    case WeaponCategory.AntiPersonnel:
                        hasHardpoint = this.totalSmallHardpoints > 0;
                        break;
                    default:
                        break;
                }
            }

            // Example: a missile weapon over a location with no missile hardpoints hides the frame
            // even when canBeAdded is true.
            this.ShowHighlightFrame(matchesLocation && hasHardpoint, (isOriginalLocation ? UIColor.MechLabMove : canBeAdded ? UIColor.MechLabAdd : UIColor.MechLabRemove));
        }

        /// <summary>
        /// Colors are pushed to HighlightColors only when the frame is being shown.
        /// </summary>
        public void ShowHighlightFrame(bool shouldShow, UIColor highlightColor = UIColor.Gold)
        {
            HighlightFrame.SetActive(shouldShow);
            if (shouldShow)
            {
                for (int i = 0; i < this.HighlightColors.Length; i++)
                {
                    HighlightColors[i].SetUIColor(highlightColor);
                }
            }
        }

        /// <summary>
        /// Empty handlers; the implemented pointer interfaces require these members.
        /// </summary>
        public void OnPointerDown(PointerEventData eventData)
        {

        }

        public void OnPointerEnter(PointerEventData eventData)
        {

        }

        public void OnPointerExit(PointerEventData eventData)
        {
        }

        public void OnPointerUp(PointerEventData eventData)
        {
        }

        /// <summary>
        /// A plain UI drop passes NOT_SET as addToType, which OnMechLabDrop does not read.
        /// </summary>
        public void OnDrop(PointerEventData eventData)
        {
            OnMechLabDrop(eventData, MechLabDropTargetType.NOT_SET);
        }

        /// <summary>
        /// Handles a drop of the panel's current drag item. It validates, may swap out a
        /// same-category weapon to make room, and on failure reports dropErrorMessage and hands the
        /// event back to the panel. On success it adds the item, queues an install order, records
        /// the new location, clears the drag and recounts hardpoints.
        /// </summary>
        public void OnMechLabDrop(PointerEventData eventData, MechLabDropTargetType addToType)
        {
            if (!mechLab.Initialized)
            {
                return;
            }

            if (mechLab.DragItem == null)
            {
                return;
            }

            IMechLabDraggableItem item = mechLab.DragItem;

            bool canDrop = ValidateAdd(item.ComponentRef);
            // A rejected weapon on a standing location can replace the last mounted weapon of the
            // same category.
            if (!canDrop && item.ComponentRef.ComponentDefType == ComponentType.Weapon && loadout.CurrentInternalStructure > 0)
            {
                WeaponDef localDef = item.ComponentRef.Def as WeaponDef;
                MechLabItemSlotElement weaponToRemove = null;

                for (int i = localInventory.Count - 1; i >= 0; i--)
                {
                    WeaponDef localInvDef = localInventory[i].ComponentRef.Def as WeaponDef;
                    if (localInvDef != null && localInvDef.Category == localDef.Category)
                    {
                        weaponToRemove = localInventory[i];
                        break;
                    }
                }

                // Only the slot budget is rechecked here. Example: with 10 of 12 slots used,
                // removing a size 2 weapon and adding a size 3 one gives 11 <= 12, so the old
                // weapon is removed and dropped.
                if (weaponToRemove != null && (usedSlots - weaponToRemove.ComponentRef.Def.InventorySize + localDef.InventorySize) <= maxSlots)
                {
                    this.OnRemoveItem(weaponToRemove, true);
                    this.mechLab.ForceItemDrop(weaponToRemove);
                    canDrop = true;
                }
            }

            // dropErrorMessage still holds the reason from ValidateAdd above.
            if (!canDrop)
            {
                mechLab.ShowDropErrorMessage(dropErrorMessage);
                mechLab.OnDrop(eventData);
                return;
            }

            bool itemAdded = OnAddItem(item, true);

            if (this.Sim != null)
            {
                // Runs before MountedLocation is overwritten below, so the order receives both the
                // new location and the item's previous one.
                WorkOrderEntry_InstallComponent workOrder = this.Sim.CreateComponentInstallWorkOrder(mechLab.baseWorkOrder.MechID, item.ComponentRef, loadout.Location, item.MountedLocation);
                mechLab.baseWorkOrder.AddSubEntry(workOrder);
            }
            item.MountedLocation = loadout.Location;

            // itemAdded is true here, since OnAddItem always returns true.
            mechLab.ClearDragItem(itemAdded);
            // Recounts so the new weapon or jump jet appears in the readouts and in later
            // validations, including the panel's ValidateLoadout below.
            RefreshHardpointData();

            // final refresh after the hardpoints were recounted with the added component
            mechLab.ValidateLoadout(false);
        }

        /// <summary>
        /// Has no effect.
        /// </summary>
        public void SetRaycastBlockerActive(bool isActive)
        {
            return;
        }

        public void OnApplicationFocus(bool focus)
        {
            ApplicationFocusChange(focus);
        }

        /// <summary>
        /// Acts only when the dragged item's drop parent is a mech location; OnDrop(null) then runs
        /// the full OnMechLabDrop path on this widget with a null event.
        /// </summary>
        public void ApplicationFocusChange(bool isFocus)
        {
            if (DragItem != null && DragItem.DropParent != null && DragItem.DropParent.dropTargetType == dropTargetType)
            {
                // simulate a drop, specify no target, to have the object reset in it's original location
                OnDrop(null);
            }
        }
    }
}
