/*
 * Holds the program's logger category names as public string constants and turns them into a
 * string array by reflection, for code that needs the full list. GetLoggerNames reads every public
 * field, stores the result in a static cache, and reuses that cache only while the application is
 * in play mode; outside play mode it rebuilds the array on every call. The other methods locate,
 * read and overwrite this class's own source file under the Unity data folder, so the list can be
 * edited as text. A constant written that way only reaches GetLoggerNames after the code is
 * recompiled.
 */
using System.IO;
using UnityEngine;
using System.Reflection;

namespace ZENVORIA.Logging
{
  /// <summary>
  /// GetLoggerNames returns only the string values, not the constant names. Many values share a
  /// dotted prefix such as "CombatLog." or "Save.Core.", and that prefix is simply part of the
  /// string.
  /// </summary>
  public class LoggerNames
  {
    /// <summary>
    /// Each public field here becomes one entry of GetLoggerNames. The cast there needs every
    /// public field to be a string, so a public field of any other type would make that method
    /// throw InvalidCastException.
    /// </summary>
    public const string GENERIC = "Generic";
    public const string CONSOLE = "CONSOLE";
    public const string AVPVIDEOPLAYER = "AVPVideoPlayer";
    public const string ACHIEVEMENTS = "Achievements";
    public const string ACHIEVEMENTS_STEAM = "Achievements.Steam";
    public const string ACHIEVEMENTS_GOG = "Achievements.GOG";
    public const string AI = "AI";
    public const string AI_BEHAVIORNODES = "AI.BehaviorNodes";
    public const string AI_TURNORDER = "AI.TurnOrder";
    public const string AI_DECISIONMAKING = "AI.DecisionMaking";
    public const string ANALYTICS = "Analytics";
    public const string ANALYTICS_LOG = "Analytics.Log";
    public const string ANALYTICS_GOOGLE = "Analytics.Google";
    public const string ANALYTICS_COMBAT = "Analytics.Combat";
    public const string AUDIOEVENTS = "AudioEvents";
    public const string AUDITUTILITIES = "AuditUtilities";
    public const string BATTLETECH_CONTRACT = "BattleTech.Contract";
    public const string BATTLETECHSERVERGAMEVERIFICATION_CLIENTDATA = "BattleTechServerGameVerification.ClientData";
    public const string BATTLETECHSERVERGAMEVERIFICATION_MECHDATA = "BattleTechServerGameVerification.MechData";
    public const string BATTLETECHSERVERGAMEVERIFICATION = "BattleTechServerGameVerification";
    public const string CAMERA = "Camera";
    public const string CLIENT_API = "ClientAPI";
    public const string CLIENTECOUNTERREADYMESSAGE = "ClientEcounterReadyMessage";
    public const string CLIENTBEGINPLAYINGMESSAGE = "ClientBeginPlayingMessage";
    public const string CLIENTBEGINLOADINGMESSAGE = "ClientBeginLoadingMessage";
    public const string CLIENTGAMESETUP = "ClientGameSetup";
    public const string COMBATLOG_ABILITIESANDEFFECTS = "CombatLog.AbilitiesAndEffects";
    public const string COMBATLOG_ACTORACTIVATION = "CombatLog.ActorActivation";
    public const string COMBATLOG_ATTACKING = "CombatLog.Attacking";
    public const string COMBATLOG_CRIT = "CombatLog.Crit";
    public const string COMBATLOG_DAMAGE = "CombatLog.Damage";
    public const string COMBATLOG_HEAT = "CombatLog.Heat";
    public const string COMBATLOG_HIT = "CombatLog.Hit";
    public const string COMBATLOG_HIT_MIN = "CombatLog.HitMin";
    public const string COMBATLOG_INIT = "CombatLog.Initialization";
    public const string COMBATLOG_INJURY = "CombatLog.Injury";
    public const string COMBATLOG_MECHDFASEQUENCE = "CombatLog.MechDFASequence";
    public const string COMBATLOG_MECHFALLSEQUENCE = "CombatLog.MechFallSequence";
    public const string COMBATLOG_MECHIMPACTS = "CombatLog.MechImpacts";
    public const string COMBATLOG_MECHIMPACTS_DEBUG = "CombatLog.MechImpacts_Debug";
    public const string COMBATLOG_MECHJUMPSEQUENCE = "CombatLog.MechJumpSequence";
    public const string COMBATLOG_ACTORMOVEMENTSEQUENCE = "CombatLog.ActorMovementSequence";
    public const string COMBATLOG_MECHMELEESEQUENCE = "CombatLog.MechMeleeSequence";
    public const string COMBATLOG_MORALE = "CombatLog.Morale";
    public const string COMBATLOG_ROUNDSEQUENCE = "CombatLog.RoundSequence";
    public const string COMBATLOG_STABILITY = "CombatLog.Stability";
    public const string CONTENTSTRINGS = "ContentStrings";
    public const string DEBUG_DEBUGSETTINGS = "Debug.DebugSettings";
    public const string DEBUGBRIDGE = "DebugBridge";
    public const string DEBUGBRIDGE_INTERNAL = "DebugBridge.INTERNAL";
    public const string DICTIONARYPERSISTENTSTORE = "DictionaryPersistentStore";
    public const string DATA_ASSET_BUNDLE_MANAGER = "Data.AssetBundleManager";
    public const string DATA_DATAMANAGER = "Data.DataManager";
    public const string DATA_DATAMANAGER_LOADREQS = "Data.DataManager.LoadRequests";
    public const string DATA_MEMBER_INFO_HELPER = "Data.MemberInfoHelper";
    public const string DATA_METHOD_INFO_HELPER = "Data.MethodInfoHelper";
    public const string DATA_METADATA_DATABASE = "Data.MetaDataDatabase";
    public const string DATA_RESOURCELOCATOR = "Data.ResourceLocator";
    public const string DATALOADER = "DataLoader";
    public const string ENCOUNTERLOGIC = "EncounterLogic";
    public const string ENCOUNTERLOGIC_CONTRACTOVERRIDE = "EncounterLogic.ContractOverride";
    public const string ENCOUNTERLOGIC_CONTRACTOBJECTIVE = "EncounterLogic.ContractObjective";
    public const string ENCOUNTERLOGIC_OBJECTIVE = "EncounterLogic.Objective";
    public const string ENCOUNTERLOGIC_DIALOGUE = "EncounterLogic.Dialogue";
    public const string ERRORLOG_PILOT = "ErrorLog.Pilot";
    public const string FSM_STATEMACHINE = "FSM.StateMachine";
    public const string FX_FXBANK = "FX.FXBank";
    public const string FX_FXGROUP = "FX.FXGroup";
    public const string FX_FXPARTICLESYSTEM = "FX.FXParticleSystem";
    public const string GAME_VERIFICATION_MODULE = "GameVerificationModule";
    /// <summary>
    /// The value starts with "CombatLog." although the constant name does not, so filtering the
    /// returned names by that prefix includes this entry.
    /// </summary>
    public const string GAMELOGIC = "CombatLog.GameLogic";
    public const string GAMESETUPNETWORKMESSAGE = "GameSetupNetworkMessage";
    public const string INVOCATIONHANDLER = "CombatLog.InvocationHandler";
    public const string INVOCATIONS = "CombatLog.Invocations";
    public const string LOGGING_VIEW = "Logging.View";
    public const string LOGGERUPDATE = "LoggerUpdate";
    public const string MAPEXPORT = "MapExport";
    public const string NETWORK_CLIENT = "Network.Client";
    public const string NETWORK_CORE = "Network.Core";
    public const string NETWORK_RANDOM_CALLSTACKS = "NetworkRandomCallstacks";
    public const string NETWORK_RANDOM_VALUES = "NetworkRandomValues";
    public const string NETWORK_SERVER = "Network.Server";
    public const string OTHERCLIENT = "OtherClient";
    public const string POOLMANAGER = "PoolManager";
    public const string PREVIOUSRANDOMREPORT = "PreviousRandomReport";
    public const string QNET = "QNET";
    public const string SERIALIZATION = "Serialization";
    public const string SYSINFO = "Sysinfo";
    public const string TESTS = "Tests";
    public const string UI = "UI";
    public const string UNITY = "Unity";
    public const string UTILITIES = "Utilities";
    public const string VERSIONMANIFEST = "VersionManifest";
    public const string SIM_EVENT = "SimGame.Events";
    public const string SIM_CONSTANTS_OVERRIDES = "SimGame.Constant.Overrides";
    public const string SIM_DIFFICULTY = "SimGame.Difficulty";
    public const string STATCOLLECTION_ACTIONS = "CombatLog.StatCollection.Actions";
    public const string S3MANAGER = "S3Manager";
    public const string GAMEINFO = "GameInfo";
    public const string GAMEINSTANCE = "GameInstance";
    public const string COMBATLOG_ATTACKDIRECTOR = "CombatLog.AttackDirector";
    public const string COMBATLOG_ATTACKSEQUENCE = "CombatLog.AttackSequence";
    public const string SAVE_SAVEMANAGER = "Save.SaveManager";
    public const string SAVE_CORE_SAVEBLOCK = "Save.Core.SaveBlock";
    public const string SAVE_CORE_MULTIREADSAVEBLOCK = "Save.Core.MultiReadSaveBlock";
    public const string SAVE_CORE_SAVEBLOCKEXCEPTION = "Save.Core.SaveBlockException";
    public const string SAVE_CORE_WRITELOCATION = "Save.Core.WriteLocation";
    public const string SAVE_CORE_STANDALONEASYNCFILE = "Save.Core.StandaloneAsyncFile";
    public const string SAVE_CORE_ASYNCFILE = "Save.Core.AsyncFile";
    public const string SAVE_CORE_STEAMFILEOPERATIONS = "Save.Core.SteamFileOperations";
    public const string SAVE_CORE_STANDALONEFILEOPERATIONS = "Save.Core.StandaloneFileOperations";
    public const string SAVE_CORE_FILEOPERATIONS = "Save.Core.FileOperations";
    public const string SAVE_CORE_DATAMIGRATIONTASK = "Save.Core.DataMigrationTask";
    public const string SAVE_CORE_SAVEBLOCKREQUEST = "Save.Core.SaveBlockRequest";
    public const string SAVE_CORE_LOADBLOCKREQUEST = "Save.Core.LoadBlockRequest";
    public const string SAVE_CORE_SAVEBYTESTASK = "Save.Core.SaveBytesTask";
    public const string SAVE_CORE_LOADBYTESTASK = "Save.Core.LoadBytesTask";
    public const string SAVE_CORE_THREADEDSAVEMANAGERREQUEST = "Save.Core.ThreadedSaveManagerRequest";
    public const string SAVE_CORE_SAVESYSTEM = "Save.Core.SaveSystem";
    public const string GAMECONTEXT = "GameContext";
    public const string NETWORK_TRAFFIC = "Network.Traffic";
    public const string STEAM = "Steam";
    public const string LEVELLOADER = "LevelLoader";
    public const string TESGAMEPAYLOADMANAGER = "TestGamePayloadManager";
    public const string GAMEVERIFICAITONMODULE = "GameVerificationMessage";
    public const string SERVICES = "BattleTech.Services";
    public const string COMBAT_SERVERSTATSCOMPARE = "CombatLog.ServerStatsCompare";
    public const string PENDINGSYNCHRONIZEDMESSAGES = "PendingSynchronizedMessages";
    public const string COMBAT_CLIENTSTATSCOMPARE = "CombatLog.ClientStatsCompare";
    public const string MESSAGECENTER = "MessageCenter";
    public const string USERSETTINGS = "UserSettings";
    public const string CUSTOMUNITS = "CustomUnitsAndLances";
    public const string SPAWNABLEUNITS = "SpawnableUnit";
    public const string COMBAT_COMBATSELECTIONHANDLER = "CombatLog.CombatSelectionHandler";
    public const string ACTORBURNINGEFFECT = "ActorBurningEffect";
    public const string ABSTRACTACTOR = "CombatLog.AbstractActor";
    public const string SERIALIZEDREFERENCE = "SerializedReference";
    public const string SERIALIZABLEREFERENCECONTAINER = "SerializableReferenceContainer";
    public const string GAMEOBJECTTRACKER = "GameObjectTracker";
    public const string TRACKEDGAMEOBJECT = "TrackedGameObject";
    public const string PILOTDEF = "PilotDef";
    public const string SAVEGAMESTRUCTURE = "SaveGameStructure";
    public const string ONGAMESHUTDOWN = "OnGameShutdown";

