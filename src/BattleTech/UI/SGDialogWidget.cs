/*
 * Holds one conversation line at a time. Show stores the words, speaker details, responses and two
 * callbacks, activates the object and binds the option widgets. SelectResponse passes a chosen
 * index to the response callback and records the state it returns, while Continue clears the line
 * and runs the after-hide callback. Hide clears the line and drops that callback, so a Continue
 * after Hide returns UNKNOWN.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The conversation panel: shows one spoken line (speaker, emote) and, for a response node,
    /// the response options. Continue dismisses the line and runs the caller's after-hide callback;
    /// a clicked response goes back to the conversation through ResponseClicked.
    /// </summary>
    public class SGDialogWidget : MonoBehaviour
    {
        public delegate SimGameConversationManager.ConversationState OnResponseCallback(int index);

        public List<SGDialogOption> Responses = new List<SGDialogOption>();

        private Func<SimGameConversationManager.ConversationState> afterHide;

        public string CurrentWords { get; private set; }

        public GameContext CurrentContext { get; private set; }

        public CastDef CurrentCast { get; private set; }

        public CastMemberEmote CurrentEmote { get; private set; }

        public List<SimGameConversationManager.ResponseData> CurrentResponses { get; private set; } = new List<SimGameConversationManager.ResponseData>();

        public bool NextNodeRequiresSelection { get; private set; }

        public OnResponseCallback CurrentResponseCallback { get; private set; }

        public bool IsLastMessage { get; private set; }

        public bool IsShowing { get; private set; }

        public SimGameConversationManager.ConversationState LastResponseState { get; private set; }

        public isogame.IDRef LastResponseLink { get; private set; }

        public void Show(string words, GameContext context, CastDef cast, CastMemberEmote emote, Func<SimGameConversationManager.ConversationState> afterHide, OnResponseCallback responseCallback, List<SimGameConversationManager.ResponseData> responses, bool isLastMessage, bool nextNodeRequiresSelection = false)
        {
            this.CurrentWords = words;
            this.CurrentContext = context;
            this.CurrentCast = cast;
            this.CurrentEmote = emote;
            this.afterHide = afterHide;
            // Copies the caller's list so that later changes to it do not alter the shown
            // responses; null becomes an empty list.
            this.CurrentResponses = responses != null ? new List<SimGameConversationManager.ResponseData>(responses) : new List<SimGameConversationManager.ResponseData>();
            this.CurrentResponseCallback = responseCallback;
            this.IsLastMessage = isLastMessage;
            this.NextNodeRequiresSelection = nextNodeRequiresSelection;
            this.IsShowing = true;
            base.gameObject.SetActive(true);
            // Only min(widget count, response count) options are bound. For example, with 4
            // widgets and 2 responses, widgets 0 and 1 are initialised and 2 and 3 keep their
            // earlier setup; with 3 responses and 2 widgets, the third response gets no widget.
            for (int i = 0; i < this.Responses.Count && i < this.CurrentResponses.Count; i++)
            {
                SimGameConversationManager.ResponseData data = this.CurrentResponses[i];
                this.Responses[i].SetDialogWidget(this);
                // A response with no link gets empty text, and a disabled response gets a disabled
                // button. Each option receives the response's own index rather than its list
                // position.
                this.Responses[i].Initialize(data.link != null ? data.link.responseText : string.Empty, data.index, data.isEnabled ? ButtonState.Enabled : ButtonState.Disabled, responseCallback, null);
            }
        }

        /// <summary>The player picks response i: the callback answers, the panel records it.</summary>
        public SimGameConversationManager.ConversationState SelectResponse(int index)
        {
            // Without a callback, for example before any Show, nothing is recorded and UNKNOWN is
            // returned.
            if (this.CurrentResponseCallback == null)
            {
                return SimGameConversationManager.ConversationState.UNKNOWN;
            }
            SimGameConversationManager.ConversationState state = this.CurrentResponseCallback(index);
            // Records the state with no link, so LastResponseLink is null after each
            // SelectResponse.
            this.ResponseClicked(state, null);
            return state;
        }

        /// <summary>The player moves on: the line is dismissed and the after-hide callback runs once.</summary>
        public SimGameConversationManager.ConversationState Continue()
        {
            this.HideAllDialogEntries();
            // Taking and clearing the callback before calling it makes it run at most once per
            // Show, even if the callback calls Continue again.
            Func<SimGameConversationManager.ConversationState> callback = this.afterHide;
            this.afterHide = null;
            return callback != null ? callback() : SimGameConversationManager.ConversationState.UNKNOWN;
        }

        public void ResponseClicked(SimGameConversationManager.ConversationState state, isogame.IDRef linkID)
        {
            this.LastResponseState = state;
            this.LastResponseLink = linkID;
        }

        public void HideAllDialogEntries()
        {
            this.CurrentWords = null;
            this.CurrentResponses = new List<SimGameConversationManager.ResponseData>();
        }

        public void Hide()
        {
            this.HideAllDialogEntries();
            this.afterHide = null;
            this.IsShowing = false;
            base.gameObject.SetActive(false);
        }
    }
}
