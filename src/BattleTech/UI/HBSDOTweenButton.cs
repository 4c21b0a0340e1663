/*
 * Drives DOTween animations from the inherited button state machine, like the pressed-reset button
 * but without touching other buttons. Animations are sorted into one list per state through the
 * public AddTween, so more can be registered after Awake. Each state's OnEnter calls StartTweens,
 * which stops the running animations that target the same kind of property and then plays the new
 * state's group. BlockDOTweenAnimations lets the state changes go on while no new animation is
 * started.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
	public class HBSDOTweenButton : ZENVORIAButton, IDOTweenButton
	{
		/// <summary>
		/// When true, StartTweens still stops the matching running tweens but starts none. Entering
		/// a state then halts conflicting animations and leaves visuals wherever they stopped.
		/// </summary>
		[SerializeField]
		private bool _blockDOTweenAnimations;
		[SerializeField]
		private List<GameObject> tweenObjects = new List<GameObject>();
		/// <summary>
		/// One list per ButtonState, filled by AddTween. The public properties return these same
		/// list objects, so callers can add or remove entries directly.
		/// </summary>
		private List<DOTweenAnimation> onEnabledTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onSelectedTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onHighlightedTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onPressedTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onUnavailableTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onDisabledTweens = new List<DOTweenAnimation>();
		/// <summary>
		/// Shared by StartTweens and StopTweens, and records what is currently playing.
		/// </summary>
		private List<DOTweenAnimation> activeTweens = new List<DOTweenAnimation>();

		public bool BlockDOTweenAnimations
		{
			get
			{
				return this._blockDOTweenAnimations;
			}
			set
			{
				this._blockDOTweenAnimations = value;
			}
		}


		public HBSDOTweenButton()
		{
		}

		public List<DOTweenAnimation> OnDisabledTweens
		{
			get
			{
				return this.onDisabledTweens;
			}
		}

		public List<DOTweenAnimation> OnEnabledTweens
		{
			get
			{
				return this.onEnabledTweens;
			}
		}

		public List<DOTweenAnimation> OnHighlightedTweens
		{
			get
			{
				return this.onHighlightedTweens;
			}
		}

		public List<DOTweenAnimation> OnPressedTweens
		{
			get
			{
				return this.onPressedTweens;
			}
		}

		public List<DOTweenAnimation> OnSelectedTweens
		{
			get
			{
				return this.onSelectedTweens;
			}
		}

		public List<DOTweenAnimation> OnUnavailableTweens
		{
			get
			{
				return this.onUnavailableTweens;
			}
		}

		protected override void Awake()
		{
			base.Awake();
			// All components are collected first and then passed one by one through AddTween, so
			// Awake and later callers follow the same filtering rules.
			List<DOTweenAnimation> animations = new List<DOTweenAnimation>();
			for (int i = 0; i < this.tweenObjects.Count; i++)
			{
				if (this.tweenObjects[i] == null)
				{
					continue;
				}
				animations.AddRange(this.tweenObjects[i].GetComponents<DOTweenAnimation>());
			}
			for (int j = 0; j < animations.Count; j++)
			{
				this.AddTween(animations[j]);
			}
		}

		/// <summary>
		/// Animations without isZENVORIAButton are ignored. There is no duplicate check, so registering
		/// one twice puts it in its state list twice. A null argument throws.
		/// </summary>
		public void AddTween(DOTweenAnimation tween)
		{
			if (!tween.isZENVORIAButton)
			{
				return;
			}
            switch (tween.buttonState)
            {
                case ButtonState.Disabled:
                    this.onDisabledTweens.Add(tween);
                    return;
                case ButtonState.Enabled:
                    this.onEnabledTweens.Add(tween);
                    return;
                case ButtonState.Highlighted:
                    this.onHighlightedTweens.Add(tween);
                    return;
                case ButtonState.Pressed:
                    this.onPressedTweens.Add(tween);
                    return;
                case ButtonState.Selected:
                    this.onSelectedTweens.Add(tween);
                    return;
                case ButtonState.Unavailable:
                    this.onUnavailableTweens.Add(tween);
                    return;
                default:
                    return;
            }
		}

		public void StartTweens(List<DOTweenAnimation> list)
		{
			this.StopTweens(list);
			// This check comes after StopTweens, so blocking suppresses only new playback, not the
			// cleanup of earlier tweens.
			if (this.BlockDOTweenAnimations)
			{
				return;
			}
			for (int i = 0; i < list.Count; i++)
			{
				list[i].CreateTween();
				list[i].tween.Play();
				this.activeTweens.Add(list[i]);
			}
		}

		public void StopTweens(List<DOTweenAnimation> list)
		{
			for (int i = 0; i < list.Count; i++)
			{
				// Reverse iteration keeps RemoveAt safe. For example, if activeTweens holds A and
				// B and the list holds C, where A has the same animationType and targetType as C
				// and B does not, A is killed (if playing) and removed while B keeps running.
				for (int j = this.activeTweens.Count - 1; j >= 0; j--)
				{
					if (this.activeTweens[j] == null)
					{
						this.activeTweens.RemoveAt(j);
					}
					else if (this.activeTweens[j].animationType == list[i].animationType && this.activeTweens[j].targetType == list[i].targetType)
					{
						if (this.activeTweens[j].tween != null && this.activeTweens[j].tween.IsPlaying())
						{
							this.activeTweens[j].tween.Kill();
						}
						this.activeTweens.RemoveAt(j);
					}
				}
			}
		}

		/// <summary>
		/// Base runs first so BaseState is updated before this state's tweens play.
		/// </summary>
		protected override void Enabled_OnEnter()
		{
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
