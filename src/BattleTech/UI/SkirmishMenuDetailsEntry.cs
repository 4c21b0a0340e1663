/*
 * Fills one skirmish mech slot's detail panel from a MechDef and passes clicks on to its parent
 * list. Init wires the click and ready-status listeners and writes the armor figure, cost, names,
 * tonnage and as many weapon labels as there are text slots. SetMaxArmor is called afterwards to
 * scale the armor pip bar against a given maximum. While the parent reports ready, the entry's
 * button is unavailable. OnDestroy removes the ready listener.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using UnityEngine.Events;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_SK_MechSlotDetails")]
    public class SkirmishMenuDetailsEntry : MonoBehaviour
    {
        [SerializeField] TextMeshProUGUI mechName;
        [SerializeField] TextMeshProUGUI armorValue;
        [SerializeField] CombatHUDLifeBarPips armorBar;
        [SerializeField] CombatHUDLifeBarPips structureBar;
        [SerializeField] TextMeshProUGUI chassisName;
        [SerializeField] TextMeshProUGUI weight;
        [SerializeField] TextMeshProUGUI mechValue;
        [SerializeField] List<TextMeshProUGUI> weaponList;
        [SerializeField] HBSDOTweenButton detailEntryButton;
        MechDef curDef;

        float curArmorValue;
        float maxArmorValue;

        public MechDef Def { get { return curDef; } }

        IDetailSelectable listParent;
        public void Init(MechDef def, IDetailSelectable parent, bool calcArmor = true, float curArmor = 0.0f)
        {
            // Clearing first keeps repeated Init calls from stacking OnClick handlers on the same
            // button.
            detailEntryButton.OnClicked.RemoveAllListeners();
            detailEntryButton.OnClicked.AddListener(OnClick);
            parent.ReadyStatusChange.AddListener(OnReadyStatusChange);
            armorBar.Init(false);
            listParent = parent;
            curDef = def;
            // When calcArmor is false, the caller's curArmor is shown instead of the value
            // computed from the def.
            if (calcArmor)
            {
                curArmorValue = SkirmishListView.GetMechArmor(def);
            }
            else
            {
                curArmorValue = curArmor;
            }
            armorValue.text = curArmorValue.ToString();


            // Two commas before the decimal point divide by a million, so a cost of 2,500,000
            // shows as 2.50M.
            mechValue.text = string.Format("{0:0,,.00}M", def.Description.Cost);
            mechName.text = def.Description.Name;
            chassisName.text = def.Chassis.Description.Name;
            weight.text = $"{def.Chassis.weightClass.ToString()} [{def.Chassis.Tonnage}]";
            // Every slot is hidden first so that weapons from a previous def don't stay visible.
            for (int i = 0; i < weaponList.Count; i++)
            {
                weaponList[i].gameObject.SetActive(false);
            }

            int activeIndex = 0;
            for (int i = 0; i < def.Inventory.Length; i++)
            {
                MechComponentRef r = def.Inventory[i];
                if (r.ComponentDefType == ComponentType.Weapon && !String.IsNullOrEmpty(r.ComponentDefID))
                {
                    weaponList[activeIndex].gameObject.SetActive(true);
                    weaponList[activeIndex].text = PrettifyName(r.ComponentDefID);

                    activeIndex++;
                    // Weapons beyond the number of text slots are not listed.
                    if (activeIndex >= weaponList.Count)
                    {
                        break;
                    }
                }
            }





        }

        private void OnDestroy()
        {
            listParent.ReadyStatusChange.RemoveListener(OnReadyStatusChange);
        }

        private void OnReadyStatusChange(bool arg0)
        {
            if (arg0)
            {
                detailEntryButton.SetState(ButtonState.Unavailable);
            }
            else
            {
                detailEntryButton.SetState(ButtonState.Enabled);
            }
        }

        public void SetMaxArmor(float armorVal)
        {
            maxArmorValue = armorVal;
            // Current armor is clamped to the maximum so the bar never overfills. For example, 100
            // armor against a 200 maximum on a 10-pip bar lights 5 pips.
            float calcArmorVal = curArmorValue;
            if (curArmorValue > armorVal)
            {
                calcArmorVal = armorVal;
            }
            float percent = calcArmorVal / maxArmorValue;
            armorBar.ActivatePips(Mathf.RoundToInt(percent * armorBar.PipCount));
        }

        /// <summary>
        /// Turns a component ID into a label. For example, "Weapon_Laser_Medium" loses its first
        /// seven characters, gets spaces for underscores, and has "Laser " moved to the end, giving
        /// "Medium LASER".
        /// </summary>
        string PrettifyName(string id)
        {
            if (id.Contains("Weapon_"))
            {
                id = id.Substring(7);
            }
            id = id.Replace("_", " ");
            if (id.ToLowerInvariant().Contains("laser "))
            {
                id = id.Substring(6);
                id += " LASER";
            }
            return id;
        }

        void OnClick()
        {
            listParent.OnDetailSelected(this);
        }
    }
}
