/*
 * Reveals TextMeshPro text one character at a time. A coroutine raises maxVisibleCharacters,
 * waiting textSpeed seconds between steps, and invokes the completion callback once every
 * character shows. PlayLoop hides the text and starts the reveal. ClearText and ShowAllText stop
 * any running reveal, and ShowAllText does not invoke the callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    public class ZENVORIATeleType : MonoBehaviour
    {
        [SerializeField]
        private TextMeshProUGUI text;
        [SerializeField]
        private float textSpeed = 0.05f;

        /// <summary>
        /// Handle of the running reveal, or null when none is running; StopLoop relies on it.
        /// </summary>
        private Coroutine teleTypeLoop;
        private Action onTeleTypeComplete;

        private void StopLoop()
        {
            if(teleTypeLoop != null)
            {
                StopCoroutine(teleTypeLoop);
                teleTypeLoop = null;
            }
        }

        public void ClearText()
        {
            StopLoop();
            text.maxVisibleCharacters = 0;
        }

        public void ShowAllText()
        {
            StopLoop();
            text.maxVisibleCharacters = text.textInfo.characterCount;
        }

        public void SetTextSpeed(float speed)
        {
            textSpeed = speed;
        }

        public void PlayLoop(Action onCompleteCB)
        {
            ClearText();
            onTeleTypeComplete = onCompleteCB;

            // Empty text completes at once: the callback runs synchronously and no coroutine
            // starts.
            if(string.IsNullOrEmpty(text.text))
            {
                if(onTeleTypeComplete != null)
                    onTeleTypeComplete();

                return;
            }

            teleTypeLoop = StartCoroutine(Loop());
        }

        private IEnumerator Loop()
        {
            // The character count is read once when the reveal starts.
            int totalVisibleCharacters = text.textInfo.characterCount;
            int counter = 0;

            while(true)
            {
                // Calculate how many characters we actually want to show in order to animate this between 0 and the total. 
                int visCount = counter % (totalVisibleCharacters + 1);
                text.maxVisibleCharacters = visCount;

                // With 3 characters the loop shows 0, 1, 2 and then 3, waiting textSpeed after
                // each of the first three, so at 0.05 the callback fires after about 0.15 seconds.
                // The counter never passes the total, so the modulo never wraps.
                if(visCount >= totalVisibleCharacters)
                {
                    if(onTeleTypeComplete != null)
                        onTeleTypeComplete();

                    // Clearing the handle stops a later StopLoop from trying to stop a coroutine
                    // that has already finished.
                    teleTypeLoop = null;
                    yield break;
                }

                ++counter;

                yield return new WaitForSeconds(textSpeed);
            }
        }
    }
}
