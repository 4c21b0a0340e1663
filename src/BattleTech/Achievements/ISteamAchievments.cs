using System;
using System.Collections.Generic;
using Steamworks;

using ZENVORIA.Logging;

namespace BattleTech.Achievements {

	/// <summary>
	/// All mutable state is guarded by locking m_Achievements. For this reason InitializeBackend
	/// fills that array before its early return when Steam is not running.
	/// </summary>
	public class ISteamAchievments: IAchievmentBackEnd {

		private static readonly ILog achLogger = Logger.GetLogger( "Achievements.Steam", LogLevel.Log );


		private Steamworks.CGameID m_GameID;
		private bool m_bRequestedStats;
		private bool m_bStatsValid;
		private bool m_bStoreStats;
		private Achievement[] m_Achievements;
		/// <summary>
		/// Callback handles are kept in fields so they stay registered; a handle that gets
		/// garbage-collected stops delivering.
		/// </summary>
		private Callback<UserStatsReceived_t> m_UserStatsReceived;
		private Callback<UserStatsStored_t> m_UserStatsStored;
		private Callback<UserAchievementStored_t> m_UserAchievementStored;

		public ISteamAchievments() {

		}

		public void UnlockAchievement( Achievement achievement ) {
			lock ( m_Achievements ) {
				Steamworks.SteamUserStats.SetAchievement( achievement.AchievementId.ToString() );
				m_bStoreStats = true;
			}
		}

		public void OnUserStatsReceived( Steamworks.UserStatsReceived_t pCallback ) {
			lock ( m_Achievements ) {
				if ( !SteamManager.Initialized ) {
					return;
				}
				// This is so we can use this code from multiple games:
				if ( (ulong)m_GameID == pCallback.m_nGameID ) {
					if ( pCallback.m_eResult == Steamworks.EResult.k_EResultOK ) {
						achLogger.Log( "Received stats and achievements from Steam\n" );
						m_bStatsValid = true;
						// load achievements
						foreach ( Achievement ach in m_Achievements ) {
							// Achieved and CurrentValue are written through out parameters
							// straight into the shared objects, so the API's dictionary sees the
							// Steam values at once.
							bool ret = Steamworks.SteamUserStats.GetAchievement( ach.AchievementId.ToString(), out ach.Achieved );
							if ( ret ) {
								ach.Name = Steamworks.SteamUserStats.GetAchievementDisplayAttribute( ach.AchievementId.ToString(), "name" );
								ach.Description = Steamworks.SteamUserStats.GetAchievementDisplayAttribute( ach.AchievementId.ToString(), "desc" );
							}

							// Don't try to get stats for master achievements (they don't have stat achievements)
							if ( ach.StatId != StatID.none ) {
								bool bResult = Steamworks.SteamUserStats.GetStat( ach.StatId.ToString(), out ach.CurrentValue );
								if ( !bResult ) {
									achLogger.Log( "GetStat failed for: " + ach.AchievementId + ": Stat: " + ach.StatId + "\nIs it registered in the Steam Partner site?" );
								}
							}
						}

					} else {
						achLogger.Log( "RequestStats - failed, " + pCallback.m_eResult );
					}
				}
			}
		}

		public void OnUserStatsStored( Steamworks.UserStatsStored_t pCallback ) {
			lock ( m_Achievements ) {
				// This is so we can use this code from multiple games:
				if ( (ulong)m_GameID == pCallback.m_nGameID ) {
					if ( pCallback.m_eResult == Steamworks.EResult.k_EResultOK ) {
						achLogger.Log( "StoreStats - success" );
					} else if ( pCallback.m_eResult == Steamworks.EResult.k_EResultInvalidParam ) {
						achLogger.Log( "StoreStats - some failed to validate" );
						// One or more stats we set broke a constraint. They've been reverted, and we should re-iterate the values now to keep in sync.
						Steamworks.UserStatsReceived_t callback = new Steamworks.UserStatsReceived_t();
						callback.m_eResult = Steamworks.EResult.k_EResultOK;
						callback.m_nGameID = (ulong)m_GameID;
						// This runs while the lock is held. C# locks are re-entrant on the same
						// thread, so the nested lock in OnUserStatsReceived does not block.
						OnUserStatsReceived( callback );
					} else {
						achLogger.Log( "StoreStats - failed, " + pCallback.m_eResult );
					}
				}
			}
		}

		public void OnAchievementStored( Steamworks.UserAchievementStored_t pCallback ) {
			lock ( m_Achievements ) {
				// This is so we can use this code from multiple games:
				if ( (ulong)m_GameID == pCallback.m_nGameID ) {
					// Steam reports a full unlock with a max progress of 0, and a progress notice
					// otherwise.
					if ( pCallback.m_nMaxProgress == 0 ) {
						achLogger.Log( "AchievementID '" + pCallback.m_rgchAchievementName + "' unlocked!" );
					} else {
						achLogger.Log( "AchievementID '" + pCallback.m_rgchAchievementName + "' progress callback, (" + pCallback.m_nCurProgress + "," + pCallback.m_nMaxProgress + ")" );

					}
				}
			}
		}

		public void InitializeBackend( Dictionary<AchievementID, Achievement> achievements ) {
			m_UserStatsReceived = Callback<UserStatsReceived_t>.Create( OnUserStatsReceived );
			m_UserStatsStored = Callback<UserStatsStored_t>.Create( OnUserStatsStored );
			m_UserAchievementStored = Callback<UserAchievementStored_t>.Create( OnAchievementStored );

			m_Achievements = new Achievement[achievements.Values.Count];
			achievements.Values.CopyTo( m_Achievements, 0 );

			if ( !SteamManager.Initialized ) {
				return;
			}

			// Cache the GameID for use in the Callbacks
			m_GameID = new Steamworks.CGameID( Steamworks.SteamUtils.GetAppID() );

			m_bRequestedStats = false;
			m_bStatsValid = false;

			lock ( m_Achievements ) {
				// Request user stats.
				m_bRequestedStats = RequestStats();
				if ( m_bRequestedStats ) {
					m_bStoreStats = true;
				}
			}
		}

		public void UpdateAchievement( Achievement achievement ) {
			lock ( m_Achievements ) {
				if ( !SteamManager.Initialized ) {
					return;
				}
				if ( achievement.Achieved ) {
					// Same lock taken again on this thread; re-entry is allowed.
					UnlockAchievement( achievement );
				}

				// Request user stats.
				m_bRequestedStats = RequestStats();
				if ( m_bRequestedStats ) {
					m_bStoreStats = true;
				}

				if ( m_bStoreStats ) {
					Steamworks.SteamUserStats.SetStat( achievement.StatId.ToString(), achievement.CurrentValue );

					// Store stats in the Steam database.
					bool bResult = Steamworks.SteamUserStats.StoreStats();
					// The store flag stays set when StoreStats fails, so the next update retries
					// the store.
					m_bStoreStats = !bResult;
				}
			}
		}
		private bool RequestStats() {
			// Is Steam loaded? If not, we can't get stats.
			if ( !SteamManager.Initialized ) {
				return false;
			}

			// Request user stats.
			return Steamworks.SteamUserStats.RequestCurrentStats();
		}
	}
}