    /// <summary>
    /// Cache for GetLoggerNames, null until the first call. It is written on every rebuild but only
    /// returned while Application.isPlaying is true. Because it is private, GetFields() skips it,
    /// since that call returns public fields only.
    /// </summary>
    static string[] cachedLoggerNames = null;

    /// <summary>
    /// Builds the path from Application.dataPath plus a fixed relative path. GetFileLines and
    /// SaveFile therefore fail if the source file is moved or renamed.
    /// </summary>
    public static string GetPathForThisFile()
    {
      return Path.Combine(Application.dataPath, "ZENVORIA/Scripts/Logging/LoggerNames.cs");
    }

    /// <summary>
    /// Returns the file's current text split into lines. File.ReadAllLines throws, for example
    /// FileNotFoundException, when the path does not exist, and nothing here catches it.
    /// </summary>
    public static string[] GetFileLines()
    {
      return File.ReadAllLines(GetPathForThisFile());
    }

    /// <summary>
    /// Replaces the whole file with the given text; nothing is merged. The values are compile-time
    /// constants, so running code and GetLoggerNames keep the old values until the file is
    /// recompiled.
    /// </summary>
    public static void SaveFile(string newFileContents)
    {
      File.WriteAllText(GetPathForThisFile(), newFileContents);
    }

    public static string[] GetLoggerNames()
    {
      // In play mode the first array built is reused for every later call. Outside play mode this
      // check fails and the list is rebuilt on each call.
      if (Application.isPlaying && cachedLoggerNames != null)
      {
        return cachedLoggerNames;
      }

      // Type.GetFields() with no flags returns public instance and static fields, which here means
      // the constants only. Reflection does not promise declaration order, so the array's order
      // should not be relied on.
      FieldInfo[] fields = typeof(LoggerNames).GetFields();
      string[] vals = new string[fields.Length];
      LoggerNames inst = new LoggerNames();
      for (int i = 0; i < fields.Length; i++)
      {
        // Each value is read at run time from the field metadata, so the array matches the
        // compiled constants; for example, the entry for COMBATLOG_HIT is "CombatLog.Hit".
        vals[i] = (string)fields[i].GetValue(inst);
      }
      // The array is stored even outside play mode but only handed back from the cache in play
      // mode. From then on every caller shares this same array instance, so a caller that writes
      // into it changes what later callers receive.
      cachedLoggerNames = vals;
      return vals;
    }
  }

}
