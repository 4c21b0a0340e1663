/*
 * Runs branching conversations in the sim game, from loading their serialized definitions to
 * showing them in the dialog panel. A conversation starts on a made-up root node whose links are
 * the definition's roots. EvaluateNode and ResolveNode then sort each node's links into player
 * responses or a single silent link that is followed without a choice. Player input
 * (InputContinue, SelectResponse) and ResolveLink move currentNode forward, run script actions and
 * keep a history of visited nodes. EndConversation undoes the camera, fader, audio and room
 * changes that StartConversation made. GetNextNodeType follows the same rules ahead of time to
 * tell the UI what will come next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BattleTech.UI;
using ZENVORIA;
using UnityEngine;

namespace BattleTech {
    public class SimGameConversationManager {
        /// <summary>
        /// Definition of the running conversation; it is null between conversations, and
        /// ResolveLink and GetNextNodeType index its nodes list by nextNodeIndex.
        /// </summary>
        private isogame.Conversation thisConvoDef;
        public const string ConversationImagePrefx = "uixTxrConv_";
        public const float FADE_WAIT_TIME = 0.5f;
        public const float START_WAIT_TIME = 3.5f;
        public const float TELETYPE_SPEED = 0.02f;
        public string audioEventDefID = "audioeventdef_GroupConvos";
        /// <summary>
        /// True from a successful StartConversation until EndConversation; InputContinue ignores
        /// input while it is false.
        /// </summary>
        private bool isOn;
        /// <summary>
        /// Interrupt-queue entry that started the conversation, if any; EndConversation completes
        /// it.
        /// </summary>
        private UI.SimGameInterruptManager.ConversationEntry thisEntry;
        private SimGameState Sim;
        private isogame.ConversationNode currentNode;
        private isogame.ConversationLink currentLink;
        /// <summary>
        /// Path of visited nodes, with the most recent last; ResolveLink cuts it back when a link
        /// returns to a node already on it.
        /// </summary>
        private List<isogame.ConversationNode> previousNodes = new List<isogame.ConversationNode>();
        /// <summary>
        /// NODE while a node's text is shown, RESPONSE once a response has been chosen; Continue
        /// acts on this.
        /// </summary>
        private ConversationState thisState;
        /// <summary>
        /// Set while the panel waits for a plain continue click; InputContinue only proceeds when
        /// it is true.
        /// </summary>
        private bool waitForContinue;
        /// <summary>
        /// Index into the current node's branches of the first available link with empty response
        /// text, or -1 for none; ResolveNode and ResponseRoutine set it, and Continue reads it and
        /// then resets it.
        /// </summary>
        private int linkToAutoFollow;
        /// <summary>
        /// Ids of onlyOnce links already followed; EndConversation does not clear it, so a link
        /// stays used across every conversation this manager runs.
        /// </summary>
        private List<string> onlyOnceLinks = new List<string>();
        /// <summary>
        /// True during the one-second ResponseRoutine pause; user input is refused while it is set.
        /// </summary>
        private bool isAnimating;
        /// <summary>
        /// Last non-empty node text, shown again by ShowNodeText when a node has no text of its
        /// own.
        /// </summary>
        private string cachedText;
        private CastDef thisSpeaker;
        private bool isGroupConvo;
        /// <summary>
        /// Character the camera stays on in group conversations, set by SetCameraLockTarget and
        /// cleared by EndConversation.
        /// </summary>
        private SimGameState.SimGameCharacterType? cameraLockedCharacter;
        /// <summary>
        /// Responses the panel should show for the current node, rebuilt by every ResolveNode call.
        /// </summary>
        private List<ResponseData> responseData = new List<ResponseData>();
        /// <summary>
        /// Lowercase character name for a one-on-one conversation, used to build the opening and
        /// closing bark event names; empty otherwise.
        /// </summary>
        private string simgameCharId = string.Empty;

        /// <summary>
        /// Shared by both static loaders below.
        /// </summary>
        static ShadowrunSerializer ser = new ShadowrunSerializer();

        public SimGameConversationManager(SimGameState state) {
            this.Sim = state;
        }

        public bool IsOn {
            get { return this.isOn; }
        }

        /// <summary>
        /// Returns null when the stream has no bytes, and also when the data does not deserialize
        /// to a Conversation, because of the as cast.
        /// </summary>
        public static isogame.Conversation LoadConversationFromStream(ZENVORIA.Util.SerializationStream stream) {
            byte[] bytes = stream.bytes;
            if (bytes == null) {
                return null;
            }
            isogame.Conversation obj;
            using (var ms = new MemoryStream(bytes)) {
                obj = ser.Deserialize(ms, null, typeof(isogame.Conversation)) as isogame.Conversation;
            }
            return obj;
        }

        /// <summary>
        /// Same as LoadConversationFromStream, but for a speaker list.
        /// </summary>
        public static isogame.ConversationSpeakerList LoadSpeakerListFromStream(ZENVORIA.Util.SerializationStream stream) {
            byte[] bytes = stream.bytes;
            if (bytes == null) {
                return null;
            }
            isogame.ConversationSpeakerList obj;
            using (var ms = new MemoryStream(bytes)) {
                obj = ser.Deserialize(ms, null, typeof(isogame.ConversationSpeakerList)) as isogame.ConversationSpeakerList;
            }
            return obj;
        }

        /// <summary>
        /// One response the dialog panel can show; index is the link's position in the node's
        /// branches, not its position in the response list, so SelectResponse can index branches
        /// with it directly.
        /// </summary>
        public struct ResponseData {
            public isogame.ConversationLink link;
            public int index;
            public bool isEnabled;

            public ResponseData(isogame.ConversationLink _link, int _index, bool _isEnabled) {
                this.link = _link;
                this.index = _index;
                this.isEnabled = _isEnabled;
            }
        }

        /// <summary>
        /// NODE and RESPONSE are states the manager is in; GetNextNodeType also returns END when
        /// the conversation will finish and UNKNOWN when it cannot tell.
        /// </summary>
        public enum ConversationState {
            NODE,
            RESPONSE,
            END,
            UNKNOWN
        }

        /// <summary>
        /// Expects the entry's parameters in a fixed order: conversation, header, subheader,
        /// speaker and a boxed bool for group mode. Keeps the entry so that EndConversation can
        /// complete it.
        /// </summary>
        public void StartConversation(UI.SimGameInterruptManager.ConversationEntry entry) {
            this.thisEntry = entry;
            List<object> parameters = entry.parameters;
            this.StartConversation(parameters[0] as isogame.Conversation, parameters[1] as string, parameters[2] as string, parameters[3] as CastDef, (bool)parameters[4]);
        }

        /// <summary>
        /// A null definition returns at once with nothing changed, so isOn stays false.
        /// </summary>
        public void StartConversation(isogame.Conversation convoDef, string groupConversationHeader, string groupConversationSubHeader = null, CastDef speaker = null, bool isGroupConvo = true) {
            if (convoDef == null) {
                return;
            }

            // EndConversation unloads this audio definition and restores the music state stored
            // here, so the two calls are paired.
            AudioEventManager.LoadAudioEventDef(audioEventDefID);
            AudioEventManager.StoreMusicState();


            if (speaker == null) {
                speaker = new CastDef();
            }

            this.isOn = true;
            this.isGroupConvo = isGroupConvo;

            this.thisConvoDef = convoDef;
            this.thisSpeaker = speaker;

            this.currentNode = null;
            this.currentLink = null;
            this.previousNodes.Clear();

            // The root gets index -1 so it never matches a real node index in the history; its
            // branches are the conversation's entry links.
            isogame.ConversationNode rootNode = new isogame.ConversationNode();
            rootNode.index = -1;
            for (int i = 0; i < this.thisConvoDef.roots.Count; i++) {
                rootNode.branches.Add(this.thisConvoDef.roots[i]);
            }
            this.currentNode = rootNode;
            this.previousNodes.Clear();
            this.thisState = ConversationState.NODE;

            bool autoFollow = false;
            // A true result means no root link passes its conditions, so the conversation ends
            // before anything is shown.
            bool eval = this.EvaluateNode(this.currentNode, out autoFollow);

            if (autoFollow && eval) {
                this.EndConversation();
                return;
            }

            // A group conversation with a header fades to black and shows a title card before any
            // text. A group conversation without a header goes straight to ShowNodeText with no
            // fade.
            if (isGroupConvo && !string.IsNullOrEmpty(groupConversationHeader)) {
                this.Sim.SetSimRoomState(DropshipLocation.NONE);
                LazySingletonBehavior<UIManager>.Instance.FaderController.SetFaderColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.FadeToBlack, UIManagerFader.FadePosition.FadeInBack, UIManagerFader_Controller.FadeUIContainer.PopupRoot, true);
                LazySingletonBehavior<UIManager>.Instance.FaderController.SetBlocking(UIManagerFader_Controller.FadeUIContainer.PopupRoot, true);
                LazySingletonBehavior<UnityGameInstance>.Instance.StartCoroutine(this.WaitForFadeStart(groupConversationHeader, groupConversationSubHeader, rootNode, speaker));
            } else {
                if (!isGroupConvo) {

                    // One-on-one conversations fade the main UI canvas to alpha 0 over 0.25 s;
                    // EndConversation fades it back to 1.
                    LazySingletonBehavior<UIManager>.Instance.FaderController.SetFaderColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.FadeToClear, UIManagerFader.FadePosition.FadeInBack, UIManagerFader_Controller.FadeUIContainer.PopupRoot, true);
                    LazySingletonBehavior<UIManager>.Instance.FaderController.SetBlocking(UIManagerFader_Controller.FadeUIContainer.PopupRoot, true);
                    LazySingletonBehavior<UIManager>.Instance.FadeUICanvasGroup(0.0f, 0.25f);
                    
                }

                this.ShowNodeText(rootNode);
            }
        }

        /// <summary>
        /// Only the six listed characters have a conversation. For any other value the header stays
        /// null, so StartConversation returns and nothing starts. Always starts in one-on-one mode
        /// with no header.
        /// </summary>
        public void BeginCharacterConversation(SimGameState.SimGameCharacterType character) {
            isogame.Conversation header = null;
            switch (character) {
                case SimGameState.SimGameCharacterType.ALEXANDER:
                case SimGameState.SimGameCharacterType.DARIUS:
                case SimGameState.SimGameCharacterType.FARAH:
                case SimGameState.SimGameCharacterType.KAMEA:
                case SimGameState.SimGameCharacterType.SUMIRE:
                case SimGameState.SimGameCharacterType.YANG:

                    // The character's current conversation id comes from the sim state's
                    // per-character list and is looked up in the loaded sim game conversations.
                    string battletechConvoID = Sim._conversationList[character].ToString();
                    header = Sim.DataManager.SimGameConversations.Get(battletechConvoID);

                    // For example, a character value FARAH gives the id "farah" and the bark event
                    // "charinteract_farah"; EndConversation later plays
                    // "charinteract_farah_complete".
                    this.simgameCharId = character.ToString().ToLowerInvariant();
                    string soundEvent = string.Format("charinteract_{0}", this.simgameCharId);
                    AudioEventManager.PlayAudioEvent("audioeventdef_simgame_vo_barks", soundEvent, WwiseManager.GlobalAudioObject, null);
                    break;
            }

            this.StartConversation(header, string.Empty, null, null, false);
        }

        /// <summary>
        /// Ends only a running one-on-one conversation and returns true in that case; group
        /// conversations are left alone and return false.
        /// </summary>
        public bool OneOnOneDialogInterrupt() {
            if (isOn && !isGroupConvo) {
                EndConversation();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Started by StartConversation for headed group conversations. It waits 1 s for the fade,
        /// switches to the conference room and shows the title. It then waits START_WAIT_TIME (3.5
        /// s) before showing the root node.
        /// </summary>
        IEnumerator WaitForFadeStart(string groupConversationHeader, string groupConversationSubHeader, isogame.ConversationNode root, CastDef speaker) {
            yield return new WaitForSeconds(1f);
            this.Sim.SetConferenceRoom(true);
            this.Sim.TitleOverlay.Show(groupConversationHeader, groupConversationSubHeader, true, true, 0.0f, 5f, 3f, new float?(0.02f), null);
            yield return new WaitForSeconds(START_WAIT_TIME);
            ShowNodeText(root);
        }

        /// <summary>
        /// Clears the per-conversation state. The camera and room are restored according to
        /// isGroupConvo, so that flag is read before it is reset further down.
        /// </summary>
        void EndConversation() {
            this.isOn = false;

            this.thisConvoDef = null;
            this.currentNode = null;
            this.currentLink = null;
            this.cachedText = null;
            this.cameraLockedCharacter = null;
            this.previousNodes.Clear();
            bool recalc = false;
            if (this.isGroupConvo) {
                // Leaving the conference room means the milestones are recalculated at the end,
                // after the rest of teardown has run.
                this.Sim.SetConferenceRoom(false);
                recalc = true;
            }
            else {
                LazySingletonBehavior<BattleTech.UI.UIManager>.Instance.FadeUICanvasGroup(1f, 0.25f);
                // One-on-one conversations send the camera back to cast value 0 and play the
                // matching completion bark if a character id was set.
                this.Sim.CameraController.TransitionCamera(0, false, false);

                //play barks complete//
                if (!String.IsNullOrEmpty(simgameCharId)) {
                    string soundEvent = string.Format("charinteract_{0}_complete", this.simgameCharId);
                    AudioEventManager.PlayAudioEvent("audioeventdef_simgame_vo_barks", soundEvent, WwiseManager.GlobalAudioObject, null);
                }
            }

            this.simgameCharId = string.Empty;
            this.isGroupConvo = false;

            AudioEventManager.UnloadAudioEventDef(audioEventDefID);

            LazySingletonBehavior<UIManager>.Instance.ResetFader(UIManagerFader_Controller.FadeUIContainer.PopupRoot);
            AudioEventManager.RestoreMusicState();
            this.Sim.DialogPanel.Hide();
            this.SetViewscreen(null);
            
            if (recalc) {
                this.Sim.UpdateMilestones();
            }

            // The entry is copied before Complete is called. The field is cleared only if it still
            // holds that entry afterwards, so a new entry stored during Complete, for example by
            // StartConversation(entry), is kept.
            if (this.thisEntry != null) {
                UI.SimGameInterruptManager.ConversationEntry entry = this.thisEntry;
                this.thisEntry.Complete();
                if (entry == this.thisEntry) {
                    this.thisEntry = null;
                }
            }
        }

        /// <summary>
        /// Returns true only when no link passes EvaluateLink, a dead end, and then autoFollow is
        /// also true. If an available link with empty response text is found, the scan stops with
        /// autoFollow true and returns false. If only responses are available, it returns false
        /// with autoFollow false. Example: branches [failing "Yes", passing ""] give false with
        /// autoFollow true. A null responseText does not equal string.Empty, so it counts as a
        /// response.
        /// </summary>
        private bool EvaluateNode(isogame.ConversationNode node, out bool autoFollow) {
            bool hasAvailableLinks = false;
            autoFollow = false;
            for (int i = 0; i < node.branches.Count; i++) {
                isogame.ConversationLink link = node.branches[i];
                if (this.EvaluateLink(link)) {
                    if (link.responseText == string.Empty) {
                        autoFollow = true;
                        hasAvailableLinks = true;
                        break;
                    } else if (link.responseText != string.Empty) {
                        autoFollow = false;
                        hasAvailableLinks = true;
                    }
                } else if (link.responseText != string.Empty) {
                    autoFollow = false;
                }
            }
            if (!hasAvailableLinks) {
                autoFollow = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// An onlyOnce link whose id has already been recorded is rejected before its script
        /// conditions are checked; otherwise the TScript condition block decides.
        /// </summary>
        private bool EvaluateLink(isogame.ConversationLink link) {
            bool evaluation = true;
            if (link.onlyOnce && link.idRef != null && this.onlyOnceLinks.Contains(link.idRef.id)) {
                return false;
            }
            evaluation = TScript.TsEnvironment.Instance.evaluateConditionBlock(link.conditions, default(TScript.GenericArgs));
            return evaluation;
        }

        public void EnableContinue() {
            this.waitForContinue = true;
        }

        public void DisableContinue() {
            this.waitForContinue = false;
        }

        public bool IsInputLocked() {
            return this.isAnimating;
        }

        /// <summary>
        /// Called with auto false for user clicks, which are ignored while a response animation
        /// runs, and with auto true for internal chaining. In NODE state it follows the current
        /// node's silent link, or ends the conversation at a dead end. In RESPONSE state it follows
        /// the chosen response link.
        /// </summary>
        public void Continue(bool auto) {
            if (!auto && this.IsInputLocked()) {
                return;
            }
            if (this.waitForContinue) {
                this.DisableContinue();
            }

            bool autoFollow;
            bool eval;
            switch (this.thisState) {
                case ConversationState.NODE:
                    autoFollow = false;
                    eval = this.EvaluateNode(this.currentNode, out autoFollow);
                    // ResolveNode with forceEnd set to eval ends the conversation and returns
                    // false at a dead end. Otherwise it recomputes linkToAutoFollow, whose branch
                    // is then followed and the index reset.
                    if (autoFollow && this.ResolveNode(this.currentNode, eval)) {
                        this.DisableContinue();
                        isogame.ConversationLink link = this.currentNode.branches[linkToAutoFollow];
                        this.linkToAutoFollow = -1;
                        this.ResolveLink(link);
                    }
                    break;
                case ConversationState.RESPONSE:
                    if (this.currentLink != null) {
                        this.ResolveLink(this.currentLink);
                    }
                    break;
                default:
                    break;
            }
        }
        


        /// <summary>
        /// With forceEnd it only ends the conversation. Otherwise it rebuilds responseData and
        /// linkToAutoFollow and returns true. It returns true for INPUT and KEYPAD nodes too, which
        /// leave responseData empty and linkToAutoFollow untouched.
        /// </summary>
        private bool ResolveNode(isogame.ConversationNode node, bool forceEnd = false) {
            if (forceEnd) {
                this.EndConversation();
                return false;
            }
            this.responseData.Clear();
            if (node.nodeType != isogame.ConversationNodeType.INPUT && node.nodeType != isogame.ConversationNodeType.KEYPAD) {
                this.linkToAutoFollow = -1;
                List<ResponseData> responseAvailability = new List<ResponseData>();
                for (int i = 0; i < node.branches.Count; i++) {
                    isogame.ConversationLink link = node.branches[i];
                    if (EvaluateLink(link)) {
                        // The first available silent link wins and stops the scan; responses after
                        // it are never looked at.
                        if (link.responseText == string.Empty) {
                            this.linkToAutoFollow = i;
                            break;
                        } else if (link.responseText != string.Empty) {
                            responseAvailability.Add(new ResponseData(link, i, true));
                        }
                    } else if (link.responseText != string.Empty) {
                        responseAvailability.Add(new ResponseData(link, i, false));
                    }
                }
                // Responses are offered only when no silent link exists. An unavailable response
                // is kept, disabled, unless hideIfUnavailable is set. Example: [passing R1,
                // failing hidden R2, failing R3] gives R1 enabled at index 0 and R3 disabled at
                // index 2.
                if (linkToAutoFollow == -1) {
                    for (int i = 0; i < responseAvailability.Count; i++) {
                        ResponseData data = responseAvailability[i];
                        if (data.isEnabled || !data.link.hideIfUnavailable) {
                            this.responseData.Add(data);
                        }
                    }
                }
            } else {
                Debug.LogError("We're not supporting input or keypad data... yet");
            }
            return true;
        }


        /// <summary>
        /// Turns each of the node's script calls into a TScript node and runs them as one list,
        /// with the current speaker as both arguments; a node without actions does nothing.
        /// </summary>
        private void DoNodeActions(isogame.ConversationNode node) {
            List<TScript.TsNode> list = new List<TScript.TsNode>();
            if (node.actions != null) {
                for (int i = 0; i < node.actions.ops.Count; i++) {
                    isogame.TsCall call = node.actions.ops[i];
                    TScript.TsNode tsnode = TScript.TsEnvironment.Instance.createNodeFromTsCall(call);
                    list.Add(tsnode);
                }
                TScript.TsEnvironment.Instance.executeActionList(list, new TScript.GenericArgs(thisSpeaker, thisSpeaker));
            }
        }

        /// <summary>
        /// Same as DoNodeActions, but for a link's actions; ResolveLink runs these before moving to
        /// the target node.
        /// </summary>
        private void DoLinkActions(isogame.ConversationLink link) {
            List<TScript.TsNode> list = new List<TScript.TsNode>();
            if (link.actions != null) {
                for (int i = 0; i < link.actions.ops.Count; i++) {
                    isogame.TsCall call = link.actions.ops[i];
                    TScript.TsNode tsnode = TScript.TsEnvironment.Instance.createNodeFromTsCall(call);
                    list.Add(tsnode);
                }
                TScript.TsEnvironment.Instance.executeActionList(list, new TScript.GenericArgs(thisSpeaker, thisSpeaker));
            }
        }

        /// <summary>
        /// Follows a link: runs its actions, marks it used if it is onlyOnce, moves to the target
        /// node and runs that node's actions. It then shows the node or decides what to do next. An
        /// out-of-range target ends the conversation and returns false.
        /// </summary>
        private bool ResolveLink(isogame.ConversationLink link) {
            this.DoLinkActions(link);
            if (link.onlyOnce && link.idRef != null) {
                this.onlyOnceLinks.Add(link.idRef.id);
            }
            if (link.nextNodeIndex >= 0 && link.nextNodeIndex < this.thisConvoDef.nodes.Count) {
                isogame.ConversationNode nextNode = this.thisConvoDef.nodes[link.nextNodeIndex];
                int rewindIndex = -1;
                // Searches the history from the newest entry for the target node. Example: history
                // [root, n3, n5], current n7, link to n3: rewindIndex is 1, entries 2 and 1 are
                // removed, and [root] is left. With no match, the current node is pushed.
                for (int i = this.previousNodes.Count - 1; i >= 0; i--) {
                    if (this.previousNodes[i].index == nextNode.index) {
                        rewindIndex = i;
                        break;
                    }
                }
                if (rewindIndex >= 0) {
                    for (int j = this.previousNodes.Count - 1; j >= rewindIndex; j--) {
                        this.previousNodes.RemoveAt(j);
                    }
                }
                else {
                    this.previousNodes.Add(this.currentNode);
                }
                this.currentNode = nextNode;
                this.thisState = ConversationState.NODE;

                this.DoNodeActions(nextNode);
                // Only an exact empty string skips display; a null text still goes to
                // ShowNodeText, which falls back to cachedText.
                if (nextNode.text != string.Empty) {
                    this.ShowNodeText(nextNode);
                }
                else {
                    bool autoFollow = false;
                    bool eval = this.EvaluateNode(nextNode, out autoFollow);
                    // On a text-less dead end, continue is enabled so the next continue call ends
                    // the conversation through ResolveNode.
                    if (autoFollow && eval) {
                        this.EnableContinue();
                    } else if (this.ResolveNode(nextNode, false)) {
                        if (!autoFollow && !eval) {
                            this.DisableContinue();
                        } else if (autoFollow && !eval && this.linkToAutoFollow >= 0 && this.linkToAutoFollow < nextNode.branches.Count) {
                            int nextNode2 = nextNode.branches[this.linkToAutoFollow].nextNodeIndex;
                            this.linkToAutoFollow = -1;
                            if (autoFollow && !eval) {
                                // This node's text is known to be empty here, so the first test
                                // holds and the silent link is followed at once through
                                // Continue(true).
                                if (nextNode.text == string.Empty || (nextNode2 >= 0 && nextNode2 < this.thisConvoDef.nodes.Count && this.thisConvoDef.nodes[nextNode2].text == string.Empty)) {
                                    this.Continue(true);
                                }
                            }
                        }
                    }
                }
            }
            else {
                this.EndConversation();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows a node in the dialog panel. It picks the text, updates the speaker, works out the
        /// node's responses or silent link, moves the camera and then calls DialogPanel.Show with
        /// callbacks back into this class.
        /// </summary>
        void ShowNodeText(isogame.ConversationNode node) { 
            this.EnableContinue();

            string text = node.text;
            // A node without text shows the cached text once and clears the cache, so a second
            // text-less node in a row gets no cached text from here.
            if (string.IsNullOrEmpty(text)) {
                text = cachedText;
                cachedText = null;
            } else {
                cachedText =  node.text;
            }

            // A scene speaker reference takes precedence over speaker_override_id. If the lookup
            // returns null, the previous speaker stays.
            if (node.sourceInSceneRef != null) {
                CastDef newSpeaker = this.Sim.GetCastDef(node.sourceInSceneRef.id, true);
                if (newSpeaker != null) {
                    this.thisSpeaker = newSpeaker;
                }
            } else if (!string.IsNullOrEmpty(node.speaker_override_id)) {
                CastDef castDefFromSpeakerID = this.Sim.GetCastDefFromSpeakerID(node.speaker_override_id);
                if (castDefFromSpeakerID != null) {
                    this.thisSpeaker = castDefFromSpeakerID;
                }
            }

            bool autoFollow = false;
            bool eval = this.EvaluateNode(node, out autoFollow);
            // ResolveNode is called without forceEnd, so it never ends the conversation here. If
            // only responses are available, continue is disabled and the player must pick one.
            if (this.ResolveNode(node)) {
                if (!autoFollow && !eval) {
                    this.DisableContinue();
                } else if (autoFollow && !eval && this.linkToAutoFollow >= 0 && this.linkToAutoFollow < node.branches.Count) {
                    int nextNode = node.branches[this.linkToAutoFollow].nextNodeIndex;
                    this.linkToAutoFollow = -1;
                    if (autoFollow && !eval) {
                        // A silent link is taken right away when this node has no text or its
                        // target has none, so text-less steps are passed through without waiting
                        // for a click.
                        if (node.text == string.Empty || (nextNode >= 0 && nextNode < this.thisConvoDef.nodes.Count && this.thisConvoDef.nodes[nextNode].text == string.Empty)) {
                            this.Continue(true);
                        }
                    }
                }
            }

            bool reuseCachedText = false;
            // cachedText may have been set again by a node reached through Continue(true) above,
            // so it is read a second time here.
            if (string.IsNullOrEmpty(text)) {
                text = cachedText;
                reuseCachedText = true;
            }

            // Camera order: a locked character in group mode first, then the default view when a
            // group node offers responses. Otherwise the speaker's own camera is used if they are
            // one of the six crew members, and the hologram if not. One-on-one nodes that reuse
            // cached text leave the camera where it is.
            if (this.isGroupConvo && this.cameraLockedCharacter.HasValue) {
                this.Sim.CameraController.TransitionCamera(this.cameraLockedCharacter.Value, false);
            } else if (this.isGroupConvo && this.responseData.Count > 0) {
                this.Sim.CameraController.TransitionCamera(SimGameState.SimGameCharacterType.DEFAULT, false);
            } else if (!reuseCachedText || this.isGroupConvo) {
                if (this.thisSpeaker.sgCharType == SimGameState.SimGameCharacterType.ALEXANDER 
                    || this.thisSpeaker.sgCharType == SimGameState.SimGameCharacterType.DARIUS 
                    || this.thisSpeaker.sgCharType == SimGameState.SimGameCharacterType.KAMEA 
                    || this.thisSpeaker.sgCharType == SimGameState.SimGameCharacterType.YANG 
                    || this.thisSpeaker.sgCharType == SimGameState.SimGameCharacterType.SUMIRE 
                    || this.thisSpeaker.sgCharType == SimGameState.SimGameCharacterType.FARAH) {

                    this.Sim.CameraController.TransitionCamera(this.thisSpeaker.sgCharType, false);
                } else {
                    this.Sim.CameraController.TransitionCamera(SimGameState.SimGameCharacterType.HOLOGRAM, false);
                }
            }

            // The bool argument after responseData is true only for a node without branches.
            if (node.branches.Count == 0) {
                Sim.DialogPanel.Show(text, Sim.Context, thisSpeaker, CastMemberEmote.Default, InputContinue, SelectResponse, responseData, true, false);

            } else {
                bool nextNodesRequiresSelection = false;
                // With no responses shown, the panel is told whether continuing will lead to a
                // node that needs a choice, using the same prediction as InputContinue.
                if (this.responseData == null || this.responseData.Count < 1) {
                    ConversationState nextNodeType = this.GetNextNodeType(this.GetContinueLink(node));
                    if (nextNodeType == ConversationState.RESPONSE) {
                        nextNodesRequiresSelection = true;
                    }
                } 
                Sim.DialogPanel.Show(text, Sim.Context, thisSpeaker, CastMemberEmote.Default, InputContinue, SelectResponse, responseData, false, nextNodesRequiresSelection);

            }
        }

        /// <summary>
        /// num is a branch index taken from ResponseData.index. Returns UNKNOWN and does nothing
        /// while a response is already animating. Otherwise it returns the predicted next state and
        /// starts ResponseRoutine on the panel.
        /// </summary>
        public ConversationState SelectResponse(int num) {
            ConversationState next = ConversationState.UNKNOWN;
            if (this.isAnimating) {
                return next;
            }
            next = GetNextNodeType(this.currentNode.branches[num]);
            this.Sim.DialogPanel.StartCoroutine(this.ResponseRoutine(num));
            return next;
        }

        /// <summary>
        /// Locks input, marks the chosen button and greys out the others. It pre-computes
        /// linkToAutoFollow for the target node, waits one second, unlocks and calls
        /// Continue(true). In RESPONSE state that follows the chosen link.
        /// </summary>
        private IEnumerator ResponseRoutine(int num) {
            this.isAnimating = true;
            this.thisState = ConversationState.RESPONSE;
            if (num < 0 && num >= this.currentNode.branches.Count) {
                this.EndConversation();
                yield break;
            }
            this.currentLink = this.currentNode.branches[num];
            SGDialogWidget conversation = this.Sim.DialogPanel;
            for (int i = 0; i < conversation.Responses.Count; i++) {
                SGDialogOption response = conversation.Responses[i];
                if (response.Index == num) {
                    response.SetState(ButtonState.Unavailable);
                } else {
                    response.SetState(ButtonState.Disabled);
                }
            }
            int nextNode = this.currentLink.nextNodeIndex;
            if (this.thisConvoDef.nodes != null && nextNode >= 0 && nextNode < this.thisConvoDef.nodes.Count && this.thisConvoDef.nodes[nextNode] != null) {
                isogame.ConversationNode nextNodeDef = this.thisConvoDef.nodes[nextNode];
                if (nextNodeDef.nodeType != isogame.ConversationNodeType.INPUT && nextNodeDef.nodeType != isogame.ConversationNodeType.KEYPAD) {
                    this.linkToAutoFollow = -1;
                    for (int i = 0; i < nextNodeDef.branches.Count; i++) {
                        isogame.ConversationLink link = nextNodeDef.branches[i];
                        bool eval = this.EvaluateLink(link);
                        if (eval && link.responseText == string.Empty) {
                            this.linkToAutoFollow = i;
                            break;
                        }
                    }
                }
            }
            yield return new WaitForSeconds(1f);
            this.isAnimating = false;
            this.Continue(true);
        }

        /// <summary>
        /// Returns UNKNOWN and does nothing unless a conversation is on, a continue is awaited and
        /// no response is animating. The prediction is taken before Continue(false) moves the state
        /// on.
        /// </summary>
        public ConversationState InputContinue() {
            ConversationState next = ConversationState.UNKNOWN;
            if (this.isOn && this.waitForContinue && !this.isAnimating) {
                isogame.ConversationLink link = this.GetContinueLink(this.currentNode);
                next = this.GetNextNodeType(link);
                this.Continue(false);
            }
            return next;
        }

        /// <summary>
        /// Returns the first link that passes its conditions and has empty response text, or null;
        /// this matches the link ResolveNode would store in linkToAutoFollow.
        /// </summary>
        public isogame.ConversationLink GetContinueLink(isogame.ConversationNode node) {
            for (int i = 0; i < node.branches.Count; i++) {
                isogame.ConversationLink link = node.branches[i];
                bool eval = this.EvaluateLink(link);
                if (eval && link.responseText == string.Empty) {
                    return link;
                }
            }
            return null;
        }

        /// <summary>
        /// Predicts where following a link leads by checking link conditions, without running any
        /// actions. Dead end gives END, responses give RESPONSE, and a silent link into a node with
        /// text gives NODE. A silent link is walked through when its node or that link's target has
        /// no text, and an out-of-range target gives UNKNOWN. Example: link to n4 (no text, silent
        /// link to n6), where n6 offers only responses: the walk passes n4 and returns RESPONSE.
        /// </summary>
        public ConversationState GetNextNodeType(isogame.ConversationLink link) {
            if (link == null) {
                return ConversationState.UNKNOWN;
            }
            isogame.ConversationLink currentLink = link;
            while (currentLink != null) {
                int autoLink = -1;
                if (currentLink.nextNodeIndex >= 0 && currentLink.nextNodeIndex < this.thisConvoDef.nodes.Count) {
                    isogame.ConversationNode nextNode = this.thisConvoDef.nodes[currentLink.nextNodeIndex];
                    currentLink = null;
                    bool autoFollow;
                    bool eval = this.EvaluateNode(nextNode, out autoFollow);
                    if (autoFollow) {
                        for (int i = 0; i < nextNode.branches.Count; i++) {
                            isogame.ConversationLink link2 = nextNode.branches[i];
                            if (this.EvaluateLink(link2) && link2.responseText == string.Empty) {
                                autoLink = i;
                                break;
                            }
                        }
                    }
                    if (autoFollow && eval) {
                        return ConversationState.END;
                    }
                    if (!autoFollow && !eval) {
                        return ConversationState.RESPONSE;
                    }
                    if (!autoFollow) {
                        return ConversationState.NODE;
                    }
                    if (autoFollow && !eval && autoLink >= 0 && autoLink < nextNode.branches.Count) {
                        int nextNode2 = nextNode.branches[autoLink].nextNodeIndex;
                        if (nextNode.text == string.Empty || (nextNode2 >= 0 && nextNode2 < this.thisConvoDef.nodes.Count && this.thisConvoDef.nodes[nextNode2].text == string.Empty)) {
                            currentLink = nextNode.branches[autoLink];
                        } else {
                            return ConversationState.NODE;
                        }
                    }
                } else {
                    currentLink = null;
                }
            }
            return ConversationState.UNKNOWN;
        }

        /// <summary>
        /// Looks only at textures already loaded, under "uixTxrConv_" plus the given name. An empty
        /// name or missing texture logs an error and clears all holo screens.
        /// </summary>
        public void SetViewscreenImage(string image) {
            Texture2D viewImage = null;
            if (!string.IsNullOrEmpty(image)) {
                string text = ConversationImagePrefx + image;
                if (this.Sim.DataManager.TextureManager.Contains(text)) {
                    viewImage = this.Sim.DataManager.TextureManager.GetLoadedTexture(text);
                }
            }
            if (viewImage == null) {
                Debug.LogError(string.Format("[CONVERSATION] Cannot find texture of name {0} to add to holo screen", image));
            }
            this.SetViewscreen(viewImage);
        }

        /// <summary>
        /// Applies the same texture, or null to clear it, to every hologram display on the camera
        /// controller.
        /// </summary>
        public void SetViewscreen(Texture2D viewImage) {
            foreach (SimGameHolodisplay display in this.Sim.CameraController.hologramObject) {
                display.SetTexture(viewImage);
            }
        }

        /// <summary>
        /// Maps true to 1 (fade to black) and false to -1 (fade to clear).
        /// </summary>
        public void SetConversationFade(bool fadeToBlack) {
            this.SetConversationFade(fadeToBlack ? 1 : -1);
        }

        /// <summary>
        /// A positive value fades to black with auto-fade on. Zero or negative hides a visible
        /// title overlay and fades to clear with auto-fade off. Both fades take 0.5 s on the popup
        /// root.
        /// </summary>
        public void SetConversationFade(int i) {
            UIColorRef colorRef;
            bool autoFade = true;
            if (i > 0) {
                colorRef = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.FadeToBlack;
                autoFade = true;
            }
            else {
                if (Sim.TitleOverlay.Visible) {
                    Sim.TitleOverlay.Hide();
                }
                colorRef = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.FadeToClear;
                autoFade = false;
            }

            LazySingletonBehavior<UIManager>.Instance.ScreenFade(colorRef, 0.5f, UIManagerFader.FadePosition.FadeInBack, UIManagerFader_Controller.FadeUIContainer.PopupRoot, autoFade);
        }

        /// <summary>
        /// Case-insensitive enum parse; Enum.Parse also accepts numeric strings. Any parse failure,
        /// including a null target, clears the lock instead of throwing.
        /// </summary>
        public void SetCameraLockTarget(string target) {
            try {
                SimGameState.SimGameCharacterType character = (SimGameState.SimGameCharacterType)System.Enum.Parse(typeof(SimGameState.SimGameCharacterType), target, true);
                this.cameraLockedCharacter = character;
            } catch {
                this.cameraLockedCharacter = null;
            }
        }
    }
}
