/*
 * Defines the game's achievements as a fixed table keyed by AchievementID and connects that table
 * to a Steam-backed store and to a set of processors driven by the message center. The constructor
 * takes the message center from the game instance and hands the table to the Steam backend. It
 * then builds the processors with the same message center and table, and registers its own
 * handlers. InitProcessors has to run before InitSubscribers because the latter loops over
 * appProcessors. Application processors listen from construction until the app-shutdown message,
 * while combat processors listen only between the combat-created and combat-destroyed messages. An
 * updated achievement is passed to Steam when an UpdateAchievements message arrives and is
 * forwarded to the backend.
 */
using System;
using System.Collections.Generic;
using ZENVORIA.Logging;
using ZENVORIA.Scripting.Attributes;
using BattleTech;
using BattleTech.UI;
using ZENVORIA.Collections;

namespace BattleTech.Achievements
{
	/// <summary>
	/// Exposed to scripting under the name Achievements. All work after construction happens in
	/// message-center handlers. The public methods are the two lookups, HasAchievement and
	/// SafeGetAchievement, and the static ClearAchievements.
	/// </summary>
	[ScriptBinding( Name = "Achievements" )]
	public class BattleTechAchievmentsAPI
	{
		//*** DO NOT MODIFY THE CONSTANTS OR ACHIEVEMENTS LIST ***
		public static readonly ILog achLogger = Logger.GetLogger("Achievements", LogLevel.Log);
		/// <summary>
		/// Taken from the game instance in the constructor. The same instance is given to every
		/// processor and is used both for subscribing and for unsubscribing, so adds and removes go
		/// to one center.
		/// </summary>
		private MessageCenter messageCenter;
		/// <summary>
		/// Typed as the interface but always created as the Steam implementation in the
		/// constructor. It is used only there and in OnUpdateAchievements.
		/// </summary>
		private IAchievmentBackEnd backEnd;
		/// <summary>
		/// Subscribed on each combat-created message and unsubscribed on each combat-destroyed
		/// message, so these processors react only while a combat game exists.
		/// </summary>
		private AchievementProcessor[] combatProcessors;
		/// <summary>
		/// Subscribed once in InitSubscribers and unsubscribed in OnShutdown, so these processors
		/// listen for the whole run of the application.
		/// </summary>
		private AchievementProcessor[] appProcessors;

