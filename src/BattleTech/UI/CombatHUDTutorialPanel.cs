/*
 * Shows combat tutorial prompts in one HUD panel and advances or closes the active prompt as
 * combat messages arrive. The static entry points find or create the panel through the UI manager
 * and pass the call to instance methods. The first ShowTutorialLocal call stores the combat state
 * and subscribes the handlers to its message center. Each handler checks the active prompt and
 * either switches to a second-stage prompt or dismisses it. Dismissing sets the animation to
 * Disabled, then hides the panel half a second later through a coroutine. Clicks toggle the
 * animation state, except while a dismissal is in progress.
 */
using BattleTech.Framework;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_COM_tutorialPanel")]
    public class CombatHUDTutorialPanel : UIModule, IPointerClickHandler
    {
        /// <summary>
        /// Creates the panel if none exists yet, so the first prompt of a battle always has a
        /// module to show in. Passing None still creates a panel and then dismisses it through the
        /// switch in ShowTutorialLocal.
        /// </summary>
        public static void ShowTutorial(CombatGameState combat, TutorialPromptIdentifier prompt)
        {
            var tutorialPanel = ZENVORIA.LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<CombatHUDTutorialPanel>(string.Empty);
            tutorialPanel.ShowTutorialLocal(combat, prompt);
        }

        /// <summary>
        /// Uses GetFirstModule, not GetOrCreateUIModule, so the call does nothing when no panel has
        /// been created yet.
        /// </summary>
        public static void DismissTutorial()
        {
            var tutorialPanel = ZENVORIA.LazySingletonBehavior<UIManager>.Instance.GetFirstModule<CombatHUDTutorialPanel>();
            if (tutorialPanel != null)
            {
                tutorialPanel.DismissTutorialLocal();
            }
        }

        public TextMeshProUGUI Title;
        public TextMeshProUGUI Description;
        public TextMeshProUGUI WarningText;

        /// <summary>
        /// Fetched in Init. Show and dismiss set its Enabled and Disabled states, and
        /// OnPointerClick reads its base state to decide which way to toggle.
        /// </summary>
        HBSDOTweenButton mainAnim;
        /// <summary>
        /// Every message handler compares against this field. DismissTutorialLocal does not change
        /// it, so it keeps the last prompt shown until ShowTutorialLocal is called again.
        /// </summary>
        TutorialPromptIdentifier activePrompt;
        /// <summary>
        /// Set only on the first ShowTutorialLocal call, which is also the only place handlers are
        /// subscribed.
        /// </summary>
        CombatGameState combat;
        /// <summary>
        /// True from a dismissal until the next ShowTutorial call. It stops a click from
        /// re-enabling the animation while the panel is on its way out.
        /// </summary>
        bool isHiding = false;
        /// <summary>
        /// Counts only the round-begin messages received while InterleaveIntro is the active
        /// prompt.
        /// </summary>
        int numRoundsSinceInterleaveShown = 0;

        public override void Init()
        {
            base.Init();
            this.mainAnim = this.GetComponent<HBSDOTweenButton>();
        }

        /// <summary>
        /// The same nine message types are subscribed with true on the first show and removed with
        /// false when the combat game is destroyed, so any handler added here must appear in both
        /// passes automatically.
        /// </summary>
        void SubscribeMessages(bool subscribe)
        {
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnCombatGameDestroyed, new ReceiveMessageCenterMessage(OnCombatGameDestroyed), subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.ActorSelectedMessage, new ReceiveMessageCenterMessage(OnActorSelected), subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.ActorMoveBegin, new ReceiveMessageCenterMessage(OnMoveBegin), subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnAttackSequenceBegin, new ReceiveMessageCenterMessage(OnAttackBegin), subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.AddSequenceToStackMessage, new ReceiveMessageCenterMessage(OnAddSequence), subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.MoraleDefendInvocation, new ReceiveMessageCenterMessage(OnInvokeMoraleDefend), subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnActorDestroyed, new ReceiveMessageCenterMessage(OnActorDestroyed), subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnTurnActorActivateComplete, new ReceiveMessageCenterMessage(OnTurnActorComplete), subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnRoundBegin, new ReceiveMessageCenterMessage(OnRoundBegin), subscribe);
        }

        /// <summary>
        /// Removes the handlers. The combat field stays set, so a later ShowTutorialLocal call does
        /// not subscribe again.
        /// </summary>
        void OnCombatGameDestroyed(MessageCenterMessage message)
        {
            SubscribeMessages(false);
        }

        /// <summary>
        /// Selecting any actor while the Movement prompt is shown switches to stage two. That stage
        /// is dismissed in OnMoveBegin, so the movement lesson runs as select first, then move.
        /// </summary>
        void OnActorSelected(MessageCenterMessage message)
        {
            if (this.activePrompt == TutorialPromptIdentifier.Movement)
            {
                ShowTutorialLocal(this.combat, TutorialPromptIdentifier.MovementStageTwo);
            }
        }

        /// <summary>
        /// One event serves two chains. It closes MovementStageTwo and NonInterleaveIntro, but it
        /// advances MoraleGeneral to its stage two, which is closed later by the player's turn
        /// completing.
        /// </summary>
        void OnMoveBegin(MessageCenterMessage message)
        {
            if (this.activePrompt == TutorialPromptIdentifier.MovementStageTwo || this.activePrompt == TutorialPromptIdentifier.NonInterleaveIntro)
            {
                DismissTutorialLocal();
            }
            else if (this.activePrompt == TutorialPromptIdentifier.MoraleGeneral)
            {
                ShowTutorialLocal(this.combat, TutorialPromptIdentifier.MoraleGeneralStageTwo);
            }
        }

        /// <summary>
        /// Worked example: InterleaveIntro is shown mid-round with the counter at 0. The next round
        /// begin makes it 1, which is not greater than 1, so the prompt stays. The following round
        /// makes it 2, and the prompt is dismissed.
        /// </summary>
        void OnRoundBegin(MessageCenterMessage message)
        {
            if(this.activePrompt == TutorialPromptIdentifier.InterleaveIntro)
            {
                this.numRoundsSinceInterleaveShown++;

                //After waiting one full round, we dismiss and move on
                if(this.numRoundsSinceInterleaveShown > 1)
                {
                    DismissTutorialLocal();
                }

            }
        }

        void OnTurnActorComplete(MessageCenterMessage message)
        {
            if (this.activePrompt == TutorialPromptIdentifier.MoraleGeneralStageTwo)
            {
                // The message is cast with 'as'. Comparing the local player team GUID with
                // TurnActorGUID means AI teams finishing their activations leave the prompt on
                // screen.
                TurnActorActivateCompleteMessage actorComplete = message as TurnActorActivateCompleteMessage;
                //We only want to dismiss the prompt when the player ends the turn
                if (this.combat.LocalPlayerTeam.GUID == actorComplete.TurnActorGUID)
                {
                    DismissTutorialLocal();
                }
            }
        }

        /// <summary>
        /// Any destroyed actor closes the Melee prompt, whichever side it belonged to.
        /// </summary>
        void OnActorDestroyed(MessageCenterMessage message)
        {
            if(this.activePrompt == TutorialPromptIdentifier.Melee)
            {
                DismissTutorialLocal();
            }
        }

        /// <summary>
        /// Any attack sequence starting closes either prompt, whoever is attacking.
        /// </summary>
        void OnAttackBegin(MessageCenterMessage message)
        {
            if(this.activePrompt == TutorialPromptIdentifier.Firing || this.activePrompt == TutorialPromptIdentifier.Evasive)
            {
                DismissTutorialLocal();
            }
        }

        void OnAddSequence(MessageCenterMessage message)
        {
            if (this.activePrompt == TutorialPromptIdentifier.MoraleAttack)
            {
                // Sequences of other kinds also arrive here. The 'as' cast yields null for
                // non-attack sequences, and the null check below keeps isMoraleAttack from being
                // read on them.
                AddSequenceToStackMessage messageData = message as AddSequenceToStackMessage;
                AttackStackSequence attackSequence = messageData.sequence as AttackStackSequence;

                if(attackSequence != null && attackSequence.isMoraleAttack)
                {
                    DismissTutorialLocal();
                }
            }
        }

        void OnInvokeMoraleDefend(MessageCenterMessage message)
        {
            if (this.activePrompt == TutorialPromptIdentifier.MoraleDefend)
            {
                DismissTutorialLocal();
            }
        }

        /// <summary>
        /// The combat parameter shadows the field. Constants in the switch come from the argument,
        /// while subscriptions stay tied to the combat state passed on the first call.
        /// </summary>
        public void ShowTutorialLocal(CombatGameState combat, TutorialPromptIdentifier prompt)
        {
            if(this.combat == null)
            {
                this.combat = combat;

                SubscribeMessages(true);
            }

            // Set before the switch, so the None case also records None. Handlers then stop
            // matching any prompt.
            this.activePrompt = prompt;
            switch (prompt)
            {
                case TutorialPromptIdentifier.None:
                {
                    DismissTutorialLocal();
                    break;
                }
                case TutorialPromptIdentifier.Movement:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.MovementTutorialDesc.Name, combat.Constants.CombatUIConstants.MovementTutorialDesc.Details, string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.MovementStageTwo:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.MovementStageTwoTutorialDesc.Name, combat.Constants.CombatUIConstants.MovementStageTwoTutorialDesc.Details, string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.Firing:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.FiringTutorialDesc.Name, combat.Constants.CombatUIConstants.FiringTutorialDesc.Details, string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.Melee:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.MeleeTutorialDesc.Name, combat.Constants.CombatUIConstants.MeleeTutorialDesc.Details, string.Empty);
                    break;
                }
                // The title is the morale attack's name, and the same name fills the {0}
                // placeholder in the tutorial details format string.
                case TutorialPromptIdentifier.MoraleAttack:
                {
                    string MoraleName = combat.Constants.CombatUIConstants.MoraleAttackDescription.Name;
                    ShowTutorial(MoraleName, string.Format(combat.Constants.CombatUIConstants.MoraleAttackTutorialDesc.Details, MoraleName), string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.MoraleDefend:
                {
                    // Same pattern as MoraleAttack, using the morale defend name for both the
                    // title and the {0} placeholder.
                    string MoraleName = combat.Constants.CombatUIConstants.MoraleDefendDescription.Name;
                    ShowTutorial(MoraleName, string.Format(combat.Constants.CombatUIConstants.MoraleDefendTutorialDesc.Details, MoraleName), string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.NonInterleaveIntro:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.NonInterleaveIntroTutorialDesc.Name, combat.Constants.CombatUIConstants.NonInterleaveIntroTutorialDesc.Details, string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.InterleaveIntro:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.InterleaveIntroTutorialDesc.Name, combat.Constants.CombatUIConstants.InterleaveIntroTutorialDesc.Details, string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.MoraleGeneral:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.MoraleGeneralTutorialDesc.Name, combat.Constants.CombatUIConstants.MoraleGeneralTutorialDesc.Details, string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.MoraleGeneralStageTwo:
                {
                    // Both ability names are substituted in order, attack into {0} and defend into
                    // {1}.
                    string MoraleAttackName = combat.Constants.CombatUIConstants.MoraleAttackDescription.Name;
                    string MoraleDefendName = combat.Constants.CombatUIConstants.MoraleDefendDescription.Name;
                    ShowTutorial(combat.Constants.CombatUIConstants.MoraleGeneralStageTwoTutorialDesc.Name, string.Format(combat.Constants.CombatUIConstants.MoraleGeneralStageTwoTutorialDesc.Details, MoraleAttackName, MoraleDefendName), string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.CameraStageOne:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.CameraStageOneTutorialDesc.Name, combat.Constants.CombatUIConstants.CameraStageOneTutorialDesc.Details, string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.CameraStageTwo:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.CameraStageTwoTutorialDesc.Name, combat.Constants.CombatUIConstants.CameraStageTwoTutorialDesc.Details, string.Empty);
                    break;
                }
                case TutorialPromptIdentifier.Evasive:
                {
                    ShowTutorial(combat.Constants.CombatUIConstants.EvasiveTutorialDesc.Name, combat.Constants.CombatUIConstants.EvasiveTutorialDesc.Details, string.Empty);
                    break;
                }
            }
        }

        /// <summary>
        /// Every prompt in ShowTutorialLocal passes an empty warning, which makes SetText hide the
        /// warning object. Visible and isHiding are reset before the animation is enabled, so a
        /// click right after showing toggles normally.
        /// </summary>
        public void ShowTutorial(string title, string description, string warningText)
        {
            this.Visible = true;
            isHiding = false;
            SetText(title, description, warningText);

            this.mainAnim.SetState(ButtonState.Enabled);
        }

        /// <summary>
        /// Order matters. isHiding is set first, so a click during the half-second fade cannot
        /// re-enable the animation. The coroutine then clears Visible after the delay.
        /// </summary>
        public void DismissTutorialLocal()
        {
            isHiding = true;
            this.mainAnim.SetState(ButtonState.Disabled);
            StartCoroutine(DismissTutorialVisibility());
        }

        private IEnumerator DismissTutorialVisibility()
        {
            // Visible stays true for half a second after the state change to Disabled, so the
            // panel is still on screen while that state takes effect.
            yield return new WaitForSeconds(0.5f);
            this.Visible = false;
        }

        void SetText(string title, string description, string warningText)
        {
            this.Title.text = title;
            this.Description.text = description;
            // A null or empty warning deactivates the whole warning object, not just its text. Its
            // old text is left in place until a non-empty warning replaces it.
            if(string.IsNullOrEmpty(warningText))
            {
                this.WarningText.gameObject.SetActive(false);
            }
            else
            {
                this.WarningText.text = warningText;
                this.WarningText.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// The event data is never read. When the state is Disabled and no dismissal is pending, a
        /// click re-enables it. When a dismissal is pending, the click is ignored. In any other
        /// state, the click disables it, and Visible stays true.
        /// </summary>
        public void OnPointerClick(PointerEventData data)
        {
            if (this.mainAnim.BaseState == ButtonState.Disabled)
            {
                if (!isHiding)
                {
                    this.mainAnim.SetState(ButtonState.Enabled);
                }
            }
            else
            {
                this.mainAnim.SetState(ButtonState.Disabled);
            }
        }

        /// <summary>
        /// Passes null, which is safe only because OnPointerClick ignores its argument.
        /// </summary>
        public void OnButtonClick()
        {
            OnPointerClick(null);
        }
    }
}
