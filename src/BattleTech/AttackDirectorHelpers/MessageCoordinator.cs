/*
 * Keeps the impact and resolve-damage messages of one attack sequence in a fixed order, even when
 * they arrive out of order. Initialize builds a list of ExpectedImpact and ExpectedResolveDamange
 * entries, and expectedMessageIndex points at the entry whose message may run next.
 * CanProcessMessage approves a message only if it matches that entry, and approval also clears the
 * entry for processing. Messages that arrive early can be parked on their entry with StoreMessage.
 * MessageComplete marks the matching entry done, advances the index and replays any message stored
 * on the new next entry.
 */
using System;
using System.Collections.Generic;
using ZENVORIA.Logging;
using BattleTech;
using System.Text;
using fastJSON;

namespace BattleTech.AttackDirectorHelpers
{
	/// <summary>
	/// Abstract class for messages (impact and resolve damage) that are put
	/// on the <see cref="MessageCenter"/>, this allows us to determine if the
	/// message is expected or unexpected via the Matches method.
	/// </summary>
	public abstract class ExpectedMessage
	{
		/// <summary>
		/// Static logger on the same channel as MessageCoordinator's, at warning level; the debug
		/// strings below are only built when IsDebugEnabled is true.
		/// </summary>
		[NonSerialized, JsonIgnore]
		public static readonly ILog logger = Logger.GetLogger("CombatLog.MechImpacts", LogLevel.Warning);
		/// <summary>
		/// Used only by the FireEarlyMessage overrides to replay the stored message through the
		/// sequence's own handlers.
		/// </summary>
		protected AttackDirector.AttackSequence attackSequence;
		/// <summary>
		/// Group and weapon are copied from the hit info at construction and, with the shot in
		/// ExpectedImpact, form the identity that Matches compares.
		/// </summary>
		private int group;
		private int weapon;
		/// <summary>
		/// Set once by SetAsCompleted; a second call logs an error and leaves it true.
		/// </summary>
		private bool complete = false;
		private bool sentEarlyMessage = false;
		/// <summary>
		/// Holds at most one message; a second StoreMessage logs an error and replaces the first.
		/// </summary>
		protected MessageCenterMessage earlyMessage = null;
		/// <summary>
		/// Counts ClearForProcessing calls; VerifyAllMessagesComplete reports an entry cleared more
		/// than once as an error.
		/// </summary>
		private int timesClearedForProcessing = 0;

		/// <summary>
		/// Fires the early message, this message was received before it was
		/// expected to be.  Used after a message is completed to fire an
		/// early message.
		/// </summary>
		public abstract void FireEarlyMessage();

		/// <summary>
		/// Check whether the messages matches the expected message.
		/// </summary>
		/// <param name="message">Message.</param>
		public abstract bool Matches(MessageCenterMessage message);

		protected ExpectedMessage(AttackDirector.AttackSequence attackSequence, WeaponHitInfo weaponHitInfo)
		{
			this.attackSequence = attackSequence;
			group = weaponHitInfo.attackGroupIndex;
			weapon = weaponHitInfo.attackWeaponIndex;
		}

		/// <summary>
		/// Check whether an early message was stored.
		/// </summary>
		/// <value><c>true</c> if stored early message; otherwise, <c>false</c>.</value>
		public bool StoredEarlyMessage
		{
			get
			{
				return earlyMessage != null;
			}
		}
		/// <summary>
		/// Check whether this expected message has been completed.
		/// </summary>
		/// <value><c>true</c> if completed; otherwise, <c>false</c>.</value>
		public bool Completed
		{
			get
			{
				return complete;
			}
		}

		public int TimesClearedForProcessing
		{
			get
			{
				return timesClearedForProcessing;
			}
		}

		/// <summary>
		/// True after the first ClearForProcessing call.
		/// </summary>
		public bool ClearedForProcessing
		{
			get
			{
				return timesClearedForProcessing > 0;
			}
		}
			

