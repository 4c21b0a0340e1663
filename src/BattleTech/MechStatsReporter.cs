/*
 * Snapshots every mech's state on each turn-actor activation. OnTrigger sorts the combat's mechs
 * by GUID and adds one StatsCompare per mech to a MultiStatsCompare. GetStatsCompare records fixed
 * fields first, then position and rotation components, then per-round flags. Finally it flattens
 * the stat collections of the mech, each of its components and its pilot into prefixed keys.
 */
using System.Collections.Generic;

namespace BattleTech
{
	/// <summary>
	/// Records the StatCollections of mechs each time a turn actor activates.
	/// </summary>
	public class MechStatsReporter : StatsReporter
	{
		public MechStatsReporter(GameInstance gameInstance) : base(gameInstance, StatsType.MECHS)
		{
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
			// Entries are added in list order, and the hash follows that order, so the mechs are
			// sorted by GUID to list them the same way on both sides.
			List<Mech> allMechsSorted = combatGameState.AllMechs;
			// Ordinal comparison keeps the sort order independent of culture settings.
			allMechsSorted.Sort((a, b) => string.CompareOrdinal(a.GUID, b.GUID));
			MultiStatsCompare mechCollections = NewMultiStatsCompare();

			for (int ind = 0; ind < allMechsSorted.Count; ind++)
			{
				Mech mech = allMechsSorted[ind];
				mechCollections.AddData(GetStatsCompare(mech));
			}

			return mechCollections;
		}

		private StatsCompare GetStatsCompare(Mech mech)
		{
			StatsCompare mechStats = new StatsCompare();
			// The GUID combines unit name and mech GUID, giving each mech its own entry, since
			// MultiStatsCompare.AddData drops any later entry with the same GUID.
			mechStats.SetGUID(string.Format("{0}|{1}", mech.UnitName, mech.GUID));

			mechStats.AddData("UnitName", mech.UnitName);
			mechStats.AddData("GUID", mech.GUID);
			mechStats.AddData("Team GUID", mech.team != null ? mech.team.GUID : "TEAM IS NULL");
			mechStats.AddData("Flagged For Death", mech.IsFlaggedForDeath);
			mechStats.AddData("Handle Death", mech.HasHandledDeath);
			mechStats.AddData("Current Heat", mech.CurrentHeat);
			mechStats.AddData("Current Stability", mech.CurrentStability);
			mechStats.AddData("Is Overheated", mech.IsOverheated);
			mechStats.AddData("Is Operational", mech.IsOperational);
			mechStats.AddData("Can Move", mech.CanMove);

			UnityEngine.Vector3 mechPosition = mech.CurrentPosition;
			mechStats.AddData("Position X", mechPosition.x, 4);
			mechStats.AddData("Position Y", mechPosition.y, 4);
			mechStats.AddData("Position Z", mechPosition.z, 4);

			UnityEngine.Quaternion mechRotation = mech.CurrentRotation;
			mechStats.AddData("Rotation X", mechRotation.x, 4);
			mechStats.AddData("Rotation Y", mechRotation.y, 4);
			mechStats.AddData("Rotation Z", mechRotation.z, 4);
			mechStats.AddData("Rotation W", mechRotation.w, 4);

			mechStats.AddData("Is Interupt Actor", mech.IsInterruptActor);
			mechStats.AddData("Has Activated This Round", mech.HasActivatedThisRound);
			mechStats.AddData("Has Moved This Round", mech.HasMovedThisRound);
			mechStats.AddData("Stood Up This Round", mech.StoodUpThisRound);
			mechStats.AddData("Has Fired This Round", mech.HasFiredThisRound);
			mechStats.AddData("Jumped Last Round", mech.JumpedLastRound);
			mechStats.AddData("Sprinted Last Round", mech.SprintedLastRound);
			mechStats.AddData("Is Marked", mech.IsMarked);

			// Each stat becomes its own key. The prefix keeps mech, component and pilot stats with
			// the same stat name from colliding.
			var keyValues = mech.StatCollection.GetStatKeyValues();
			foreach (KeyValuePair<string, string> kvp in keyValues)
			{
				mechStats.AddData("MechStatCollection " + kvp.Key, kvp.Value);
			}

			var components = mech.allComponents;
			for (int i = 0; i < components.Count; i++)
			{
				MechComponent component = components[i];
				keyValues = component.StatCollection.GetStatKeyValues();

				foreach (KeyValuePair<string, string> kvp in keyValues)
				{
					// The component index is part of the key, so two components with the same name
					// stay separate. For example, component 3 gives "MechComponentStatCollection 3
					// <name> <stat>".
					mechStats.AddData(string.Format("MechComponentStatCollection {0} {1} {2}", i, component.Name, kvp.Key), kvp.Value);
				}
			}

			// Pilot stats are added last, after all component stats.
			keyValues = mech.pilot.StatCollection.GetStatKeyValues();

			foreach (KeyValuePair<string, string> kvp in keyValues)
			{
				mechStats.AddData("MechPilotStatCollection " + kvp.Key, kvp.Value);
			}

			return mechStats;
		}
	}
}
