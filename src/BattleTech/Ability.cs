/*
 * Holds the runtime state of one combat ability built from an AbilityDef: its cooldown, its
 * remaining uses and, for auras, how many activations have passed since it was switched on. Init
 * must run with the combat state before any activation, because effects, messages and turn events
 * all go through Combat. The Activate overloads check IsAvailable and log the use. They then run
 * either a handler chosen by Def.specialRules or every EffectData entry by its target type,
 * publish an AbilityActivatedMessage and start the cooldown. OnNewRound and OnActivationComplete
 * count the cooldown down, and Deactivate cancels a creator's effects from this ability and gives
 * back one use.
 */
using fastJSON;
using ZENVORIA.Logging;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    public class Ability
    {
        /// <summary>
        /// Only stores the definition; Combat, the use count and the target flags stay unset until
        /// Init runs.
        /// </summary>
        public Ability(AbilityDef Def)
        {
            this.Def = Def;
        }

        public CombatGameState Combat { get; private set; }
        public AbilityDef Def { get; private set; }
        /// <summary>
        /// Turns left before the ability can be used again; ActivateCooldown sets it, and
        /// OnNewRound and OnActivationComplete lower it one step at a time, stopping at zero.
        /// </summary>
        public int CurrentCooldown { get; private set; }
        /// <summary>
        /// Counts down once per activation from Def.NumberOfUses, but IsAvailable only reads it
        /// when NumberOfUses is at least 1, so for unlimited abilities it can go negative without
        /// effect.
        /// </summary>
        public int NumUsesLeft { get; private set; }

        /// <summary>
        /// Example: NumberOfUses 0 means unlimited, so only the cooldown matters; NumberOfUses 2
        /// allows two activations, after which NumUsesLeft is 0 and this is false even with no
        /// cooldown.
        /// </summary>
        public bool IsAvailable => CurrentCooldown < 1 && (Def.NumberOfUses < 1 || NumUsesLeft > 0);
        public int ActivationsSinceActivated { get; private set; }
        /// <summary>
        /// DurationActivations of -1 keeps the ability active for good; with a duration of 3, it is
        /// active while the counter reads 0, 1 or 2 after ActivateAura resets it.
        /// </summary>
        public bool IsActive => Def.DurationActivations == -1 || ActivationsSinceActivated < Def.DurationActivations;
        /// <summary>
        /// Only meaningful for a positive duration; with the -1 setting and the Init value of 999
        /// it comes out as -1000.
        /// </summary>
        public int ActivationsLeft => Def.DurationActivations - ActivationsSinceActivated;
        /// <summary>
        /// True when at least one effect targets the creator; Confirm uses it to show a floatie
        /// over the creator.
        /// </summary>
        public bool AffectsCreator { get; private set; }
        /// <summary>
        /// True when at least one effect does not target the creator; both flags can be true
        /// together, and an ability with no EffectData leaves both false.
        /// </summary>
        public bool AffectsTarget { get; private set; }


        /// <summary>
        /// Must be called before any Activate, Deactivate or Confirm call, since all of them
        /// dereference Combat.
        /// </summary>
        public void Init(CombatGameState Combat)
        {
            this.Combat = Combat;
            for (int i = 0; i < Def.EffectData.Count; i++)
            {
                if (Def.EffectData[i].targetingData.effectTargetsCreator)
                {
                    AffectsCreator = true;
                }
                else
                {
                    AffectsTarget = true;
                }
            }
            // Copies the limit into the counter; for unlimited abilities this starts at 0 or below
            // and is never checked.
            NumUsesLeft = Def.NumberOfUses;
            // Starts the counter far past any ordinary duration so IsActive stays false until
            // ActivateAura resets it to 0; a DurationActivations of -1 is active regardless.
            ActivationsSinceActivated = 999;
        }

        [NonSerialized, JsonIgnore]
        private static readonly ILog abilityLogger = ZENVORIA.Logging.Logger.GetLogger("CombatLog.AbilitiesAndEffects", LogLevel.Warning);

        private void ApplyCreatorEffect(EffectData effect, AbstractActor creator)
        {
            // Every non-aura effect from this ability is tagged with Def.Id, which is how
            // Deactivate later finds the effects to cancel.
            creator.CreateEffect(effect, this, Def.Id, 0, creator, false);
        }

        private void ApplyTargetEffect(EffectData effect, AbstractActor creator, ICombatant target)
        {
            target.CreateEffect(effect, this, Def.Id, 0, creator, false);
        }

        /// <summary>
        /// Team-sourced variant: the team stands in as the effect's creator, since no actor
        /// triggered it.
        /// </summary>
        private void ApplyTargetEffect(EffectData effect, Team team, ICombatant target)
        {
            target.CreateEffect(effect, this, Def.Id, 0, team, false);
        }

        /// <summary>
        /// Lance mates are actors on the creator's team other than the creator; the range test is
        /// strictly less-than, so an actor exactly at range is left out.
        /// </summary>
        private void ApplyLanceEffect(EffectData effect, AbstractActor creator, float range)
        {
            List<AbstractActor> allActors = Combat.AllActors;
            List<AbstractActor> friendlies = allActors.FindAll(
                x => x.team == creator.team && x != creator);
            for (int i = 0; i < friendlies.Count; i++)
            {
                if (Vector3.Distance(creator.CurrentPosition, friendlies[i].CurrentPosition) < range)
                {
                    ApplyTargetEffect(effect, creator, friendlies[i]);
                }
            }
        }

        /// <summary>
        /// No range test: a team-sourced lance effect reaches every actor on that team.
        /// </summary>
        private void ApplyLanceEffect(EffectData effect, Team team)
        {
            List<AbstractActor> allActors = Combat.AllActors;
            List<AbstractActor> friendlies = allActors.FindAll(x => x.team == team);
            for (int i = 0; i < friendlies.Count; i++)
            {
                ApplyTargetEffect(effect, team, friendlies[i]);
            }
        }

        private void ApplyAlliedEffect(EffectData effect, AbstractActor creator, float range)
        {
            // The ally set comes from Combat.GetAllAlliesOf and can differ from the same-team set
            // used by the lance variants.
            List<AbstractActor> allies = Combat.GetAllAlliesOf(creator);
            for (int i = 0; i < allies.Count; i++)
            {
                if (Vector3.Distance(creator.CurrentPosition, allies[i].CurrentPosition) < range)
                {
                    ApplyTargetEffect(effect, creator, allies[i]);
                }
            }
        }

        /// <summary>
        /// Team-sourced variant with no range filter, applied to every ally of the team.
        /// </summary>
        private void ApplyAlliedEffect(EffectData effect, Team team)
        {
            List<AbstractActor> allies = Combat.GetAllAlliesOf(team);
            for (int i = 0; i < allies.Count; i++)
            {
                ApplyTargetEffect(effect, team, allies[i]);
            }
        }

        /// <summary>
        /// Same strict range rule as the ally and lance variants, applied to every enemy of the
        /// creator.
        /// </summary>
        private void ApplyEnemyEffect(EffectData effect, AbstractActor creator, float range)
        {
            List<AbstractActor> enemies = Combat.GetAllEnemiesOf(creator);
            for (int i = 0; i < enemies.Count; i++)
            {
                if (Vector3.Distance(creator.CurrentPosition, enemies[i].CurrentPosition) < range)
                {
                    ApplyTargetEffect(effect, creator, enemies[i]);
                }
            }
        }

        /// <summary>
        /// Team-sourced variant: every enemy of the team is affected, with no distance check.
        /// </summary>
        private void ApplyEnemyEffect(EffectData effect, Team team)
        {
            List<AbstractActor> enemies = Combat.GetAllEnemiesOf(team);
            for (int i = 0; i < enemies.Count; i++)
            {
                ApplyTargetEffect(effect, team, enemies[i]);
            }
        }

        /// <summary>
        /// Picks the recipients from the effect's target type; the All variants reuse the ranged
        /// helpers with 1E+07f as the range, large enough that every actor passes. Target types not
        /// listed here do nothing.
        /// </summary>
        private void ActivateEffect(EffectData effect, AbstractActor creator, ICombatant target)
        {
            switch (effect.targetingData.effectTargetType)
            {
                case EffectTargetType.Creator:
                    {
                        ApplyCreatorEffect(effect, creator);
                        break;
                    }
                case EffectTargetType.SingleTarget:
                    {
                        ApplyTargetEffect(effect, creator, target);
                        break;
                    }
                case EffectTargetType.LanceMatesWithinRange:
                    {
                        ApplyLanceEffect(effect, creator, effect.targetingData.range);
                        break;
                    }
                case EffectTargetType.AllLanceMates:
                    {
                        ApplyLanceEffect(effect, creator, 1E+07f);
                        break;
                    }
                case EffectTargetType.AlliesWithinRange:
                    {
                        ApplyAlliedEffect(effect, creator, effect.targetingData.range);
                        break;
                    }
                case EffectTargetType.AllAllies:
                    {
                        ApplyAlliedEffect(effect, creator, 1E+07f);
                        break;
                    }
                case EffectTargetType.EnemiesWithinRange:
                    {
                        ApplyEnemyEffect(effect, creator, effect.targetingData.range);
                        break;
                    }
                case EffectTargetType.AllEnemies:
                    {
                        ApplyEnemyEffect(effect, creator, 1E+07f);
                        break;
                    }
            }
        }

        /// <summary>
        /// A team has no position, so only SingleTarget and the three All target types are
        /// supported; Creator and every ranged type fall to the default branch and are logged as
        /// errors instead of applied.
        /// </summary>
        private void ActivateEffect(EffectData effect, Team team, ICombatant target)
        {
            switch (effect.targetingData.effectTargetType)
            {
                case EffectTargetType.SingleTarget:
                    {
                        ApplyTargetEffect(effect, team, target);
                        break;
                    }
                case EffectTargetType.AllLanceMates:
                    {
                        ApplyLanceEffect(effect, team);
                        break;
                    }
                case EffectTargetType.AllAllies:
                    {
                        ApplyAlliedEffect(effect, team);
                        break;
                    }
                case EffectTargetType.AllEnemies:
                    {
                        ApplyEnemyEffect(effect, team);
                        break;
                    }
                default:
                    {
                        abilityLogger.LogError(
                            $"Effect {effect.Description.Name}: Attempted to use target type {effect.targetingData.effectTargetType}, which is not compatible with Team/Command effects");
                        break;
                    }
            }
        }

        #region Activate Methods

        /// <summary>
        /// Falls back to the short message when no target was given.
        /// </summary>
        private void LogActivateAbility(Team team, ICombatant target)
        {
            if (abilityLogger.IsLogEnabled)
            {
                if (target != null)
                {
                    abilityLogger.Log(
                    $"Team {team.DisplayName} activates ability {Def.Description.Name} on target {target.DisplayName}");
                }
                else
                {
                    abilityLogger.Log(
                    $"Team {team.DisplayName} activates ability {Def.Description.Name}");

                }
            }
        }

        private void LogActivateAbility(Team team, Vector3 positionA, Vector3 positionB)
        {
            if(abilityLogger.IsLogEnabled)
            {
                abilityLogger.Log(
                    $"Team {team.DisplayName} activates ability {Def.Description.Name} on positions {positionA} and {positionB}");
            }
        }

        private void LogActivateAbility(Team team, Vector3 positionA)
        {
            if (abilityLogger.IsLogEnabled)
            {
                abilityLogger.Log(
                    $"Team {team.DisplayName} activates ability {Def.Description.Name} on position {positionA}");
            }
        }

        /// <summary>
        /// A target that is the creator itself is logged as if there were no target.
        /// </summary>
        private void LogActivateAbility(AbstractActor creator, ICombatant target)
        {
            if (abilityLogger.IsLogEnabled)
            {
                if (target != null && target != creator)
                {
                    abilityLogger.Log(
                        $"{creator.DisplayName} activates ability {Def.Description.Name} on target {target.DisplayName}");
                }
                else
                {
                    abilityLogger.Log(
                        $"{creator.DisplayName} activates ability {Def.Description.Name}");
                }
            }
        }

        private void LogDeactivateAbility(AbstractActor creator, ICombatant target)
        {
            if (abilityLogger.IsLogEnabled)
            {
                if (target != null && target != creator)
                {
                    abilityLogger.Log(
                        $"{creator.DisplayName} deactivates ability {Def.Description.Name} on target {target.DisplayName}");
                }
                else
                {
                    abilityLogger.Log(
                        $"{creator.DisplayName} deactivates ability {Def.Description.Name}");
                }
            }
        }


        /// <summary>
        /// Team command such as Rally or Retreat, with an optional target that is passed through to
        /// SingleTarget effects.
        /// </summary>
        public void Activate(Team team, ICombatant target = null)
        {
            if (IsAvailable)
            {
                LogActivateAbility(team, target);

                // Any non-default special rule skips EffectData entirely and hands the whole
                // activation to the rule's handler.
                if (Def.specialRules != default(AbilityDef.SpecialRules))
                {
                    ActivateSpecialAbility(team, target);
                } else
                {
                    for (int i = 0; i < Def.EffectData.Count; i++)
                    {
                        ActivateEffect(Def.EffectData[i], team, target);
                    }
                }

                // With no target, the team's GUID is sent as both source and target, so listeners
                // always receive a target id.
                this.Combat.MessageCenter.PublishMessage(new AbilityActivatedMessage(team.GUID,  target == null ? team.GUID : target.GUID, this.Def.Id, Vector3.zero, Vector3.zero));
                ActivateCooldown();
            }
            else
            {
                abilityLogger.LogError(string.Format("Attempted to use ability {0} while unavailable, cooldown = {1}", this.Def.Description.Name, this.CurrentCooldown));
            }
        }

        /// <summary>
        /// A single-point ability only works through a special rule (Artillery); without one it
        /// logs an error and neither publishes a message nor spends a use or starts the cooldown.
        /// </summary>
        public void Activate(Team team, Vector3 position)
        {
            if (IsAvailable)
            {
                LogActivateAbility(team, position);
                if (Def.specialRules != default(AbilityDef.SpecialRules))
                {
                    ActivateSpecialAbility(team, position);
                    this.Combat.MessageCenter.PublishMessage(new AbilityActivatedMessage(team.GUID, team.GUID, this.Def.Id, position, Vector3.zero));
                    ActivateCooldown();
                } else
                {
                    abilityLogger.LogError(string.Format("Single-Point-Ability {0} has no special rules set - this is not handled!", Def.Description.Name));
                }
            }
            else
            {
                abilityLogger.LogError(string.Format("Attempted to use ability {0} while unavailable, cooldown = {1}", this.Def.Description.Name, this.CurrentCooldown));
            }
        }

        /// <summary>
        /// Two points mark a strafe line from A to B, or a turret position and a point it should
        /// face.
        /// </summary>
        public void Activate(Team team, Vector3 positionA, Vector3 positionB)
        {
            if (IsAvailable)
            {
                LogActivateAbility(team, positionA, positionB);
                if (Def.specialRules != default(AbilityDef.SpecialRules))
                {
                    ActivateSpecialAbility(team, positionA, positionB);
                    this.Combat.MessageCenter.PublishMessage(new AbilityActivatedMessage(team.GUID, team.GUID, this.Def.Id, positionA, positionB));
                    ActivateCooldown();
                } else
                {
                    abilityLogger.LogError(string.Format("Two-Point-Ability {0} has no special rules set - this is not handled!", Def.Description.Name));
                }
            }
            else
            {
                abilityLogger.LogError(string.Format("Attempted to use ability {0} while unavailable, cooldown = {1}", this.Def.Description.Name, this.CurrentCooldown));
            }
        }


        /// <summary>
        /// Returns whether the activation happened, so callers can tell a refused use from a real
        /// one.
        /// </summary>
        public bool Activate(AbstractActor creator, ICombatant target)
        {
            if (IsAvailable)
            {
                LogActivateAbility(creator, target);
                // Checked before the general non-default test because Aura is itself a non-default
                // rule; an aura activation only restarts the duration counter, and the effects
                // themselves are added by AuraCache according to distance.
                if (Def.specialRules == AbilityDef.SpecialRules.Aura)
                {
                    ActivateAura(creator);
                }
                else if (Def.specialRules != default(AbilityDef.SpecialRules))
                {
                    ActivateSpecialAbility(creator, target);
                }
                else
                {
                    for (int i = 0; i < Def.EffectData.Count; i++)
                    {
                        ActivateEffect(Def.EffectData[i], creator, target);
                    }
                }

                this.Combat.MessageCenter.PublishMessage(new AbilityActivatedMessage(creator.GUID, target.GUID, this.Def.Id, Vector3.zero, Vector3.zero));
                ActivateCooldown();
                return true;
            }
            else
            {
                abilityLogger.LogError("Attempted to use ability " + this.Def.Description.Name + " while unavailable, cooldown = " + this.CurrentCooldown);
                return false;
            }
        }
        #endregion Activate Methods.

        /// <summary>
        /// Example: ActivationCooldown 2 gives CurrentCooldown 2, which then needs two decrements
        /// from OnNewRound or OnActivationComplete before IsAvailable can be true again.
        /// </summary>
        private void ActivateCooldown()
        {
            CurrentCooldown = Def.ActivationCooldown;
            NumUsesLeft--;
        }

        /// <summary>
        /// Guarantees at least one step of cooldown without shortening a longer one: 0 becomes 1,
        /// while 3 stays 3.
        /// </summary>
        public void ActivateMiniCooldown()
        {
            if (CurrentCooldown < 1)
            {
                CurrentCooldown = 1;
            }
        }

        /// <summary>
        /// Only resets the counter so IsActive turns true; AuraCache reads IsActive when it next
        /// evaluates this ability.
        /// </summary>
        private void ActivateAura(AbstractActor creator)
        {
            ActivationsSinceActivated = 0;
        }

        /// <summary>
        /// Actor-triggered special rules; any rule other than LoneWolf and LanceMate does nothing
        /// here.
        /// </summary>
        private void ActivateSpecialAbility(AbstractActor creator, ICombatant target)
        {
            switch (Def.specialRules)
            {
                case AbilityDef.SpecialRules.LoneWolf:
                    activateLoneWolf(creator);
                    break;

                case AbilityDef.SpecialRules.LanceMate:
                    activateLanceMate(creator);
                    break;
            }
        }

        private void ActivateSpecialAbility(Team team, ICombatant target)
        {
            switch (Def.specialRules)
            {
                case AbilityDef.SpecialRules.Rally:
                    activateRally(team);
                    break;

                case AbilityDef.SpecialRules.Retreat:
                    activateRetreat(team);
                    break;

            }
        }
        /// <summary>
        /// For Strafe, FloatParam1 is the radius passed to the strafe sequence.
        /// </summary>
        private void ActivateSpecialAbility(Team team, Vector3 positionA, Vector3 positionB)
        {
            switch (Def.specialRules)
            {
                case AbilityDef.SpecialRules.Strafe:
                    ActivateStrafe(team, positionA,positionB, Def.FloatParam1);
                    break;

                case AbilityDef.SpecialRules.SpawnTurret:
                    ActivateSpawnTurret(team, positionA, positionB);
                    break;
            }
        }

        /// <summary>
        /// Artillery is the only single-point rule; FloatParam1 is the strike radius.
        /// </summary>
        private void ActivateSpecialAbility(Team team, Vector3 targetPos)
        {
            switch (Def.specialRules)
            {
                case AbilityDef.SpecialRules.Artillery:
                    ActivateArtilleryStrike(team, targetPos, Def.FloatParam1);
                    break;
            }
        }

        /// <summary>
        /// The strafe does not happen now: it is queued as a TurnEvent that fires after
        /// Def.ActivationETA, flown by a support actor of the team named by Def.ActorResource. If
        /// no such actor exists, it logs and returns before any event or flares are made.
        /// </summary>
        private void ActivateStrafe(Team team, Vector3 positionA, Vector3 positionB, float radius)
        {
            // Find support unit on team
            AbstractActor supportActor = team.FindSupportActor(Def.ActorResource);
            if (supportActor == null)
            {
                abilityLogger.LogError($"Couldn't find actor {Def.ActorResource} for ability {Def.Description.Name} - aborting");
                return;
            }

            StrafeSequence strafeSequence = new StrafeSequence(supportActor, positionA, positionB, radius);
            TurnEvent strafeEvent = new TurnEvent(GUIDFactory.GetGUID(),
                this.Combat, this.Def.ActivationETA, null, strafeSequence, Def, true);
            this.Combat.TurnDirector.AddTurnEvent(strafeEvent);

            // IntParam1 is the number of flares marking the strafe line and StringParam1 their
            // prefab name; they stay for as many phases as the strike's ETA.
            if (Def.IntParam1 > 0)
            {
                SpawnFlares(positionA, positionB, Def.StringParam1, Def.IntParam1, Def.ActivationETA);
            }
        }

        private void ActivateSpawnTurret(Team team, Vector3 positionA, Vector3 positionB)
        {
            // The turret faces along the direction from position A toward position B.
            Quaternion newRotation = Quaternion.LookRotation(positionB - positionA);
            AbstractActor support = SpawnTurret(team, Def.ActorResource, positionA, newRotation);

            // Order: the turret joins the team's support unit list, is made fully visible to the
            // player, is placed at position A with the facing, and is given the core AI behavior
            // tree so it acts on its own.
            team.SupportTeam.AddUnit(support);
            support.OnPlayerVisibilityChanged(VisibilityLevel.LOSFull);
            support.OnPositionUpdate(positionA, newRotation, -1, true, null, false);
            support.BehaviorTree = BehaviorTreeFactory.MakeBehaviorTree(this.Combat.BattleTechGame, support, BehaviorTreeIDEnum.CoreAITree);

            // Announces the new unit so other systems can register it.
            UnitSpawnedMessage message = new UnitSpawnedMessage("FROM_ABILITY", support.GUID);
            this.Combat.MessageCenter.PublishMessage(message);
        }

      private AbstractActor SpawnTurret(Team team, string unitID, Vector3 position, Quaternion rotation)
      {
        // Every spawned turret gets the default pilot definition.
        PilotDef pilotDef = this.Combat.DataManager.PilotDefs.GetOrCreate(UnitSpawnPointGameLogic.PilotDef_Default);
        TurretDef turretDef = this.Combat.DataManager.TurretDefs.GetOrCreate(unitID);
        // The turret def is refreshed before the factory reads it.
        turretDef.Refresh();

        // The unit GUID comes from the team's support unit sequence rather than from GUIDFactory.
        Turret turret = ActorFactory.CreateTurret(turretDef, pilotDef, team.EncounterTags, Combat, team.GetNextSupportUnitGuid(), string.Empty, null);
        // Only the yaw of the rotation is used when the turret is placed.
        turret.Init(position, rotation.eulerAngles.y, true);
        turret.InitGameRep(null);

        return turret;
      }

        /// <summary>
        /// Works like ActivateStrafe but needs a support weapon named by Def.WeaponResource;
        /// StringParam2 is passed to the artillery sequence, and the strike lands after
        /// Def.ActivationETA.
        /// </summary>
        private void ActivateArtilleryStrike(Team team, Vector3 targetPos, float radius)
        {
            // Find support weapon on team
            Weapon supportWeapon = team.FindSupportWeapon(Def.WeaponResource);
            if (supportWeapon == null)
            {
                abilityLogger.LogError($"Couldn't find weapon {Def.WeaponResource} for ability {Def.Description.Name} - aborting");
                return;
            }

            ArtillerySequence artySequence = new ArtillerySequence(this.Combat, team.GUID, supportWeapon, Def.StringParam2, targetPos, radius);
            TurnEvent artilleryStrikeEvent = new TurnEvent(GUIDFactory.GetGUID(),
                this.Combat, this.Def.ActivationETA, null, artySequence, Def, true);
            this.Combat.TurnDirector.AddTurnEvent(artilleryStrikeEvent);

            if (Def.IntParam1 > 0)
            {
                // Passing the target point as both ends gives a zero step, so every flare is
                // placed on the target point.
                SpawnFlares(targetPos, targetPos, Def.StringParam1, Def.IntParam1, Def.ActivationETA);
            }
        }

        /*
         * Spawns spawnable objects (prefabs) between the fromPosition and toPosition.
         * 
         * Objects are first spawned using a SpawnObjectSequence and then a second TurnEvent
         * is created for them to be removed again at the appropriate time using the
         * CleanupObjectSequence.
         * 
         */
        private void SpawnFlares(Vector3 positionA, Vector3 positionB, String prefabName, int numFlares, int numPhases)
        {
            // Example: A at x 0, B at x 30 and 3 flares give a step of 10, so flares land at x 0,
            // 10 and 20; B itself gets none.
            Vector3 step = (positionB - positionA) / numFlares;
            Vector3 currentPos = positionA;

            List<ObjectSpawnData> spawnedObjects = new List<ObjectSpawnData>();

            // The loop count reads Def.IntParam1, which is also the value both callers pass as
            // numFlares.
            for (int i = 0; i < Def.IntParam1; i++)
            {
                // Each flare is dropped to the terrain height at its point before it is spawned.
                currentPos.y = Combat.MapMetaData.GetLerpedHeightAt(currentPos);
                ObjectSpawnData objSpawnData = new ObjectSpawnData(prefabName, currentPos, Quaternion.identity, true, false);
                spawnedObjects.Add(objSpawnData);
                currentPos += step;
            }

            SpawnObjectSequence spawnObjSequence = new SpawnObjectSequence(this.Combat, spawnedObjects);
            // Spawning goes on the sequence stack through a message, while removal is scheduled
            // separately as a turn event numPhases later.
            this.Combat.MessageCenter.PublishMessage(new AddSequenceToStackMessage(spawnObjSequence));

            // The cleanup sequence is handed the spawn sequence's own list, so it removes whatever
            // that sequence records as spawned.
            List<ObjectSpawnData> sequenceSpawnedObjects = spawnObjSequence.spawnedObjects;

            CleanupObjectSequence cleanupObjSequence = new CleanupObjectSequence(this.Combat, sequenceSpawnedObjects);
            TurnEvent flareTurnEvent = new TurnEvent(GUIDFactory.GetGUID(),
                this.Combat, numPhases, null, cleanupObjSequence, Def, false);
            this.Combat.TurnDirector.AddTurnEvent(flareTurnEvent);
        }

        #region Special Ability Functions

        /*
         * Stands up all prone units of a team.
         */
        private void activateRally(Team team)
        {
            // Every unit gets the buff floatie, whether or not it was prone.
            for (int i = 0; i < team.unitCount; i++)
            {
                AbstractActor actor = team.units[i];
                if (actor.IsProne)
                {
                    actor.StandFromProne();
                }

                Combat.MessageCenter.PublishMessage(new FloatieMessage(actor.GUID, actor.GUID, Def.Description.Name, FloatieMessage.MessageNature.Buff));
            }
        }

        /*
         * Immediately ends the mission allowing team to retreat.
         */
        private void activateRetreat(Team team)
        {
            AudioEventManager.PlayComputerVO(ComputerVOEvents.Retreat_Confirmed, null, null);
            AudioEventManager.PlayRandomPilotVO(VOEvents.Commander_Retreat, team, team.units);

            // The encounter data is looked up in the scene so its good-faith setting can go with
            // the mission-failed message.
            EncounterLayerData enData = UnityEngine.Object.FindObjectOfType<EncounterLayerData>();
            Combat.MessageCenter.PublishMessage(new MissionFailedMessage(null, enData.IsGoodFaithEffort));
        }

        /*
         * Buff scaled by the distance to the nearest ally
         */
        private void activateLoneWolf(AbstractActor creator)
        {
            // Example: FloatParam1 100 and a nearest ally 250 away give strength 2, so a modValue
            // of "5" becomes "10". With no allies nothing happens, and an ally closer than
            // FloatParam1 gives strength 0, which also applies nothing.
            AbstractActor nearestAlly = null;
            List<AbstractActor> allies = Combat.GetAllAlliesOf(creator);

            float distance = float.MaxValue;
            for (int i = 0; i < allies.Count; i++)
            {
                float allyDistance = Vector3.Distance(creator.CurrentPosition, allies[i].CurrentPosition);
                if (allyDistance < distance)
                {
                    distance = allyDistance;
                    nearestAlly = allies[i];
                }
            }

            if (nearestAlly != null)
            {
                int effectStrength = (int)(distance / Def.FloatParam1);

                if (effectStrength > 0)
                {
                    for (int i = 0; i < Def.EffectData.Count; i++)
                    {
                        // Works on a copy so the scaling never alters Def.EffectData, which later
                        // activations reuse.
                        EffectData newEffect = EffectData.CreateCopy(Def.EffectData[i]);
                        newEffect.statisticData.modValue = (float.Parse(newEffect.statisticData.modValue) * effectStrength).ToString();
                        // The details text has each x replaced by the scaled value, so the tooltip
                        // shows the actual bonus.
                        newEffect.Description = new BaseDescriptionDef(newEffect.Description.Id, 
                            newEffect.Description.Name, 
                            newEffect.Description.Details.Replace("x", newEffect.statisticData.modValue), 
                            newEffect.Description.Icon);
                        // Passes the creator as the target; the copied effect's own target type
                        // still decides who receives it.
                        ActivateEffect(newEffect, creator, creator);
                    }
                }
            }
        }

        /*
         * Scalar reduced by the number of allies within range
         */
        private void activateLanceMate(AbstractActor creator)
        {
            // FloatParam2 is the range for counting nearby allies and FloatParam1 the reduction
            // per ally. Example: 0.25 per ally with 2 allies in range gives a scalar of 0.5, while
            // 5 allies give -0.25, clamped to 0. With no ally in range no effect is applied.
            int mateCount = 0;
            List<AbstractActor> allies = Combat.GetAllAlliesOf(creator);

            for (int i = 0; i < allies.Count; i++)
            {
                float allyDistance = Vector3.Distance(creator.CurrentPosition, allies[i].CurrentPosition);
                if (allyDistance < Def.FloatParam2)
                {
                    mateCount++;
                }
            }

            if (mateCount > 0)
            {
                float scalar = 1 - (mateCount * Def.FloatParam1);
                if (scalar < 0)
                {
                    scalar = 0;
                }

                for (int i = 0; i < Def.EffectData.Count; i++)
                {
                    EffectData newEffect = EffectData.CreateCopy(Def.EffectData[i]);
                    // The modifier is replaced outright by the scalar, not multiplied by it.
                    newEffect.statisticData.modValue = scalar.ToString();
                    newEffect.Description = new BaseDescriptionDef(newEffect.Description.Id, 
                        newEffect.Description.Name, 
                        newEffect.Description.Details.Replace("x", (mateCount * Def.FloatParam1).ToString()),
                        newEffect.Description.Icon);

                    ActivateEffect(newEffect, creator, creator);
                }
            }
        }
        #endregion Special Abilities.

        private void cancelEffect(Effect effect)
        {
            // Effects on a combatant are cancelled through that combatant; any other target falls
            // back to the EffectManager.
            if (effect.Target is ICombatant)
            {
                (effect.Target as ICombatant).CancelEffect(effect, false);
            }
            else
            {
                this.Combat.EffectManager.CancelEffect(effect, false);
            }
        }

        /// <summary>
        /// Cancels every effect this creator made under Def.Id; aura effects from AuraCache carry
        /// composite ids and are not matched here. The cooldown is then cleared and one use
        /// returned, undoing ActivateCooldown.
        /// </summary>
        public void Deactivate(AbstractActor creator, ICombatant target)
        {
            LogDeactivateAbility(creator, target);
            List<Effect> effects = Combat.EffectManager.GetAllEffectsCreatedBy(creator.GUID).FindAll(x => 
                x.id == Def.Id);
            for (int i = 0; i < effects.Count; i++)
            {
                cancelEffect(effects[i]);
            }

            this.Combat.MessageCenter.PublishMessage(new AbilityDeactivatedMessage(creator.GUID, target.GUID, this.Def.Id, Vector3.zero, Vector3.zero));
            CurrentCooldown = 0;
            NumUsesLeft++;
        }

        /// <summary>
        /// Shows the ability name over the creator and/or target, depending on which flags Init
        /// set.
        /// </summary>
        public void Confirm(AbstractActor creator, ICombatant target)
        {
            if (AffectsCreator == true)
            {
                Combat.MessageCenter.PublishMessage(new FloatieMessage(creator.GUID, creator.GUID, Def.Description.Name, FloatieMessage.MessageNature.Buff));
            }

            if (AffectsTarget == true)
            {
                Combat.MessageCenter.PublishMessage(new FloatieMessage(target.GUID, target.GUID, Def.Description.Name, FloatieMessage.MessageNature.Buff));
            }
            // If any effect of this ability from this creator asks for a visibility rebuild, the
            // creator's visibility to all combatants is recomputed once.
            List<Effect> effects = Combat.EffectManager.GetAllEffectsWithID(Def.Id);
            for (int i = 0; i < effects.Count; i++)
            {
                if (effects[i].creatorID == creator.GUID && effects[i].EffectData.targetingData.forceVisRebuild)
                {
                    List<ICombatant> allCombatants = this.Combat.GetAllCombatants();
                    creator.VisibilityCache.UpdateCacheReciprocal(allCombatants);
                    // One rebuild covers all such effects, so the loop stops at the first match.
                    break;
                }
            }
        }

        public void OnNewRound()
        {
            // Never goes below zero.
            if (CurrentCooldown > 0)
            {
                CurrentCooldown--;
            }
        }

        /// <summary>
        /// Each completed activation also ticks the cooldown down, alongside OnNewRound. The
        /// duration counter only advances for positive durations, so a permanent (-1) aura is left
        /// untouched.
        /// </summary>
        public void OnActivationComplete(string sourceID, int stackItemID)
        {
            if (CurrentCooldown > 0)
            {
                CurrentCooldown--;
            }

            if (Def.DurationActivations > 0)
            {
                ActivationsSinceActivated++;
            }
        }
    }
}
