/*
 * Plays a queue of voice-over lines one after another and reports when the queue is done. Init
 * resets the queue and StartQueue begins it if the AudioEventManager has no active queue. Each
 * line is played through PlayNextQueuedVO. A finish callback or a 5-second timeout lands in
 * VOQueueAudioCallback, which schedules the next line. The completion message and callback are
 * published once, and FinalizeQueue hands control back to AudioEventManager to start the next
 * queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA;
using ZENVORIA.Logging;

namespace BattleTech
{
	public class VOQueue : MonoBehaviour
	{
		[NonSerialized]
		[fastJSON.JsonIgnore]
		private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("AudioEvents");
		public string queueId;
		public List<QueuedVOData> queueData;
		public AkGameObj activeAudioObject;
		public bool queueActive;
		public bool hasCalledQueueComplete;
		public bool hasCalledFinalizeQueue;
		/// <summary>
		/// A negative value skips the timed completion, so completion is published only when the
		/// queue runs dry. Zero publishes it as soon as the queue starts.
		/// </summary>
		public float queueCompleteDelay = -1;
		private MessageCenterMessage queueCompleteMessage;
		private AkCallbackManager.EventCallback queueCompleteCallback;

		public VOQueue()
		{
		}

		public void Init(string id, float queueCompleteDelay, MessageCenterMessage queueCompleteMessage, AkCallbackManager.EventCallback queueCompleteCallback)
		{
			// Stops delays and timeouts left over from a previous use of this component, so they
			// cannot act on the new queue.
			StopAllCoroutines();

			this.queueId = id;
			this.queueData = new List<QueuedVOData>();
			this.activeAudioObject = null;
			this.queueCompleteDelay = queueCompleteDelay;
			this.queueCompleteMessage = queueCompleteMessage;
			this.queueCompleteCallback = queueCompleteCallback;
			this.queueActive = false;
			this.hasCalledQueueComplete = false;
			this.hasCalledFinalizeQueue = false;
		}

		public void AddQueueData(QueuedVOData data)
		{
			this.queueData.Add(data);
		}

		/// <summary>
		/// Removes and returns the front entry, or returns null when the queue is empty.
		/// </summary>
		public QueuedVOData GetQueueData()
		{
			QueuedVOData retval = null;
			if (queueData.Count > 0)
			{
				retval = queueData[0];
				queueData.RemoveAt(0);
			}
			return retval;
		}

		public void StartQueue(float initialDelay)
		{
			if (AudioEventManager.QueueActive)
			{
				logger.LogWarning(" StartVOQueue attempted to start queue " + queueId +
				                  ", but another queue was already active: " + AudioEventManager.ActiveQueue.queueId);
				return;
			}

			queueActive = true;
			// For example, with a delay of 0 the message goes out now, and hasCalledQueueComplete
			// then stops PlayNextQueuedVO from scheduling it again.
			bool packetFinished = queueCompleteDelay == 0;
			bool queueEmpty = queueData.Count == 0;

			if (!queueEmpty)
			{
				StartCoroutine(DelayQueuedVO(initialDelay));
			}
			else
				packetFinished = true;

			if (packetFinished)
			{
				PublishQueueCompleteMessage();
				// An empty queue will never reach a playback callback, so it has to be finalized
				// here.
				if (queueEmpty)
					FinalizeQueue();
			}
		}

		public IEnumerator DelayQueuedVO(float delay)
		{
			if (delay > 0)
			{
				yield return new WaitForSeconds(delay);
			}

			PlayNextQueuedVO();
		}

		public IEnumerator VOTimeoutCallback(VOQueue queue, QueuedVOData eventData, float timeout)
		{
			if (timeout > 0)
			{
				yield return new WaitForSeconds(timeout);
			}

			VOQueueAudioCallback(eventData, AkCallbackType.AK_EndOfEvent, null);
		}

		public void PlayNextQueuedVO()
		{
			// The check on hasCalledFinalizeQueue keeps the hand-off to the next queue from
			// happening twice.
			if (queueData.Count < 1 && !hasCalledFinalizeQueue)
			{
				FinalizeQueue();
			}

			if (queueData.Count > 0)
			{
				QueuedVOData nextVO = GetQueueData();
				bool eventPlayed = false;
				activeAudioObject = null;
				if (nextVO.isComputerEvent)
				{
					activeAudioObject = WwiseManager.GlobalAudioObject;
					eventPlayed = AudioEventManager.PlayComputerVO(nextVO.computerVOEvent,
						VOQueueAudioCallback, nextVO);
				}
				else
				{
					if (nextVO.voActor != null && nextVO.voActor.GameRep != null)
					{
						activeAudioObject = nextVO.voActor.GameRep.audioObject;
					}

					eventPlayed = AudioEventManager.PlayPilotVO(nextVO.voEvent, nextVO.voActor, VOQueueAudioCallback,
						nextVO, true);
				}

				if (eventPlayed)
				{
					// Acts as a fallback end-of-event in case the audio callback never arrives.
					StartCoroutine(VOTimeoutCallback(this, nextVO, 5.0f));
					// Only the first line that plays starts the timer. For example, with a delay
					// of 2 the message is published 2 seconds after that line begins.
					if (queueCompleteDelay >= 0 && !hasCalledQueueComplete)
					{
						hasCalledQueueComplete = true;
						StartCoroutine(DelayQueueCompleteMessage(queueCompleteDelay));
					}
				}
				else
				{
					// A line that failed to play is skipped by trying the next one at once.
					PlayNextQueuedVO();
				}
			}
			else
			{
				if (!hasCalledQueueComplete)
				{
					PublishQueueCompleteMessage();
				}
			}
		}

		public void VOQueueAudioCallback(object in_cookie, AkCallbackType in_type, object in_info)
		{
			StopCoroutine("VOTimeoutCallback");
			QueuedVOData eventData = (in_cookie as QueuedVOData);

			// Both the real callback and the timeout can arrive for the same line, and this flag
			// makes sure only the first one advances the queue.
			if (eventData.hasCompleted)
				return;

			eventData.hasCompleted = true;

			if (eventData.isComputerEvent)
			{
				AudioEventManager.ComputerVOAudioCallback(in_cookie, in_type, in_info);
			}
			else if (eventData.voActor != null && eventData.voActor.GameRep != null)
			{
				eventData.voActor.GameRep.pilotRep.AudioCallback(in_cookie, in_type, in_info);
			}
			else
			{
				AudioEventManager.PilotVOAudioCallback(in_cookie, in_type, in_info);
			}

			activeAudioObject = null;
			StartCoroutine(DelayQueuedVO(AudioEventManager.AudioConstants.QueuedAudioDelay));
		}

		public IEnumerator DelayQueueCompleteMessage(float delay)
		{
			hasCalledQueueComplete = true;
			if (delay > 0)
			{
				yield return new WaitForSeconds(delay);
			}

			PublishQueueCompleteMessage();
		}

		private void PublishQueueCompleteMessage()
		{
			MessageCenterMessage completeMessage = this.queueCompleteMessage;

			// Clearing the stored message and callback before using them ensures each is delivered
			// at most once.
			hasCalledQueueComplete = true;
			queueCompleteMessage = null;

			if (queueCompleteCallback != null)
			{
				queueCompleteCallback(null, AkCallbackType.AK_EndOfEvent, null);
				queueCompleteCallback = null;
			}

			if (completeMessage != null)
				UnityGameInstance.BattleTechGame.Combat.MessageCenter.PublishMessage(completeMessage);
		}

		private void FinalizeQueue()
		{
			this.queueActive = false;
			this.hasCalledFinalizeQueue = true;
			this.activeAudioObject = null;
			// This must be the last step, because the manager may start another queue right away.
			AudioEventManager.StartNextVOQueue(this);
		}
	}
}
