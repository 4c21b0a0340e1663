/*
 * Shows one simulated-battle result option on a button and reports that result back when the
 * button is pressed. Initialize picks the icon by finding the result's position in resultList and
 * using the sprite at the same position in resultSprites. It also fills the header and the three
 * percentage rows, and stores the callback. OnButtonPress then passes the stored result to that
 * callback, so Initialize must run first for a press to do anything.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech
{
    public class SGSimBattleButton : MonoBehaviour
    {
        [SerializeField]
        private List<SimGameBattleSimulator.Results> resultList;

        [SerializeField]
        private List<Sprite> resultSprites;

        [SerializeField]
        private Image typeImage;

        [SerializeField]
        private TextMeshProUGUI header;

        [SerializeField]
        private TextMeshProUGUI description;

        [SerializeField]
        private TextMeshProUGUI bonusObjectiveHeader;

        [SerializeField]
        private TextMeshProUGUI bonusObjectiveValue;

        [SerializeField]
        private TextMeshProUGUI teamDamageHeader;

        [SerializeField]
        private TextMeshProUGUI teamDamageValue;

        [SerializeField]
        private TextMeshProUGUI enemyDamageHeader;

        [SerializeField]
        private TextMeshProUGUI enemyDamageValue;

        private SimGameBattleSimulator.Results resultType;
        private UnityAction<SimGameBattleSimulator.Results> cb;

        public void Initialize(SimGameBattleSimulator.Results resultType, string description, float objectiveChance, float teamDamage, float enemyDamage, UnityAction<SimGameBattleSimulator.Results> callback)
        {
            this.resultType = resultType;
            // resultList and resultSprites are matched by index. If resultType is not in
            // resultList, IndexOf returns -1 and the sprite lookup throws.
            this.typeImage.sprite = this.resultSprites[this.resultList.IndexOf(resultType)];
            this.description.text = description;
            // Each underscore in the enum name becomes a space, so a value named A_B is shown as
            // "A B".
            this.header.text = resultType.ToString().Replace('_', ' ');
            this.bonusObjectiveHeader.text = "Bonus Objectives:";
            // The "P" format multiplies by 100 and adds a percent sign in the current culture's
            // style, so 0.25 is shown as about "25.00 %".
            this.bonusObjectiveValue.text = string.Format("{0:P}", objectiveChance);
            this.teamDamageHeader.text = "Damage Receieved Modifier: ";
            this.teamDamageValue.text = string.Format("{0:P}", teamDamage);
            this.enemyDamageHeader.text = "Damage Dealt Modifier: ";
            this.enemyDamageValue.text = string.Format("{0:P}", enemyDamage);
            this.cb = callback;
        }

        /// <summary>
        /// The string argument is ignored. Nothing happens until Initialize has stored a non-null
        /// callback.
        /// </summary>
        public void OnButtonPress(string value)
        {
            if (this.cb != null)
            {
                this.cb(this.resultType);
            }
        }
    }
}