		/// <summary>
		/// Stores an early message.
		/// </summary>
		/// <param name="message">A message that was received but is not ready to be
		/// processed yet.  It can be processed after the previous message is
		/// completed.</param>
		public void StoreMessage(MessageCenterMessage message)
		{
			// Both checks only log; the message is stored anyway.
			if (complete)
			{
				//Should never get here!
				logger.LogError(string.Format("Storing message {0} while marked as complete!", MessageToString(message)));
			}
			if (earlyMessage != null)
			{
				//Should never get here!
				logger.LogError (string.Format ("Storing a message {0} is overwriting an existing stored message!", MessageToString(message)));
			}
			earlyMessage = message;
		}

		public void SetAsCompleted()
		{
			if (complete)
			{
				logger.LogError(string.Format("{0} Already marked as complete!", ToString()));
				return;
			}
			complete = true;
		}

		/// <summary>
		/// Increments even when already cleared, so a repeated clear shows up in the count checked
		/// by VerifyAllMessagesComplete.
		/// </summary>
		public void ClearForProcessing()
		{
			if (ClearedForProcessing)
			{
				logger.LogError(string.Format("{0} already cleared for processing {1} time(s)!", ToString(), timesClearedForProcessing));
			}
			timesClearedForProcessing++;
		}

		/// <summary>
		/// Ignores the shot, so for ExpectedResolveDamange any resolve message with the same group
		/// and weapon matches.
		/// </summary>
		protected bool MatchesHitInfo(WeaponHitInfo weaponHitInfo)
		{
			return group == weaponHitInfo.attackGroupIndex && weapon == weaponHitInfo.attackWeaponIndex;
		}

		public override string ToString()
		{
			return GetDebugString();
		}

		public virtual string GetDebugString()
		{
			// The placeholders are out of order, so group and weapon are printed last, on an
			// indented second line.
			return string.Format ("Completed = {2}, StoredEarlyMessage = {3}, SentEarlyMessage = {4}, ClearedForProcessing = {5}, TimesClearedForProcessing = {6}\n\tGroup = {0}, Weapon = {1}", group, weapon, Completed, StoredEarlyMessage, sentEarlyMessage, ClearedForProcessing, TimesClearedForProcessing);
		}

		/// <summary>
		/// Anything that is neither an impact nor a resolve-damage message is printed as "INVALID
		/// MESSAGE".
		/// </summary>
		private string MessageToString(MessageCenterMessage message)
		{
			AttackSequenceImpactMessage impactMessage = message as AttackSequenceImpactMessage;
			if (impactMessage != null)
			{
				WeaponHitInfo impactHitInfo = impactMessage.hitInfo;
				return string.Format ("AttackSequenceImpactMessage Group = {0}, Weapon = {1}, Shot = {2}", 
					impactHitInfo.attackGroupIndex, impactHitInfo.attackWeaponIndex, impactMessage.hitIndex);
			}
			AttackSequenceResolveDamageMessage resolveDamageMessage = message as AttackSequenceResolveDamageMessage;
			if (resolveDamageMessage != null)
			{
				WeaponHitInfo resolveDamageHitInfo = resolveDamageMessage.hitInfo;
				return string.Format ("AttackSequenceResolveDamage Group = {0}, Weapon = {1}", 
					resolveDamageHitInfo.attackGroupIndex, resolveDamageHitInfo.attackWeaponIndex);
			}
			return "INVALID MESSAGE";
		}

		private string WeaponHitInfoToString(WeaponHitInfo weaponHitInfo)
		{
			return string.Format ("Group = {0}, Weapon = {1}", weaponHitInfo.attackGroupIndex, weaponHitInfo.attackWeaponIndex);
		}
	}

	public class ExpectedImpact : ExpectedMessage
	{
		private int shot;

