/*
 * Plays a conversation, found by guid in the combat item registry, one line at a time in the HUD
 * side stack. Adding the sequence sets the state to Talking. That queues every line of the
 * conversation and plays the first. Each line may refocus the camera, shows a portrait and text,
 * and may start voice audio. When a shown item hides, AfterDialogHide plays the next queued line;
 * when the queue is empty the state becomes Finished. The sequence is complete only when Finished
 * and any camera sequence is done. Completion and cancellation both publish DialogComplete.
 */
using BattleTech.UI;
using ZENVORIA;
using ZENVORIA.Logging;
using ZENVORIA.Scripting;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech
{
    public class AsyncDialogSequence : MultiSequence
    {
        /// <summary>
        /// Static logger kept out of serialization by both attributes.
        /// </summary>
        [NonSerialized]
        [fastJSON.JsonIgnore]
        private static ILog logger = ZENVORIA.Logging.Logger.GetLogger("EncounterLogic.Dialogue");

        bool isCancelable;
        DialogState state;
        /// <summary>
        /// Lines not yet played, used first-in first-out: PlayNextMessage takes index 0 each time.
        /// </summary>
        public List<DialogueContent> pendingMessages = new List<DialogueContent>();

        string dialogueGuid;
        ConversationContent convo;
        CombatHUDDialogSideStack sideStack;
        /// <summary>
        /// The line and HUD item on screen now. AudioCallback and OnCanceled null them, and
        /// OnResume checks them to choose between replaying a line and advancing.
        /// </summary>
        DialogueContent activeMessage;
        CombatHUDDialogItem activeDialog;

        public AsyncDialogSequence(CombatGameState Combat, CombatHUDDialogSideStack sideStack, string dialogueGuid, bool isCancelable = true) : base(Combat)
        {
            this.isCancelable = isCancelable;
            this.sideStack = sideStack;

            this.state = DialogState.None;

            this.dialogueGuid = dialogueGuid;
            activeMessage = null;
            activeDialog = null;
        }

        public void SetState(DialogState newState)
        {
            // Repeating the current state does nothing, so a second SetState(Talking) cannot queue
            // the conversation twice.
            if (state == newState)
            {
                return;
            }

            state = newState;

            switch (state)
            {
                case DialogState.Talking:
                    PublishDialogMessages();
                    break;
                case DialogState.Finished:
                    break;
            }
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
        }

        void PublishDialogMessages()
        {
            DialogueGameLogic dialogue = Combat.ItemRegistry.GetItemByGUID<DialogueGameLogic>(dialogueGuid);
            // The playing flag is raised before the content check, so an empty conversation still
            // leaves it set until OnComplete lowers it.
            AudioEventManager.DialogSequencePlaying = true;

            // A missing dialogue or one with zero lines goes straight to Finished and nothing is
            // queued.
            if (dialogue == null || dialogue.conversationContent.contents.Length < 1)
            {
                logger.LogWarning("Async Conversation " + dialogueGuid + " had no content! skipping");
                SetState(DialogState.Finished);
                return;
            }

            dialogue.dialogueShownStatus = DialogueShownStatus.Shown;
            convo = dialogue.conversationContent;

            for (int i = 0; i < convo.contents.Length; i++)
            {
                pendingMessages.Add(convo.contents[i]);
                // Each line is stamped with its position, and Play sends that index in
                // DialogueContinueMessage; for three lines the indexes are 0, 1 and 2.
                convo.contents[i].conversationIdx = i;
            }

            PlayNextMessage();
        }

        public void PlayNextMessage()
        {
            // Any pilot voice and mission voice-over are stopped first, so a new line never
            // overlaps earlier audio.
            AudioEventManager.InterruptPilotVOForTeam(Combat.LocalPlayerTeam, null);
            WwiseManager.PostEvent<AudioEventList_vo>(AudioEventList_vo.vo_stop_missions, WwiseManager.GlobalAudioObject);

            logger.Log("PlayNextMessage: message count " + pendingMessages.Count);

            if (pendingMessages.Count > 0)
            {
                activeMessage = pendingMessages[0];
                pendingMessages.RemoveAt(0);
                Play(activeMessage);
            }
            else
            {
                SetState(DialogState.Finished);
            }
        }

        private void Play(DialogueContent msg)
        {
            logger.Log(msg.ToString());

            if (msg.cameraFocus.HasGuid)
            {
                FocusCamera(msg, dialogueGuid);
            }

            sideStack.PanelFrame.gameObject.SetActive(true);
            sideStack.ShowPortrait(msg.GetPortraitSprite());

            // With voice audio, the text time is replaced by a 30 second span. AudioCallback then
            // fades the item out after 0.5 seconds when the audio event calls back.
            float finishTime = msg.GetDialogueTime();

            if (msg.HasAudioEvent())
            {
                AudioEventManager.DialogSequencePlaying = true;
                DialogueAudioEvent.Play(Combat, msg, new AkCallbackManager.EventCallback(this.AudioCallback));
                finishTime = 30f;
            }

            activeDialog = sideStack.GetNextItem();
            // The hide callback chains playback: each hidden item triggers PlayNextMessage, until
            // the queue empties and the state becomes Finished.
            activeDialog.Init(finishTime, true, new Action(AfterDialogShow), new Action(AfterDialogHide));
            activeDialog.Show(msg.words, msg.wordsColor, msg.SpeakerName);

            Combat.MessageCenter.PublishMessage(new DialogueContinueMessage(dialogueGuid, msg.conversationIdx));
        }

        public void AudioCallback(object in_cookie, AkCallbackType in_type, object in_info)
        {
            // Clearing both fields means a later OnResume advances to the next line instead of
            // replaying this one.
            if (activeDialog != null)
            {
                activeDialog.FadeOut(0.5f);
            }

            activeDialog = null;
            activeMessage = null;
        }
        public void AfterDialogShow()
        {
            sideStack.AfterDialogShow();
        }

        public void AfterDialogHide()
        {
            sideStack.AfterDialogHide();
            PlayNextMessage();
        }

        public void UserRequestHide()
        {
            sideStack.HideAll();
        }

        public override void OnAdded()
        {
            base.OnAdded();

            SetState(DialogState.Talking);
        }

        public override void OnComplete()
        {
            base.OnComplete();

            AudioEventManager.DialogSequencePlaying = false;
            SendCompleteMessage();
        }

        public void SendCompleteMessage()
        {
            Combat.MessageCenter.PublishMessage(new DialogComplete(dialogueGuid));
        }

        public void SetIsCancelable(bool isCancelable)
        {
            this.isCancelable = isCancelable;
        }

        public override bool IsParallelInterruptable { get { return true; } }
        public override bool IsCancelable { get { return isCancelable; } }
        /// <summary>
        /// Completion also waits for the camera, so a finished conversation whose camera move is
        /// still running is not yet complete.
        /// </summary>
        public override bool IsComplete { get { return state == DialogState.Finished && IsCameraFinished; } }

        public bool IsCameraFinished
        {
            get
            {
                return cameraSequence == null || cameraSequence.IsFinished;
            }
        }

        public override void OnSuspend()
        {
            base.OnSuspend();
            // Suspending only hides the panels. activeDialog and activeMessage are kept so
            // OnResume can restore the line.
            UserRequestHide();
        }

        public override void OnResume()
        {
            base.OnResume();

            // An interrupted line is replayed from the start. With no item on screen, playback
            // moves on to the next queued line.
            if (activeDialog != null)
            {
                if (activeMessage != null)
                {
                    Play(activeMessage);
                }
            }
            else
            {
                PlayNextMessage();
            }
        }

        public override void OnCanceled()
        {
            base.OnCanceled();

            UserRequestHide();
            // The queue and current line are cleared before switching to Finished, so no further
            // line can be played after cancelling.
            pendingMessages.Clear();
            activeDialog = null;
            activeMessage = null;
            SetState(DialogState.Finished);

            SendCompleteMessage();
        }
    }
}
