/*
 * Gathers DOTweenAnimation components from the configured objects at Awake, sorts them by the
 * button state they belong to, and plays the matching group each time the inherited state machine
 * enters a state. StartTweens and StopTweens share activeTweens: starting a group first stops
 * every running animation that drives the same animation type on the same target type, so one
 * state's animations replace the previous state's instead of running alongside them. Pressed
 * additionally resets the buttons and toggles under buttonMaster after its own tweens start.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace BattleTech.UI
{
	/// <summary>
	/// On entering Pressed, this button forces every active HBSDOTweenButton and HBSDOTweenToggle
	/// under buttonMaster back to Enabled. It derives from ZENVORIAButton, not HBSDOTweenButton, so it
	/// never resets itself.
	/// </summary>
	public class EnableAllOnPress : ZENVORIAButton, IDOTweenButton
	{
		/// <summary>
		/// Must be assigned before the first press, because Pressed_OnEnter calls
		/// GetComponentsInChildren on it directly. That search also covers buttonMaster's own
		/// components.
		/// </summary>
		public GameObject buttonMaster;
		[SerializeField]
		private List<GameObject> tweenObjects = new List<GameObject>();

		private List<DOTweenAnimation> onEnabledTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onSelectedTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onHighlightedTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onPressedTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onUnavailableTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onDisabledTweens = new List<DOTweenAnimation>();

		/// <summary>
		/// Holds the animations started by StartTweens and not yet removed by StopTweens. Matching
		/// against it is by animationType and targetType, not by instance.
		/// </summary>
		private List<DOTweenAnimation> activeTweens = new List<DOTweenAnimation>();

		public List<DOTweenAnimation>  OnEnabledTweens { get { return this.onEnabledTweens; } }

		public List<DOTweenAnimation> OnSelectedTweens { get { return this.onSelectedTweens; } }

		public List<DOTweenAnimation> OnHighlightedTweens { get { return this.onHighlightedTweens; } }

		public List<DOTweenAnimation> OnPressedTweens { get { return this.onPressedTweens; } }

		public List<DOTweenAnimation> OnUnavailableTweens { get { return this.onUnavailableTweens; } }

		public List<DOTweenAnimation> OnDisabledTweens { get { return this.onDisabledTweens; } }

		protected override void Awake()
		{
			base.Awake();
			// Null entries in tweenObjects are skipped. Animations without isZENVORIAButton are
			// gathered but go into no state list, so they never play from here.
			List<DOTweenAnimation> list = new List<DOTweenAnimation>();
			for (int i = 0; i < this.tweenObjects.Count; i++)
			{
				if (this.tweenObjects[i] == null)
				{
					continue;
				}
				list.AddRange(this.tweenObjects[i].GetComponents<DOTweenAnimation>());
			}
			for (int j = 0; j < list.Count; j++)
			{
				if (!list[j].isZENVORIAButton)
				{
					continue;
				}
				switch (list[j].buttonState)
				{
				case ButtonState.Disabled:
					this.onDisabledTweens.Add(list[j]);
					break;
				case ButtonState.Enabled:
					this.onEnabledTweens.Add(list[j]);
					break;
				case ButtonState.Highlighted:
					this.onHighlightedTweens.Add(list[j]);
					break;
				case ButtonState.Pressed:
					this.onPressedTweens.Add(list[j]);
					break;
				case ButtonState.Selected:
					this.onSelectedTweens.Add(list[j]);
					break;
				case ButtonState.Unavailable:
					this.onUnavailableTweens.Add(list[j]);
					break;
				default:
					break;
				}
			}
		}

		public void StartTweens(List<DOTweenAnimation> list)
		{
			// Stopping first keeps conflicting animations from piling up. For example, if a
			// Highlighted tween and a Pressed tween animate the same property type on the same
			// target type, entering Pressed kills the Highlighted one before the Pressed one is
			// built.
			this.StopTweens(list);
			for (int i = 0; i < list.Count; i++)
			{
				// A fresh tween is created on every entry, and the previous instance was killed
				// above if it was still playing.
				list[i].CreateTween();
				list[i].tween.Play();
				this.activeTweens.Add(list[i]);
			}
		}

		public void StopTweens(List<DOTweenAnimation> list)
		{
			for (int i = 0; i < list.Count; i++)
			{
				// Walks backwards so RemoveAt never shifts an entry that has not been visited yet.
				// Null entries, such as destroyed components, are dropped along the way.
				for (int j = this.activeTweens.Count - 1; j >= 0; j--)
				{
					if (this.activeTweens[j] == null)
					{
						this.activeTweens.RemoveAt(j);
					}
					else if (this.activeTweens[j].animationType == list[i].animationType && this.activeTweens[j].targetType == list[i].targetType)
					{
						// A matching tween that already finished is only removed from the list,
						// because Kill is called just on tweens still playing.
						if (this.activeTweens[j].tween != null && this.activeTweens[j].tween.IsPlaying())
						{
							this.activeTweens[j].tween.Kill();
						}
						this.activeTweens.RemoveAt(j);
					}
				}
			}
		}

		protected override void Enabled_OnEnter()
		{
			// Base runs first so that BaseState is recorded before the animations start. The other
			// state handlers below use the same order.
			base.Enabled_OnEnter();
			this.StartTweens(this.onEnabledTweens);
		}

		protected override void Selected_OnEnter()
		{
			base.Selected_OnEnter();
			this.StartTweens(this.onSelectedTweens);
		}

		protected override void Highlighted_OnEnter()
		{
			base.Highlighted_OnEnter();
			this.StartTweens(this.onHighlightedTweens);
		}

		protected override void Pressed_OnEnter()
		{
			base.Pressed_OnEnter();
			this.StartTweens(this.onPressedTweens);
			// These resets run after this button's own Pressed tweens have started, and the same
			// happens for toggles in the next loop.
			foreach (HBSDOTweenButton button in this.buttonMaster.GetComponentsInChildren<HBSDOTweenButton>())
			{
				if (button == null) { continue; }
				button.SetState(ButtonState.Enabled, false);
			}
			foreach (HBSDOTweenToggle toggle in this.buttonMaster.GetComponentsInChildren<HBSDOTweenToggle>())
			{
				if (toggle == null) { continue; }
				toggle.SetState(ButtonState.Enabled, false);
			}
		}

		protected override void Unavailable_OnEnter()
		{
			base.Unavailable_OnEnter();
			this.StartTweens(this.onUnavailableTweens);
		}

		protected override void Disabled_OnEnter()
		{
			base.Disabled_OnEnter();
			this.StartTweens(this.onDisabledTweens);
		}
	}
}