		public ExpectedImpact(AttackDirector.AttackSequence attackSequence, WeaponHitInfo weaponHitInfo, int shot) : base(attackSequence, weaponHitInfo)
		{
			this.shot = shot;
		}

		public override bool Matches (MessageCenterMessage message)
		{
			AttackSequenceImpactMessage impactMessage = message as AttackSequenceImpactMessage;
			if (impactMessage == null)
			{
				return false;
			}
			// The message's hitIndex is the shot slot, so shot 2 of group 1, weapon 0 matches only
			// that exact slot.
			return shot == impactMessage.hitIndex && MatchesHitInfo (impactMessage.hitInfo);
		}

		public override void FireEarlyMessage ()
		{
			if (!StoredEarlyMessage)
			{
				return;
			}
			// Does nothing when no message was stored.
			attackSequence.OnAttackSequenceImpact (earlyMessage);
		}

		public override string GetDebugString()
		{
			return string.Format ("ExpectedImpact {0}, Shot = {1}", base.GetDebugString(), shot);
		}
	}

	public class ExpectedResolveDamange : ExpectedMessage
	{

		public ExpectedResolveDamange(AttackDirector.AttackSequence attackSequence, WeaponHitInfo weaponHitInfo) : base(attackSequence, weaponHitInfo)
		{
		}

		public override bool Matches(MessageCenterMessage message)
		{
			AttackSequenceResolveDamageMessage resolveDamageMessage = message as AttackSequenceResolveDamageMessage;
			if (resolveDamageMessage == null)
			{
				return false;
			}
			return MatchesHitInfo (resolveDamageMessage.hitInfo);
		}

		public override void FireEarlyMessage ()
		{
			if (!StoredEarlyMessage)
			{
				return;
			}

			attackSequence.OnAttackSequenceResolveDamage (earlyMessage);
		}

		public override string GetDebugString ()
		{
			return string.Format ("ExpectedResolveDamange {0}", base.GetDebugString ());
		}
	}

	/// <summary>
	/// Owns the ordered list of expected entries for one attack sequence and decides when each
	/// incoming message may run.
	/// </summary>
	public class MessageCoordinator
	{
		[NonSerialized, JsonIgnore]
		public static readonly ILog logger = Logger.GetLogger("CombatLog.MechImpacts", LogLevel.Warning);
		private AttackDirector.AttackSequence attackSequence;
		/// <summary>
		/// Position in expectedMessages of the next entry allowed to run; it starts at 0 and only
		/// moves forward, one step per MessageComplete.
		/// </summary>
		private int expectedMessageIndex;
		private List<ExpectedMessage> expectedMessages = new List<ExpectedMessage> ();
		/// <summary>
		/// Taken at the end of Initialize; the full-list scans in GetMatchingExpectedMessage and
		/// VerifyAllMessagesComplete stop at this count.
		/// </summary>
		private int expectedMessageCount;

		public MessageCoordinator()
		{
		}

		/// <summary>
		///  NOTE: Make sure to call this because we don't know exactly which hits or weapons will hit or miss.
		/// </summary>
		/// <param name="attackSequence">Attack sequence.</param>
		/// <param name="allHitInfo">All hit info.</param>
		public void Initialize(AttackDirector.AttackSequence attackSequence, WeaponHitInfo?[][] allHitInfo)
		{
			this.attackSequence = attackSequence;
			// Walks groups, then weapons within each group, so the list is ordered by group, then
			// weapon, then shot, with each weapon's resolve entry after its impacts.
			for (int groupIndex = 0; groupIndex < allHitInfo.Length; groupIndex++)
			{
				WeaponHitInfo?[] weaponHitInfo = allHitInfo[groupIndex];
				for (int weaponIndex = 0; weaponIndex < weaponHitInfo.Length; weaponIndex++)
				{
					WeaponHitInfo? weaponHitInfoValue = weaponHitInfo[weaponIndex];
					if (logger.IsDebugEnabled)
					{
						logger.LogDebug(string.Format("Initializing Group {0} Weapon {1}", groupIndex, weaponIndex));
					}
					// A null slot adds no entries, so none of its messages will ever be expected.
					if (!weaponHitInfoValue.HasValue)
					{
						if (logger.IsDebugEnabled)
						{
							logger.LogDebug(string.Format("Group {0} Weapon {1} has no value", groupIndex, weaponIndex));
						}
						continue;
					}
					AddExpectedMessages(weaponHitInfoValue.Value);
				}
			}
			expectedMessageCount = expectedMessages.Count;
		}

