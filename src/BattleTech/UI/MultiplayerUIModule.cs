/*
 * Runs delayed callbacks for multiplayer UI modules. Each timeout is a coroutine on the module
 * that waits the given seconds, then calls its action unless it was aborted first. Returning the
 * module to the pool aborts every timeout it started.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    public class MultiplayerUIModule : UIModule
    {
        private readonly List<TimeoutSemaphore> _semaphores = new List<TimeoutSemaphore>();
        
        /// <summary>
        /// The returned handle lets a caller abort just this timeout. It stays in the list even
        /// after it fires.
        /// </summary>
        protected virtual TimeoutSemaphore StartTimeout(int seconds, Action onElapsed)
        {
            var semaphore = new TimeoutSemaphore(seconds, onElapsed);
            
            StartCoroutine(semaphore.TimeoutCoroutine());
            
            _semaphores.Add(semaphore);

            return semaphore;
        }

        /// <summary>
        /// Abort only sets a flag, so each coroutine still finishes its wait but then skips its
        /// callback.
        /// </summary>
        protected virtual void HaltSemaphores()
        {
            foreach (var s in _semaphores)
            {
                s.Abort();
            }
            
            _semaphores.Clear();
        }

        public override void OnPooled()
        {
            base.OnPooled();
            
            HaltSemaphores();
        }
    }

    public class TimeoutSemaphore
    {
        public int _timeoutSeconds;
        private bool _cancellationToken;
        private Action _onElapsed;
        
        public TimeoutSemaphore(int timeoutSeconds, Action onElapsed)
        {
            _timeoutSeconds = timeoutSeconds;
            _onElapsed = onElapsed;
        }

        public void Abort()
        {
            _cancellationToken = true;
        }

        public IEnumerator TimeoutCoroutine()
        {
            // WaitForSeconds counts scaled game time, so a zero time scale also holds back the
            // callback.
            yield return new WaitForSeconds(_timeoutSeconds);
            
            if (!_cancellationToken)
            {
                _onElapsed?.Invoke();
            }
        }
    }
}
