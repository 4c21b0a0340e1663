/*
 * Coordinates application shutdown. Shutdown calls TryTriggerQuit directly, while OnDestroy and
 * OnApplicationQuit go through OnQuit, which prefers UnityGameInstance's ShutdownGame when an
 * instance exists. TryTriggerQuit acts only once per component, because of the hasQuit flag. It
 * publishes an AppShutdownMessage when a message center is available, shuts down the save manager,
 * and then tears down the live objects of the listed types.
 */
using System;
using UnityEngine;
using BattleTech;
using BattleTech.Save;
using BestHTTP;
using fastJSON;
using ZENVORIA;
using ZENVORIA.Logging;
using ZENVORIA.Threading;
using ZENVORIA.Util;
using InControl;

namespace BattleTech
{
    // in ShutdownGame, destroy persistent binds that we specified
    // GameInstance is destroyed by UnityGameInstance itself, which also normally shuts down other ZENVORIA stuff
    // Persistent Binds that we specify here will be shutdown
    public class OnGameShutdown : MonoBehaviour
    {
        /// <summary>
        /// QuitSystems handles these types in the order they are listed here.
        /// </summary>
        readonly Type[] bindTypes;
        MessageCenter messageCenter;
        bool hasQuit; // set in TryTriggerQuit

        #region Init

        private OnGameShutdown()
        {
            bindTypes = new[] {
                typeof (InControlManager),
                typeof (AkTerminator),
                typeof (WwiseManager),
                typeof (DebugBridge),
                typeof (HTTPUpdateDelegator),
                typeof (ThreadPoolManager),
            };
        }

        /// <summary>
        /// This call is optional. Without it, TryTriggerQuit borrows the running game's
        /// MessageCenter.
        /// </summary>
        public void Init(MessageCenter messageCenter)
        {
            this.messageCenter = messageCenter;
        }

        #endregion
        
        // this is called as part of cleaning up the game
        public void Shutdown()
        {
            TryTriggerQuit();
        }

        void OnDestroy()
        {
            OnQuit();
        }

        void OnApplicationQuit()
        {
            OnQuit();
        }

        void OnQuit()
        {
            if (UnityGameInstance.Instance != null)
            {
                UnityGameInstance.Instance.ShutdownGame();
            }
            else
            {
                TryTriggerQuit();
            }
        }

        void TryTriggerQuit()
        {
            // OnDestroy, OnApplicationQuit and Shutdown can each arrive, so without this guard the
            // message and teardown could repeat.
            if (hasQuit)
            {
                return; // already quit
            }

            logger.Log("attempting to quit");

            // The flag is set before any work, so a call made while the steps below are running
            // returns early.
            hasQuit = true;

            // make sure to have messageCenter
            if (messageCenter == null && UnityGameInstance.BattleTechGame != null)
            { // there is a game in progress
                messageCenter = UnityGameInstance.BattleTechGame.MessageCenter;
            }

            // call game quit
            if (messageCenter != null)
            {
                AppShutdownMessage message = new AppShutdownMessage();
                logger.Log("invoking appshutdown message");
                messageCenter.PublishMessage(message);
            }

            // perform own shutdown steps
            ShutdownFileIO();
            QuitSystems();
        }

        void ShutdownFileIO()
        {
            GameInstance game = UnityGameInstance.BattleTechGame;
            // A missing game or a missing save manager means there is nothing to shut down, so the
            // method returns quietly.
            if (game == null)
                return;

            SaveManager saveManager = game.SaveManager;
            if (saveManager == null)
                return;

            saveManager.Shutdown();
        }

        bool QuitSystems()
        {
            logger.Log("quit systems");

            // Persistent Binds that we specify
            foreach (Type bindType in bindTypes)
            {
                try
                {
                    // Each result is cast to Component, so a type that is not a Component would
                    // throw here and be caught below.
                    UnityEngine.Object[] persistents = UnityEngine.Object.FindObjectsOfType(bindType);

                    if (persistents != null)
                    {
                        foreach (Component persistentComponent in persistents)
                        {
                            if (persistentComponent != null)
                            {
                                // OnZENVORIAApplicationQuit is sent to the object and its children
                                // before the object is deactivated, so receivers still run.
                                persistentComponent.gameObject.BroadcastMessage("OnZENVORIAApplicationQuit");
                                persistentComponent.gameObject.SetActive(false);
                                // Destroy is deferred, and the deactivation above stops the object
                                // from acting in the meantime.
                                Destroy(persistentComponent.gameObject);
                            }
                        }
                    }

                }
                catch (Exception e)
                {
                    // A failure is logged and the loop moves on, skipping any remaining objects of
                    // this type but still handling later types.
                    logger.LogError(string.Format("Could not quit {0}" + "\n" +
                                                 "--------------------" + "\n" +
                                                 "{1}", bindType.Name, e.Message));
                }
            }

            logger.Log("quit systems complete");

            return true;
        }

        // name specified for logger
        [NonSerialized, JsonIgnore] static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger(typeof(OnGameShutdown).Name);
    }
}
