/*
 * A turn event counts down phase ends and, once its countdown drops below zero, marks itself
 * complete, publishes a completion message and returns its event sequence to be run. Init hands
 * back the add sequence, if any, when the event is set up. Size, Save and Load share one field
 * order: GUID, countdown, a presence flag and body for each sequence, the ability, then the
 * phase-track flag.
 */
using BattleTech.Rendering;
using fastJSON;
using ZENVORIA.Util;
using System.Collections.Generic;

namespace BattleTech {
    public class TurnEvent : ISaveable {

        public TurnEvent(string GUID, CombatGameState combat, int phaseCountdown, IStackSequence addSequence, IStackSequence eventSequence, AbilityDef createdFromAbility, bool showInPhaseTrack) {
            this.GUID = GUID;
            this.Combat = combat;
            this.PhaseCountdown = phaseCountdown;
            this.OnAddSequence = addSequence;
            this.EventSequence = eventSequence;
            this.CreatedFromAbility = createdFromAbility;
            this.ShowInPhaseTrack = showInPhaseTrack;
        }

        /// <summary>
        /// Combat is excluded from JSON and is never written by Save or read by Load, so only the
        /// constructor sets it.
        /// </summary>
        [JsonIgnore]
        public CombatGameState Combat { get; private set; }

        public string GUID { get; private set; }
        public IStackSequence OnAddSequence { get; private set; }
        public IStackSequence EventSequence { get; private set; }
        public int PhaseCountdown { get; private set; }

        public AbilityDef CreatedFromAbility { get; private set; }

        /// <summary>
        /// Neither Save nor Load touches IsComplete, so it keeps whatever value the instance
        /// already had.
        /// </summary>
        [JsonIgnore]
        public bool IsComplete { get; private set; }

        public bool ShowInPhaseTrack { get; private set; }

        /// <summary>
        /// Returns an empty list when there is no add sequence.
        /// </summary>
        public virtual List<IStackSequence> Init() {
            List<IStackSequence> stackSequenceList = new List<IStackSequence>();
            if (this.OnAddSequence != null) {
                stackSequenceList.Add(this.OnAddSequence);
            }
            return stackSequenceList;
        }

        public virtual List<IStackSequence> ExecuteTurnEvent() {
            // The list always holds exactly one entry, which is null when EventSequence is null.
            return new List<IStackSequence>() { this.EventSequence };
        }

        public virtual List<IStackSequence> OnPhaseEnd() {
            // The countdown is decremented before the check, so a countdown of 0 fires at the
            // first phase end and a countdown of 2 fires at the third (2 to 1, 1 to 0, 0 to -1).
            --this.PhaseCountdown;
            if (this.PhaseCountdown < 0) {
                this.IsComplete = true;
                this.Combat.MessageCenter.PublishMessage(new TurnEventCompletedMessage(this.GUID));
                return this.ExecuteTurnEvent();
            }
            return new List<IStackSequence>();
        }

        public virtual List<IStackSequence> OnRoundEnd() {
            return new List<IStackSequence>();
        }

        /// <summary>
        /// Must count exactly what Save writes, including the two sequence presence flags and the
        /// phase-track flag; CreatedFromAbility must not be null here or in Save.
        /// </summary>
        public virtual int Size() {
            int num = 0;
            num += ZENVORIA.Util.Serialization.StorageSpaceString(this.GUID);
            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
            if (this.OnAddSequence != null) {
                num += this.OnAddSequence.Size();
            }
            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
            if (this.EventSequence != null) {
                num += this.EventSequence.Size();
            }
            num += this.CreatedFromAbility.Size();
            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
            return num;
        }

        public virtual bool ShouldSave() {
            return true;
        }

        public virtual void Save(SerializationStream stream) {
            stream.PutString(this.GUID);
            stream.PutInt(this.PhaseCountdown);
            stream.PutBool(this.OnAddSequence != null);
            if (this.OnAddSequence != null) {
                this.OnAddSequence.Save(stream);
            }
            stream.PutBool(this.EventSequence != null);
            if (this.EventSequence != null) {
                this.EventSequence.Save(stream);
            }
            this.CreatedFromAbility.Save(stream);
            stream.PutBool(this.ShowInPhaseTrack);
        }

        public virtual void Load(SerializationStream stream) {
            this.GUID = stream.GetString();
            this.PhaseCountdown = stream.GetInt();
            // No sequence type is stored, so each saved sequence is loaded into the one this
            // event already holds.
            if (stream.GetBool()) { this.OnAddSequence.Load(stream); }
            if (stream.GetBool()) { this.EventSequence.Load(stream); }
            // A fresh AbilityDef is always built on load instead of reusing the held one.
            this.CreatedFromAbility = new AbilityDef();
            this.CreatedFromAbility.Load(stream);
            this.ShowInPhaseTrack = stream.GetBool();
        }

        public virtual void LoadComplete() {
        }
    }
}
