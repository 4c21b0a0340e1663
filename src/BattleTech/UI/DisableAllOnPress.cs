/*
 * Runs a button's DOTween animations for each button state and, when the button is pressed, puts
 * every button and toggle under a shared root into the Disabled state. Awake reads the
 * DOTweenAnimation components of the listed objects once and sorts them into one list per state.
 * Each state-entry override calls the base handler and then passes that state's list to
 * StartTweens. StartTweens and StopTweens share activeTweens, the record of what is playing, so a
 * new state's tweens first kill any running tween of the same animation type and target type.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class DisableAllOnPress : ZENVORIAButton, IDOTweenButton
    {
        /// <summary>
        /// Root searched on press; every HBSDOTweenButton and HBSDOTweenToggle under it is set to
        /// Disabled. It must be assigned before a press, because Pressed_OnEnter uses it without a
        /// null check.
        /// </summary>
        public GameObject buttonMaster;
        /// <summary>
        /// Objects whose DOTweenAnimation components are read in Awake; null entries are skipped.
        /// Editing this list after Awake changes nothing, because the state lists are built once.
        /// </summary>
        [SerializeField]
        private List<GameObject> tweenObjects = new List<GameObject>();

        private List<DOTweenAnimation> onEnabledTweens = new List<DOTweenAnimation>();
        private List<DOTweenAnimation> onSelectedTweens = new List<DOTweenAnimation>();
        private List<DOTweenAnimation> onHighlightedTweens = new List<DOTweenAnimation>();
        private List<DOTweenAnimation> onPressedTweens = new List<DOTweenAnimation>();
        private List<DOTweenAnimation> onUnavailableTweens = new List<DOTweenAnimation>();
        private List<DOTweenAnimation> onDisabledTweens = new List<DOTweenAnimation>();
        /// <summary>
        /// Animations started by StartTweens and not yet removed; StopTweens searches it to find
        /// what a new state must replace.
        /// </summary>
        private List<DOTweenAnimation> activeTweens = new List<DOTweenAnimation>();

        /// <summary>
        /// These getters return the live lists, not copies, so adding or removing through them
        /// changes which tweens a state plays.
        /// </summary>
        public List<DOTweenAnimation> OnEnabledTweens
        {
            get
            {
                return onEnabledTweens;
            }
        }
        public List<DOTweenAnimation> OnSelectedTweens
        {
            get
            {
                return onSelectedTweens;
            }
        }
        public List<DOTweenAnimation> OnHighlightedTweens
        {
            get
            {
                return onHighlightedTweens;
            }
        }
        public List<DOTweenAnimation> OnPressedTweens
        {
            get
            {
                return onPressedTweens;
            }
        }
        public List<DOTweenAnimation> OnUnavailableTweens
        {
            get
            {
                return onUnavailableTweens;
            }
        }
        public List<DOTweenAnimation> OnDisabledTweens
        {
            get
            {
                return onDisabledTweens;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            // Gathers the animations of every non-null object into one flat list before sorting;
            // an object with several DOTweenAnimation components adds each of them.
            List<DOTweenAnimation> array = new List<DOTweenAnimation>();
            for (int ii = 0; ii < tweenObjects.Count; ii++)
            {
                if(tweenObjects[ii] == null)
                {
                    continue;
                }
                array.AddRange(tweenObjects[ii].GetComponents<DOTweenAnimation>());
            }
            for (int i = 0; i < array.Count; i++)
            {
                // Only animations flagged isZENVORIAButton are state tweens. A buttonState matching no
                // case below is dropped.
                if (!array[i].isZENVORIAButton)
                {
                    continue;
                }
                switch (array[i].buttonState)
                {
                    case ButtonState.Disabled:
                        this.onDisabledTweens.Add(array[i]);
                        break;
                    case ButtonState.Enabled:
                        this.onEnabledTweens.Add(array[i]);
                        break;
                    case ButtonState.Highlighted:
                        this.onHighlightedTweens.Add(array[i]);
                        break;
                    case ButtonState.Pressed:
                        this.onPressedTweens.Add(array[i]);
                        break;
                    case ButtonState.Selected:
                        this.onSelectedTweens.Add(array[i]);
                        break;
                    case ButtonState.Unavailable:
                        this.onUnavailableTweens.Add(array[i]);
                        break;
                }
            }
        }

        /// <summary>
        /// Stops matching running tweens first, then each animation builds a fresh tween with
        /// CreateTween, plays it and is recorded in activeTweens so the next state change can kill
        /// it.
        /// </summary>
        public void StartTweens(List<DOTweenAnimation> list)
        {
            this.StopTweens(list);
            for (int i = 0; i < list.Count; i++)
            {
                list[i].CreateTween();
                list[i].tween.Play<Tween>();
                this.activeTweens.Add(list[i]);
            }
        }
        /// <summary>
        /// Walks activeTweens from the end so RemoveAt does not shift entries still to be checked.
        /// An active entry matches when both animationType and targetType equal those of an entry
        /// in list; it is killed without completing if still playing, and removed either way.
        /// Example: an active Highlighted fade is killed when Pressed starts its own fade with the
        /// same target type. With an empty list nothing is walked or removed.
        /// </summary>
        public void StopTweens(List<DOTweenAnimation> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                for (int j = this.activeTweens.Count - 1; j >= 0; j--)
                {
                    if(this.activeTweens[j] == null)
                    {
                        this.activeTweens.RemoveAt(j);
                        continue;
                    }
                    if (this.activeTweens[j].animationType == list[i].animationType && this.activeTweens[j].targetType == list[i].targetType)
                    {
                        if (this.activeTweens[j].tween != null && this.activeTweens[j].tween.IsPlaying())
                        {
                            this.activeTweens[j].tween.Kill(false);
                        }
                        this.activeTweens.RemoveAt(j);
                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Each state-entry override runs the base handler before starting its tweens.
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
            // Passing true includes inactive objects, and GetComponentsInChildren also checks the
            // root itself, so hidden buttons end up Disabled too.
            HBSDOTweenButton[] buttons = this.buttonMaster.GetComponentsInChildren<HBSDOTweenButton>(true);
            foreach (HBSDOTweenButton button in buttons)
            {
                if(button == null)
                {
                    continue;
                }
                button.SetState(ButtonState.Disabled, false);
            }

            HBSDOTweenToggle[] toggles = this.buttonMaster.GetComponentsInChildren<HBSDOTweenToggle>(true);
            foreach (HBSDOTweenToggle toggle in toggles)
            {
                if (toggle == null)
                {
                    continue;
                }
                toggle.SetState(ButtonState.Disabled, false);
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
