/*
 * Shows which room of the player's dropship is current on a ship map by switching Unity Image
 * objects on and off. There are two image sets, one for the Argo and one for the Leopard, each
 * made of a background plus per-room highlights. Start hides every image. SetSimState must then
 * supply the SimGameState before SetActiveRoom is called, because SetActiveRoom reads CurDropship
 * from it to choose which set to show. SetActiveRoom hides the whole set for the other ship, then
 * turns on that ship's background and at most one highlight for the given DropshipLocation.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using BattleTech.UI.TMProWrapper;
using BattleTech;
using BattleTech.UI;


namespace BattleTech.UI
{
    public class SGShipMap : MonoBehaviour
    {
        /// <summary>
        /// Holds the game state passed in through SetSimState. It stays null until that call, and
        /// SetActiveRoom dereferences it with no check, so SetActiveRoom must never run first.
        /// </summary>
        SimGameState simState;

        /// <summary>
        /// Argo set: one background plus seven room highlights, eight images in all. They are
        /// assigned in the Unity Inspector, and Start and SetActiveRoom dereference each one, so a
        /// reference left at its null default fails as soon as it is touched.
        /// </summary>
        [SerializeField] private Image ArgoBackgroundImage = null;
        [SerializeField] private Image ArgoShipRoomHighlight = null;
        [SerializeField] private Image ArgoNavigationHighlight = null;
        [SerializeField] private Image ArgoCommandCenterHiglight = null;
        [SerializeField] private Image ArgoMechBayHighlight = null;
        [SerializeField] private Image ArgoBarracksHighlight = null;
        [SerializeField] private Image ArgoCaptainsQuartersHighlight = null;
        [SerializeField] private Image ArgoEngineeringHighlight = null;

        /// <summary>
        /// Leopard set: one background plus six room highlights, seven images in all. Unlike the
        /// Argo set, it has no engineering highlight, so the Leopard branch of SetActiveRoom only
        /// toggles these seven images.
        /// </summary>
        [SerializeField] private Image LeopardBackgroundImage = null;
        [SerializeField] private Image LeopardRoomHighlight = null;
        [SerializeField] private Image LeopardNavigationHighlight = null;
        [SerializeField] private Image LeopardCommandCenterHiglight = null;
        [SerializeField] private Image LeopardMechBayHighlight = null;
        [SerializeField] private Image LeopardBarracksHighlight = null;
        [SerializeField] private Image LeopardCaptainsQuartersHighlight = null;

        // Start is called before the first frame update
        void Start()
        {
            // Hides all fifteen images so the map starts blank until a room is chosen. Unity runs
            // Start once, before this component's first Update. A SetActiveRoom call made before
            // Start has run will therefore have its images hidden again here.
            ArgoBackgroundImage.gameObject.SetActive(false);
           
            ArgoShipRoomHighlight.gameObject.SetActive(false);
            
            ArgoNavigationHighlight.gameObject.SetActive(false);
            
            ArgoCommandCenterHiglight.gameObject.SetActive(false);
            
            ArgoMechBayHighlight.gameObject.SetActive(false);
            
            ArgoBarracksHighlight.gameObject.SetActive(false);
           
            ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);

            ArgoEngineeringHighlight.gameObject.SetActive(false);

            LeopardBackgroundImage.gameObject.SetActive(false);
            
            LeopardRoomHighlight.gameObject.SetActive(false);
            
            LeopardNavigationHighlight.gameObject.SetActive(false);
            
            LeopardCommandCenterHiglight.gameObject.SetActive(false);
            
            LeopardMechBayHighlight.gameObject.SetActive(false);
            
            LeopardBarracksHighlight.gameObject.SetActive(false);
            
            LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
        }


        /// <summary>
        /// Stores the reference that SetActiveRoom later reads CurDropship from. Calling this again
        /// replaces it, and the next SetActiveRoom then follows the new ship type.
        /// </summary>
        public void SetSimState(SimGameState simGame)
        {
            simState = simGame;
        }

        /// <summary>
        /// Chooses the image set from simState.CurDropship and shows the given room on it. Every
        /// named case sets each image in the chosen set explicitly, so the result does not depend
        /// on what was shown before. For example, with the Argo and MECH_BAY, the seven Leopard
        /// images are hidden, the Argo background and mech bay highlight are shown, and the other
        /// six Argo highlights are hidden. If CurDropship is neither Argo nor Leopard, neither
        /// branch runs and no image changes.
        /// </summary>
        public void SetActiveRoom(DropshipLocation roomName)
        {
            // Argo branch. The Leopard set is hidden first, so a switch of ship type between calls
            // leaves no Leopard image showing under the Argo map.
            if (simState.CurDropship == DropshipType.Argo)
            {
                LeopardBackgroundImage.gameObject.SetActive(false);
                LeopardRoomHighlight.gameObject.SetActive(false);
                LeopardNavigationHighlight.gameObject.SetActive(false);
                LeopardCommandCenterHiglight.gameObject.SetActive(false);
                LeopardMechBayHighlight.gameObject.SetActive(false);
                LeopardBarracksHighlight.gameObject.SetActive(false);
                LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                // SHIP, CONFERENCE, HIRING and SHOP have no highlight of their own. All four show
                // ArgoShipRoomHighlight, so each of them gives the same image state.
                switch (roomName)
                {
                    // Shared ship-room highlight on top of the Argo background, with the six other
                    // highlights hidden.
                    case DropshipLocation.SHIP:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(true);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        break;

                    // Same images as SHIP: background plus ArgoShipRoomHighlight.
                    case DropshipLocation.CONFERENCE:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(true);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        break;

                    // Also mapped to ArgoShipRoomHighlight, the same as SHIP and CONFERENCE.
                    case DropshipLocation.HIRING:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(true);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        break;

                    // Navigation has its own highlight. The ship-room highlight is hidden here so
                    // that only one highlight remains active.
                    case DropshipLocation.NAVIGATION:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoNavigationHighlight.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        break;

                    // Uses the field as it is named, ArgoCommandCenterHiglight. Only that
                    // highlight and the background end up on.
                    case DropshipLocation.CMD_CENTER:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoCommandCenterHiglight.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(false);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        break;

                    // Background plus mech bay highlight, with the other six Argo highlights
                    // turned off.
                    case DropshipLocation.MECH_BAY:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoMechBayHighlight.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(false);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        break;

                    // Background plus barracks highlight, with the other six Argo highlights
                    // turned off.
                    case DropshipLocation.BARRACKS:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoBarracksHighlight.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(false);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        break;

                    // CPT_QUARTER maps to ArgoCaptainsQuartersHighlight, with the other six Argo
                    // highlights turned off.
                    case DropshipLocation.CPT_QUARTER:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(false);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        break;

                    // SHOP is handled here, away from the other three ship-room cases, but it sets
                    // exactly the same images as SHIP.
                    case DropshipLocation.SHOP:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(true);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        break;

                    // Engineering exists only in the Argo set, so this is the one case that has no
                    // match in the Leopard branch below.
                    case DropshipLocation.ENGINEERING:
                        ArgoBackgroundImage.gameObject.SetActive(true);
                        ArgoEngineeringHighlight.gameObject.SetActive(true);
                        ArgoShipRoomHighlight.gameObject.SetActive(false);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    // NONE turns off all eight Argo images, background included. Since the Leopard
                    // set was already hidden above, no part of the map stays visible.
                    case DropshipLocation.NONE:
                        ArgoBackgroundImage.gameObject.SetActive(false);
                        ArgoShipRoomHighlight.gameObject.SetActive(false);
                        ArgoEngineeringHighlight.gameObject.SetActive(false);
                        ArgoNavigationHighlight.gameObject.SetActive(false);
                        ArgoCommandCenterHiglight.gameObject.SetActive(false);
                        ArgoMechBayHighlight.gameObject.SetActive(false);
                        ArgoBarracksHighlight.gameObject.SetActive(false);
                        ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    // Any other location shows an error popup and leaves every Argo image as it
                    // was. Only the Leopard set has been hidden at this point, so an Argo room
                    // shown earlier stays on screen.
                    default:
                        // The unknown value is added to the text through enum string conversion,
                        // so the popup names the location that had no case.
                        GenericPopupBuilder.Create("ERROR", "Unknown ship Location Name: " + roomName).Render();
                        break;
                }
            } else if (simState.CurDropship == DropshipType.Leopard)
            {
                // Leopard branch. All eight Argo images are hidden first, including
                // ArgoEngineeringHighlight, which has no Leopard counterpart.
                ArgoBackgroundImage.gameObject.SetActive(false);
                ArgoShipRoomHighlight.gameObject.SetActive(false);
                ArgoNavigationHighlight.gameObject.SetActive(false);
                ArgoCommandCenterHiglight.gameObject.SetActive(false);
                ArgoMechBayHighlight.gameObject.SetActive(false);
                ArgoBarracksHighlight.gameObject.SetActive(false);
                ArgoCaptainsQuartersHighlight.gameObject.SetActive(false);
                ArgoEngineeringHighlight.gameObject.SetActive(false);
                // The background is turned on before the switch. The cases below set it again,
                // NONE switches it back off, and the default case keeps it on while leaving the
                // Leopard highlights in whatever state they were.
                LeopardBackgroundImage.gameObject.SetActive(true);
                // LeopardRoomHighlight plays the part of the Argo ship-room highlight: SHIP,
                // CONFERENCE, HIRING and SHOP all show it.
                switch (roomName)
                {
                    // Background plus LeopardRoomHighlight, with the other five Leopard highlights
                    // hidden.
                    case DropshipLocation.SHIP:
                        LeopardBackgroundImage.gameObject.SetActive(true);
                        LeopardRoomHighlight.gameObject.SetActive(true);
                        LeopardNavigationHighlight.gameObject.SetActive(false);
                        LeopardCommandCenterHiglight.gameObject.SetActive(false);
                        LeopardMechBayHighlight.gameObject.SetActive(false);
                        LeopardBarracksHighlight.gameObject.SetActive(false);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    case DropshipLocation.CONFERENCE:
                        LeopardBackgroundImage.gameObject.SetActive(true);
                        LeopardRoomHighlight.gameObject.SetActive(true);
                        LeopardNavigationHighlight.gameObject.SetActive(false);
                        LeopardCommandCenterHiglight.gameObject.SetActive(false);
                        LeopardMechBayHighlight.gameObject.SetActive(false);
                        LeopardBarracksHighlight.gameObject.SetActive(false);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    case DropshipLocation.HIRING:
                        LeopardBackgroundImage.gameObject.SetActive(true);
                        LeopardRoomHighlight.gameObject.SetActive(true);
                        LeopardNavigationHighlight.gameObject.SetActive(false);
                        LeopardCommandCenterHiglight.gameObject.SetActive(false);
                        LeopardMechBayHighlight.gameObject.SetActive(false);
                        LeopardBarracksHighlight.gameObject.SetActive(false);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    // SHOP comes straight after the other ship-room cases here and gives the same
                    // result as SHIP.
                    case DropshipLocation.SHOP:
                        LeopardBackgroundImage.gameObject.SetActive(true);
                        LeopardRoomHighlight.gameObject.SetActive(true);
                        LeopardNavigationHighlight.gameObject.SetActive(false);
                        LeopardCommandCenterHiglight.gameObject.SetActive(false);
                        LeopardMechBayHighlight.gameObject.SetActive(false);
                        LeopardBarracksHighlight.gameObject.SetActive(false);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    // Each case from here to CPT_QUARTER lists the highlights in field order and
                    // turns on only the one for its own room. For example, NAVIGATION turns on the
                    // second highlight in the list, and the other five stay off.
                    case DropshipLocation.NAVIGATION:
                        LeopardBackgroundImage.gameObject.SetActive(true);
                        LeopardRoomHighlight.gameObject.SetActive(false);
                        LeopardNavigationHighlight.gameObject.SetActive(true);
                        LeopardCommandCenterHiglight.gameObject.SetActive(false);
                        LeopardMechBayHighlight.gameObject.SetActive(false);
                        LeopardBarracksHighlight.gameObject.SetActive(false);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    case DropshipLocation.CMD_CENTER:
                        LeopardBackgroundImage.gameObject.SetActive(true);
                        LeopardRoomHighlight.gameObject.SetActive(false);
                        LeopardNavigationHighlight.gameObject.SetActive(false);
                        LeopardCommandCenterHiglight.gameObject.SetActive(true);
                        LeopardMechBayHighlight.gameObject.SetActive(false);
                        LeopardBarracksHighlight.gameObject.SetActive(false);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    case DropshipLocation.MECH_BAY:
                        LeopardBackgroundImage.gameObject.SetActive(true);
                        LeopardRoomHighlight.gameObject.SetActive(false);
                        LeopardNavigationHighlight.gameObject.SetActive(false);
                        LeopardCommandCenterHiglight.gameObject.SetActive(false);
                        LeopardMechBayHighlight.gameObject.SetActive(true);
                        LeopardBarracksHighlight.gameObject.SetActive(false);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    case DropshipLocation.BARRACKS:
                        LeopardBackgroundImage.gameObject.SetActive(true);
                        LeopardRoomHighlight.gameObject.SetActive(false);
                        LeopardNavigationHighlight.gameObject.SetActive(false);
                        LeopardCommandCenterHiglight.gameObject.SetActive(false);
                        LeopardMechBayHighlight.gameObject.SetActive(false);
                        LeopardBarracksHighlight.gameObject.SetActive(true);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    case DropshipLocation.CPT_QUARTER:
                        LeopardBackgroundImage.gameObject.SetActive(true);
                        LeopardRoomHighlight.gameObject.SetActive(false);
                        LeopardNavigationHighlight.gameObject.SetActive(false);
                        LeopardCommandCenterHiglight.gameObject.SetActive(false);
                        LeopardMechBayHighlight.gameObject.SetActive(false);
                        LeopardBarracksHighlight.gameObject.SetActive(false);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(true);
                        break;

                    // NONE hides all seven Leopard images, reversing the background switch-on made
                    // before the switch. The Argo set is already hidden, so the map shows nothing.
                    case DropshipLocation.NONE:
                        LeopardBackgroundImage.gameObject.SetActive(false);
                        LeopardRoomHighlight.gameObject.SetActive(false);
                        LeopardNavigationHighlight.gameObject.SetActive(false);
                        LeopardCommandCenterHiglight.gameObject.SetActive(false);
                        LeopardMechBayHighlight.gameObject.SetActive(false);
                        LeopardBarracksHighlight.gameObject.SetActive(false);
                        LeopardCaptainsQuartersHighlight.gameObject.SetActive(false);
                        break;

                    // An unknown location shows the same error popup as in the Argo branch. The
                    // Argo set is already hidden and the Leopard background is on, but the Leopard
                    // highlights are not touched.
                    default:
                        GenericPopupBuilder.Create("ERROR", "Unknown ship Location Name: " + roomName).Render();
                        break;
                }
            }
        }
    }
}
