/*
 * Shows a popup for one work order that lists its mech lab work items, the C-Bill cost, how many
 * days it takes at the current MechTech skill and the refund value, and lets the player confirm or
 * back out. SetData fills the popup: it dims the popup background, pauses the sim timer, returns
 * old rows to the pool and builds one pooled row per mech lab entry. Confirm passes the stored
 * order to the sim's CancelWorkOrder. Confirm and cancel both clear the fader, fire the optional
 * close callback and pool the panel. Pooling the panel also returns its rows.
 */
using System;
using System.Collections.Generic;
using BattleTech.Framework;
using BattleTech.Save;
using BattleTech.Save.SaveGameStructure;
using BattleTech.UI.Tooltips;
using TMPro;
using DG.Tweening;
using ZENVORIA;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_SIM_WIP-Popup")]
    public class TaskDetailsWidget : UIModule
    {

        [SerializeField] private TextMeshProUGUI mechNicknameText;
        [SerializeField] private TextMeshProUGUI mechVariantText;
        [SerializeField] private TextMeshProUGUI costSummaryText;
        [SerializeField] private TextMeshProUGUI refundText;
        /// <summary>
        /// Shown only for a generic mech lab order with no sub-entries, the opposite of the confirm
        /// button.
        /// </summary>
        [SerializeField] private GameObject noWorkObj;
        [SerializeField] private GameObject confirmBtnObj;
        [SerializeField] private RectTransform listParent;

        /// <summary>
        /// Stored by SetData and used later by the pooling helpers and OnConfirm. ClearWorkItems
        /// only touches it when rows exist.
        /// </summary>
        private SimGameState sim;
        private WorkOrderEntry baseWorkOrder;
        private UnityAction OnCloseCB;
        public static string WORK_ITEM_PREFAB = "uixPrfPanl_SIM_WIP-Element";

        /// <summary>
        /// Rows currently parented under listParent. They are kept here so ClearWorkItems can give
        /// each one back to the pool.
        /// </summary>
        private List<TaskDetailsElement> allWorkItems = new List<TaskDetailsElement>();


        public void SetData(SimGameState sim, MechDef mechDef, WorkOrderEntry baseWorkOrder, UnityAction OnCloseCB = null)
        {
            this.sim = sim;
            this.baseWorkOrder = baseWorkOrder;
            this.OnCloseCB = OnCloseCB;

            SimGameState.logger.Log("[TaskDetailsWidget.SetData] pausing timer");
            LazySingletonBehavior<UIManager>.Instance.FaderController.SetFaderColor(
                LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PopupBackfill, 
                UIManagerFader.FadePosition.FadeInBack, 
                UIManagerFader_Controller.FadeUIContainer.PopupRoot,
                true);

            sim.PauseTimer();

            // The widget is pooled and reused, so rows from an earlier SetData call must be
            // returned before new ones are built.
            ClearWorkItems();

            mechNicknameText.text = mechDef.Description.Name;
            mechVariantText.text = $"{mechDef.Chassis.Description.Name} {mechDef.Chassis.VariantName}";

            int workCost = baseWorkOrder.GetCost();
            // Stays 0 for generic orders. Only a single mech lab order sets a C-Bill cost below.
            int payCost = 0;
            int refundValue = sim.GetWorkOrderRefundAmount(baseWorkOrder);

            WorkOrderEntry_MechLab mechLabOrder = baseWorkOrder as WorkOrderEntry_MechLab;
           
            int mechTechSkill = sim.MechTechSkill;
            // A generic order makes one row per sub-entry that is a mech lab order and skips other
            // kinds. The buttons go by SubEntryCount, so any sub-entry at all shows confirm.
            if (baseWorkOrder.Type == WorkOrderType.MechLabGeneric)
            {
                
                for (int i = 0; i < baseWorkOrder.SubEntryCount; i++)
                {
                    WorkOrderEntry subEntry = baseWorkOrder.SubEntries[i];
                    WorkOrderEntry_MechLab subOrder = subEntry as WorkOrderEntry_MechLab;

                    if (subOrder != null)
                    {
                        var item = CreateWorkItemElement(subOrder);

                        item.transform.SetParent(listParent, false);
                        allWorkItems.Add(item);
                    }
                }

                confirmBtnObj.SetActive(baseWorkOrder.SubEntryCount > 0);
                noWorkObj.SetActive(baseWorkOrder.SubEntryCount < 1);
            }
            else if (mechLabOrder != null)
            {
                payCost = mechLabOrder.GetCBillCost();
                TaskDetailsElement item = CreateWorkItemElement(mechLabOrder);


                item.transform.SetParent(listParent, false);
                allWorkItems.Add(item);


                confirmBtnObj.SetActive(true);
                noWorkObj.SetActive(false);
            }

            // Turns raw work into days, rounded up and at least 1. Example: cost 25 at skill 10
            // gives 2.5, then 3 days. Cost 0 gives 1 day.
            workCost = Mathf.Max(1, Mathf.CeilToInt(workCost / (float)mechTechSkill));

            // The unit reads "day" only when the count is exactly 1.
            costSummaryText.text = $"<color=#DE6729> - {SimGameState.GetCBillString(payCost)}</color> / {workCost} day{(workCost == 1 ? string.Empty : "s")}\nMechTech Rating: {mechTechSkill}";
            refundText.text = SimGameState.GetCBillString(refundValue);

            // Rebuilds the layout now, so the rows and texts that were just set show up in the
            // same frame.
            this.ForceRefreshImmediate();
        }


        void ClearWorkItems()
        {
            // Each row goes back to the pool under the same prefab name it was taken with. The
            // list is then emptied so no pooled row stays referenced.
            for (int i = allWorkItems.Count - 1; i >= 0; i--)
            {
                sim.DataManager.PoolGameObject(TaskDetailsWidget.WORK_ITEM_PREFAB, allWorkItems[i].gameObject);
            }
            allWorkItems.Clear();
        }


        /// <summary>
        /// Returns null when the pool gives back no object.
        /// </summary>
        public TaskDetailsElement CreateWorkItemElement(WorkOrderEntry_MechLab entry)
        {
            TaskDetailsElement item = null;
            GameObject gameObject = sim.DataManager.PooledInstantiate(TaskDetailsWidget.WORK_ITEM_PREFAB, BattleTechResourceType.UIModulePrefabs);
            if (gameObject != null)
            {
                item = gameObject.GetComponent<TaskDetailsElement>();

                item.SetData(entry, true, true);
            }

            return item;
        }


        public void OnConfirm()
        {
            // The fader is cleared only after the cancel call returns.
            sim.CancelWorkOrder(this.baseWorkOrder, true);

            LazySingletonBehavior<UIManager>.Instance.FaderController.SetFaderColor(
                LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.FadeToClear, 
                UIManagerFader.FadePosition.FadeInBack, 
                UIManagerFader_Controller.FadeUIContainer.PopupRoot, false);
            

            // Runs before the panel pools itself, so the caller is told before the rows are
            // cleared.
            if (OnCloseCB != null)
            {
                OnCloseCB();
            }

            // Close the panel
            this.Pool(false);
        }

        public void OnCancel()
        {
            LazySingletonBehavior<UIManager>.Instance.FaderController.SetFaderColor(
                LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.FadeToClear,
                UIManagerFader.FadePosition.FadeInBack, 
                UIManagerFader_Controller.FadeUIContainer.PopupRoot, 
                false);
            
            // Fire the on close callback
            if (OnCloseCB != null)
            {
                OnCloseCB();
            }

            // Close the panel
            this.Pool(false);
        }

        /// <summary>
        /// Returns the rows to the pool before the base pooling of the panel.
        /// </summary>
        public override void OnPooled()
        {
            ClearWorkItems();
            base.OnPooled();
        }

        /// <summary>
        /// Escape acts like the cancel button. Returning true reports the key as handled.
        /// </summary>
        public override bool HandleEscapeKeypress()
        {
            OnCancel();
            return true;
        }
    }
}
