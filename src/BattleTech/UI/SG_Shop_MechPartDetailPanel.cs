/*
 * Fills a shop detail panel for one mech with its description, three rated stat bars and an icon.
 * Initialize must run before FillInMechPart, because the fill uses the stored sim state to request
 * the icon, which OnSpriteReceived applies. After filling, the layout is rebuilt and the scroll
 * view returned to the top.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class SG_Shop_MechPartDetailPanel : MonoBehaviour
    {
        [SerializeField]
        TextMeshProUGUI DescriptionText;

        [SerializeField]
        private RectTransform DescriptionRect;

        [SerializeField]
        private ScrollRect scrollbarArea;

        [SerializeField]
        Image MechIcon;

        [SerializeField]
        private LanceStat Stat1;

        [SerializeField]
        private LanceStat Stat2;

        [SerializeField]
        private LanceStat Stat3;

        MechDef mech;
        SimGameState simState;

        public void Initialize(SimGameState state)
        {
            this.simState = state;
           
        }

        public void FillInMechPart(MechDef theMech)
        {
            mech = theMech;

            DescriptionText.text = string.Format("{0}", mech.Description.Details);

            // Shared by all three stats: each MechStatisticsRules call fills them by ref, and its
            // results are passed on before the next call overwrites them.
            float statAmount = 0f;
            float statMax = 1f;

            Stat1.SetText(string.Format("{0}", "Movement"), string.Empty);
            MechStatisticsRules.CalculateMovementStat(mech, ref statAmount, ref statMax);
            Stat1.SetValue(statAmount, statMax, 0f, UIColor.Clear);

            Stat2.SetText(string.Format("{0}", "Melee"), string.Empty);
            MechStatisticsRules.CalculateMeleeStat(mech, ref statAmount, ref statMax);
            Stat2.SetValue(statAmount, statMax, 0f, UIColor.Clear);

			Stat3.SetText(string.Format("{0}", "Durability"), string.Empty);
            MechStatisticsRules.CalculateDurabilityStat(mech, ref statAmount, ref statMax);
            Stat3.SetValue(statAmount, statMax, 0f, UIColor.Clear);

            simState.RequestSprite(mech.Description.Icon, OnSpriteReceived);

            // Rebuilds the description layout now so its size matches the new text.
            ForceRebuild();
            StartCoroutine(EndOfFrameScrollBarMovement());
        }

        public void OnSpriteReceived(Sprite sprite)
        {
            MechIcon.sprite = sprite;
        }
        IEnumerator EndOfFrameScrollBarMovement()
        {
            // Waiting for end of frame lets the layout settle first; a normalized vertical
            // position of 1 is the top.
            yield return new WaitForEndOfFrame();
            scrollbarArea.verticalNormalizedPosition = 1f;
        }

        void ForceRebuild()
        {
            LayoutRebuilder.ForceRebuildLayoutImmediate(DescriptionRect);
        }

        void OnDestroy()
        {
            MechIcon.sprite = null;
        }

    }
}