		/// <summary>
		/// Determinew whether an impact message can be processed immediately.
		/// </summary>
		/// <returns><c>true</c>, if the message can be processed now, <c>false</c> otherwise.</returns>
		/// <param name="impactMessage">Impact message.</param>
		public bool CanProcessMessage(AttackSequenceImpactMessage impactMessage)
		{
			//if the message was a miss, then we can fire it now
			if (!IsImpactMessageAHit (impactMessage))
			{
				if (logger.IsDebugEnabled)
				{
					logger.LogDebug (string.Format ("{0} is a miss. trigger it now", MessageToString(impactMessage)));
				}
				// Misses never get an entry, so they skip the ordering entirely: nothing is
				// cleared and the index does not move.
				return true;
			}
			// A hit must match the entry at expectedMessageIndex. If the next entry is group 0,
			// weapon 0, shot 1 and shot 3 arrives first, the result is false.
			bool canProcess = MessageMatchesNextExpectedMesssage (impactMessage);
			if (logger.IsDebugEnabled)
			{
				if (canProcess)
				{
					logger.LogDebug(string.Format("Message {0} matches next message. trigger it now.", MessageToString(impactMessage)));
				}
				else
				{
					logger.LogDebug(string.Format("Message {0} must be stored.", MessageToString(impactMessage)));
				}
			}
			if (canProcess)
			{
				// Only clears the entry; the index advances later, in MessageComplete.
				GetNextExpectedMessage().ClearForProcessing();
			}
			return canProcess;
		}

		public bool CanProcessMessage(AttackSequenceResolveDamageMessage resolveDamageMessage)
		{
			// Resolve-damage messages have no miss case and always have to match the next entry.
			bool canProcess = MessageMatchesNextExpectedMesssage (resolveDamageMessage);
			if (logger.IsDebugEnabled)
			{
				if (canProcess)
				{
					logger.LogDebug(string.Format("Message {0} matches next message. trigger it now.", MessageToString(resolveDamageMessage)));
				}
				else
				{
					logger.LogDebug(string.Format("Message {0} must be stored.", MessageToString(resolveDamageMessage)));
				}
			}
			if (canProcess)
			{
				GetNextExpectedMessage().ClearForProcessing();
			}
			return canProcess;
		}

		/// <summary>
		/// Store a message that is received out of order.
		/// </summary>
		/// <param name="message">Message.</param>
		public void StoreMessage(MessageCenterMessage message)
		{
			// Searches the whole list, not only the next entry, because a stored message usually
			// belongs to a later entry.
			ExpectedMessage expectedMessage = GetMatchingExpectedMessage (message);
			if (expectedMessage == null)
			{
				//missed messages are okay, player hits miss
				if (IsImpactMessageAHit(message as AttackSequenceImpactMessage))
				{
					//Should never get here!
					logger.LogError(string.Format("Unable to find expected message for {0}", MessageToString(message)));
				}
				// An impact that is a miss has no entry, so it returns here without logging.
				return;
			}
			expectedMessage.StoreMessage(message);
		}

