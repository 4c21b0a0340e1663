/*
 * Pointer events update the IsPressed and IsHighlighted flags and then move buttonState to a new
 * index, but only if that state's CanEnter handler allows it. The Enabled, Selected, Unavailable
 * and Disabled enter handlers record BaseState, which is where the button returns when the pointer
 * leaves or is released off the button. A release over the button fires OnClicked or
 * OnDoubleClicked and plays the press sound. PlayAudioEvent finds a sound name through a
 * three-step fallback. Subclasses override the enter handlers and call these base versions first.
 */
using ZENVORIA.Logging;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
	public class ZENVORIAButton : ZENVORIAButtonBase
	{
		/// <summary>
		/// Awake overwrites this with the last UIModule that GetComponentsInParent returns, the one
		/// furthest up the hierarchy. If none is found, the serialized value is kept.
		/// </summary>
		public UIModule parentUIModule;
		[NonSerialized, fastJSON.JsonIgnore]
		private readonly static ILog logger = ZENVORIA.Logging.Logger.GetLogger("UI");
		[HideInInspector]
		public string overrideAudioEventHighlightedText = "NONE";
		[HideInInspector]
		public string overrideAudioEventPressedText = "NONE";
		[HideInInspector]
		public int overrideAudioEventHighlightedIndex;
		[HideInInspector]
		public int overrideAudioEventPressedIndex;
		/// <summary>
		/// Also invoked from Pressed_OnEnter when a press arrives while the button is not
		/// highlighted.
		/// </summary>
		public UnityAction OnPointerEnterAction;
		public UnityAction OnPointerExitAction;

		public ZENVORIAButton()
		{
		}

		protected override void Awake()
		{
			base.Awake();
			UIModule[] componentsInParent = base.gameObject.GetComponentsInParent<UIModule>();
			if (componentsInParent.Length > 0)
			{
				this.parentUIModule = componentsInParent[componentsInParent.Length - 1];
			}
		}

		/// <summary>
		/// Ends the hover on a button that is hidden while under the pointer, so it does not come
		/// back still highlighted. OnPointerExit never reads its argument, so null is acceptable.
		/// </summary>
		public void OnDisable()
		{
			if (this.IsHighlighted)
			{
				this.OnPointerExit(null);
			}
		}

		public override void OnPointerDown(PointerEventData eventData)
		{
			// The flag is set even when the state change is refused, for example while locked, and
			// OnPointerUp always clears it.
			this.IsPressed = true;
			if (!this.buttonState.CanEnter(3))
			{
				return;
			}
			this.buttonState.SetState(3, false, false);
		}

		public override void OnPointerEnter(PointerEventData eventData)
		{
			this.IsHighlighted = true;
			if (this.OnPointerEnterAction != null)
			{
				this.OnPointerEnterAction();
			}
			if (!this.buttonState.CanEnter(2))
			{
				return;
			}
			this.buttonState.SetState(2, false, false);
		}

		public override void OnPointerExit(PointerEventData eventData)
		{
			this.IsHighlighted = false;
			if (this.OnPointerExitAction != null)
			{
				this.OnPointerExitAction();
			}
			// The button leaves highlight only when it is actually in that state, so a button held
			// down keeps its pressed state after the pointer exits.
			if (this.buttonState.IsState(2))
			{
				this.buttonState.SetState((int)this.BaseState, false, false);
			}
		}

		public override void OnPointerUp(PointerEventData eventData)
		{
			this.IsPressed = false;
			if (!this.buttonState.IsState(3))
			{
				return;
			}
			// A release over the button counts as a click. A release after dragging off returns to
			// BaseState, and no click is fired.
			if (this.IsHighlighted)
			{
				// After a click the button goes to index 0, which Enabled_CanEnter treats as its
				// own state, whatever BaseState was.
				this.buttonState.SetState(0, false, false);
				// A double click needs the previous click to be less than DOUBLE_CLICK_INTERVAL
				// seconds ago and OnDoubleClicked to have listeners wired in the inspector.
				// Listeners added at runtime are not counted by GetPersistentEventCount. Otherwise
				// OnClicked fires.
				if (Time.time - this.lastClickedTime < DOUBLE_CLICK_INTERVAL && this.OnDoubleClicked != null && this.OnDoubleClicked.GetPersistentEventCount() > 0)
				{
					this.OnDoubleClicked.Invoke();
				}
				else if (this.OnClicked != null)
				{
					this.OnClicked.Invoke();
				}
				// This is updated after either event, so three fast clicks give one click followed
				// by two double clicks.
				this.lastClickedTime = Time.time;
				this.PlayAudioEvent(ButtonState.Pressed);
			}
			else
			{
				this.buttonState.SetState((int)this.BaseState, false, false);
			}
		}

		protected override bool Enabled_CanEnter()
		{
			// Locking blocks Enabled, Selected, Highlighted and Pressed, but not Unavailable or
			// Disabled, which always accept entry.
			if (this.IsLocked)
			{
				return false;
			}
			// Each CanEnter refuses its own current index, so callers that check first, as the
			// pointer handlers do, never re-run an enter handler for the state already active.
			if (this.buttonState.IsState(0))
			{
				return false;
			}
			return true;
		}

		protected override void Enabled_OnEnter()
		{
			this.BaseState = ButtonState.Enabled;
		}

		protected override void Enabled_OnExit()
		{
		}

		protected override bool Selected_CanEnter()
		{
			if (this.IsLocked)
			{
				return false;
			}
			if (this.buttonState.IsState(1))
			{
				return false;
			}
			return true;
		}

		protected override void Selected_OnEnter()
		{
			this.BaseState = ButtonState.Selected;
		}

		protected override void Selected_OnExit()
		{
		}

		protected override bool Highlighted_CanEnter()
		{
			if (this.IsLocked)
			{
				return false;
			}
			if (this.buttonState.IsState(2))
			{
				return false;
			}
			else if (this.buttonState.IsState(5))
			{
				return false;
			}
			if (this.buttonState.IsState(4))
			{
				return false;
			}
			return true;
		}

		protected override void Highlighted_OnEnter()
		{
			this.PlayAudioEvent(ButtonState.Highlighted);
		}

		protected override void Highlighted_OnExit()
		{
		}

		protected override bool Pressed_CanEnter()
		{
			if (this.IsLocked)
			{
				return false;
			}
			else if (this.buttonState.IsState(3))
			{
				return false;
			}
			else if (this.buttonState.IsState(5))
			{
				return false;
			}
			if (this.buttonState.IsState(4))
			{
				return false;
			}
			return true;
		}

		protected override void Pressed_OnEnter()
		{
			logger.Log(string.Concat("[", Time.time, "] button clicked"));
			// A press that arrives without hover, for example one set in code, marks the button
			// highlighted so that a later OnPointerUp counts it as a click. The Highlighted state
			// is not entered, so no highlight sound plays.
			if (!this.IsHighlighted && this.Highlighted_CanEnter())
			{
				this.IsHighlighted = true;
				if (this.OnPointerEnterAction != null)
				{
					this.OnPointerEnterAction();
				}
			}
		}

		protected override void Pressed_OnExit()
		{
		}

		protected override bool Unavailable_CanEnter()
		{
			return true;
		}

		protected override void Unavailable_OnEnter()
		{
			this.BaseState = ButtonState.Unavailable;
		}

		protected override void Unavailable_OnExit()
		{
		}

		protected override bool Disabled_CanEnter()
		{
			return true;
		}

		protected override void Disabled_OnEnter()
		{
			this.BaseState = ButtonState.Disabled;
		}

		protected override void Disabled_OnExit()
		{
		}

		/// <summary>
		/// Tries names in order until one plays: the override for Highlighted or Pressed unless it
		/// is "NONE", then the parent module's type name joined to the state, then "Generic-" plus
		/// the state. For example, a Pressed button with no override under a module tries
		/// "&lt;module type&gt;-Pressed" and then "Generic-Pressed".
		/// </summary>
		protected override void PlayAudioEvent(ButtonState buttonState)
		{
			bool played = false;
			string eventName = string.Empty;
			ButtonState state = buttonState;
			if (state == ButtonState.Highlighted)
			{
				eventName = this.overrideAudioEventHighlightedText;
			}
			else if (state == ButtonState.Pressed)
			{
				eventName = this.overrideAudioEventPressedText;
			}
			if (eventName != "NONE")
			{
				played = AudioEventManager.PlayAudioEvent("audioeventdef_uiinteractions", eventName, null, null);
			}
			if (!played && this.parentUIModule != null)
			{
				// GetType formats as the full type name including its namespace, so the audio
				// event name must match that full form.
				eventName = string.Format("{0}-{1}", this.parentUIModule.GetType(), buttonState);
				played = AudioEventManager.PlayAudioEvent("audioeventdef_uiinteractions", eventName, null, null);
			}
			if (!played)
			{
				eventName = string.Format("Generic-{0}", buttonState);
				played = AudioEventManager.PlayAudioEvent("audioeventdef_uiinteractions", eventName, null, null);
			}
		}
	}
}
