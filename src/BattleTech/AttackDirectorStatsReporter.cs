/*
 * Builds per-turn damage reports for the attack director. RecordMechDamage queues one entry per
 * damage hit into the batch being built, and RecordAttackSequence closes that batch by queuing a
 * sequence summary alongside it. Because recordedAttackSequences and recordedMechDamage are always
 * enqueued together, the nth summary pairs with the nth damage batch. On each turn-actor
 * activation OnTrigger drains both queues in that paired order into one MultiStatsCompare. The
 * hits of a sequence must therefore be recorded before the RecordAttackSequence call for that
 * sequence.
 */
using System;
using System.Collections.Generic;
using ZENVORIA.Logging;

namespace BattleTech
{
	/// <summary>
	/// Records ever events that causes damage owned by the AttackDirector.
	/// </summary>
	public class AttackDirectorStatsReporter : StatsReporter
	{
		[NonSerialized]
		[fastJSON.JsonIgnore]
		private static readonly ILog logger = Logger.GetLogger("GameVerificationMessage", LogLevel.Log);

		/// <summary>
		/// Summaries not yet reported. Its count doubles as the next sequence number, so numbering
		/// restarts at 0 after every OnTrigger drain.
		/// </summary>
		private Queue<StatsCompare> recordedAttackSequences = new Queue<StatsCompare>();
		/// <summary>
		/// Holds one damage queue per summary in recordedAttackSequences, in the same order.
		/// </summary>
		private Queue<Queue<StatsCompare>> recordedMechDamage = new Queue<Queue<StatsCompare>>();
		/// <summary>
		/// Damage hits for the sequence still being built. RecordAttackSequence hands this queue
		/// off and replaces it.
		/// </summary>
		private Queue<StatsCompare> currentRecordedMechDamage = new Queue<StatsCompare>();

		/// <summary>
		/// Initializes a new instance of the <see cref="BattleTech.AttackDirectorStatsReporter"/> class.
		/// </summary>
		/// <param name="gameInstance"><see cref="BattleTech.StatsReporter.gameInstance"/></param>
		public AttackDirectorStatsReporter(GameInstance gameInstance) : base(gameInstance, StatsType.ATTACK_DIRECTOR)
		{
			currentRecordedMechDamage = new Queue<StatsCompare>();
		}

		/// <summary>
		/// Example: with two summaries waiting, hits recorded now are labeled sequence 2. The next
		/// summary is also numbered 2, because it is numbered before it is enqueued.
		/// </summary>
		private int AttackSequenceNumber
		{
			get
			{
				return recordedAttackSequences.Count;
			}
		}

		/// <summary>
		/// <see cref="BattleTech.StatsReporter.AutoMessageTriggers"/>
		/// </summary>
		override protected MessageCenterMessageType[] AutoMessageTriggers
		{
			get
			{
				return new MessageCenterMessageType[]{MessageCenterMessageType.OnTurnActorActivate};
			}
		}

		/// <summary>
		/// <see cref="BattleTech.StatsReporter.OnTrigger"/>
		/// </summary>
		protected override BaseStatsCompare OnTrigger(MessageCenterMessage message)
		{
			// Don't create report if the game instance is not valid
			if (GameInstance == null || GameInstance.Combat == null)
			{
				return null;
			}

			CombatGameState combatGameState = GameInstance.Combat;
			AttackDirector attackDirector = combatGameState.AttackDirector;
			if (attackDirector == null)
			{
				return null;
			}

			MultiStatsCompare multiStatsCompare = new MultiStatsCompare();

			// Pending hits mean a sequence has started but has not been summarized. In that case
			// the report becomes a single warning entry and returns early. All queues are left
			// untouched, so their contents are reported at a later trigger.
			if (currentRecordedMechDamage.Count > 0)
			{
				logger.LogWarning("OnTrigger for AttackDirectorStatsReporter before attack has finished.");
				StatsCompare inProgressErrStats = new StatsCompare();
				inProgressErrStats.SetGUID("OnTrigger for AttackDirectorStatsReporter before attack has finished.");
				inProgressErrStats.AddData("System thinks attack is still being compiled.", string.Empty);
				inProgressErrStats.AddData("Attack in porgress?", attackDirector.IsAnyAttackSequenceActive.ToString());
				multiStatsCompare.AddData(inProgressErrStats);
				return multiStatsCompare;
			}


			// Each summary is followed by its own damage entries, so the output reads sequence 0,
			// its hits, sequence 1, its hits. MultiStatsCompare.AddData keeps only the first entry
			// per GUID, and the GUIDs built here are distinct within one drain.
			while (recordedAttackSequences.Count > 0)
			{
				multiStatsCompare.AddData(recordedAttackSequences.Dequeue());
				Queue<StatsCompare> attackSequenceRecordedMechDamage = recordedMechDamage.Dequeue();
				while (attackSequenceRecordedMechDamage.Count > 0)
				{
					multiStatsCompare.AddData(attackSequenceRecordedMechDamage.Dequeue());
				}
			}

			// Both queues are enqueued together, so draining the summaries should also drain every
			// damage batch. Any leftover batch aborts the report with an exception.
			if (recordedMechDamage.Count > 0)
			{
				throw new InvalidOperationException("unexpected behavior (recordedMechDamage)");
			}

			// If nothing was recorded since the last trigger, a placeholder entry is added so the
			// report is never empty.
			if (multiStatsCompare.data.Count <= 0)
			{
				StatsCompare noAttacksStats = new StatsCompare();
				noAttacksStats.SetData("NO Attacks Performed", "NO Attacks Performed", false, '\n');
				multiStatsCompare.AddData(noAttacksStats);
			}

			return multiStatsCompare;
		}