		/// <summary>
		/// Notify the coordinator that a message has been complete.
		/// </summary>
		/// <param name="message">Message.</param>
		public void MessageComplete(MessageCenterMessage message)
		{
			ExpectedMessage expectedMessage = GetMatchingExpectedMessage(message);
			if (expectedMessage == null)
			{
				AttackSequenceImpactMessage impactMessage = message as AttackSequenceImpactMessage;
				// Misses have no entry, so finishing one changes nothing.
				if (impactMessage != null && !IsImpactMessageAHit(impactMessage))
				{
					//okay, player hits miss
					return;
				}
				if (impactMessage != null)
				{
					//Should never get here!
					logger.LogError(string.Format("Unable to find an expected message for {0}", MessageToString(message)));
				}
				else
				{
					//Should never get here!
					logger.LogError(string.Format("Unable to find an expected message for {0}", MessageToString(message)));
				}
				return;
			}
			// Marks whichever entry matched, which is not necessarily the one at
			// expectedMessageIndex.
			expectedMessage.SetAsCompleted();

			if (logger.IsDebugEnabled)
			{
				logger.LogDebug(string.Format("{0} complete", expectedMessage));
			}
			// The index advances by one per call, whichever entry matched.
			IncrementExpectedMessageIndex();
			expectedMessage = GetNextExpectedMessage();

			if (logger.IsDebugEnabled)
			{
				if (expectedMessage == null)
				{
					logger.LogDebug(string.Format("No remaining expected messages."));
				}
				else
				{
					logger.LogDebug(string.Format("Next message is {0}", expectedMessage));
				}
			}

			// Only the new next entry's stored message is replayed. With entries A, B and C, and B
			// and C stored: A completes, so B fires; C fires only when B's completion is reported.
			if (expectedMessage != null && expectedMessage.StoredEarlyMessage)
			{
				if (logger.IsDebugEnabled)
				{
					logger.LogDebug(string.Format("Firing Early Messages"));
				}
				expectedMessage.FireEarlyMessage();
			}
		}

		public bool VerifyAllMessagesComplete()
		{
			bool errorDetected = false;
			for (int index = 0; index < expectedMessageCount; index++)
			{
				ExpectedMessage expectedMessage = GetExpectedMessage (index);
				// Flags an entry that is missing, not completed, or cleared more than once; an
				// entry that was replayed from storage and never cleared still passes.
				if (expectedMessage == null || !expectedMessage.Completed || expectedMessage.TimesClearedForProcessing > 1)
				{
					errorDetected = true;
					break;
				}
			}
			if (!errorDetected)
			{
				logger.Log ("All messages completed as expected!");
				return true;
			}

			// On failure the report lists every entry, not just the failing ones.
			StringBuilder builder = new StringBuilder ();
			builder.AppendLine ("MessageCoordinator errors detected!");
			for (int index = 0; index < expectedMessageCount; index++)
			{
				ExpectedMessage expectedMessage = GetExpectedMessage (index);
				if (expectedMessage == null)
				{
					builder.AppendFormat ("Expected message {0} was null!\n", index);
					continue;
				}
				builder.AppendFormat ("ExpectedMessage {0} {1}\n", index, expectedMessage.ToString());
			}

			logger.LogError (builder.ToString ());
			return false;
		}

		/// <summary>
		/// Adds one entry per shot that hit, then always one resolve entry. For hitLocations [4, 0,
		/// 65536, 8] this adds impacts for shots 0 and 3, then one ExpectedResolveDamange: three
		/// entries.
		/// </summary>
		private void AddExpectedMessages(WeaponHitInfo weaponHitInfo)
		{
			//note: build expected messages based on the order of the messages being sent
			int[] hitLocations = weaponHitInfo.hitLocations;
			for (int shot = 0; shot < hitLocations.Length; shot++)
			{
				int hitLocation = hitLocations [shot];
				// A location of 0 or 65536 gets no entry, using the same test as
				// IsImpactMessageAHit so the two stay in step.
				if (hitLocation == 65536 || hitLocation == 0)
				{
					continue;
				}
				if (logger.IsDebugEnabled)
				{
					logger.LogDebug (string.Format ("Adding ExpectedImpact {0} Shot = {1}", WeaponHitInfoToString(weaponHitInfo), shot));
				}
				ExpectedImpact expectedMessage = new ExpectedImpact(attackSequence, weaponHitInfo, shot);
				expectedMessages.Add (expectedMessage);
			}
			//note: always call ResolveDamage once regardless of the number of impacts (even no impacts hit)
			if (logger.IsDebugEnabled)
			{
				logger.LogDebug(string.Format("Adding ExpectedResolveDamage message"));
			}
			ExpectedResolveDamange expectedDamageMessage = new ExpectedResolveDamange(attackSequence, weaponHitInfo);
			expectedMessages.Add(expectedDamageMessage);
		}