		/// <summary>
		/// The table every other part shares: the backend copies its Achievement references into
		/// its own array, and every processor is constructed with it. Entries built with a StatID
		/// argument name the Steam stat that the backend reads into CurrentValue after stats arrive
		/// and writes back on update; the other entries pass no stat. The name and description
		/// strings given here are overwritten from Steam's display attributes whenever the backend
		/// successfully reads that achievement.
		/// </summary>
		private Dictionary<AchievementID, Achievement> achievements = new Dictionary<AchievementID, Achievement>()
		{
			{ AchievementID.COMBAT_MECH_KILL_ALPHASTRIKE, new Achievement( AchievementID.COMBAT_MECH_KILL_ALPHASTRIKE, "Alpha Striker", string.Empty, 1 ) },
			{ AchievementID.COMBAT_MECH_DOUBLE_KILL, new Achievement( AchievementID.COMBAT_MECH_DOUBLE_KILL, "Double Kill", string.Empty, 1 ) },
			{ AchievementID.COMBAT_CALLED_HEADSHOT, new Achievement( AchievementID.COMBAT_CALLED_HEADSHOT, "One Shot", string.Empty, 1 ) },
			{ AchievementID.COMBAT_CALLED_LEGSHOT, new Achievement( AchievementID.COMBAT_CALLED_LEGSHOT, "Kneecapper", string.Empty, 1 ) },
			{ AchievementID.COMBAT_CALLED_MISSED, new Achievement( AchievementID.COMBAT_CALLED_MISSED, "Had Your Chance", string.Empty, 1 ) },
			{ AchievementID.COMBAT_MECH_KILL_COUNT_50, new Achievement( AchievementID.COMBAT_MECH_KILL_COUNT_50, StatID.mech_kill_count, "Just Getting Started", string.Empty, 50 ) },
			{ AchievementID.COMBAT_MECH_KILL_COUNT_250, new Achievement( AchievementID.COMBAT_MECH_KILL_COUNT_250, StatID.mech_kill_count, "Dropping Like Big Metal Flies", "Destroyed 100 'Mechs", 250 ) },
			{ AchievementID.COMBAT_MECH_KILL_COUNT_500, new Achievement( AchievementID.COMBAT_MECH_KILL_COUNT_500, StatID.mech_kill_count, "That's a Lotta Salvage", "Destroyed 500 'Mechs", 500 ) },
			{ AchievementID.COMBAT_MECH_KILL_ASSAULT_50, new Achievement( AchievementID.COMBAT_MECH_KILL_ASSAULT_50, StatID.mech_assault_kill_count, "The Bigger They Are...", "Destroyed 50 Assault 'Mechs", 50 ) },
			{ AchievementID.COMBAT_MECH_KILL_HEAVY_50, new Achievement( AchievementID.COMBAT_MECH_KILL_HEAVY_50, StatID.mech_heavy_kill_count, "Heavy Metal", string.Empty, 50 ) },
			{ AchievementID.COMBAT_MECH_KILL_MEDIUM_50, new Achievement( AchievementID.COMBAT_MECH_KILL_MEDIUM_50, StatID.mech_medium_kill_count, "Mass of Mediums", string.Empty, 50 ) },
			{ AchievementID.COMBAT_MECH_KILL_LIGHT_50, new Achievement( AchievementID.COMBAT_MECH_KILL_LIGHT_50, StatID.mech_light_kill_count, "Killer of Light", string.Empty, 50 ) },
			{ AchievementID.COMBAT_MECH_KILL_DFA_5, new Achievement( AchievementID.COMBAT_MECH_KILL_DFA_5, StatID.mech_dfa_kill_count, "Look Out Below", string.Empty, 5 ) },
			{ AchievementID.COMBAT_MECH_KILL_DFA_20, new Achievement( AchievementID.COMBAT_MECH_KILL_DFA_20, StatID.mech_dfa_kill_count, "On Wings of Flame", "Destroy 20", 20 ) },
			{ AchievementID.COMBAT_MECH_KILL_MELEE_5, new Achievement( AchievementID.COMBAT_MECH_KILL_MELEE_5, StatID.mech_melee_kill_count, "Sock 'Em", string.Empty, 5 ) },
			{ AchievementID.COMBAT_MECH_KILL_MELEE_50, new Achievement( AchievementID.COMBAT_MECH_KILL_MELEE_50, StatID.mech_melee_kill_count, "Rock 'Em", string.Empty, 50 ) },
			{ AchievementID.COMBAT_MECH_MELEE_PRONE, new Achievement( AchievementID.COMBAT_MECH_MELEE_PRONE, "Kick 'Em When They're Down", "Made a melee attack on an enemy ' Mech that is knocked prone", 1 ) },
			{ AchievementID.COMBAT_PILOT_EJECT, new Achievement( AchievementID.COMBAT_PILOT_EJECT, StatID.eject_count, "Saved the Meat!", string.Empty, 5 ) },
			{ AchievementID.COMBAT_PILOT_KILL, new Achievement( AchievementID.COMBAT_PILOT_KILL, "Surgical Extraction", string.Empty, 1 ) },
			{ AchievementID.COMBAT_VEHICLE_KILL_MELEE_5, new Achievement( AchievementID.COMBAT_VEHICLE_KILL_MELEE_5, StatID.vehicle_melee_kill_count, "Stomp the Yard", "Destroyed an enemy vehicle with a melee attack", 5 ) },
			{ AchievementID.COMBAT_VEHICLE_KILL_MELEE_50, new Achievement( AchievementID.COMBAT_VEHICLE_KILL_MELEE_50, StatID.vehicle_melee_kill_count, "Bug Stomper", "Destroyed 50 enemy vehicles with melee attacks", 50 ) },

			{ AchievementID.STORY_CHARACTER_CREATION, new Achievement( AchievementID.STORY_CHARACTER_CREATION, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_BETRAYAL, new Achievement( AchievementID.STORY_BETRAYAL, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_ARGO_RISING, new Achievement( AchievementID.STORY_ARGO_RISING, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_WELDRY_COMPLETE, new Achievement( AchievementID.STORY_WELDRY_COMPLETE, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_PANZYR_COMPLETE, new Achievement( AchievementID.STORY_PANZYR_COMPLETE, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_SMITHON_COMPLETE, new Achievement( AchievementID.STORY_SMITHON_COMPLETE, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_CAPTURE_VICTORIA, new Achievement( AchievementID.STORY_CAPTURE_VICTORIA, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_ARTRU_COMPLETE, new Achievement( AchievementID.STORY_ARTRU_COMPLETE, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_ITROM_COMPLETE, new Achievement( AchievementID.STORY_ITROM_COMPLETE, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_NECESSITY, new Achievement( AchievementID.STORY_NECESSITY, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_TYRLON_COMPLETE, new Achievement( AchievementID.STORY_TYRLON_COMPLETE, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_COROMODIR, new Achievement( AchievementID.STORY_COROMODIR, string.Empty, string.Empty, 1 ) },
			{ AchievementID.STORY_EPILOGUE, new Achievement( AchievementID.STORY_EPILOGUE, string.Empty, string.Empty, 1 ) },

			{ AchievementID.SKIRMISH_CLASH_WIN, new Achievement( AchievementID.SKIRMISH_CLASH_WIN, "Clash Winner", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_BATTLE_WIN, new Achievement( AchievementID.SKIRMISH_BATTLE_WIN, "Battle Winner", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_WAR_WIN, new Achievement( AchievementID.SKIRMISH_WAR_WIN, "War Winner", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_UNLIMITED_WIN, new Achievement( AchievementID.SKIRMISH_UNLIMITED_WIN, "Unlimited Winner", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_UNBALANCED, new Achievement( AchievementID.SKIRMISH_UNBALANCED, "Who's Unbalanced?", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_5M_LESS, new Achievement( AchievementID.SKIRMISH_5M_LESS, "Making the Most of What You've Got", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_10M_LESS, new Achievement( AchievementID.SKIRMISH_10M_LESS, "Undaunted", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_15M_LESS, new Achievement( AchievementID.SKIRMISH_15M_LESS, "Fortune Favors the Bold", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_LOCUSTS, new Achievement( AchievementID.SKIRMISH_LOCUSTS, "Plague of Locusts", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_LOSS_1, new Achievement( AchievementID.SKIRMISH_LOSS_1, "Learn from Your Mistakes", string.Empty, 1 ) },
			{ AchievementID.SKIRMISH_WINS_10, new Achievement( AchievementID.SKIRMISH_WINS_10, StatID.skirmish_win_count, "Training Is the Path to Victory", string.Empty, 10 ) },
			{ AchievementID.SKIRMISH_WINS_50, new Achievement( AchievementID.SKIRMISH_WINS_50, StatID.skirmish_win_count, "Getting the Hang of It", string.Empty, 50 ) },
			{ AchievementID.SKIRMISH_WINS_100, new Achievement( AchievementID.SKIRMISH_WINS_100, StatID.skirmish_win_count, "Champion of the Arena", string.Empty, 100 ) },

			{ AchievementID.MP_MATCH_5, new Achievement( AchievementID.MP_MATCH_5, StatID.online_match_count, "Rookie", string.Empty, 5 ) },
			{ AchievementID.MP_MATCH_50, new Achievement( AchievementID.MP_MATCH_50, StatID.online_match_count, "Seasoned MechWarrior", string.Empty, 50 ) },
			{ AchievementID.MP_MATCH_100, new Achievement( AchievementID.MP_MATCH_100, StatID.online_match_count, "Grizzled Vet", string.Empty, 100 ) },
			{ AchievementID.MP_WINS_1, new Achievement( AchievementID.MP_WINS_1, StatID.online_win_count, "Good Start", string.Empty, 1 ) },
			{ AchievementID.MP_WINS_25, new Achievement( AchievementID.MP_WINS_25, StatID.online_win_count, "Champion in the Making", string.Empty, 25 ) },
			{ AchievementID.MP_WINS_50, new Achievement( AchievementID.MP_WINS_50, StatID.online_win_count, "MechDominator", string.Empty, 50 ) },
			{ AchievementID.MP_WINS_100, new Achievement( AchievementID.MP_WINS_100, StatID.online_win_count, "Legendary MechCommander", string.Empty, 100 ) },
			{ AchievementID.MP_LOSSES_10, new Achievement( AchievementID.MP_LOSSES_10, StatID.online_loss_count, "Try, Try Again", string.Empty, 10 ) },
			{ AchievementID.MP_WIN_3VS4, new Achievement( AchievementID.MP_WIN_3VS4, "Who's the Underdog?", string.Empty, 1 ) },
			{ AchievementID.MP_ECK_VIRUS, new Achievement( AchievementID.MP_ECK_VIRUS, "Rook's Gon' Give It to Ya", "Played someone who has this achievement (and therefore has battled Example Studio developer/BT tourney champ Sam Rook or someone else who has)", 1 ) },

			{ AchievementID.SECRET_PILOT_EJECT_20, new Achievement( AchievementID.SECRET_PILOT_EJECT_20, StatID.eject_count, "Coward of the Periphery", string.Empty, 20 ) },
			{ AchievementID.SECRET_KAMIKAZE, new Achievement( AchievementID.SECRET_KAMIKAZE, "Blaze of Glory", string.Empty, 1 ) },
			{ AchievementID.SECRET_HIGHLANDER_BURIAL, new Achievement( AchievementID.SECRET_HIGHLANDER_BURIAL, string.Empty, string.Empty, 1 ) },
			{ AchievementID.SECRET_URBIE_DFA, new Achievement( AchievementID.SECRET_URBIE_DFA, "Humpty Jumpty", string.Empty, 1 ) },
			{ AchievementID.SECRET_URBIE_FIRE, new Achievement( AchievementID.SECRET_URBIE_FIRE, "Trash Can Fire!", string.Empty, 1 ) },
			{ AchievementID.SECRET_TIS_A_SCRATCH, new Achievement( AchievementID.SECRET_TIS_A_SCRATCH, "Tis But a Scratch", string.Empty, 1 ) },
			{ AchievementID.SECRET_FLESH_WOUND, new Achievement( AchievementID.SECRET_FLESH_WOUND, "It's Just a Flesh Wound", string.Empty, 1 ) },
			{ AchievementID.SECRET_IM_INVINCIBLE, new Achievement( AchievementID.SECRET_IM_INVINCIBLE, "I'm Invincible!", string.Empty, 1 ) },
			{ AchievementID.SECRET_CALL_IT_A_DRAW, new Achievement( AchievementID.SECRET_CALL_IT_A_DRAW, "We'll Call It a Draw", string.Empty, 1 ) },
			{ AchievementID.SECRET_YOUR_OWN_SIZE, new Achievement( AchievementID.SECRET_YOUR_OWN_SIZE, "Pick On Someone Your Own Size", string.Empty, 1 ) },
			{ AchievementID.SECRET_RASPUTIN, new Achievement( AchievementID.SECRET_RASPUTIN, "You Can't Kill Me!", string.Empty, 1 ) },
			{ AchievementID.SECRET_TRASHMEN, new Achievement( AchievementID.SECRET_TRASHMEN, "The Trashmen Cometh", string.Empty, 1 ) },
			{ AchievementID.SECRET_DEADLIEST_CATCH, new Achievement( AchievementID.SECRET_DEADLIEST_CATCH, "The Deadliest Catch", string.Empty, 1 ) },
			{ AchievementID.SECRET_RETREAT_10, new Achievement( AchievementID.SECRET_RETREAT_10, StatID.contract_retreat, "Run Away Faster!", string.Empty, 10 ) },
			{ AchievementID.SECRET_THREE_ON_ONE, new Achievement( AchievementID.SECRET_THREE_ON_ONE, "Age-Old Question", string.Empty, 1 ) },
			{ AchievementID.SECRET_ATLAS_SHRUGGED, new Achievement( AchievementID.SECRET_ATLAS_SHRUGGED, "Atlas Shrugged", string.Empty, 1 ) },
			{ AchievementID.SECRET_ONE_MECH_ARMY, new Achievement( AchievementID.SECRET_ONE_MECH_ARMY, "One 'Mech Army", string.Empty, 1 ) },
			{ AchievementID.SECRET_FLAME_ON, new Achievement( AchievementID.SECRET_FLAME_ON, "Flame On!", string.Empty, 1 ) },
			{ AchievementID.SECRET_HOT_IN_HERE, new Achievement( AchievementID.SECRET_HOT_IN_HERE, "Is It Hot in Here?", string.Empty, 1 ) },
			{ AchievementID.SECRET_CREDITS, new Achievement( AchievementID.SECRET_CREDITS, "Special Thanks To You, Too!", string.Empty, 1 ) },
			{ AchievementID.SECRET_BETA_STRIKE, new Achievement( AchievementID.SECRET_BETA_STRIKE, "Beta Strike", string.Empty, 1 ) },
			{ AchievementID.SECRET_COMPLETE_ROSTER, new Achievement( AchievementID.SECRET_COMPLETE_ROSTER, "Complete Roster", string.Empty, 1 ) },

			{ AchievementID.SIM_5_MIL, new Achievement( AchievementID.SIM_5_MIL, "5 Millionaire", string.Empty, 1 ) },
			{ AchievementID.SIM_10_MIL, new Achievement( AchievementID.SIM_10_MIL, "10 Millionaire", string.Empty, 1 ) },
			{ AchievementID.SIM_20_MIL, new Achievement( AchievementID.SIM_20_MIL, "Big Money, Big Prizes", string.Empty, 1 ) },
			{ AchievementID.SIM_MW_GUTS, new Achievement( AchievementID.SIM_MW_GUTS, "No Guts, No Galaxy", string.Empty, 1 ) },
			{ AchievementID.SIM_MW_TACTICS, new Achievement( AchievementID.SIM_MW_TACTICS, "Master Tactician", string.Empty, 1 ) },
			{ AchievementID.SIM_MW_GUNNERY, new Achievement( AchievementID.SIM_MW_GUNNERY, "Deadeye", string.Empty, 1 ) },
			{ AchievementID.SIM_MW_PILOTING, new Achievement( AchievementID.SIM_MW_PILOTING, "Danger Zone", string.Empty, 1 ) },
			{ AchievementID.SIM_HIRE_MW_5, new Achievement( AchievementID.SIM_HIRE_MW_5, StatID.mw_hire_count, "Hope They Last", string.Empty, 5 ) },
			{ AchievementID.SIM_HIRE_MW_25, new Achievement( AchievementID.SIM_HIRE_MW_25, StatID.mw_hire_count, "Who's Next?", string.Empty, 25 ) },
			{ AchievementID.SIM_HIRE_MW_50, new Achievement( AchievementID.SIM_HIRE_MW_50, StatID.mw_hire_count, "Keep 'Em Coming", string.Empty, 50 ) },
			{ AchievementID.SIM_HIRE_MW_100, new Achievement( AchievementID.SIM_HIRE_MW_100, StatID.mw_hire_count, "MechWarrior Factory", string.Empty, 100 ) },
			{ AchievementID.SIM_CONTRACTS_1, new Achievement( AchievementID.SIM_CONTRACTS_1, StatID.contract_complete, "Of Mercenary Mind", string.Empty, 1 ) },
			{ AchievementID.SIM_CONTRACTS_10, new Achievement( AchievementID.SIM_CONTRACTS_10, StatID.contract_complete, "Work Is Steady", string.Empty, 10 ) },
			{ AchievementID.SIM_CONTRACTS_25, new Achievement( AchievementID.SIM_CONTRACTS_25, StatID.contract_complete, "Living the Mercenary Life", string.Empty, 25 ) },
			{ AchievementID.SIM_CONTRACTS_50, new Achievement( AchievementID.SIM_CONTRACTS_50, StatID.contract_complete, "A Mercenary's Work Is Never Done", string.Empty, 50 ) },
			{ AchievementID.SIM_CONTRACTS_100, new Achievement( AchievementID.SIM_CONTRACTS_100, StatID.contract_complete, "Legend of the Periphery", string.Empty, 100 ) },
			{ AchievementID.SIM_RETREAT_1, new Achievement( AchievementID.SIM_RETREAT_1, StatID.contract_retreat, "In Over Your Head", string.Empty, 1 ) },
			{ AchievementID.SIM_NEGOTIATE_SALVAGE, new Achievement( AchievementID.SIM_NEGOTIATE_SALVAGE, "Gimme the Goods", string.Empty, 1 ) },
			{ AchievementID.SIM_NEGOTIATE_REP, new Achievement( AchievementID.SIM_NEGOTIATE_REP, "Of Noble Heart", string.Empty, 1 ) },
			{ AchievementID.SIM_PURCHASE_MECH, new Achievement( AchievementID.SIM_PURCHASE_MECH, "Fresh Off the Lot", string.Empty, 1 ) },

			{ AchievementID.MECHLAB_REFIT_25, new Achievement( AchievementID.MECHLAB_REFIT_25, StatID.ml_refit_count, "Tinkerer", string.Empty, 25 ) },
			{ AchievementID.MECHLAB_REFIT_50, new Achievement( AchievementID.MECHLAB_REFIT_50, StatID.ml_refit_count, "Years of Sweat", string.Empty, 50 ) },
			{ AchievementID.MECHLAB_BALLISTIC_WEAPONS, new Achievement( AchievementID.MECHLAB_BALLISTIC_WEAPONS, "Bullet Farmer", string.Empty, 1 ) },
			{ AchievementID.MECHLAB_ENERGY_WEAPONS, new Achievement( AchievementID.MECHLAB_ENERGY_WEAPONS, "Laser Show", string.Empty, 1 ) },
			{ AchievementID.MECHLAB_SMALL_WEAPONS, new Achievement( AchievementID.MECHLAB_SMALL_WEAPONS, "Punchmaster 6000", string.Empty, 1 ) },
			{ AchievementID.MECHLAB_MISSILE_WEAPONS, new Achievement( AchievementID.MECHLAB_MISSILE_WEAPONS, "Raining Fire", string.Empty, 1 ) },
			{ AchievementID.MECHLAB_TOTALLY_AWESOME, new Achievement( AchievementID.MECHLAB_TOTALLY_AWESOME, "Totally Awesome", string.Empty, 1 ) },
			{ AchievementID.MECHLAB_REPAIR_ORDER_25, new Achievement( AchievementID.MECHLAB_REPAIR_ORDER_25, StatID.ml_repair_count, "Saving the Metal!", string.Empty, 25 ) },
			{ AchievementID.MECHLAB_TANK_UP, new Achievement( AchievementID.MECHLAB_TANK_UP, "Tank Up", string.Empty, 1 ) },
			{ AchievementID.MECHLAB_BUILT_10, new Achievement( AchievementID.MECHLAB_BUILT_10, StatID.ml_built_count, "Look What I Made", string.Empty, 10 ) },
		};

		/// <summary>
		/// Building this object registers the Steam callbacks, asks Steam for current stats when
		/// Steam is up, and subscribes the application processors right away; no separate start
		/// call is needed.
		/// </summary>
		public BattleTechAchievmentsAPI( GameInstance gameInstance )
		{
			// Captured first because the processors built in InitProcessors and the subscriptions
			// made in InitSubscribers both use this field.
			this.messageCenter = gameInstance.MessageCenter;
			// The store is fixed to the Steam implementation here; using another store means
			// changing this line.
			this.backEnd = new ISteamAchievments();
			// Registers the Steam callbacks and copies the table's values into the backend's array
			// before checking whether Steam is initialized. When Steam is not initialized, no
			// stats are requested and later UpdateAchievement calls return without doing anything.
			this.backEnd.InitializeBackend(this.achievements);
			// Must come before InitSubscribers, which iterates appProcessors and would find the
			// array still null otherwise.
			this.InitProcessors();
			// Registers this class's handlers and switches on the application processors.
			this.InitSubscribers();
		}

		/// <summary>
		/// Static, so it acts on Steam directly and does not touch any instance's table.
		/// </summary>
		[ScriptBinding]
		public static void ClearAchievements()
		{
			// Passing true resets unlocked achievements along with the stats.
			Steamworks.SteamUserStats.ResetAllStats( true );
			// Asks Steam for a fresh copy so that the received-stats handler registered by the
			// backend runs again and rewrites Achieved and CurrentValue on the shared Achievement
			// objects from the reset values.
			Steamworks.SteamUserStats.RequestCurrentStats();
			achLogger.LogWarning( "Steam Stats and Achievements Reset" );
		}

		/// <summary>
		/// Returns false both for an id that is not in the table and for one not yet achieved. The
		/// flag comes from the cached object, so before Steam's stats arrive it reflects only what
		/// was set locally.
		/// </summary>
		public bool HasAchievement( AchievementID achievementID )
		{
			bool hasIt = false;
			// Uses the null-returning lookup so that an unknown id does not throw.
			Achievement achievement = this.SafeGetAchievement( achievementID );
			if ( achievement != null ) {
				hasIt = achievement.Achieved;
			}
			return hasIt;
		}

		/// <summary>
		/// Returns the shared Achievement object itself, so a caller that changes it changes what
		/// the backend and processors see.
		/// </summary>
		public Achievement SafeGetAchievement( AchievementID achievementID )
		{
			// Checking the key first avoids the KeyNotFoundException the indexer would throw for
			// an id missing from the table.
			if ( this.achievements != null && this.achievements.ContainsKey( achievementID ) ) {
				return this.achievements[achievementID];
			} else {
				// Null signals an unknown id; HasAchievement turns this into false.
				return null;
			}
		}

		/// <summary>
		/// Both arrays are built with the same message center and table, so every processor works
		/// on the same Achievement objects the backend holds. The array a processor goes into
		/// decides when it is subscribed: per combat game for combatProcessors, or for the whole
		/// run for appProcessors.
		/// </summary>
		private void InitProcessors()
		{
			//--- Combat processors
			this.combatProcessors = new AchievementProcessor[]
			{
				new CombatProcessor( this.messageCenter, this.achievements ),
				new PilotEjectedProcessor( this.messageCenter, this.achievements ),
				new EckVirusProcessor( this.messageCenter, this.achievements ),
			};
			//--- Application processors
			this.appProcessors = new AchievementProcessor[]
			{
				new SimGameMilestoneProcessor(this.messageCenter, this.achievements),
				new SkirmishProcessor(this.messageCenter, this.achievements),
				new RasputinProcessor(this.messageCenter, this.achievements),
				new SimGameProcessor(this.messageCenter, this.achievements),
				new MechLabProcessor(this.messageCenter, this.achievements),
				new CreditsAchievementProcessor(this.messageCenter, this.achievements),
			};
		}

		/// <summary>
		/// This class's own four handlers are registered before the application processors are
		/// switched on.
		/// </summary>
		private void InitSubscribers()
		{
			// Each handler registered here has a matching RemoveSubscriber call in OnShutdown; a
			// subscription added here needs its removal added there too.
			this.messageCenter.AddSubscriber( MessageCenterMessageType.OnAppShutdown, new ReceiveMessageCenterMessage( this.OnShutdown ) );
			this.messageCenter.AddSubscriber( MessageCenterMessageType.OnCombatGameCreated, new ReceiveMessageCenterMessage( this.OnCombatGameCreated ) );
			this.messageCenter.AddSubscriber( MessageCenterMessageType.OnCombatGameDestroyed, new ReceiveMessageCenterMessage( this.OnCombatGameDestroyed ) );

			// Incoming UpdateAchievements messages are the path by which a changed achievement
			// reaches the backend.
			this.messageCenter.AddSubscriber(MessageCenterMessageType.UpdateAchievements, new ReceiveMessageCenterMessage(this.OnUpdateAchievements));

			//--- Set-up our processors to run throught the life of the game
			for (int i = 0; i < this.appProcessors.Length; i++) {
				// Passing true subscribes the processor; OnShutdown passes false for the same
				// array.
				this.appProcessors[i].SubscribeToMessages( true );
			}
		}

		// Invoked when a combat game is created.
		private void OnCombatGameCreated( MessageCenterMessage message )
		{
			// Runs for every combat-created message and switches on each combat processor for the
			// life of that combat game.
			for ( int i = 0; i < this.combatProcessors.Length; i++ ) {
				this.combatProcessors[i].SubscribeToMessages( true );
			}
		}

		// Invoked when a combat game is destroyed.
		private void OnCombatGameDestroyed( MessageCenterMessage message )
		{
			// Passing false stops the combat processors from reacting once the combat game is
			// gone; the next combat-created message switches them on again.
			for ( int i = 0; i < this.combatProcessors.Length; i++ ) {
				this.combatProcessors[i].SubscribeToMessages( false );
			}
		}

		/// <summary>
		/// Undoes the constructor's subscriptions: it removes the four handlers, this one included,
		/// and unsubscribes the application processors.
		/// </summary>
		private void OnShutdown( MessageCenterMessage message )
		{
			// New delegate instances are passed here. In C#, two delegates for the same method on
			// the same object compare equal, even though they are different objects from the ones
			// added in InitSubscribers.
			this.messageCenter.RemoveSubscriber( MessageCenterMessageType.OnAppShutdown, new ReceiveMessageCenterMessage( this.OnShutdown ) );
			this.messageCenter.RemoveSubscriber( MessageCenterMessageType.OnCombatGameCreated, new ReceiveMessageCenterMessage( this.OnCombatGameCreated ) );
			this.messageCenter.RemoveSubscriber( MessageCenterMessageType.OnCombatGameDestroyed, new ReceiveMessageCenterMessage( this.OnCombatGameDestroyed ) );
			this.messageCenter.RemoveSubscriber(MessageCenterMessageType.UpdateAchievements, new ReceiveMessageCenterMessage(this.OnUpdateAchievements));

			// Mirrors the loop in InitSubscribers, this time with false.
			for (int i = 0; i < this.appProcessors.Length; i++) {
				this.appProcessors[i].SubscribeToMessages( false );
			}
		}

		/// <summary>
		/// Called for every UpdateAchievements message.
		/// </summary>
		private void OnUpdateAchievements(MessageCenterMessage message) {
			UpdateAchievementMessage uam = message as UpdateAchievementMessage;
			// In the Steam backend this unlocks the achievement when Achieved is true, asks Steam
			// for current stats, writes the achievement's CurrentValue to its stat and calls
			// StoreStats; it does nothing when Steam is not initialized. When StoreStats fails,
			// the store flag stays set, so the next update still stores even if its own stats
			// request fails.
			this.backEnd.UpdateAchievement(uam.updatedAchievement);
		}
	}

}
