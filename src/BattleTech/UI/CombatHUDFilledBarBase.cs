/*
 * Base for a unit's filled HUD bar. SetDisplayedActor binds the HUD and actor and calls Init with
 * the subclass's danger level. Init caches the RectTransform and its starting width once, then
 * snaps the shown level to the target. On each frame while DisplayingBars is set, Update moves the
 * shown level toward TargetLevel at FillSpeed per second. It takes PredictedTargetLevel from
 * GetPredictedLevel while predicted info is requested, and from TargetLevel otherwise.
 */
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// A filled bar of the combat HUD (heat, stability ...) for one unit: TargetLevel is the
    /// current fraction, PredictedTargetLevel what the active selection state would make it.
    /// Update eases the shown level towards the target.
    /// </summary>
    public abstract class CombatHUDFilledBarBase : MonoBehaviour
    {
        protected CombatHUD HUD;
        protected AbstractActor displayedActor;
        protected Mech displayedMech;
        protected RectTransform rectTransform;
        /// <summary>
        /// The width measured at the first Init; later calls do not re-read it.
        /// </summary>
        protected float origWidth;
        protected bool showingPredictedInfo;

        /// <summary>
        /// Fraction per second; at 2, a move from 0 to 1 takes half a second.
        /// </summary>
        public float FillSpeed = 2f;

        protected CombatGameState Combat
        {
            get { return this.HUD != null ? this.HUD.Combat : null; }
        }

        public bool DisplayingBars { get; protected set; }

        public float TargetLevel { get; protected set; }

        public float ShownLevel { get; private set; }

        public float PredictedTargetLevel { get; private set; }

        public float CurrentDangerLevel { get; private set; }

        protected virtual float DangerLevel
        {
            get { return 1f; }
        }

        public void SetDisplayedActor(CombatHUD hud, AbstractActor actor)
        {
            this.HUD = hud;
            this.displayedActor = actor;
            this.displayedMech = actor as Mech;
            // With no actor, the danger level falls back to 1.
            this.Init(actor != null ? this.DangerLevel : 1f);
        }

        public virtual void Init(float dangerLevel)
        {
            // The RectTransform is found or added only once, and origWidth is measured at that
            // point.
            if (this.rectTransform == null)
            {
                this.rectTransform = base.GetComponent<RectTransform>();
                if (this.rectTransform == null)
                {
                    this.rectTransform = base.gameObject.AddComponent<RectTransform>();
                }
                this.origWidth = this.rectTransform.rect.width;
            }
            this.CurrentDangerLevel = dangerLevel;
            // Snaps the shown level, so the bar shows the target immediately instead of easing
            // from the old value.
            this.ShownLevel = this.TargetLevel;
        }

        /// <summary>Asks for the predicted level this frame (cleared by the subclass's Update).</summary>
        public void ShowPredictedInfo()
        {
            if (this.displayedActor != null)
            {
                this.showingPredictedInfo = true;
            }
        }

        protected virtual float GetPredictedLevel()
        {
            return this.TargetLevel;
        }

        protected virtual void Update()
        {
            if (!this.DisplayingBars)
            {
                return;
            }
            // MoveTowards never overshoots. For example, shown 0.2, target 0.8 and FillSpeed 2
            // over a 0.1 s frame step by 0.2, to 0.4.
            this.ShownLevel = Mathf.MoveTowards(this.ShownLevel, this.TargetLevel, this.FillSpeed * Time.deltaTime);
            // The predicted level needs both a request and an actor.
            if (this.showingPredictedInfo && this.displayedActor != null)
            {
                this.PredictedTargetLevel = this.GetPredictedLevel();
            }
            else
            {
                this.PredictedTargetLevel = this.TargetLevel;
            }
        }
    }
}
