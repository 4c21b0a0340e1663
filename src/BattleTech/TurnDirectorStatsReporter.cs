/*
 * Snapshots turn director state on each turn-actor activation as one StatsCompare with a fixed
 * GUID. It records the active actor index, phase, round, interleave state, mission-over flag,
 * enemy contact and visibility, and whether an activation message is pending. No report is made
 * when the game instance, combat state or turn director is missing.
 */
namespace BattleTech
{
	/// <summary>
	/// Reports the TurnDirector's non-serialized fields.
	/// </summary>
	public class TurnDirectorStatsReporter : StatsReporter
	{
		public TurnDirectorStatsReporter(GameInstance gameInstance) : base(gameInstance, StatsType.TURN_DIRECTOR)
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
			TurnDirector turnDirector = GameInstance.Combat.TurnDirector;
			if (turnDirector == null)
			{
				return null;
			}

			// A new compare is built on every trigger, so it holds only the state at that
			// activation.
			StatsCompare statsCompare = new StatsCompare();
			statsCompare.SetGUID("TurnDirectorStatsReport");

			statsCompare.AddData("ActiveTurnActorIndex", turnDirector.ActiveTurnActorIndex);
			statsCompare.AddData("CurrentPhase", turnDirector.CurrentPhase);
			statsCompare.AddData("CurrentRound", turnDirector.CurrentRound);
			statsCompare.AddData("IsInterleaved", turnDirector.IsInterleaved);
			statsCompare.AddData("IsInterleavePending", turnDirector.IsNonInterleavePending);
			statsCompare.AddData("GameIsOver", turnDirector.IsMissionOver);
			statsCompare.AddData("DoAnyUnitsHaveContactWithEnemy", turnDirector.DoAnyUnitsHaveContactWithEnemy);
			statsCompare.AddData("DoAnyUnitsHaveVisibilityWithEnemy", turnDirector.DoAnyUnitsHaveVisibilityToEnemy);
			statsCompare.AddData("hasPendingTurnActorActivateMessage", turnDirector.HasPendingTurnActorActivateMessage);

			return statsCompare;
		}
	}
}
