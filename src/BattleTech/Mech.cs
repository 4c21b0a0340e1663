/*
 * Nearly all combat state is kept as named statistics, with per-location keys built by the
 * GetStringFor* helpers from GetLocationName. On a fresh start, Init builds components from the
 * def inventory and then InitStats creates every statistic. On a load, InitStats skips that step,
 * and InitFromSave and RebuildComponentsFromSave link the saved def and components instead. Weapon
 * damage runs TakeWeaponDamage, then DamageLocation, then UpdateLocationDamageLevel and
 * DestroyLocation, which raise FlagForDeath. Weapon heat builds up in TempHeat through
 * AddWeaponHeat; OnActivationEnd adds it and then runs the heat sinks once per round, and
 * OnNewRound allows the sinks to run again.
 */
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Collections;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// A mech in play. Armor per facing, structure and damage level per location, heat and
    /// stability are statistics (keys from the GetStringFor* helpers). Damage goes to armor, then
    /// structure; what a location cannot take passes inward (arm or leg to its side torso, side
    /// torso to the centre). A location at zero structure is destroyed with its components (a
    /// side torso takes its arm along); losing the head, the centre torso or both legs kills the
    /// mech. Weapon heat collects during the activation and is added at its end, when the heat
    /// sinks also work; at maximum heat the mech shuts down.
    /// </summary>
    [SerializableContract("Mech")]
    public class Mech : AbstractActor
    {
        /// <summary>
        /// Components that are neither weapons nor ammunition boxes; this saved list is how
        /// RebuildComponentsFromSave puts them back into allComponents.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public List<MechComponent> miscComponents = new List<MechComponent>();

        public Mech()
        {
        }

        public Mech(MechDef mDef, PilotDef pilotDef, TagSet additionalTags, string UID, CombatGameState combat, string spawnerId, HeraldryDef customHeraldryDef)
        {
            this.MechDef = mDef;
            // The pilot's id is derived from the mech's UID, so each mech in the encounter gets
            // its own pilot id.
            this.pilot = new Pilot(pilotDef, UID + "_Pilot", false);
            this.CustomHeraldryDef = customHeraldryDef;
            this.InitAbstractActor(UID, spawnerId, combat);
            if (additionalTags != null)
            {
                this.encounterTags.AddRange(additionalTags);
            }
            // Two pathing instances are built: one for ground movement and one for jumps.
            // InitFromSave creates them again for a mech read from a save.
            this.Pathing = new Pathing(this);
            this.JumpPathing = new Pathing(this, MoveType.Jumping);
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public MechDef MechDef { get; protected set; }

        public Pilot pilot { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public Weapon MeleeWeapon { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public Weapon DFAWeapon { get; protected set; }

        public override PilotableActorDef PilotableActorDef
        {
            get { return this.MechDef; }
        }

        public override UnitType UnitType
        {
            get { return UnitType.Mech; }
        }

        public override DescriptionDef Description
        {
            get { return this.MechDef != null && this.MechDef.Chassis != null ? this.MechDef.Chassis.Description : null; }
        }

        public override string UnitName
        {
            get { return this.MechDef.Chassis.Description.Name; }
        }

        public override string VariantName
        {
            get { return this.MechDef.Chassis.VariantName; }
        }

        public override string Nickname
        {
            get { return this.MechDef.Description != null ? this.MechDef.Description.UIName : string.Empty; }
        }

        public override TagSet GetStaticUnitTags()
        {
            return this.MechDef.MechTags;
        }

        public float tonnage
        {
            get { return this.MechDef.Chassis.Tonnage; }
        }

        public WeightClass weightClass
        {
            get { return this.MechDef.Chassis.weightClass; }
        }

        public override float Radius
        {
            get { return this.MechDef.Chassis.Radius; }
        }

        public override PathingCapabilitiesDef PathingCaps
        {
            get { return this.MechDef.Chassis.PathingCapDef; }
        }

        public override MovementCapabilitiesDef MovementCaps
        {
            get { return this.MechDef.Chassis.MovementCapDef; }
        }

        public override HardpointDataDef HardpointData
        {
            get { return this.MechDef.Chassis.HardpointDataDef; }
        }

        public override float SensorSignatureFromDef
        {
            get { return this.MechDef.Chassis.Signature; }
        }

        /// <summary>
        /// The saved def finds its chassis and component defs again before the components do; a
        /// mech read from a save gets its pathing.
        /// </summary>
        public override void InitFromSave(BattleTech.Data.DataManager dataManager)
        {
            if (this.MechDef != null && dataManager != null)
            {
                this.MechDef.InitFromSave(dataManager);
            }
            // Only a mech that has no pathing yet gets new instances, so a mech that already has
            // pathing keeps it.
            if (this.Pathing == null)
            {
                this.Pathing = new Pathing(this);
                this.JumpPathing = new Pathing(this, MoveType.Jumping);
            }
            // The base call runs after the def has been re-linked, so anything the base reads from
            // the chassis or the components can find its defs.
            base.InitFromSave(dataManager);
        }

        /// <summary>The saved list has the mech's other components and melee weapons too.</summary>
        protected override void RebuildComponentsFromSave()
        {
            base.RebuildComponentsFromSave();
            // The list is copied, so adding the melee and DFA weapons below does not change
            // miscComponents itself.
            List<MechComponent> others = new List<MechComponent>(this.miscComponents);
            others.Add(this.MeleeWeapon);
            others.Add(this.DFAWeapon);
            for (int i = 0; i < others.Count; i++)
            {
                // A mech without a melee or DFA weapon leaves null entries here, and they are
                // skipped; every other entry gets this mech as its parent again.
                if (others[i] != null)
                {
                    others[i].parent = this;
                    this.allComponents.Add(others[i]);
                }
            }
        }

        // Pilot

        public override void Dehydrate(BattleTech.Save.Test.SerializableReferenceContainer references)
        {
            base.Dehydrate(references);
            // The key "MechDef" must be the same one Hydrate reads back.
            references.AddItem<MechDef>(this, "MechDef", this.MechDef);
            this.DehydratePilot(references, this.pilot);
        }

        public override void Hydrate(BattleTech.Save.Test.SerializableReferenceContainer references, CombatGameState loadedState)
        {
            base.Hydrate(references, loadedState);
            this.MechDef = references.GetItem<MechDef>(this, "MechDef");
            this.pilot = this.HydratePilot(references, loadedState);
        }

        public override Pilot GetPilot()
        {
            return this.pilot;
        }

        public override int SkillGunnery
        {
            // A mech with no pilot falls back on the default skill from the combat constants; the
            // other three skill properties work the same way.
            get { return this.pilot != null ? this.pilot.Gunnery : this.Combat.Constants.Skills.MechDefaultGunnery; }
        }

        public override int SkillGuts
        {
            get { return this.pilot != null ? this.pilot.Guts : this.Combat.Constants.Skills.MechDefaultGuts; }
        }

        public override int SkillPiloting
        {
            get { return this.pilot != null ? this.pilot.Piloting : this.Combat.Constants.Skills.MechDefaultPiloting; }
        }

        public override int SkillTactics
        {
            get { return this.pilot != null ? this.pilot.Tactics : this.Combat.Constants.Skills.MechDefaultTactics; }
        }

        public override void AddToTeam(Team team)
        {
            base.AddToTeam(team);
            if (this.pilot != null)
            {
                this.pilot.AddToTeam(team);
            }
        }

        public override void RemoveFromTeam()
        {
            base.RemoveFromTeam();
            if (this.pilot != null)
            {
                this.pilot.RemoveFromTeam();
            }
        }

        // Movement

        public float WalkSpeed
        {
            get { return this.statCollection.GetValue<float>("WalkSpeed"); }
        }

        public float RunSpeed
        {
            get { return this.statCollection.GetValue<float>("RunSpeed"); }
        }

        /// <summary>Leg damage slows the mech: a destroyed leg halves its moves.</summary>
        private float MoveMultiplier
        {
            // One destroyed leg is enough. For example, a WalkSpeed of 120 becomes a reach of 60,
            // and a mech with both legs gone counts as dead anyway.
            get { return this.IsLegged ? 0.5f : 1f; }
        }

        public override float MaxWalkDistance
        {
            // A prone or shut-down mech cannot move at all, whatever its speed statistics say.
            get { return this.IsProne || this.IsShutDown ? 0f : this.WalkSpeed * this.MoveMultiplier; }
        }

        public override float MaxSprintDistance
        {
            get { return this.IsProne || this.IsShutDown ? 0f : this.RunSpeed * this.MoveMultiplier; }
        }

        public override bool CanSprint
        {
            // A legged mech can still walk at half speed but cannot sprint.
            get { return !this.IsLegged && !this.IsProne; }
        }

        public override float MaxMeleeEngageRangeDistance
        {
            // Melee reach is the walking distance, so it also drops to zero when the mech is prone
            // or shut down.
            get { return this.MaxWalkDistance; }
        }

        public bool IsLegged
        {
            get { return this.IsLocationDestroyed(ChassisLocations.LeftLeg) || this.IsLocationDestroyed(ChassisLocations.RightLeg); }
        }

        public override int WorkingJumpjets
        {
            get
            {
                // Counts only working jump jets. CanDFATargetFromPosition needs this count to be
                // above zero.
                int count = 0;
                for (int i = 0; i < this.allComponents.Count; i++)
                {
                    if (this.allComponents[i].componentType == ComponentType.JumpJet && this.allComponents[i].IsFunctional)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>The sum of the working jump jets' capacities.</summary>
        public float JumpDistance
        {
            get
            {
                float distance = 0f;
                for (int i = 0; i < this.allComponents.Count; i++)
                {
                    MechComponent component = this.allComponents[i];
                    JumpJetDef def = component.componentDef as JumpJetDef;
                    if (def != null && component.IsFunctional)
                    {
                        distance += def.JumpCapacity;
                    }
                }
                // The capacities are summed first, and the result is then zeroed for a prone or
                // shut-down mech.
                return this.IsProne || this.IsShutDown ? 0f : distance;
            }
        }

        /// <summary>Jump heat: JumpHeatPerUnit per started JumpHeatUnitSize of distance, at least JumpHeatMin.</summary>
        public float CalcJumpHeat(float distJumped)
        {
            HeatConstantsDef heat = this.Combat.Constants.Heat;
            // The distance is rounded up to whole units. For example, with a unit size of 10, 3
            // heat per unit and a minimum of 5, a jump of 25 gives ceil(2.5) = 3 units and 9 heat.
            // A jump of 5 gives 3, which the minimum raises to 5. A unit size of zero or less
            // always gives JumpHeatMin.
            float units = heat.JumpHeatUnitSize > 0f ? Mathf.Ceil(distJumped / heat.JumpHeatUnitSize) : 0f;
            return Mathf.Max(heat.JumpHeatMin, units * heat.JumpHeatPerUnit);
        }

        /// <summary>A mech can engage in melee what it can walk up to.</summary>
        public override bool CanEngageTarget(ICombatant target)
        {
            if (target == null || target.IsDead || this.IsDead || this.IsShutDown || this.IsProne || this.MeleeWeapon == null)
            {
                return false;
            }
            AbstractActor targetActor = target as AbstractActor;
            // The two radii are added to the walking reach. For example, 100 walk plus radii of 4
            // and 5 reaches targets whose centres are up to 109 away. A target that is not an
            // AbstractActor adds no radius.
            float reach = this.MaxMeleeEngageRangeDistance + this.Radius + (targetActor != null ? targetActor.Radius : 0f);
            return Vector3.Distance(this.CurrentPosition, target.CurrentPosition) <= reach;
        }

        /// <summary>Death from above needs working jump jets and the target within jump range.</summary>
        public override bool CanDFATargetFromPosition(ICombatant target, Vector3 position)
        {
            // Besides the target check, the mech needs a DFA weapon, at least one working jump
            // jet, and must be upright and running.
            if (target == null || target.IsDead || this.DFAWeapon == null || this.WorkingJumpjets <= 0 || this.IsProne || this.IsShutDown)
            {
                return false;
            }
            // The distance is measured from the given position, not the current one, so candidate
            // jump start points can be tested.
            return Vector3.Distance(position, target.CurrentPosition) <= this.JumpDistance;
        }

        // Heat

        public int CurrentHeat
        {
            get { return this.statCollection.GetValue<int>("CurrentHeat"); }
        }

        /// <summary>Heat gathered during the activation, added at its end.</summary>
        public int TempHeat
        {
            get { return this.statCollection.GetValue<int>("TempHeat"); }
        }

        public int MaxHeat
        {
            get { return this.statCollection.GetValue<int>("MaxHeat"); }
        }

        public int OverheatLevel
        {
            // OverheatLevel is stored as a fraction of MaxHeat and truncated to whole heat. For
            // example, 150 × 0.66 gives 99.
            get { return (int)((float)this.MaxHeat * this.statCollection.GetValue<float>("OverheatLevel")); }
        }

        public int WalkHeat
        {
            get { return this.Combat.Constants.Heat.WalkHeat; }
        }

        public int SprintHeat
        {
            get { return this.Combat.Constants.Heat.SprintHeat; }
        }

        public float CurrentHeatAsRatio
        {
            // Guards against division by zero when the maximum heat is zero.
            get { return this.MaxHeat > 0 ? (float)this.CurrentHeat / (float)this.MaxHeat : 0f; }
        }

        public bool IsOverheated
        {
            get { return this.CurrentHeat >= this.OverheatLevel; }
        }

        public bool HasAppliedHeatSinks { get; protected set; }

        /// <summary>Heat the internal and mounted working heat sinks take away each activation.</summary>
        public float HeatsinkCapacity
        {
            get
            {
                HeatConstantsDef heat = this.Combat.Constants.Heat;
                float capacity = heat.InternalHeatSinkCount * heat.DefaultHeatSinkDissipationCapacity;
                for (int i = 0; i < this.allComponents.Count; i++)
                {
                    HeatSinkDef def = this.allComponents[i].componentDef as HeatSinkDef;
                    if (def != null && this.allComponents[i].IsFunctional)
                    {
                        capacity += def.DissipationCapacity;
                    }
                }
                return capacity;
            }
        }

        public int AdjustedHeatsinkCapacity
        {
            get { return (int)(this.HeatsinkCapacity * this.Combat.Constants.Heat.GlobalHeatSinkMultiplier); }
        }

        public override void AddWeaponHeat(Weapon weapon, int heat)
        {
            // The global multiplier is applied and then truncated. For example, 10 heat with a
            // multiplier of 1.25 adds 12 to TempHeat. CurrentHeat is untouched until ApplyTempHeat
            // runs.
            int added = (int)(heat * this.Combat.Constants.Heat.GlobalHeatIncreaseMultiplier);
            this.statCollection.ModifyStat<int>(this.GUID, -1, "TempHeat", StatCollection.StatOperation.Int_Add, added);
        }

        /// <summary>Heat added outright (effects, jumping, debug).</summary>
        public void AdjustHeatDirectly(int heat, int stackItemUID, string sourceID)
        {
            // Heat is kept between 0 and MaxHeat, so negative amounts cool the mech but never
            // below zero. OnHeatChanged then checks for a shutdown.
            int newHeat = Mathf.Clamp(this.CurrentHeat + heat, 0, this.MaxHeat);
            this.statCollection.ModifyStat<int>(sourceID, stackItemUID, "CurrentHeat", StatCollection.StatOperation.Set, newHeat);
            this.OnHeatChanged();
        }

        /// <summary>Heat given as a float (effect modifiers): rounded to whole heat points.</summary>
        public void AdjustHeatDirectly(float heat, int stackItemUID, string sourceID)
        {
            this.AdjustHeatDirectly(Mathf.RoundToInt(heat), stackItemUID, sourceID);
        }

        /// <summary>The activation's heat is added (at most to the maximum); at the maximum the mech shuts down.</summary>
        public void ApplyTempHeat(string sourceID, int stackItemUID)
        {
            int heat = this.TempHeat;
            if (heat == 0)
            {
                return;
            }
            // TempHeat is cleared before it is added, so a second call adds nothing. A TempHeat of
            // zero returns early and publishes no heat message.
            this.statCollection.ModifyStat<int>(sourceID, stackItemUID, "TempHeat", StatCollection.StatOperation.Set, 0);
            this.AdjustHeatDirectly(heat, stackItemUID, sourceID);
        }

        /// <summary>The heat sinks take away their capacity (once per round).</summary>
        public void ApplyHeatSinks(int stackItemUID)
        {
            // The flag makes extra calls in the same round do nothing. OnNewRound clears it.
            if (this.HasAppliedHeatSinks)
            {
                return;
            }
            this.HasAppliedHeatSinks = true;
            // Sinking never takes heat below zero. For example, with 70 heat and an adjusted
            // capacity of 30, the mech drops to 40.
            int newHeat = Mathf.Max(0, this.CurrentHeat - this.AdjustedHeatsinkCapacity);
            this.statCollection.ModifyStat<int>(this.GUID, stackItemUID, "CurrentHeat", StatCollection.StatOperation.Set, newHeat);
            // A shut-down mech starts again only once its heat is below the overheat level, not
            // merely below the maximum.
            if (this.IsShutDown && newHeat < this.OverheatLevel)
            {
                this.IsShutDown = false;
            }
            this.OnHeatChanged();
        }

        private void OnHeatChanged()
        {
            // A maximum of zero never triggers a shutdown. Reaching the maximum by any route shuts
            // the mech down, including through ApplyHeatSinks if heat stays at the maximum.
            if (this.CurrentHeat >= this.MaxHeat && this.MaxHeat > 0)
            {
                this.IsShutDown = true;
            }
            if (this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new HeatChangedMessage(this.GUID, this.CurrentHeat));
            }
        }

        /// <summary>Whether the heat now building up would reach the maximum.</summary>
        public bool OverheatWillCauseLocationLoss()
        {
            // Adds the pending TempHeat to the current heat without applying it. For example, 80
            // current plus 25 pending against a maximum of 100 gives true.
            return this.CurrentHeat + this.TempHeat >= this.MaxHeat;
        }

        // Stability

        public float CurrentStability
        {
            get { return this.statCollection.GetValue<float>("Stability"); }
        }

        public float MaxStability
        {
            get { return this.statCollection.GetValue<float>("MaxStability"); }
        }

        public float UnsteadyThreshold
        {
            get { return this.statCollection.GetValue<float>("UnsteadyThreshold"); }
        }

        public float StabilityPercentage
        {
            get { return this.MaxStability > 0f ? this.CurrentStability / this.MaxStability : 0f; }
        }

        public override bool IsUnsteady
        {
            // InitStats sets MaxStability to twice this threshold, so a mech is unsteady for the
            // upper half of the scale, from the threshold up to the maximum.
            get { return this.CurrentStability >= this.UnsteadyThreshold; }
        }

        /// <summary>
        /// Adds instability (scaled by ReceivedInstabilityMultiplier). Reaching the maximum while
        /// already unsteady knocks the mech down and empties its stability.
        /// </summary>
        public void AddRelativeInstability(float amount, StabilityChangeSource source, string sourceGuid)
        {
            if (this.IsDead || amount == 0f)
            {
                return;
            }
            bool wasUnsteady = this.IsUnsteady;
            // The multiplier is a statistic that starts at 1, so effects can raise or lower the
            // instability the mech receives. Negative amounts lower stability, with zero as the
            // floor.
            float scaled = amount * this.statCollection.GetValue<float>("ReceivedInstabilityMultiplier");
            float newStability = Mathf.Clamp(this.CurrentStability + scaled, 0f, this.MaxStability);
            this.statCollection.ModifyStat<float>(sourceGuid, -1, "Stability", StatCollection.StatOperation.Set, newStability);
            // A mech goes down only if it was already unsteady before this change. For example,
            // with a threshold of 50 and a maximum of 100, a steady mech at 20 hit for 90 stops at
            // 100 and stays up; a second hit then knocks it down.
            if (wasUnsteady && newStability >= this.MaxStability)
            {
                this.IsProne = true;
                // After the knockdown, stability is emptied, so the published message reports 0.
                this.statCollection.ModifyStat<float>(sourceGuid, -1, "Stability", StatCollection.StatOperation.Set, 0f);
            }
            if (this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new StabilityChangedMessage(this.GUID, this.CurrentStability));
            }
        }

        /// <summary>Stability settles each round by StabilityDumpStationary levels' worth.</summary>
        public void DumpStability(int levels)
        {
            // The number of levels is at least 1, so this never divides by zero. For example, with
            // a maximum of 100 and 4 levels, each level is 25; dumping 2 levels takes 50, and the
            // result is floored at 0.
            int stabilityLevels = Mathf.Max(1, this.Combat.Constants.ResolutionConstants.StabilityLevels);
            float perLevel = this.MaxStability / stabilityLevels;
            float newStability = Mathf.Max(0f, this.CurrentStability - perLevel * levels);
            this.statCollection.ModifyStat<float>(this.GUID, -1, "Stability", StatCollection.StatOperation.Set, newStability);
        }

        /// <summary>Acts in the interrupt phase (set by the encounter for ambushes).</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public bool IsInterruptActor { get; set; }

        public bool IsMarked
        {
            get { return this.statCollection.GetValue<int>("MarkedCount") > 0; }
        }

        /// <summary>Whether target was the last unit to hit this mech in melee.</summary>
        public bool IsMeleeRevengeTarget(Mech target)
        {
            return target != null && this.LastMeleeAttackerGUID == target.GUID;
        }

        public string LastMeleeAttackerGUID { get; set; }

        /// <summary>
        /// Of the reachable melee (or DFA) destinations, the one cheapest to reach; between equally
        /// cheap ones, the one nearest the target. The mech's own position when there are none.
        /// </summary>
        public Vector3 FindBestPositionToMeleeFrom(AbstractActor target, List<PathNode> meleeDestinations)
        {
            PathNode best = null;
            float bestDistance = float.MaxValue;
            for (int i = 0; i < meleeDestinations.Count; i++)
            {
                PathNode node = meleeDestinations[i];
                float distance = target != null ? Vector3.Distance(node.Position, target.CurrentPosition) : 0f;
                // The cheapest node wins. Costs that Mathf.Approximately treats as equal are
                // compared by distance to the target instead. With a null target, every distance
                // is 0, so the first of the equally cheap nodes stays.
                if (best == null || node.CostToThisNode < best.CostToThisNode
                    || (Mathf.Approximately(node.CostToThisNode, best.CostToThisNode) && distance < bestDistance))
                {
                    best = node;
                    bestDistance = distance;
                }
            }
            // An empty destination list leaves best as null, and the mech's current position is
            // returned.
            return best != null ? best.Position : this.CurrentPosition;
        }

        private readonly List<string> occupiedRegionGuids = new List<string>();

        /// <summary>
        /// The regions of the encounter cells the mech now stands on: each region newly entered
        /// publishes RegionEntered, each one no longer under the mech publishes RegionExited.
        /// </summary>
        public void CheckEnteredCellsForRegions(List<MapEncounterLayerDataCell> cells)
        {
            // Merges the region lists of all cells into one, without duplicates, so a region
            // spanning several cells is counted once. Null cells and null lists are skipped.
            List<string> nowInside = new List<string>();
            for (int i = 0; i < cells.Count; i++)
            {
                if (cells[i] == null || cells[i].regionGuidList == null)
                {
                    continue;
                }
                for (int j = 0; j < cells[i].regionGuidList.Count; j++)
                {
                    if (!nowInside.Contains(cells[i].regionGuidList[j]))
                    {
                        nowInside.Add(cells[i].regionGuidList[j]);
                    }
                }
            }
            // Runs backwards so RemoveAt does not shift entries not yet checked. Exits are
            // published before entries. The list is updated even when there is no message center.
            for (int i = this.occupiedRegionGuids.Count - 1; i >= 0; i--)
            {
                string regionGuid = this.occupiedRegionGuids[i];
                if (!nowInside.Contains(regionGuid))
                {
                    this.occupiedRegionGuids.RemoveAt(i);
                    if (this.Combat.MessageCenter != null)
                    {
                        this.Combat.MessageCenter.PublishMessage(new RegionExited(regionGuid, this.GUID));
                    }
                }
            }
            // Only regions not already in the list produce RegionEntered, so standing still in a
            // region publishes nothing.
            for (int i = 0; i < nowInside.Count; i++)
            {
                if (!this.occupiedRegionGuids.Contains(nowInside[i]))
                {
                    this.occupiedRegionGuids.Add(nowInside[i]);
                    if (this.Combat.MessageCenter != null)
                    {
                        this.Combat.MessageCenter.PublishMessage(new RegionEntered(nowInside[i], this.GUID));
                    }
                }
            }
        }

        public override bool IsInRegion(string regionGuid)
        {
            // A region counts as occupied either by this mech's own cell tracking or by whatever
            // the base class reports.
            return this.occupiedRegionGuids.Contains(regionGuid) || base.IsInRegion(regionGuid);
        }

        public bool CanBeHeadShot
        {
            get { return !this.statCollection.GetValue<bool>("IgnoreHeadShots"); }
        }

        /// <summary>Called shots work on a prone or shut-down mech.</summary>
        public override bool IsVulnerableToCalledShots()
        {
            return this.IsProne || this.IsShutDown;
        }

        // Locations: stat keys

        public static string GetLocationName(ChassisLocations location)
        {
            switch (location)
            {
                case ChassisLocations.Head: return "Head";
                case ChassisLocations.LeftArm: return "LeftArm";
                case ChassisLocations.LeftTorso: return "LeftTorso";
                case ChassisLocations.CenterTorso: return "CenterTorso";
                case ChassisLocations.RightTorso: return "RightTorso";
                case ChassisLocations.RightArm: return "RightArm";
                case ChassisLocations.LeftLeg: return "LeftLeg";
                case ChassisLocations.RightLeg: return "RightLeg";
                default: return null;
            }
        }

        public string GetStringForArmorLocation(ArmorLocation location)
        {
            switch (location)
            {
                case ArmorLocation.LeftTorsoRear: return "LeftTorso.RearArmor";
                case ArmorLocation.CenterTorsoRear: return "CenterTorso.RearArmor";
                case ArmorLocation.RightTorsoRear: return "RightTorso.RearArmor";
                default:
                    // Front facings are cast straight to ChassisLocations, which relies on each
                    // front facing sharing its number with its location; InitStats casts the other
                    // way. A facing without a name gives a null key.
                    string name = Mech.GetLocationName((ChassisLocations)location);
                    return name == null ? null : name + ".Armor";
            }
        }

        public string GetStringForStructureLocation(ChassisLocations location)
        {
            string name = Mech.GetLocationName(location);
            return name == null ? null : name + ".Structure";
        }

        public string GetStringForStructureDamageLevel(ChassisLocations location)
        {
            string name = Mech.GetLocationName(location);
            return name == null ? null : name + ".DamageLevel";
        }

        public float GetCurrentArmor(ArmorLocation location)
        {
            return this.statCollection.GetValue<float>(this.GetStringForArmorLocation(location));
        }

        /// <summary>The armor the facing started with (0 for a facing the mech does not have).</summary>
        public float GetMaxArmor(ArmorLocation location)
        {
            Statistic statistic = this.statCollection.GetStatistic(this.GetStringForArmorLocation(location));
            // A facing with no statistic, such as one this mech does not have, gives 0 instead of
            // a lookup on a missing key.
            return statistic == null ? 0f : statistic.DefaultValue<float>();
        }

        public float GetCurrentStructure(ChassisLocations location)
        {
            return this.statCollection.GetValue<float>(this.GetStringForStructureLocation(location));
        }

        public float GetMaxStructure(ChassisLocations location)
        {
            Statistic statistic = this.statCollection.GetStatistic(this.GetStringForStructureLocation(location));
            return statistic == null ? 0f : statistic.DefaultValue<float>();
        }

        public LocationDamageLevel GetLocationDamageLevel(ChassisLocations location)
        {
            return this.statCollection.GetValue<LocationDamageLevel>(this.GetStringForStructureDamageLevel(location));
        }

        public bool IsLocationDestroyed(ChassisLocations location)
        {
            // Zero or less counts as destroyed, so a location that has taken exactly its structure
            // in damage is gone.
            return this.GetCurrentStructure(location) <= 0f;
        }

        public override float ArmorForLocation(int loc)
        {
            return this.GetCurrentArmor((ArmorLocation)loc);
        }

        public override float MaxArmorForLocation(int loc)
        {
            return this.GetMaxArmor((ArmorLocation)loc);
        }

        public override float StructureForLocation(int loc)
        {
            // Both facings of a torso map to the same structure, so front and rear report the same
            // value.
            return this.GetCurrentStructure(MechStructureRules.GetChassisLocationFromArmorLocation((ArmorLocation)loc));
        }

        public override float MaxStructureForLocation(int loc)
        {
            return this.GetMaxStructure(MechStructureRules.GetChassisLocationFromArmorLocation((ArmorLocation)loc));
        }

        public List<MechComponent> GetComponentsForLocation(ChassisLocations location, ComponentType type)
        {
            List<MechComponent> components = new List<MechComponent>();
            for (int i = 0; i < this.allComponents.Count; i++)
            {
                MechComponent component = this.allComponents[i];
                // ComponentType.NotSet acts as "any type"; DestroyLocation uses it to collect
                // everything mounted in a location.
                if (component.Location == (int)location && (type == ComponentType.NotSet || component.componentType == type))
                {
                    components.Add(component);
                }
            }
            return components;
        }

        // Summaries

        public override float CurrentArmor
        {
            get { return this.SummaryArmorCurrent; }
        }

        public override float SummaryArmorCurrent
        {
            get
            {
                float total = 0f;
                for (int i = 0; i < MechStructureRules.ArmorLocations.Length; i++)
                {
                    total += this.GetCurrentArmor(MechStructureRules.ArmorLocations[i]);
                }
                return total;
            }
        }

        public override float SummaryArmorMax
        {
            get { return this.StartingArmor; }
        }

        public override float SummaryStructureCurrent
        {
            get
            {
                if (this.IsDead)
                {
                    return 0f;
                }
                float total = 0f;
                for (int i = 0; i < MechStructureRules.Locations.Length; i++)
                {
                    // Negative structure is counted as 0, and a dead mech reports 0 outright.
                    total += Mathf.Max(0f, this.GetCurrentStructure(MechStructureRules.Locations[i]));
                }
                return total;
            }
        }

        public override float SummaryStructureMax
        {
            get { return this.StartingStructure; }
        }

        public override bool IsAnyStructureExposed
        {
            get
            {
                for (int i = 0; i < MechStructureRules.ArmorLocations.Length; i++)
                {
                    // Returns true as soon as any single facing, front or rear, has no armor left.
                    if (this.GetCurrentArmor(MechStructureRules.ArmorLocations[i]) <= 0f)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>Remaining armor and structure over the starting total, squared.</summary>
        public override float HealthAsRatio
        {
            get
            {
                if (this.IsDead)
                {
                    return 0f;
                }
                float total = this.StartingArmor + this.StartingStructure;
                if (total <= 0f)
                {
                    return 0f;
                }
                float ratio = (this.SummaryArmorCurrent + this.SummaryStructureCurrent) / total;
                // Squaring makes damage weigh more heavily. For example, half the starting total
                // left gives 0.25, and 80 percent left gives 0.64.
                return ratio * ratio;
            }
        }

        /// <summary>Head or centre torso gone, both legs gone, or the pilot out.</summary>
        public override bool IsDead
        {
            get
            {
                // Once death has been handled, the mech stays dead whatever its statistics say
                // afterwards.
                if (this.HasHandledDeath)
                {
                    return true;
                }
                // Until InitStats has created the per-location statistics, there is nothing to
                // judge by, and the mech counts as alive.
                if (this.MechDef == null || this.statCollection.GetStatistic("Head.Structure") == null)
                {
                    return false;
                }
                // The pilot is checked before any structure, so an ejected or incapacitated pilot
                // makes the mech dead even with every location intact.
                if (this.pilot != null && (this.pilot.IsIncapacitated || this.pilot.HasEjected))
                {
                    return true;
                }
                return this.GetCurrentStructure(ChassisLocations.Head) <= 0f
                    || this.GetCurrentStructure(ChassisLocations.CenterTorso) <= 0f
                    || (this.GetCurrentStructure(ChassisLocations.LeftLeg) <= 0f && this.GetCurrentStructure(ChassisLocations.RightLeg) <= 0f);
            }
        }

        public override bool IsOperational
        {
            get { return base.IsOperational && !this.IsShutDown && (this.pilot == null || !this.pilot.IsIncapacitated); }
        }

        public override bool IsAvailableThisPhase
        {
            get { return base.IsAvailableThisPhase && (this.pilot == null || !this.pilot.IsIncapacitated); }
        }

        protected override float EvaluateExpectedArmorFromAttackDirection(AttackDirection attackDirection)
        {
            Dictionary<ArmorLocation, int> table = this.Combat.HitLocation.GetMechHitTable(attackDirection, false);
            if (table == null)
            {
                return 0f;
            }
            // The hit-table weights are summed so each facing's armor can be weighted by its share
            // of hits. An empty or zero-weight table gives 0.
            float totalWeight = 0f;
            foreach (KeyValuePair<ArmorLocation, int> kvp in table)
            {
                totalWeight += kvp.Value;
            }
            if (totalWeight <= 0f)
            {
                return 0f;
            }
            float armor = 0f;
            foreach (KeyValuePair<ArmorLocation, int> kvp in table)
            {
                // This is a weighted average. For example, weights of 2 for one facing with 30
                // armor and 1 for another with 12 give (60 + 12) / 3 = 24.
                armor += this.GetCurrentArmor(kvp.Key) * kvp.Value / totalWeight;
            }
            return armor;
        }

        // Damage

        /// <summary>Where damage a location cannot take goes next.</summary>
        public static ArmorLocation GetTransferLocation(ArmorLocation location)
        {
            switch (location)
            {
                case ArmorLocation.LeftArm:
                case ArmorLocation.LeftLeg:
                    return ArmorLocation.LeftTorso;
                case ArmorLocation.RightArm:
                case ArmorLocation.RightLeg:
                    return ArmorLocation.RightTorso;
                case ArmorLocation.LeftTorso:
                case ArmorLocation.RightTorso:
                    return ArmorLocation.CenterTorso;
                case ArmorLocation.LeftTorsoRear:
                case ArmorLocation.RightTorsoRear:
                    return ArmorLocation.CenterTorsoRear;
                default:
                    // The head, the centre torso and its rear facing pass nothing on, so damage
                    // left over there is what DamageLocation returns.
                    return ArmorLocation.None;
            }
        }

        /// <summary>
        /// Applies damage to an armor facing: armor first, then the structure of its location;
        /// the rest passes inward (a destroyed location passes all of it). Returns the damage that
        /// could go nowhere. The caller hands on to HandleDeath when the attack is resolved.
        /// </summary>
        public float DamageLocation(string sourceID, int stackItemUID, ArmorLocation aLoc, float totalDamage)
        {
            if (totalDamage <= 0f || aLoc == ArmorLocation.None || aLoc == ArmorLocation.Invalid)
            {
                return 0f;
            }
            ChassisLocations cLoc = MechStructureRules.GetChassisLocationFromArmorLocation(aLoc);
            float remaining = totalDamage;
            // A location already destroyed takes no armor or structure damage. The whole amount
            // goes on to the transfer location, and the message reports 0.
            if (!this.IsLocationDestroyed(cLoc))
            {
                float armor = this.GetCurrentArmor(aLoc);
                if (armor > 0f)
                {
                    // For example, 25 damage to an arm with 10 armor and 8 structure works like
                    // this: armor takes 10, structure takes 8, the arm is destroyed, the message
                    // reports 18, and the last 7 goes on to the side torso.
                    float armorDamage = Mathf.Min(armor, remaining);
                    this.statCollection.ModifyStat<float>(sourceID, stackItemUID, this.GetStringForArmorLocation(aLoc), StatCollection.StatOperation.Float_Subtract, armorDamage);
                    remaining -= armorDamage;
                }
                if (remaining > 0f)
                {
                    float structure = this.GetCurrentStructure(cLoc);
                    // Structure takes no more than it has left, so the surplus stays in remaining
                    // for the transfer.
                    float structureDamage = Mathf.Min(structure, remaining);
                    this.statCollection.ModifyStat<float>(sourceID, stackItemUID, this.GetStringForStructureLocation(cLoc), StatCollection.StatOperation.Float_Subtract, structureDamage);
                    remaining -= structureDamage;
                    // The damage level is updated before the destruction check. DestroyLocation
                    // then sets Destroyed directly.
                    this.UpdateLocationDamageLevel(cLoc, sourceID, stackItemUID);
                    if (this.GetCurrentStructure(cLoc) <= 0f)
                    {
                        this.DestroyLocation(cLoc, sourceID, stackItemUID);
                    }
                }
            }
            if (this.Combat.MessageCenter != null)
            {
                // The message reports only what this location absorbed, not what moves on, so each
                // location on the transfer path publishes its own share.
                this.Combat.MessageCenter.PublishMessage(new TakeDamageMessage(sourceID, this.GUID, totalDamage - remaining, aLoc));
            }
            if (remaining > 0f)
            {
                ArmorLocation next = Mech.GetTransferLocation(aLoc);
                // The transfer stops once the mech is dead, and the leftover damage is returned to
                // the caller. Each step moves inward, so the recursion ends at a location that
                // transfers to None.
                if (next != ArmorLocation.None && !this.IsDead)
                {
                    return this.DamageLocation(sourceID, stackItemUID, next, remaining);
                }
            }
            return remaining;
        }

        /// <summary>
        /// Works the location's damage level out from its structure and returns the level it had
        /// before.
        /// </summary>
        public LocationDamageLevel UpdateLocationDamageLevel(ChassisLocations location, string sourceID, int stackItemUID)
        {
            LocationDamageLevel previous = this.GetLocationDamageLevel(location);
            float max = this.GetMaxStructure(location);
            // A location with no maximum counts as fully damaged. For example, with a maximum of
            // 20, 5 left is a ratio of 0.75, which is NonFunctional. 12 left is 0.4, which is just
            // below 0.41 and so Functional.
            float damageRatio = max > 0f ? 1f - this.GetCurrentStructure(location) / max : 1f;
            LocationDamageLevel level;
            if (damageRatio >= 1f)
            {
                level = LocationDamageLevel.Destroyed;
            }
            else if (damageRatio >= 0.71f)
            {
                level = LocationDamageLevel.NonFunctional;
            }
            else if (damageRatio >= 0.41f)
            {
                level = LocationDamageLevel.Penalized;
            }
            else
            {
                level = LocationDamageLevel.Functional;
            }
            // The statistic is written only on a change, so repeated hits within one band do not
            // modify it again.
            if (level != previous)
            {
                this.statCollection.ModifyStat<LocationDamageLevel>(sourceID, stackItemUID, this.GetStringForStructureDamageLevel(location), StatCollection.StatOperation.Set, level);
            }
            return previous;
        }

        /// <summary>
        /// A location is gone: its armor and structure go to zero, its components are destroyed,
        /// a side torso takes its arm along, and a vital loss flags the mech for death.
        /// </summary>
        public void DestroyLocation(ChassisLocations location, string sourceID, int stackItemUID)
        {
            // Structure and damage level are set directly because this method also runs for
            // dependent locations that took no damage themselves.
            this.statCollection.ModifyStat<float>(sourceID, stackItemUID, this.GetStringForStructureLocation(location), StatCollection.StatOperation.Set, 0f);
            this.statCollection.ModifyStat<LocationDamageLevel>(sourceID, stackItemUID, this.GetStringForStructureDamageLevel(location), StatCollection.StatOperation.Set, LocationDamageLevel.Destroyed);
            for (int i = 0; i < MechStructureRules.ArmorLocations.Length; i++)
            {
                ArmorLocation aLoc = MechStructureRules.ArmorLocations[i];
                // Clears every facing of the location, front and rear, that still has armor.
                if (MechStructureRules.GetChassisLocationFromArmorLocation(aLoc) == location && this.GetCurrentArmor(aLoc) > 0f)
                {
                    this.statCollection.ModifyStat<float>(sourceID, stackItemUID, this.GetStringForArmorLocation(aLoc), StatCollection.StatOperation.Set, 0f);
                }
            }
            List<MechComponent> components = this.GetComponentsForLocation(location, ComponentType.NotSet);
            for (int i = 0; i < components.Count; i++)
            {
                // Every component of the location is destroyed, and weapons are disabled too.
                components[i].ApplyDamageLevel(sourceID, stackItemUID, ComponentDamageLevel.Destroyed);
                Weapon weapon = components[i] as Weapon;
                if (weapon != null)
                {
                    weapon.DisableWeapon();
                }
            }
            ChassisLocations dependent = MechStructureRules.GetDependentLocation(location);
            // The dependent location from MechStructureRules goes down with this one. The check
            // that it is not already destroyed keeps a location from being destroyed twice.
            if (dependent != ChassisLocations.None && !this.IsLocationDestroyed(dependent))
            {
                this.DestroyLocation(dependent, sourceID, stackItemUID);
            }
            switch (location)
            {
                case ChassisLocations.Head:
                    this.FlagForDeath("Head Destroyed", DeathMethod.HeadDestruction, (int)location, stackItemUID, sourceID, false);
                    break;
                case ChassisLocations.CenterTorso:
                    this.FlagForDeath("Center Torso Destroyed", DeathMethod.CenterTorsoDestruction, (int)location, stackItemUID, sourceID, false);
                    break;
                case ChassisLocations.LeftLeg:
                case ChassisLocations.RightLeg:
                    // A single lost leg only makes the mech legged; death is flagged only when the
                    // second leg goes.
                    if (this.IsLocationDestroyed(ChassisLocations.LeftLeg) && this.IsLocationDestroyed(ChassisLocations.RightLeg))
                    {
                        this.FlagForDeath("Legs Destroyed", DeathMethod.LegDestruction, (int)location, stackItemUID, sourceID, false);
                    }
                    break;
            }
        }

        /// <summary>A shot lands on an armor location: the damage goes through DamageLocation.</summary>
        public override void TakeWeaponDamage(WeaponHitInfo hitInfo, int hitLocation, Weapon weapon, float damageAmount, int hitIndex)
        {
            // The leftover damage DamageLocation returns is not used here.
            this.DamageLocation(hitInfo.attackerId, hitInfo.stackItemUID, (ArmorLocation)hitLocation, damageAmount);
        }

        public override void DEBUG_KillActor()
        {
            // Zero centre torso structure makes IsDead true before the base kill runs.
            this.statCollection.ModifyStat<float>("-1", -1, this.GetStringForStructureLocation(ChassisLocations.CenterTorso), StatCollection.StatOperation.Set, 0f);
            base.DEBUG_KillActor();
        }

        /// <summary>
        /// After an attack sequence: a mech already flagged dies; a pilot knocked out kills it.
        /// </summary>
        public override void ResolveAttackSequence(string sourceID, int sequenceID, int stackItemID, AttackDirection attackDirection)
        {
            // An incapacitated pilot is flagged before the base resolution, so the mech's death is
            // handled as part of this same attack sequence.
            if (this.pilot != null && this.pilot.IsIncapacitated)
            {
                this.FlagForDeath("Pilot Killed", DeathMethod.PilotKilled, (int)ChassisLocations.Head, stackItemID, sourceID, false);
            }
            base.ResolveAttackSequence(sourceID, sequenceID, stackItemID, attackDirection);
        }

        // Turns

        public override void OnNewRound(int round)
        {
            base.OnNewRound(round);
            // Re-arms ApplyHeatSinks for the new round.
            this.HasAppliedHeatSinks = false;
        }

        /// <summary>At the end of its activation the mech takes its weapon heat and then sinks heat.</summary>
        public override void OnActivationEnd()
        {
            // Weapon heat is added before the sinks work, so a mech that hits its maximum can be
            // restarted in the same step. For example, with a maximum of 100, an overheat level of
            // 80, 70 heat plus 40 pending clamps to 100 and shuts the mech down; sinks of 30 then
            // bring it to 70, which is below 80, and it runs again.
            this.ApplyTempHeat(this.GUID, -1);
            this.ApplyHeatSinks(-1);
            base.OnActivationEnd();
        }

        // Hit locations

        public override int GetHitLocation(AbstractActor attacker, Vector3 attackPosition, float hitLocationRoll, ArmorLocation calledShotLocation, float bonusMultiplier)
        {
            return (int)this.Combat.HitLocation.GetHitLocation(attackPosition, this, hitLocationRoll, calledShotLocation, bonusMultiplier);
        }

        public override List<int> GetPossibleHitLocations(AbstractActor attacker)
        {
            return this.Combat.HitLocation.GetPossibleHitLocations(attacker, this);
        }

        public override int GetAdjacentHitLocation(Vector3 attackPosition, float randomRoll, int previousHitLocation, float originalMultiplier = 1f, float adjacentMultiplier = 1f)
        {
            // Adjacent hits pass no called-shot location and no called-shot bonus.
            return (int)this.Combat.HitLocation.GetAdjacentHitLocation(attackPosition, this, randomRoll, (ArmorLocation)previousHitLocation, originalMultiplier, adjacentMultiplier, ArmorLocation.None, 0f);
        }

        public override string GetActorInfoFromVisLevel(VisibilityLevel visLevel)
        {
            // Full line of sight shows the name. Damaged blips and anything at or above that level
            // show the tonnage, a type-only blip shows a generic label, and anything else shows
            // "?".
            if (visLevel == VisibilityLevel.LOSFull)
            {
                return this.DisplayName;
            }
            if (visLevel >= VisibilityLevel.BlipDamaged)
            {
                return string.Format("MECH, {0}t", this.tonnage);
            }
            if (visLevel == VisibilityLevel.Blip1Type)
            {
                return "UNKNOWN MECH";
            }
            return "?";
        }

        // Initialisation

        public float ArmorMultiplier
        {
            get
            {
                CombatValueMultipliersDef multipliers = this.Combat.Constants.CombatValueMultipliers;
                switch (this.weightClass)
                {
                    case WeightClass.LIGHT: return multipliers.ArmorMultiplierLight;
                    case WeightClass.MEDIUM: return multipliers.ArmorMultiplierMedium;
                    case WeightClass.HEAVY: return multipliers.ArmorMultiplierHeavy;
                    // Any weight class not listed gets the assault multiplier; StructureMultiplier
                    // and InitStats' initiative switch work the same way.
                    default: return multipliers.ArmorMultiplierAssault;
                }
            }
        }

        public float StructureMultiplier
        {
            get
            {
                CombatValueMultipliersDef multipliers = this.Combat.Constants.CombatValueMultipliers;
                switch (this.weightClass)
                {
                    case WeightClass.LIGHT: return multipliers.StructureMultiplierLight;
                    case WeightClass.MEDIUM: return multipliers.StructureMultiplierMedium;
                    case WeightClass.HEAVY: return multipliers.StructureMultiplierHeavy;
                    default: return multipliers.StructureMultiplierAssault;
                }
            }
        }

        /// <summary>
        /// Places the mech and, on a fresh start, builds its components from the def inventory
        /// (each gets its inventory index as id) and its stats.
        /// </summary>
        public override void Init(Vector3 position, float facing, bool checkEncounterCells)
        {
            base.Init(position, facing, checkEncounterCells);
            this.isPilotable = true;
            // A loaded mech builds no components here, because its components come from the save
            // through RebuildComponentsFromSave. Only its stats are set up, and InitStats then
            // leaves the saved values alone.
            if (this.Combat.IsLoadingFromSave)
            {
                this.InitStats();
                return;
            }
            MechComponentRef[] inventory = this.MechDef.Inventory ?? new MechComponentRef[0];
            for (int i = 0; i < inventory.Length; i++)
            {
                MechComponentRef componentRef = inventory[i];
                // The component id is the component's position in the inventory, so the same def
                // always gives the same ids.
                string componentUid = i.ToString();
                if (componentRef.ComponentDefType == ComponentType.Weapon)
                {
                    Weapon weapon = new Weapon(this, this.Combat, componentRef, componentUid);
                    this.allComponents.Add(weapon);
                    // Melee and death-from-above entries of the inventory become the mech's
                    // melee weapons rather than ranged ones.
                    WeaponDef weaponDef = componentRef.Def as WeaponDef;
                    if (weaponDef != null && weaponDef.Type == WeaponType.Melee)
                    {
                        if (weaponDef.WeaponSubType == WeaponSubType.DFA)
                        {
                            this.DFAWeapon = weapon;
                        }
                        else
                        {
                            this.MeleeWeapon = weapon;
                        }
                    }
                    else
                    {
                        this.Weapons.Add(weapon);
                    }
                }
                else if (componentRef.ComponentDefType == ComponentType.AmmunitionBox)
                {
                    AmmunitionBox ammoBox = new AmmunitionBox(this, componentRef, componentUid);
                    this.ammoBoxes.Add(ammoBox);
                    this.allComponents.Add(ammoBox);
                }
                else
                {
                    MechComponent component = new MechComponent(this, this.Combat, componentRef, componentUid);
                    this.miscComponents.Add(component);
                    this.allComponents.Add(component);
                }
            }
            this.InitStats();
            // Stats are created before pathing is reset and before weapons are enabled, so those
            // steps find the speed and component statistics already in place.
            this.ResetPathing(false);
            for (int i = 0; i < this.Weapons.Count; i++)
            {
                this.Weapons[i].EnableWeapon();
            }
            if (this.MeleeWeapon != null)
            {
                this.MeleeWeapon.EnableWeapon();
            }
            if (this.DFAWeapon != null)
            {
                this.DFAWeapon.EnableWeapon();
            }
        }

        /// <summary>The mech's scene object from its chassis prefab, with its weapons' (as a vehicle's).</summary>
        public override void InitGameRep(Transform parentTransform)
        {
            this.InstantiateGameRep<MechRepresentation>(this.MechDef.Chassis.PrefabIdentifier).Init(this, parentTransform, false);
            this.InitWeaponGameReps(parentTransform, this.MechDef.Chassis.HardpointDataDef, this.MechDef.Chassis.PrefabBase);
        }

        protected override void InitStats()
        {
            base.InitStats();
            if (this.pilot != null)
            {
                this.pilot.Init(this.Combat, this);
            }
            // Everything in this block only happens on a fresh start, since a loaded mech already
            // has these statistics. The LOS positions and pilot abilities below are set up in both
            // cases.
            if (!this.Combat.IsLoadingFromSave)
            {
                PhaseConstantsDef phase = this.Combat.Constants.Phase;
                switch (this.weightClass)
                {
                    case WeightClass.LIGHT: this.Initiative = phase.PhaseLight; break;
                    case WeightClass.MEDIUM: this.Initiative = phase.PhaseMedium; break;
                    case WeightClass.HEAVY: this.Initiative = phase.PhaseHeavy; break;
                    default: this.Initiative = phase.PhaseAssault; break;
                }
                ChassisDef chassis = this.MechDef.Chassis;
                this.statCollection.AddStatistic<int>("BaseInitiative", this.Initiative);
                this.statCollection.AddStatistic<float>("WalkSpeed", chassis.MovementCapDef != null ? chassis.MovementCapDef.MaxWalkDistance : 0f);
                this.statCollection.AddStatistic<float>("RunSpeed", chassis.MovementCapDef != null ? chassis.MovementCapDef.MaxSprintDistance : 0f);
                this.statCollection.AddStatistic<float>("SpotterDistanceMultiplier", chassis.SpotterDistanceMultiplier);
                this.statCollection.AddStatistic<float>("SpotterDistanceAbsolute", 0f);
                this.statCollection.AddStatistic<float>("SpottingVisibilityMultiplier", chassis.VisibilityMultiplier);
                this.statCollection.AddStatistic<float>("SpottingVisibilityAbsolute", 0f);
                this.statCollection.AddStatistic<float>("SensorDistanceMultiplier", chassis.SensorRangeMultiplier);
                this.statCollection.AddStatistic<float>("SensorDistanceAbsolute", 0f);
                this.statCollection.AddStatistic<float>("SensorSignatureModifier", chassis.Signature);

                HeatConstantsDef heat = this.Combat.Constants.Heat;
                this.statCollection.AddStatistic<int>("CurrentHeat", 0);
                this.statCollection.AddStatistic<int>("TempHeat", 0);
                this.statCollection.AddStatistic<int>("MaxHeat", heat.MaxHeat);
                this.statCollection.AddStatistic<float>("OverheatLevel", heat.OverheatLevel);

                float unsteadyThreshold = this.Combat.Constants.ResolutionConstants.DefaultUnsteadyThreshold;
                this.statCollection.AddStatistic<float>("Stability", 0f);
                this.statCollection.AddStatistic<float>("UnsteadyThreshold", unsteadyThreshold);
                // Maximum stability is twice the unsteady threshold, so the unsteady band runs
                // from the threshold up to the maximum.
                this.statCollection.AddStatistic<float>("MaxStability", unsteadyThreshold * 2f);
                this.statCollection.AddStatistic<float>("ReceivedInstabilityMultiplier", 1f);
                this.statCollection.AddStatistic<bool>("IgnoreHeadShots", false);
                this.statCollection.AddStatistic<int>("MarkedCount", 0);

                float armorMultiplier = this.ArmorMultiplier;
                float structureMultiplier = this.StructureMultiplier;
                float startingArmor = 0f;
                float startingStructure = 0f;
                for (int i = 0; i < MechStructureRules.Locations.Length; i++)
                {
                    ChassisLocations location = MechStructureRules.Locations[i];
                    LocationDef locationDef = chassis.GetLocationDef(location);
                    LocationLoadoutDef loadout = this.MechDef.GetLocationLoadoutDef(location);
                    // Armor comes from the def's loadout for the location if there is one,
                    // otherwise from the chassis maximum, and is scaled by weight class. For
                    // example, 40 assigned armor with a multiplier of 1.5 gives 60. Structure
                    // always comes from the chassis.
                    float armor = (loadout != null ? loadout.AssignedArmor : locationDef.MaxArmor) * armorMultiplier;
                    float structure = locationDef.InternalStructure * structureMultiplier;
                    this.statCollection.AddStatistic<float>(this.GetStringForArmorLocation((ArmorLocation)location), armor);
                    this.statCollection.AddStatistic<float>(this.GetStringForStructureLocation(location), structure);
                    this.statCollection.AddStatistic<LocationDamageLevel>(this.GetStringForStructureDamageLevel(location), LocationDamageLevel.Functional);
                    startingArmor += armor;
                    startingStructure += structure;
                    // Only the three torsos have rear facings. Their rear armor counts toward
                    // StartingArmor, while structure is counted once per location.
                    if (location == ChassisLocations.LeftTorso || location == ChassisLocations.CenterTorso || location == ChassisLocations.RightTorso)
                    {
                        ArmorLocation rear = location == ChassisLocations.LeftTorso ? ArmorLocation.LeftTorsoRear
                            : (location == ChassisLocations.CenterTorso ? ArmorLocation.CenterTorsoRear : ArmorLocation.RightTorsoRear);
                        float rearArmor = (loadout != null ? loadout.AssignedRearArmor : locationDef.MaxRearArmor) * armorMultiplier;
                        this.statCollection.AddStatistic<float>(this.GetStringForArmorLocation(rear), rearArmor);
                        startingArmor += rearArmor;
                    }
                }
                this.StartingArmor = startingArmor;
                this.StartingStructure = startingStructure;

                // Effect stats are set up first, then the components, then ammunition assignment
                // and the alpha strike count, and finally component effects, once all the
                // components are initialised.
                this.InitEffectStats();
                for (int i = 0; i < this.allComponents.Count; i++)
                {
                    this.allComponents[i].Init();
                }
                this.AssignAmmoToWeapons();
                this.CalcAndSetAlphaStrikesRemaining();
                for (int i = 0; i < this.allComponents.Count; i++)
                {
                    this.allComponents[i].InitEffects();
                }
            }

            ChassisDef chassisDef = this.MechDef.Chassis;
            // A chassis without LOS points gets one source 10 up and one target 5 up.
            Vector3[] sources = chassisDef.LOSSourcePositions ?? new Vector3[] { Vector3.up * 10f };
            Vector3[] targets = chassisDef.LOSTargetPositions ?? new Vector3[] { Vector3.up * 5f };
            this.originalLOSSourcePositions = (Vector3[])sources.Clone();
            this.originalLOSTargetPositions = (Vector3[])targets.Clone();
            // Only the height of the highest source is kept, and it never goes below zero because
            // the search starts from Vector3.zero.
            this.HighestLOSPosition = Vector3.zero;
            for (int i = 0; i < sources.Length; i++)
            {
                if (sources[i].y > this.HighestLOSPosition.y)
                {
                    this.HighestLOSPosition.y = sources[i].y;
                }
            }
            this.UpdateLOSPositions();
            if (this.pilot != null)
            {
                // Abilities are always set up, but the argument tells the pilot whether this is a
                // fresh start. Aura abilities are then copied to the mech.
                this.pilot.InitAbilities(!this.Combat.IsLoadingFromSave);
                List<Ability> auras = this.pilot.AuraAbilities;
                for (int i = 0; i < auras.Count; i++)
                {
                    this.AuraAbilities.Add(auras[i]);
                }
            }
        }
    }
}
