/*
 * Keeps a debug dropdown of damage location names in step with combat selection and targeting.
 * Init stores the game state and HUD, subscribes four message handlers and hides the panel;
 * OnCombatGameDestroyed unsubscribes them. Selecting an actor lists that actor's locations, and
 * targeting a combatant lists the target's. Clearing the target switches back to the selected
 * actor, and deselecting empties the list. The location lists come from enum names, picked by
 * whether the combatant is a Mech, Vehicle or Turret.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class CombatDebugHUDDamageLocation : MonoBehaviour
    {
        /// <summary>
        /// Options are plain enum names as text, in the order Enum.GetValues returns them.
        /// </summary>
        public Dropdown damageLocations;
        public InputField damageToApply;
        public Button damageButton;
        public Button critButton;

        private CombatHUD combatHUD;
        private CombatGameState combatState;

        private void Start()
        {

        }

        private void Update()
        {
           
        }

        /// <summary>
        /// Must run before any of the subscribed messages arrive, because every handler and
        /// OnCombatGameDestroyed read combatState.
        /// </summary>
        public void Init(CombatGameState combatState, CombatHUD combatHUD)
        {
            this.combatState = combatState;
            this.combatHUD = combatHUD;

            this.damageLocations.ClearOptions();
            this.combatState.MessageCenter.AddSubscriber(MessageCenterMessageType.ActorSelectedMessage, new ReceiveMessageCenterMessage(this.OnActorSelectedMessage));
            this.combatState.MessageCenter.AddSubscriber(MessageCenterMessageType.ActorDeselectedMessage, new ReceiveMessageCenterMessage(this.OnActorDeselectedMessage));
            this.combatState.MessageCenter.AddSubscriber(MessageCenterMessageType.ActorTargetedMessage, new ReceiveMessageCenterMessage(this.OnActorTargetedMessage));
            this.combatState.MessageCenter.AddSubscriber(MessageCenterMessageType.TargetClearedMessage, new ReceiveMessageCenterMessage(this.OnTargetClearedMessage));

            // The panel starts hidden, but the subscriptions stay live, so the dropdown is already
            // current whenever it is shown.
            this.gameObject.SetActive(false);

        }

        /// <summary>
        /// Removal works with newly built delegates because .NET delegate equality compares target
        /// and method. It relies on combatState still being the instance given to Init.
        /// </summary>
        public void OnCombatGameDestroyed()
        {
            this.combatState.MessageCenter.RemoveSubscriber(MessageCenterMessageType.ActorSelectedMessage, new ReceiveMessageCenterMessage(this.OnActorSelectedMessage));
            this.combatState.MessageCenter.RemoveSubscriber(MessageCenterMessageType.ActorDeselectedMessage, new ReceiveMessageCenterMessage(this.OnActorDeselectedMessage));
            this.combatState.MessageCenter.RemoveSubscriber(MessageCenterMessageType.ActorTargetedMessage, new ReceiveMessageCenterMessage(this.OnActorTargetedMessage));
            this.combatState.MessageCenter.RemoveSubscriber(MessageCenterMessageType.TargetClearedMessage, new ReceiveMessageCenterMessage(this.OnTargetClearedMessage));
        }

        /// <summary>
        /// Clearing first makes each call replace the list rather than append to it. A Mech gets
        /// ArmorLocation names, and a Vehicle or Turret gets VehicleChassisLocations names. A null
        /// actor, or any other kind, leaves the dropdown empty.
        /// </summary>
        private void InitLocationsOptions(AbstractActor actor)
        {
            this.damageLocations.ClearOptions();

            Mech mech = actor as Mech;
            if (mech != null)
            {
                foreach (ArmorLocation value in (ArmorLocation[])Enum.GetValues(typeof(ArmorLocation)))
                {

                    Dropdown.OptionData data = new Dropdown.OptionData(value.ToString());
                    this.damageLocations.options.Add(data);
                }
            }

            Vehicle vehicle = actor as Vehicle;
            if (vehicle != null)
            {
                foreach (VehicleChassisLocations value in (VehicleChassisLocations[])Enum.GetValues(typeof(VehicleChassisLocations)))
                {

                    Dropdown.OptionData data = new Dropdown.OptionData(value.ToString());
                    this.damageLocations.options.Add(data);
                }
            }

            Turret turret = actor as Turret;
            if (turret != null)
            {
                foreach (VehicleChassisLocations value in (VehicleChassisLocations[])Enum.GetValues(typeof(VehicleChassisLocations)))
                {

                    Dropdown.OptionData data = new Dropdown.OptionData(value.ToString());
                    this.damageLocations.options.Add(data);
                }
            }

            // Updates the dropdown caption to match the rebuilt option list.
            this.damageLocations.RefreshShownValue();
        }

        /// <summary>
        /// Same logic as the AbstractActor overload, for targets that may only be found as a
        /// general combatant rather than as an actor.
        /// </summary>
        private void InitLocationsOptions(ICombatant actor)
        {
            this.damageLocations.ClearOptions();

            Mech mech = actor as Mech;
            if (mech != null)
            {
                foreach (ArmorLocation value in (ArmorLocation[])Enum.GetValues(typeof(ArmorLocation)))
                {

                    Dropdown.OptionData data = new Dropdown.OptionData(value.ToString());
                    this.damageLocations.options.Add(data);
                }
            }

            Vehicle vehicle = actor as Vehicle;
            if (vehicle != null)
            {
                foreach (VehicleChassisLocations value in (VehicleChassisLocations[])Enum.GetValues(typeof(VehicleChassisLocations)))
                {

                    Dropdown.OptionData data = new Dropdown.OptionData(value.ToString());
                    this.damageLocations.options.Add(data);
                }
            }

            Turret turret = actor as Turret;
            if (turret != null)
            {
                foreach (VehicleChassisLocations value in (VehicleChassisLocations[])Enum.GetValues(typeof(VehicleChassisLocations)))
                {

                    Dropdown.OptionData data = new Dropdown.OptionData(value.ToString());
                    this.damageLocations.options.Add(data);
                }
            }

            this.damageLocations.RefreshShownValue();
        }

        private void OnActorSelectedMessage(MessageCenterMessage message)
        {
            ActorSelectedMessage actorSelectedMessage = message as ActorSelectedMessage;
            // The actor is resolved from the GUID carried by the message; a GUID with no match
            // passes null on, which empties the list.
            AbstractActor actor = this.combatState.FindActorByGUID(actorSelectedMessage.affectedObjectGuid);
            this.OnActorSelected(actor);

        }

        private void OnActorSelected(AbstractActor actor)
        {
            // The argument is typed AbstractActor, so the compiler picks the AbstractActor
            // overload.
            this.InitLocationsOptions(actor);
        }

        private void OnActorDeselectedMessage(MessageCenterMessage message)
        {

            this.OnActorDeselected();

        }

        private void OnActorDeselected()
        {
            // Deselection leaves no options at all, and the refresh clears the shown caption.
            this.damageLocations.ClearOptions();
            this.damageLocations.RefreshShownValue();
        }

        private void OnActorTargetedMessage(MessageCenterMessage message)
        {
            ActorTargetedMessage actorTargetedMessage = message as ActorTargetedMessage;
            // Actors are looked up first; if the GUID is not an actor, the lookup widens to any
            // combatant so non-actor targets still resolve.
            ICombatant actor = this.combatState.FindActorByGUID(actorTargetedMessage.affectedObjectGuid);
            if (actor == null)
            {
                actor = this.combatState.FindCombatantByGUID(actorTargetedMessage.affectedObjectGuid);
            }

            this.OnActorTargeted(actor);

        }

        private void OnActorTargeted(ICombatant actor)
        {
            this.InitLocationsOptions(actor);
        }

        /// <summary>
        /// The list reverts to the selected actor's locations. With nothing selected, the last
        /// target's options stay in place.
        /// </summary>
        private void OnTargetClearedMessage(MessageCenterMessage message)
        {
            if (this.combatHUD.SelectedActor != null)
            {
                this.InitLocationsOptions(this.combatHUD.SelectedActor);
            }
        }
    }
}
