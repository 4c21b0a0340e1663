/*
 * Shows a stat-rating tooltip: a title chosen from the stat type, a rating, up to one name/value
 * row per inspector-assigned slot, and a description. SetData hides every slot, fills one slot per
 * dataList entry through SetStats, and counts rows as it goes. If the description has not loaded
 * yet, it starts coroutines that fill it and relayout once it arrives.
 */
using BattleTech;
using BattleTech.UI;
using BattleTech.UI.TMProWrapper;
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Battletech.UI.Tooltips
{
    public class TooltipPrefab_Stats : BattleTech.UI.Tooltips.TooltipPrefab
    {
        [SerializeField]
        TextMeshProUGUI Title = null;
        [SerializeField]
        TextMeshProUGUI StatRating = null;
        /// <summary>
        /// Slots are assigned in the inspector; their count caps how many stats can be shown.
        /// </summary>
        [SerializeField]
        List<StatComponent> Stats = new List<StatComponent>();
        [SerializeField]
        TextMeshProUGUI Details = null;

        [SerializeField]
        RectTransform statRect = null;
        [SerializeField]
        RectTransform bodyTextRect = null;

        /// <summary>
        /// ActiveStats counts the filled slots; Rows and customHeightMod grow in SetStats and
        /// return to 1 and 80 on each SetData.
        /// </summary>
        int ActiveStats;
        int Rows = 1;
        int customHeightMod = 80;

        /// <summary>
        /// Hides every slot at startup so unfilled slots never show.
        /// </summary>
        public override void Start()
        {
            //disable stat objects, gets around the issue of instantiating a prefab & needing references, clean it up a bit
            for( int i = 0; i < Stats.Count; i++ )
            {
                Stats[i].Display( false );
            }
        }

        public override bool SetData(object data)
        {
            // A direct cast, so data of another type throws InvalidCastException; null passes the
            // cast and returns false below.
            StatTooltipData statData = (StatTooltipData)data;

            if (statData == null)
            {
                return false;
            }


            // The instance is reused across tooltips, so counters and slots are reset before
            // filling.
            ActiveStats = 0;
            Rows = 1;
            customHeightMod = 80;


            //disable all the stats
            for( int i = 0; i < Stats.Count; i++ )
            {
                Stats[i].Display( false );
            }

            // Invalid returns false after the slots are already hidden; a type not listed here
            // keeps the previous title.
            switch( statData.dataType )
            {
                case StatType.Invalid:
                    return false;  //invalid stat type no need to display
                case StatType.AvgRange:
                    Title.text = "Avg. Range";
                    break;
                case StatType.Durability:
                    Title.text = "Durability";
                    break;
                case StatType.Firepower:
                    Title.text = "Firepower";
                    break;
                case StatType.HeatEffeciency:
                    Title.text = "Heat Efficiency";
                    break;
                case StatType.Melee:
                    Title.text = "Melee";
                    break;
                case StatType.Movement:
                    Title.text = "Movement";
                    break;
            }

            StatRating.text = statData.rating;
            SetStats( statData );

            // Without a loaded description, the body stays blank while one coroutine runs the
            // data's own load and the other waits for it.
            if( statData.descriptionSet )
            {
                Details.text = statData.description.Details;
            }
            else
            {
                Details.text = string.Empty;
                StartCoroutine( statData.WaitForDescriptionLoad() );
                StartCoroutine( WaitForDescription( statData ) );
            }
            return true;
        }

        private void SetStats( StatTooltipData data )
        {
            int i = 0;
            foreach( KeyValuePair<string, string> stat in data.dataList )
            {
                // Entries past the last slot are skipped, but the loop still runs to the end of
                // dataList.
                if( i > Stats.Count - 1)
                {
                    continue; //skip to prevent exceeding # of allotted stats
                }

                //clean up the string a bit
                string[] separator = new string[] { "." };
                // Keeps only the text before the first ".", so "12.75" shows as "12" and "Medium"
                // is unchanged.
                string[] statSplit = stat.Value.Split( separator, StringSplitOptions.None );
                string DisplayValue = statSplit[0];


                Stats[i].Display( true );
                Stats[i].SetData( stat.Key, DisplayValue );
                ActiveStats += 1;
                i++;

                // The row count rises on the 3rd and 5th stat: 2 stats give Rows 1 and 80, while 5
                // give Rows 3 and 100.
                if (ActiveStats == 3 || ActiveStats == 5)
                {
                    customHeightMod += 10;
                    Rows += 1;
                }
            }

        }

        /// <summary>
        /// Checks once per frame; because it runs on this component, Unity stops it if the object
        /// is deactivated before the description arrives.
        /// </summary>
        IEnumerator WaitForDescription( StatTooltipData data )
        {
            while( !data.descriptionSet )
            {
                yield return null;
            }

            Details.text = data.description.Details;
            ForceRebuild();
        }

        public override void ForceRebuild()
        {
            LayoutRebuilder.ForceRebuildLayoutImmediate(statRect);
            LayoutRebuilder.ForceRebuildLayoutImmediate(bodyTextRect);
            base.ForceRebuild();
        }
        /// <summary>
        /// Empty, so the manager's per-frame resize before showing does nothing for this prefab.
        /// </summary>
        public override void ResizeViewport()
        {
        }

        [Serializable]
        class StatComponent
        {
            [SerializeField]
            GameObject StatObj = null;
            [SerializeField]
            TextMeshProUGUI StatName = null;
            [SerializeField]
            TextMeshProUGUI StatData = null;

            public void Display( bool display )
            {
                StatObj.SetActive( display );
            }

            public void SetData( string name, string value )
            {
                StatName.text = name;
                StatData.text = value;
            }

            public float GetHeight()
            {
                // Height of the name text's rendered bounds.
                return StatName.textBounds.size.y;
            }

        }
    }
}
