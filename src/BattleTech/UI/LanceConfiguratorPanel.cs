/*
 * Holds the lance being assembled in two parallel slot arrays, one of mechs and one of pilots,
 * where index i is one lance slot. SetData sizes and clears those arrays, copies the offered mechs
 * and pilots, and refills the slots from a saved configuration for this player. SetData must
 * therefore run before any slot edits, because calling it again throws away every earlier
 * placement. SetSlotMech and SetSlotPilot then change single slots, and ValidateLance checks the
 * rules and records LastError. OnConfirmClicked only calls the confirm callback after validation
 * passes, and CreateLanceConfiguration and CreateLanceDef turn the complete slots into the outputs
 * the caller needs.
 */
using System;
using System.Collections.Generic;
using BattleTech.Data;
using ZENVORIA.Collections;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// Builds a lance from the mechs and pilots it is handed: a slot takes a mech and a pilot;
    /// the lance value is the sum of the slotted mechs' costs. A lance is valid when it has at
    /// least one complete slot, every slot with a mech has a pilot (and the reverse), no mech
    /// or pilot is used twice (unless duplicates are allowed), all slots are filled unless
    /// uneven lances are allowed, and the value stays within maxLanceValue (a negative
    /// maxLanceValue means no cap). Confirm is taken only for a valid lance.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_LC_LanceConfigurator")]
    public class LanceConfiguratorPanel : UIModule
    {
        /// <summary>
        /// Used when SetData gets a maxUnits of zero or less, and to size the slot arrays before
        /// SetData first runs.
        /// </summary>
        public const int DefaultMaxUnits = 4;

        public SimGameState sim;
        /// <summary>
        /// Only a value of zero or more sets a cap, because the check is maxLanceValue &gt;= 0. A
        /// cap of 0 refuses any lance whose mechs cost more than nothing.
        /// </summary>
        public int maxLanceValue = -1;
        /// <summary>
        /// Set by RefreshLanceValue alone; it is rebuilt from the slots each time instead of being
        /// kept up to date by hand.
        /// </summary>
        public int currentLanceValue;
        public string currentLanceValueText = string.Empty;
        /// <summary>
        /// Read only by SetSlotMech when a mech is placed; ValidateLance does not look for repeated
        /// mechs.
        /// </summary>
        public bool allowDuplicateMechs;

        /// <summary>
        /// slotMechs and slotPilots are always reallocated together with the same length, so an
        /// index is valid for both arrays.
        /// </summary>
        private MechDef[] slotMechs = new MechDef[DefaultMaxUnits];
        private Pilot[] slotPilots = new Pilot[DefaultMaxUnits];
        private Action onConfirm;
        private Action onCancel;

        public SimGameState Sim
        {
            get { return this.sim; }
        }

        public bool IsSimGame
        {
            get { return this.sim != null; }
        }

        /// <summary>
        /// Comes from the sim game when there is one, otherwise from the global game instance, and
        /// is null when neither exists.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                if (this.sim != null)
                {
                    return this.sim.DataManager;
                }
                return UnityGameInstance.BattleTechGame != null ? UnityGameInstance.BattleTechGame.DataManager : null;
            }
        }

        public Contract ActiveContract { get; private set; }

        public string PlayerGUID { get; private set; }

        public string LanceName { get; set; }

        public bool AllowUnevenLances { get; private set; }

        public bool IsSkirmishEdit { get; private set; }

        public bool ContractDetailsShown { get; private set; }

        public List<MechDef> AvailableMechs { get; private set; } = new List<MechDef>();

        public List<Pilot> AvailablePilots { get; private set; } = new List<Pilot>();

        /// <summary>
        /// Empty after a passing ValidateLance; otherwise it holds the message of the first rule
        /// that failed.
        /// </summary>
        public string LastError { get; private set; } = string.Empty;

        public void SetData(SimGameState sim, Contract contract, string playerGUID, List<MechDef> mechs, List<Pilot> pilots, bool allowUnevenLances, bool allowDuplicateMechs, int maxLanceValue, int maxUnits, bool isSkirmishEdit, List<MechDef> lockedMechs, LanceConfiguration lastConfiguration, string lanceName, Action onConfirm, Action onCancel)
        {
            this.sim = sim;
            this.ActiveContract = contract;
            this.PlayerGUID = playerGUID;
            // Copies the lists so later changes to the caller's lists do not change what this
            // panel offers; a null list becomes an empty one.
            this.AvailableMechs = mechs != null ? new List<MechDef>(mechs) : new List<MechDef>();
            this.AvailablePilots = pilots != null ? new List<Pilot>(pilots) : new List<Pilot>();
            this.AllowUnevenLances = allowUnevenLances;
            this.allowDuplicateMechs = allowDuplicateMechs;
            this.maxLanceValue = maxLanceValue;
            this.IsSkirmishEdit = isSkirmishEdit;
            this.LanceName = lanceName;
            this.onConfirm = onConfirm;
            this.onCancel = onCancel;
            // For example, a maxUnits of 0 gives 4 slots and a maxUnits of 3 gives 3 slots.
            int count = maxUnits > 0 ? maxUnits : DefaultMaxUnits;
            this.slotMechs = new MechDef[count];
            this.slotPilots = new Pilot[count];
            // Slots are restored only when the saved configuration has a lance under this player's
            // GUID.
            if (lastConfiguration != null && playerGUID != null && lastConfiguration.Lances.ContainsKey(playerGUID))
            {
                SpawnableUnit[] units = lastConfiguration.GetLanceUnits(playerGUID);
                // Saved units beyond the slot count are dropped. A unit that is not a MechDef
                // leaves its mech slot null because of the as cast.
                for (int i = 0; i < units.Length && i < count; i++)
                {
                    this.slotMechs[i] = units[i].Unit as MechDef;
                    if (units[i].Pilot != null)
                    {
                        // Reuses the offered Pilot whose def id matches, so the slot holds the
                        // same object as AvailablePilots. Otherwise the saved def is wrapped in a
                        // new Pilot with a fresh GUID, which is not in AvailablePilots.
                        this.slotPilots[i] = this.AvailablePilots.Find(p => p.pilotDef != null && p.pilotDef.Description.Id == units[i].Pilot.Description.Id)
                            ?? new Pilot(units[i].Pilot, Guid.NewGuid().ToString(), false);
                    }
                }
            }
            this.RefreshLanceValue();
            this.Visible = true;
        }

        /// <summary>
        /// Puts a mech into a slot (null empties it). Refused for a bad slot or, when duplicates
        /// are not allowed, a mech already in another slot.
        /// </summary>
        public bool SetSlotMech(int slot, MechDef mech)
        {
            if (slot < 0 || slot >= this.slotMechs.Length)
            {
                return false;
            }
            // The check skips the target slot itself, so putting the same mech back into its own
            // slot still succeeds.
            if (mech != null && !this.allowDuplicateMechs)
            {
                for (int i = 0; i < this.slotMechs.Length; i++)
                {
                    if (i != slot && this.slotMechs[i] == mech)
                    {
                        return false;
                    }
                }
            }
            this.slotMechs[slot] = mech;
            // The value is refreshed on every mech change; pilot changes leave it alone because
            // only mech costs count.
            this.RefreshLanceValue();
            return true;
        }

        /// <summary>Puts a pilot into a slot (null empties it); a pilot can sit in one slot only.</summary>
        public bool SetSlotPilot(int slot, Pilot pilot)
        {
            if (slot < 0 || slot >= this.slotPilots.Length)
            {
                return false;
            }
            // A pilot already in another slot is always refused, whatever allowDuplicateMechs
            // says. A null pilot always passes, which is how a slot is emptied.
            if (pilot != null)
            {
                for (int i = 0; i < this.slotPilots.Length; i++)
                {
                    if (i != slot && this.slotPilots[i] == pilot)
                    {
                        return false;
                    }
                }
            }
            this.slotPilots[slot] = pilot;
            return true;
        }

        /// <summary>
        /// Sums Description.Cost over the filled mech slots, and a mech with no Description adds
        /// nothing. For example, mechs costing 1,000,000, 2,000,000 and 500,000 give 3,500,000.
        /// </summary>
        public void RefreshLanceValue()
        {
            int value = 0;
            for (int i = 0; i < this.slotMechs.Length; i++)
            {
                if (this.slotMechs[i] != null && this.slotMechs[i].Description != null)
                {
                    value += this.slotMechs[i].Description.Cost;
                }
            }
            this.currentLanceValue = value;
            this.currentLanceValueText = UIHelpers.GetMoneyString(value);
        }

        public bool ValidateLance()
        {
            string error;
            return this.ValidateLance(out error);
        }

        /// <summary>
        /// The value is refreshed first so the cap check sees the current slots. The rules are
        /// checked in order and the first failure returns.
        /// </summary>
        public bool ValidateLance(out string error)
        {
            this.RefreshLanceValue();
            int complete = 0;
            for (int i = 0; i < this.slotMechs.Length; i++)
            {
                bool hasMech = this.slotMechs[i] != null;
                bool hasPilot = this.slotPilots[i] != null;
                // For example, a slot with a mech but no pilot fails here at once, even if the
                // slots after it are fine.
                if (hasMech != hasPilot)
                {
                    error = hasMech ? "Mech without a MechWarrior" : "MechWarrior without a Mech";
                    return this.Fail(error);
                }
                if (hasMech)
                {
                    complete++;
                    // The fielding check runs only in the sim game; skirmish lances skip it.
                    if (this.IsSimGame && !MechValidationRules.ValidateMechCanBeFielded(this.sim, this.slotMechs[i]))
                    {
                        error = "Mech cannot be fielded";
                        return this.Fail(error);
                    }
                }
            }
            if (complete == 0)
            {
                error = "Lance is empty";
                return this.Fail(error);
            }
            // For example, with 4 slots, 3 complete ones and uneven lances not allowed, this fails
            // with "Lance is not full".
            if (!this.AllowUnevenLances && complete < this.slotMechs.Length)
            {
                error = "Lance is not full";
                return this.Fail(error);
            }
            // The comparison is strict, so a lance with a cap of 10,000,000 and a value of exactly
            // 10,000,000 passes.
            if (this.maxLanceValue >= 0 && this.currentLanceValue > this.maxLanceValue)
            {
                error = "Lance is over its value limit";
                return this.Fail(error);
            }
            error = string.Empty;
            this.LastError = error;
            return true;
        }

        /// <summary>
        /// Records the message and returns false, so each failing rule can return in one line.
        /// </summary>
        private bool Fail(string error)
        {
            this.LastError = error;
            return false;
        }

        /// <summary>The lance as a configuration for the player's team (complete slots only).</summary>
        public LanceConfiguration CreateLanceConfiguration()
        {
            // Slots missing either a mech or a pilot are left out; each complete slot is added
            // under PlayerGUID with the pilot's def.
            LanceConfiguration configuration = new LanceConfiguration();
            for (int i = 0; i < this.slotMechs.Length; i++)
            {
                if (this.slotMechs[i] != null && this.slotPilots[i] != null)
                {
                    configuration.AddUnit(this.PlayerGUID, this.slotMechs[i], this.slotPilots[i].pilotDef);
                }
            }
            return configuration;
        }

        /// <summary>
        /// A custom lance def of the complete slots, costed at the lance value and tagged with the
        /// bracket that value falls in.
        /// </summary>
        public LanceDef CreateLanceDef(string lanceId)
        {
            // Refreshed here so the cost and the bracket tag below match the slots as they are
            // now.
            this.RefreshLanceValue();
            List<LanceDef.Unit> units = new List<LanceDef.Unit>();
            for (int i = 0; i < this.slotMechs.Length; i++)
            {
                if (this.slotMechs[i] == null || this.slotPilots[i] == null)
                {
                    continue;
                }
                LanceDef.Unit unit = new LanceDef.Unit();
                unit.unitType = UnitType.Mech;
                unit.unitId = this.slotMechs[i].Description.Id;
                unit.pilotId = this.slotPilots[i].pilotDef.Description.Id;
                units.Add(unit);
            }
            // Falls back to the given lanceId when no lance name has been set.
            string name = string.IsNullOrEmpty(this.LanceName) ? lanceId : this.LanceName;
            DescriptionDef description = new DescriptionDef(lanceId, name, string.Empty, string.Empty, this.currentLanceValue, 0f, false, string.Empty, string.Empty, name);
            TagSet tags = new TagSet();
            tags.Add(MechValidationRules.LanceTag_Custom);
            // The bracket is chosen from the same currentLanceValue that was used as the cost.
            tags.Add(MechValidationRules.GetLanceBracketTag(this.currentLanceValue));
            return new LanceDef(description, 0, tags, units.ToArray());
        }

        public void ShowContractDetails(bool show)
        {
            // Asking to show the details without an active contract leaves them hidden.
            this.ContractDetailsShown = show && this.ActiveContract != null;
        }

        /// <summary>Confirm: only a valid lance is taken.</summary>
        public bool OnConfirmClicked()
        {
            // A failed validation leaves its message in LastError and does not call onConfirm.
            if (!this.ValidateLance())
            {
                return false;
            }
            if (this.onConfirm != null)
            {
                this.onConfirm();
            }
            return true;
        }

        public void OnCancelClicked()
        {
            if (this.onCancel != null)
            {
                this.onCancel();
            }
        }

        /// <summary>
        /// Escape is only taken while the panel is visible, and it acts the same as pressing
        /// Cancel.
        /// </summary>
        public override bool HandleEscapeKeypress()
        {
            if (!this.Visible)
            {
                return false;
            }
            this.OnCancelClicked();
            return true;
        }
    }
}
