/*
 * Builds a row of phase bars, one per initiative phase from the turn director's first phase down
 * to its last, and recolours them as round and phase messages arrive. Init must run first: it
 * stores the combat state, creates bars only when none are assigned, subscribes to the message
 * center and resets every bar. Bar index i always maps to phase FirstPhase - i, a rule shared by
 * CreateBar, PhaseForBar and IndicatePhase. The subscribed flag keeps Subscribe from registering
 * twice, and OnDestroy unsubscribes.
 */
using SVGImporter;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>
    /// The turn-order bar of the combat HUD: one CombatHUDPhaseBar per phase, from the round's
    /// first phase (highest initiative) down to its last. It follows the combat's messages: a new
    /// round marks every phase future, a new phase marks the ones before it past and colours the
    /// current one for the side whose turn it is.
    /// </summary>
    public class CombatHUDPhaseTrack : MonoBehaviour
    {
        public CombatHUDPhaseBar[] PhaseBars;

        private CombatGameState combat;
        private bool subscribed;

        public int FirstPhase { get; private set; }

        public int CurrentRound { get; private set; }

        /// <summary>The phase last begun; 0 before the first one.</summary>
        public int CurrentPhase { get; private set; }

        public void Init(CombatGameState Combat)
        {
            this.combat = Combat;
            int count = 0;
            if (Combat.TurnDirector != null)
            {
                this.FirstPhase = Combat.TurnDirector.FirstPhase;
                // For example, FirstPhase 5 and LastPhase 1 give 5 bars. Max keeps the count at 0
                // when the last phase is above the first. Without a turn director both the count
                // and FirstPhase stay 0.
                count = Mathf.Max(0, this.FirstPhase - Combat.TurnDirector.LastPhase + 1);
            }
            if (this.PhaseBars == null || this.PhaseBars.Length == 0)
            {
                // Bars that are already assigned are kept as they are, even if their number
                // differs from count.
                this.PhaseBars = new CombatHUDPhaseBar[count];
                for (int i = 0; i < count; i++)
                {
                    // Bar 0 shows the first phase, so FirstPhase 5 gives bars labelled 5, 4, 3 and
                    // so on.
                    this.PhaseBars[i] = this.CreateBar(this.FirstPhase - i);
                }
            }
            this.Subscribe(true);
            this.IndicateRoundStart();
        }

        private CombatHUDPhaseBar CreateBar(int phase)
        {
            GameObject go = new GameObject("PhaseBar_" + phase);
            go.transform.SetParent(base.transform, false);
            CombatHUDPhaseBar bar = go.AddComponent<CombatHUDPhaseBar>();
            bar.FlagFillImage = go.AddComponent<SVGImage>();
            bar.FillImage = go.AddComponent<Image>();
            GameObject outline = new GameObject("Outline");
            outline.transform.SetParent(go.transform, false);
            bar.OutlineImage = outline.AddComponent<SVGImage>();
            bar.Text = go.AddComponent<TextMeshProUGUI>();
            bar.Text.text = phase.ToString();
            return bar;
        }

        public void Subscribe(bool subscribe)
        {
            // Returns early before Init has stored a combat, or when the requested state already
            // holds. This way handlers are not registered twice or removed when they were never
            // added.
            if (this.combat == null || this.subscribed == subscribe)
            {
                return;
            }
            this.subscribed = subscribe;
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnRoundBegin, new ReceiveMessageCenterMessage(this.OnRoundBegin), subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnPhaseBegin, new ReceiveMessageCenterMessage(this.OnPhaseBegin), subscribe);
        }

        /// <summary>The phase shown by bar i.</summary>
        public int PhaseForBar(int index)
        {
            return this.FirstPhase - index;
        }

        private void OnRoundBegin(MessageCenterMessage message)
        {
            // With phase 0 no bar is current. A message that is not a RoundBeginMessage only
            // advances the round counter by one.
            this.CurrentPhase = 0;
            RoundBeginMessage roundBegin = message as RoundBeginMessage;
            this.CurrentRound = roundBegin != null ? roundBegin.Round : this.CurrentRound + 1;
            this.IndicateRoundStart();
        }

        private void OnPhaseBegin(MessageCenterMessage message)
        {
            PhaseBeginMessage phaseBegin = message as PhaseBeginMessage;
            if (phaseBegin == null)
            {
                return;
            }
            this.CurrentRound = phaseBegin.Round;
            this.CurrentPhase = phaseBegin.Phase;
            // The turn director announces phases under its own GUID; the side is then the active
            // turn actor.
            Team turnActor = null;
            if (this.combat.TurnDirector != null)
            {
                // When the GUID does not resolve to a team, the currently active turn actor is
                // used instead.
                turnActor = this.combat.TurnDirector.GetTurnActorByUniqueId(phaseBegin.TurnActorGUID) ?? this.combat.TurnDirector.ActiveTurnActor;
            }
            Team localTeam = this.combat.LocalPlayerTeam;
            bool isPlayer = turnActor != null && turnActor == localTeam;
            // Without a turn actor or a local team, the colouring falls back to NEUTRAL, with
            // isPlayer false.
            Hostility hostility = Hostility.NEUTRAL;
            if (turnActor != null && localTeam != null)
            {
                hostility = this.combat.HostilityMatrix.GetHostility(localTeam.GUID, turnActor.GUID);
            }
            this.IndicatePhase(phaseBegin.Phase, isPlayer, hostility);
        }

        private void IndicateRoundStart()
        {
            for (int i = 0; i < this.PhaseBars.Length; i++)
            {
                // At round start every bar looks like a future phase of the player's side,
                // whichever side moves first.
                this.PhaseBars[i].IndicateFuturePhase(true, Hostility.FRIENDLY);
            }
        }

        /// <summary>Phases above the current one are past (initiative counts down), lower ones future.</summary>
        public void IndicatePhase(int phase, bool isPlayer, Hostility hostility)
        {
            for (int i = 0; i < this.PhaseBars.Length; i++)
            {
                int barPhase = this.PhaseForBar(i);
                // With FirstPhase 5 and phase 3, bars 0 and 1 (phases 5 and 4) are past, bar 2 is
                // current and bars 3 and 4 are future. Future bars take the same side colouring as
                // the current one.
                if (barPhase > phase)
                {
                    this.PhaseBars[i].IndicatePastPhase();
                }
                else if (barPhase == phase)
                {
                    this.PhaseBars[i].IndicateCurrentPhase(isPlayer, hostility);
                }
                else
                {
                    this.PhaseBars[i].IndicateFuturePhase(isPlayer, hostility);
                }
            }
        }

        private void OnDestroy()
        {
            // Stops the message center from calling handlers on a destroyed component. Does
            // nothing if the track never subscribed.
            this.Subscribe(false);
        }
    }
}
