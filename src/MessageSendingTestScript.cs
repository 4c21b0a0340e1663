using System;
using UnityEngine;
using BattleTech;
using static BattleTech.UnityGameInstance;
using ZENVORIA.Logging;
using fastJSON;

// This is a test script to send a simple message.
public class MessageSendingTestScript: MonoBehaviour {

    // class private data

    [NonSerialized]
    [JsonIgnore]
    private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("EncounterLogic");


    // public data

    public MessageCenterMessageType messageType;
    public float secondsBetweenMessages = 2f;


    // private data

    private float lastMessageSentTime;
    private int roundNumber;


    // methods

    private void Start() {
        // Backdating by two intervals makes the first Update exceed the interval, so round 0 goes
        // out immediately.
        lastMessageSentTime = Time.time - (2.0f * secondsBetweenMessages);  // Start with a round already "sent"
        roundNumber = 0;
    }

    private void Update() {
        float now = Time.time;
        float deltaT = now - lastMessageSentTime;

        // Checked once per frame, so actual spacing is the interval rounded up to the next frame.
        if (deltaT > secondsBetweenMessages) {
            logger.Log("Sending roundBegin message " + roundNumber);
            BattleTechGame.MessageCenter.PublishMessage(new RoundBeginMessage(roundNumber++, "TODO-Pass a real guid for test"));
            lastMessageSentTime = now;
        }
    }

}
