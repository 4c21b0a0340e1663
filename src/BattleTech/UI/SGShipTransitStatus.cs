/*
 * Sets the ship icon and a three-stage transit indicator (jumpship, transit, orbit) from the sim
 * game's travel state. Each stage has an image and a frame, and each is tinted with either the
 * enabled or the disabled transit colour taken from the UIManager's look-and-colour constants. The
 * two arrows are shown or hidden to match the travel direction, and a header line is built from
 * system names. DisplayTransitState is the only entry point; every call resets all the arrows,
 * tints and, in most cases, the header.
 */
using DG.Tweening;
using ZENVORIA;
using SVGImporter;
using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    public class SGShipTransitStatus : MonoBehaviour
    {
        [SerializeField]
        private DOTweenAnimation leftArrow;

        [SerializeField]
        private DOTweenAnimation rightArrow;

        [SerializeField]
        private SVGImage shipIcon;

        [SerializeField]
        private UIColorRefTracker jumpshipImageColor;

        [SerializeField]
        private UIColorRefTracker transitImageColor;

        [SerializeField]
        private UIColorRefTracker orbitImageColor;

        [SerializeField]
        private UIColorRefTracker jumpshipFrameColor;

        [SerializeField]
        private UIColorRefTracker transitFrameColor;

        [SerializeField]
        private UIColorRefTracker orbitFrameColor;

        [SerializeField]
        private TextMeshProUGUI transitHeaderText;

        /// <summary>
        /// If SGState is null, the status falls back to TRANSIT_FROM_JUMP, so the other cases,
        /// which read SGState without checking it, are only reached with a real state.
        /// </summary>
        public void DisplayTransitState(SimGameState SGState)
        {
            // This starting value is kept only when SGState is null; otherwise it is replaced by
            // SGState.TravelState.
            SimGameTravelStatus simGameTravelStatus = SimGameTravelStatus.TRANSIT_FROM_JUMP;
            if (SGState != null)
            {
                simGameTravelStatus = SGState.TravelState;
                // The ship icon is optional. A Leopard dropship gets the Leopard icon, and any
                // other dropship type gets the Argo icon.
                if (this.shipIcon != null)
                {
                    if (SGState.CurDropship == DropshipType.Leopard)
                    {
                        this.shipIcon.vectorGraphics = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.DropshipRoomLeopardIcon;
                    }
                    else
                    {
                        this.shipIcon.vectorGraphics = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.DropshipRoomArgoIcon;
                    }
                }
            }
            // UNKNOWN goes to the else branch, which reads "Unknown STATUS". Any other value not
            // listed in the switch goes to the default case, which shows "--".
            if (simGameTravelStatus != SimGameTravelStatus.UNKNOWN)
            {
                switch (simGameTravelStatus)
                {
                    // Both jump-point states light only the jumpship stage and hide both arrows.
                    case SimGameTravelStatus.AT_JUMP_POINT:
                    case SimGameTravelStatus.WARMING_ENGINES:
                        this.leftArrow.gameObject.SetActive(false);
                        this.rightArrow.gameObject.SetActive(false);
                        this.jumpshipImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconEnabled.UIColor);
                        this.transitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.orbitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.jumpshipFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconEnabled.UIColor);
                        this.transitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.orbitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        // The next system is named only while engines are warming and time is
                        // moving. A paused warm-up, or simply waiting at the jump point, shows the
                        // current system's jump point instead.
                        if (simGameTravelStatus == SimGameTravelStatus.WARMING_ENGINES && SGState.TimeMoving)
                        {
                            this.transitHeaderText.text = string.Format("Preparing to Jump to {0}", SGState.Starmap.GetNextSystemInTravel().Def.Description.Name);
                            return;
                        }
                        this.transitHeaderText.text = string.Format("{0} System Jump Point", SGState.CurSystem.Def.Description.Name);
                        return;
                    // Shows the left arrow and lights only the transit stage.
                    case SimGameTravelStatus.TRANSIT_FROM_JUMP:
                        this.leftArrow.gameObject.SetActive(true);
                        this.rightArrow.gameObject.SetActive(false);
                        this.jumpshipImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconEnabled.UIColor);
                        this.orbitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.jumpshipFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconEnabled.UIColor);
                        this.orbitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        // This is the only case that checks for null, since it is the one reached
                        // with a null state through the fallback above. In that case break leaves
                        // the header text as it was from the previous call.
                        if (SGState != null)
                        {
                            this.transitHeaderText.text = string.Format("Travelling to {0} System", SGState.CurSystem.Def.Description.Name);
                            return;
                        }
                        break;
                    // Shows the right arrow and lights the transit stage. Formatting with no
                    // arguments returns the fixed text unchanged.
                    case SimGameTravelStatus.TRANSIT_TO_JUMP:
                        this.leftArrow.gameObject.SetActive(false);
                        this.rightArrow.gameObject.SetActive(true);
                        this.jumpshipImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconEnabled.UIColor);
                        this.orbitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.jumpshipFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconEnabled.UIColor);
                        this.orbitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitHeaderText.text = string.Format("Travelling to Jumpship", new object[0]);
                        return;
                    // Hides both arrows and lights only the orbit stage, with the header naming
                    // the current system.
                    case SimGameTravelStatus.IN_ORBIT:
                        this.leftArrow.gameObject.SetActive(false);
                        this.rightArrow.gameObject.SetActive(false);
                        this.jumpshipImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.orbitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconEnabled.UIColor);
                        this.jumpshipFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.orbitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconEnabled.UIColor);
                        this.transitHeaderText.text = string.Format("In {0} System", SGState.CurSystem.Def.Description.Name);
                        return;
                    // Statuses not handled above disable every stage and hide both arrows.
                    default:
                        this.leftArrow.gameObject.SetActive(false);
                        this.rightArrow.gameObject.SetActive(false);
                        this.jumpshipImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.orbitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.jumpshipFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.orbitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                        this.transitHeaderText.text = string.Format("--", new object[0]);
                        return;
                }
            }
            else
            {
                // The visuals match the default case, but the header text differs, so an UNKNOWN
                // status can be told apart from an unhandled one.
                this.leftArrow.gameObject.SetActive(false);
                this.rightArrow.gameObject.SetActive(false);
                this.jumpshipImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                this.transitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                this.orbitImageColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                this.jumpshipFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                this.transitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                this.orbitFrameColor.SetUIColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.TransitIconDisabled.UIColor);
                this.transitHeaderText.text = "Unknown STATUS";
            }
        }
    }
}
