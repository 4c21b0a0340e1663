/*
 * Shows queued floatie texts one at a time, each for ShowTime seconds. AddFloatieToQueue enqueues
 * a text and starts it at once when nothing is showing. Update counts the current text down, and
 * ShowNext then moves to the next entry or, with an empty queue, sets CurrentText to null. Only
 * the text of each entry becomes CurrentText; its nature travels with it in the queue.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The floating notices above the time control: queued, shown one at a time for
    /// ShowTime seconds each.
    /// </summary>
    public class SGTimeFloatyStack : MonoBehaviour
    {
        public float ShowTime = 2f;

        private readonly Queue<KeyValuePair<string, FloatieMessage.MessageNature>> queue = new Queue<KeyValuePair<string, FloatieMessage.MessageNature>>();
        private float timeLeft;

        public string CurrentText { get; private set; }

        public void Init()
        {
            this.queue.Clear();
            this.CurrentText = null;
            this.timeLeft = 0f;
        }

        public void AddFloatieToQueue(string text, FloatieMessage.MessageNature nature)
        {
            this.queue.Enqueue(new KeyValuePair<string, FloatieMessage.MessageNature>(text, nature));
            // A null CurrentText marks the stack as idle, so a text queued while another is
            // showing waits its turn.
            if (this.CurrentText == null)
            {
                this.ShowNext();
            }
        }

        private void ShowNext()
        {
            if (this.queue.Count == 0)
            {
                this.CurrentText = null;
                return;
            }
            this.CurrentText = this.queue.Dequeue().Key;
            this.timeLeft = this.ShowTime;
        }

        private void Update()
        {
            if (this.CurrentText == null)
            {
                return;
            }
            this.timeLeft -= Time.deltaTime;
            // With ShowTime 2 and three texts queued together, the text changes at about 2 and 4
            // seconds and the stack goes idle at about 6.
            if (this.timeLeft <= 0f)
            {
                this.ShowNext();
            }
        }
    }
}
