using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Logging;

namespace BattleTech
{
    public class ThreadUtility : MonoBehaviour
    {
        #region Synchronization

        class SynchronizedAction
        {
            public Action Callback { get; set; }
            public Func<bool> Condition { get; set; }
            /// <summary>
            /// Counts only frames where the condition was false. It is frame time, scaled by
            /// Time.deltaTime, not wall-clock time.
            /// </summary>
            public float MillisecondsElapsed { get; set; }
            public float Timeout { get; set; }

            public bool IsReady()
            {
                // A null condition means the callback runs on the first Update.
                if (Condition == null)
                {
                    return true;
                }

                return Condition();
            }
        }

        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("ThreadSynchronizationUtility");
        /// <summary>
        /// Static, so every ThreadUtility instance drains the same queue.
        /// </summary>
        private static readonly Queue<SynchronizedAction> _callbacks = new Queue<SynchronizedAction>();

        /// <summary>
        /// Queues a callback to be executed on the main thread during Update
        /// </summary>
        /// <param name="callback">The callback which we are executing</param>
        /// <param name="condition">Check whether the callback should be executed</param>
        /// <param name="millisecondsTimeout">The amount of time we should wait to dump the callback</param>
        public static void Synchronize(Action callback, Func<bool> condition = null, float millisecondsTimeout = 500f)
        {
            // Any thread may enqueue. Callbacks run only on the main thread in Update.
            lock (_callbacks)
            {
                _callbacks.Enqueue(new SynchronizedAction
                {
                    Callback = callback,
                    Condition = condition,
                    Timeout = millisecondsTimeout
                });
            }
        }

        #endregion


        void Update()
        {
            // Execute all enqueued callbacks
            lock (_callbacks) // Thread safety
            {
                // Handles at most the head entry each frame. An unready head holds back every
                // entry behind it until it runs or times out.
                if (_callbacks.Count == 0)
                {
                    return;
                }

                var action = _callbacks.Peek();
                if (action.IsReady())
                {
                    try
                    {
                        // Runs while holding the lock, so other threads calling Synchronize wait
                        // until it returns.
                        action.Callback();
                    }
                    catch (Exception e)
                    {
                        logger.LogException("Thread Callback Failed", e);
                    }
                    finally
                    {
                        // remove from queue
                        _callbacks.Dequeue();
                    }
                }
                else if (action.MillisecondsElapsed >= action.Timeout)
                {
                    // Dump the callback, wait too long
                    _callbacks.Dequeue();
                    logger.LogError("Dropped callback request");
                }
                else // Track milliseconds elapsed
                {
                    action.MillisecondsElapsed += Time.deltaTime*1000;
                }
            }
        }
    }
}