		/// <summary>
		/// Records the mech damage <see cref="BattleTech.AttackDirector.OnMechDamageApplied(MessageCenterMessage)"/>
		/// </summary>
		public void RecordMechDamage(string mechGUID, int originalHitLocation, WeaponHitInfo hitInfo, ArmorLocation armorLocation, Weapon weapon, float totalDamage, int hitIndex, AttackImpactQuality impactQuality)
		{
			StatsCompare mechDamage = new StatsCompare();

			// Example: with no summaries waiting, the third hit of the current sequence gets
			// "Attack Sequence 0 Recorded Damage 2".
			mechDamage.SetGUID(string.Format("Attack Sequence {0} Recorded Damage {1}", AttackSequenceNumber, currentRecordedMechDamage.Count));

			mechDamage.AddData("Damaged GUID", mechGUID);
			mechDamage.AddData("Weapon Group Index", hitInfo.attackGroupIndex);
			mechDamage.AddData("Weapon Index", hitInfo.attackWeaponIndex);
			mechDamage.AddData("Hit Index", hitIndex);
			mechDamage.AddData("Weapon Name", weapon.Name);
			mechDamage.AddData("Original Hit Location", (ArmorLocation)originalHitLocation);
			mechDamage.AddData("Hit Location", armorLocation);
			mechDamage.AddData("Impact Quality", impactQuality);
			mechDamage.AddData("Remaining Damage", totalDamage);
			mechDamage.AddData("Attack Direction", hitInfo.attackDirection);


			currentRecordedMechDamage.Enqueue(mechDamage);
		}

		/// <summary>
		/// Records an attack sequence <see cref="BattleTech.AttackDirector.OnAttackSequenceResolveDamage(MessageCenterMessage)"/>
		/// </summary>
		public void RecordAttackSequence(AttackDirector.AttackSequence attackSequence)
		{
			StatsCompare statsCompare = new StatsCompare();

			statsCompare.SetGUID(string.Format("Attack Sequence {0}", AttackSequenceNumber));

			statsCompare.AddData("Attacker GUID", attackSequence.attacker.GUID);
			statsCompare.AddData("Target GUID", attackSequence.target.GUID);
			// Round, phase and seed are read from the combat state at the moment of recording.
			TurnDirector turnDirector = GameInstance.Combat.TurnDirector;
			statsCompare.AddData("Current Round", turnDirector.CurrentRound);
			statsCompare.AddData("Current Phase", turnDirector.CurrentPhase);
			NetworkRandom networkRandom = GameInstance.Combat.NetworkRandom;
			statsCompare.AddData("Current Seed", networkRandom.seed);

			statsCompare.AddData("Attack Damaged Structure", attackSequence.attackDamagedStructure);
			statsCompare.AddData("Attack Caused Ammo Explosion", attackSequence.attackCausedAmmoExplosion);
			statsCompare.AddData("Attack Crits", attackSequence.attackCrits);
			// A null crit list is skipped. Otherwise each element gets its own indexed key.
			if (attackSequence.attackWeaponCrits != null)
			{
				for (int ind = 0; ind < attackSequence.attackWeaponCrits.Count; ind++)
				{
					statsCompare.AddData(string.Format("Attack Weapon Crits {0}", ind), attackSequence.attackWeaponCrits[ind]);
				}
			}
			if (attackSequence.attackAmmoCrits != null)
			{
				for (int ind = 0; ind < attackSequence.attackAmmoCrits.Count; ind++)
				{
					statsCompare.AddData(string.Format("Attack Ammo Crits {0}", ind), attackSequence.attackAmmoCrits[ind]);
				}
			}
			statsCompare.AddData("Attack Did Damage", attackSequence.attackDidDamage);
			statsCompare.AddData("Attack Armor Damage", attackSequence.attackArmorDamage);
			statsCompare.AddData("Attack Structure Damage", attackSequence.attackStructureDamage);
			statsCompare.AddData("Attack Destroyed Any Location", attackSequence.attackDestroyedAnyLocation);
			statsCompare.AddData("Attack Dealt Heat Damage", attackSequence.attackDealtHeatDamage);
			statsCompare.AddData("Attack Caused Knockdown", attackSequence.attackCausedKnockdown);
			statsCompare.AddData("Attack Total Shots Hit", attackSequence.attackTotalShotsHit);
			statsCompare.AddData("Coordinated Messages Completed Successfully", attackSequence.CoordinatedMesssagesSuccessful);

			// The summary and its damage batch are enqueued together to keep the two queues
			// aligned. A fresh batch then starts, so later hits belong to the next sequence.
			recordedAttackSequences.Enqueue(statsCompare);
			recordedMechDamage.Enqueue(currentRecordedMechDamage);
			currentRecordedMechDamage = new Queue<StatsCompare>();
		}
	}
}
