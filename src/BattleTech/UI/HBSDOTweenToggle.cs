/*
 * Sorts the DOTweenAnimation components found on tweenObjects into one list per button state, once
 * in Awake; AddTween can add more later. Each state's OnEnter override runs the base behaviour and
 * then StartTweens with that state's list. StartTweens first stops any running tween in
 * activeTweens that clashes with the new ones, then builds, plays and records each new one.
 * activeTweens is the only state shared between one state's start and the next state's stop.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// A toggle that plays the DOTween animations registered for the state it enters, as
    /// HBSDOTweenButton does for buttons.
    /// </summary>
    public class HBSDOTweenToggle : ZENVORIAToggle, IDOTweenButton
    {
        /// <summary>
        /// Scanned only in Awake; every DOTweenAnimation on each object is offered to AddTween, and
        /// null entries are skipped.
        /// </summary>
        [SerializeField]
        private List<GameObject> tweenObjects = new List<GameObject>();
        private readonly List<DOTweenAnimation> onEnabledTweens = new List<DOTweenAnimation>();
        private readonly List<DOTweenAnimation> onSelectedTweens = new List<DOTweenAnimation>();
        private readonly List<DOTweenAnimation> onHighlightedTweens = new List<DOTweenAnimation>();
        private readonly List<DOTweenAnimation> onPressedTweens = new List<DOTweenAnimation>();
        private readonly List<DOTweenAnimation> onUnavailableTweens = new List<DOTweenAnimation>();
        private readonly List<DOTweenAnimation> onDisabledTweens = new List<DOTweenAnimation>();
        /// <summary>
        /// Tweens started and not yet removed by StopTweens; it can hold tweens from several states
        /// at once, because a stop removes only the clashing ones.
        /// </summary>
        private readonly List<DOTweenAnimation> activeTweens = new List<DOTweenAnimation>();

        /// <summary>
        /// These getters return the live lists, so adding to one changes what its state plays on
        /// its next entry.
        /// </summary>
        public List<DOTweenAnimation> OnEnabledTweens { get { return this.onEnabledTweens; } }
        public List<DOTweenAnimation> OnSelectedTweens { get { return this.onSelectedTweens; } }
        public List<DOTweenAnimation> OnHighlightedTweens { get { return this.onHighlightedTweens; } }
        public List<DOTweenAnimation> OnPressedTweens { get { return this.onPressedTweens; } }
        public List<DOTweenAnimation> OnUnavailableTweens { get { return this.onUnavailableTweens; } }
        public List<DOTweenAnimation> OnDisabledTweens { get { return this.onDisabledTweens; } }

        protected override void Awake()
        {
            base.Awake();
            foreach (GameObject tweenObject in this.tweenObjects)
            {
                if (tweenObject == null)
                {
                    continue;
                }
                foreach (DOTweenAnimation tween in tweenObject.GetComponents<DOTweenAnimation>())
                {
                    this.AddTween(tween);
                }
            }
        }

        /// <summary>
        /// Registers a button animation under the state it names; others are ignored.
        /// </summary>
        public void AddTween(DOTweenAnimation tween)
        {
            // Only animations flagged isZENVORIAButton are sorted into a state list; the rest are
            // dropped.
            if (!tween.isZENVORIAButton)
            {
                return;
            }
            // ListFor returns null for a state outside the six handled, so such a tween is never
            // registered.
            List<DOTweenAnimation> list = this.ListFor(tween.buttonState);
            if (list != null)
            {
                list.Add(tween);
            }
        }

        private List<DOTweenAnimation> ListFor(ButtonState state)
        {
            switch (state)
            {
                case ButtonState.Enabled:
                    return this.onEnabledTweens;
                case ButtonState.Selected:
                    return this.onSelectedTweens;
                case ButtonState.Highlighted:
                    return this.onHighlightedTweens;
                case ButtonState.Pressed:
                    return this.onPressedTweens;
                case ButtonState.Unavailable:
                    return this.onUnavailableTweens;
                case ButtonState.Disabled:
                    return this.onDisabledTweens;
            }
            return null;
        }

        public void StartTweens(List<DOTweenAnimation> list)
        {
            // Stopping first keeps a tween from stacking: entering Highlighted twice kills the
            // first run's matching tweens before the second run starts.
            this.StopTweens(list);
            foreach (DOTweenAnimation tween in list)
            {
                // The tween object is rebuilt on each entry before Play, so the tween field holds
                // only the newest run.
                tween.CreateTween();
                tween.tween.Play();
                this.activeTweens.Add(tween);
            }
        }

        /// <summary>
        /// Kills running tweens that animate the same kind of property on the same kind of target
        /// as one in list.
        /// </summary>
        public void StopTweens(List<DOTweenAnimation> list)
        {
            foreach (DOTweenAnimation stopping in list)
            {
                // Walks backwards so RemoveAt doesn't skip the entry that moves into the freed
                // slot; entries that have become null are pruned on the way.
                for (int j = this.activeTweens.Count - 1; j >= 0; j--)
                {
                    DOTweenAnimation active = this.activeTweens[j];
                    if (active == null)
                    {
                        this.activeTweens.RemoveAt(j);
                    }
                    else if (active.animationType == stopping.animationType && active.targetType == stopping.targetType)
                    {
                        // A tween that has finished or was never playing is just dropped from the
                        // list, without Kill.
                        if (active.tween != null && active.tween.IsPlaying())
                        {
                            active.tween.Kill();
                        }
                        this.activeTweens.RemoveAt(j);
                    }
                }
            }
        }

        protected override void Enabled_OnEnter()
        {
            // The base state change runs before the tweens start.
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
