/*
 * Plays the conversation found by dialogueGuid one line at a time in an SGDialogWidget, as an
 * interrupt. Adding the sequence sets the state to Talking, which queues every line in
 * pendingMessages and plays the first. Each shown line gets AfterDialogHide as its callback, and
 * that callback plays the next line, so lines chain until the queue is empty. The state then
 * becomes Finished, which hides the widget, turns the UI back on and completes the sequence.
 */
using BattleTech.UI;
using System.Collections.Generic;
using ZENVORIA.Logging;

namespace BattleTech
{
	public class InterruptDialogSequence : InterruptSequence
	{
		private string dialogueGuid;
		private ConversationContent convo;
		private BattleTech.UI.SGDialogWidget dialogWidget;
		private DialogueContent activeMessage;
		private DialogState state;

		private const float focusCameraRepositionTime = 1.5f;
		private bool isInterruptable;
		private bool isCancelable;

		public List<DialogueContent> pendingMessages = new List<DialogueContent>();

		public InterruptDialogSequence( CombatGameState Combat, BattleTech.UI.SGDialogWidget dialogWidget, 
			string diologueGuid, bool isInterruptable = false, bool isCancelable = false ) : base( Combat )
		{
			this.dialogWidget = dialogWidget;
			this.isInterruptable = isInterruptable;
			this.isCancelable = isCancelable;
			state = DialogState.None;

			dialogueGuid = diologueGuid;

			activeMessage = null;
		}

		public void SetState( DialogState newState )
		{
			// Setting the same state twice does nothing. Entering Talking again therefore never
			// re-queues the conversation, and Finished hides the widget only on the change.
			if( state == newState )
				return;

			state = newState;

			switch( state )
			{
				case DialogState.Talking:
					PublishDialogMessages();
					break;
				case DialogState.Finished:
					HideDialogWidget();
					break;
			}
		}

		public override void OnUpdate()
		{
			base.OnUpdate();
			// do nothing
		}

		private void PublishDialogMessages()
		{
			DialogueGameLogic convoContent = Combat.ItemRegistry.GetItemByGUID<DialogueGameLogic>( dialogueGuid );
			AudioEventManager.DialogSequencePlaying = true;
			
			// A missing or empty conversation goes straight to Finished, so the sequence completes
			// without showing anything.
			if( convoContent == null || convoContent.conversationContent.contents.Length < 1)
			{
				logger.LogWarning( "Interrupt Conversation " + dialogueGuid + " had no content! skipping" );
				SetState( DialogState.Finished );
				return;
			}
			
			convoContent.dialogueShownStatus = DialogueShownStatus.Shown;
			
			convo = convoContent.conversationContent;
			for(int i = 0; i < convo.contents.Length; ++i)
			{
				pendingMessages.Add(convo.contents[i]);
				// Each line is stamped with its position, which Play later sends in
				// DialogueContinueMessage.
				convo.contents[i].conversationIdx = i;
			}

			PlayNextMessage();
		}

		public void PlayNextMessage()
		{
			AudioEventManager.InterruptPilotVOForTeam( Combat.LocalPlayerTeam );
			WwiseManager.PostEvent<AudioEventList_vo>( AudioEventList_vo.vo_stop_missions, WwiseManager.GlobalAudioObject );
			
			logger.Log("PlayNextMessage: message count " + pendingMessages.Count );
			
			// Lines are taken from the front of the queue, so they play in conversation order. An
			// empty queue ends the dialogue.
			if( pendingMessages.Count > 0 ) {
				activeMessage = pendingMessages[0];
				pendingMessages.RemoveAt(0);
				Play( activeMessage );
			}	
			else {
				SetState( DialogState.Finished );
			}

		}

		private void Play( DialogueContent msg )
		{
			if( msg.cameraFocus.HasGuid ) {
				FocusCamera( msg, dialogueGuid );
			}

			logger.Log( msg.ToString() );

			dialogWidget.HideAllDialogEntries();
			
			// This is read after the current line has left the queue. With three lines, the third
			// finds 0 pending and is flagged as the last.
			bool isLastMessage = pendingMessages.Count <= 0;

			dialogWidget.Show( msg.words, UnityGameInstance.BattleTechGame.GetActiveContext(), msg.CastDef, msg.emote, AfterDialogHide, null, null, isLastMessage );
			// The game UI and in-world UI stay off while a line shows. HideDialogWidget turns them
			// back on.
			UIManager.Instance.ToggleUINode = false;
			UIManager.Instance.ToggleInWorldNode = false;


			if( msg.HasAudioEvent() ) {
				AudioEventManager.DialogSequencePlaying = true;
				DialogueAudioEvent.Play(Combat, msg, null);
			}

			Combat.MessageCenter.PublishMessage( new DialogueContinueMessage( dialogueGuid, msg.conversationIdx ) );
		}

		public SimGameConversationManager.ConversationState AfterDialogHide()
		{
			PlayNextMessage();
			
			// we never want to return to ROOT because it will unhide our hidden UI
			return SimGameConversationManager.ConversationState.NODE;
		}

		public void UserRequestHide()
		{
			HideDialogWidget();
		}
		
		private void HideDialogWidget()
		{
			dialogWidget.Hide();
			UIManager.Instance.ToggleUINode = true;
			UIManager.Instance.ToggleInWorldNode = true;
		}

		public override void OnAdded()
		{
			base.OnAdded();
			SetState( DialogState.Talking );
		}

		public override void OnComplete()
		{
			base.OnComplete();
			AudioEventManager.DialogSequencePlaying = false;
			Combat.MessageCenter.PublishMessage( new DialogComplete( dialogueGuid ) );
		}

		public void SetIsInterruptable( bool isInterruptable )
		{
			this.isInterruptable = isInterruptable;
		}

		public void SetIsCancelable( bool isCancelable )
		{
			this.isCancelable = isCancelable;
		}

		public override bool IsParallelInterruptable { get { return isInterruptable; } }
		public override bool IsCancelable { get { return isCancelable; } }

		public override bool IsComplete { get { return state == DialogState.Finished; } }
		
		public override void OnSuspend()
		{
			base.OnSuspend();
			UserRequestHide();
		}

		/// <summary>
		/// A suspend hid the widget, so resuming replays the line that was showing. If no line was
		/// active, the next queued line starts instead.
		/// </summary>
		public override void OnResume()
		{
			base.OnResume();
			if( activeMessage != null ) {
				Play( activeMessage );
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
			pendingMessages.Clear();
			activeMessage = null;
			// Moving to Finished hides the widget again through SetState and makes IsComplete
			// true.
			SetState( DialogState.Finished );
		}

		[System.NonSerialized]
		[fastJSON.JsonIgnore]
		private static ILog logger = Logger.GetLogger( "EncounterLogic.Dialogue" );
	}
}
