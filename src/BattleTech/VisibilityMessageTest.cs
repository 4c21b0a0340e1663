/*
 * Subscribes to three visibility messages on a combat game's MessageCenter and writes each
 * received message to the Unity log. The constructor does all the wiring, so creating an instance
 * is enough to start logging; the handlers only cast and log.
 */
using ZENVORIA.Util;
using BattleTech;
using UnityEngine;

namespace BattleTech
{
    public class VisibilityMessageTest
    {
        public CombatGameState Combat;

        public VisibilityMessageTest(CombatGameState combat)
        {
            this.Combat = combat;
            // Each subscription pairs one message type with one handler; a message of another type
            // never reaches these methods through these calls.
            Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnVisibilityIncreased, new ReceiveMessageCenterMessage(OnVisibilityIncreased));
            Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnVisibilityAcquiredBlip, new ReceiveMessageCenterMessage(OnAcquiredBlip));
            Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnVisibilityAcquiredLOS, new ReceiveMessageCenterMessage(OnAcquiredLOS));
        }

        private void OnVisibilityIncreased(MessageCenterMessage visIncreasedMsg)
        {
            // The as cast yields null if the message is some other type; string concatenation
            // treats null as empty, so the log then shows only the prefix.
            VisibilityLevelIncreasedMessage msg = visIncreasedMsg as VisibilityLevelIncreasedMessage;
            Debug.Log("visibility increased " + msg);
        }

        private void OnAcquiredBlip(MessageCenterMessage visIncreasedMsg)
        {
            VisibilityBlipAcquiredMessage msg = visIncreasedMsg as VisibilityBlipAcquiredMessage;
            Debug.Log("blip acquired " + msg);
        }

        private void OnAcquiredLOS(MessageCenterMessage visIncreasedMsg)
        {
            VisibilityLOSAcquiredMessage msg = visIncreasedMsg as VisibilityLOSAcquiredMessage;
            Debug.Log("los acquired " + msg);
        }
    }
}