		/// <summary>
		/// A null message, including a non-impact message cast with as, counts as a miss.
		/// </summary>
		private bool IsImpactMessageAHit(AttackSequenceImpactMessage impactMessage)
		{
			if (impactMessage == null)
			{
				return false;
			}
			int hitInfoHitSlot = impactMessage.hitIndex;
			// Looks up the message's own hitIndex in its hitInfo's hitLocations, so the answer
			// depends only on the message.
			int locationHit = impactMessage.hitInfo.hitLocations [hitInfoHitSlot];
			return (locationHit != 65536) && (locationHit != 0);
		}

		private bool MessageMatchesNextExpectedMesssage(MessageCenterMessage message)
		{
			ExpectedMessage nextExpectedMessage = GetNextExpectedMessage ();
			// False once the index has passed the last entry, so late messages are not approved.
			return nextExpectedMessage != null && nextExpectedMessage.Matches(message);
		}

		/// <summary>
		/// Returns the first entry in list order that matches, or null.
		/// </summary>
		private ExpectedMessage GetMatchingExpectedMessage(MessageCenterMessage message)
		{
			for (int index = 0; index < expectedMessageCount; index++)
			{
				ExpectedMessage expectedMessage = GetExpectedMessage (index);
				if (expectedMessage != null && expectedMessage.Matches(message))
				{
					return expectedMessage;
				}
			}
			return null;
		}

		private ExpectedMessage GetExpectedMessage(int index)
		{
			// Out-of-range indexes give null instead of throwing, which is how
			// GetNextExpectedMessage signals that no entries remain.
			if (expectedMessages == null || expectedMessages.Count == 0 || index >= expectedMessages.Count)
			{
				return null;
			}
			return expectedMessages [index];
		}

		private void IncrementExpectedMessageIndex()
		{
			expectedMessageIndex++;
		}

		private ExpectedMessage GetNextExpectedMessage()
		{
			return GetExpectedMessage (expectedMessageIndex);
		}

		private string MessageToString(MessageCenterMessage message)
		{
			AttackSequenceImpactMessage impactMessage = message as AttackSequenceImpactMessage;
			if (impactMessage != null)
			{
				WeaponHitInfo impactHitInfo = impactMessage.hitInfo;
				return string.Format ("AttackSequenceImpactMessage Group = {0}, Weapon = {1}, Shot = {2}", 
					impactHitInfo.attackGroupIndex, impactHitInfo.attackWeaponIndex, impactMessage.hitIndex);
			}
			AttackSequenceResolveDamageMessage resolveDamageMessage = message as AttackSequenceResolveDamageMessage;
			if (resolveDamageMessage != null)
			{
				WeaponHitInfo resolveDamageHitInfo = resolveDamageMessage.hitInfo;
				return string.Format ("AttackSequenceResolveDamage Group = {0}, Weapon = {1}", 
					resolveDamageHitInfo.attackGroupIndex, resolveDamageHitInfo.attackWeaponIndex);
			}
			return "INVALID MESSAGE";
		}

		private string WeaponHitInfoToString(WeaponHitInfo weaponHitInfo)
		{
			return string.Format ("Group = {0}, Weapon = {1}", weaponHitInfo.attackGroupIndex, weaponHitInfo.attackWeaponIndex);
		}
	}

}
