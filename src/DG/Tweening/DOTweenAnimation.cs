// Stand-in for DOTween's DOTweenAnimation component (DG.Tweening), in the game assembly because it carries
// the project's ButtonState and TargetTypeZENVORIA: a designer-set tween on a target component.
using BattleTech.UI;
using UnityEngine;
using UnityEngine.Events;

namespace DG.Tweening
{
    /// <summary>
    /// The public fields are inspector settings. CreateTween copies them into a
    /// DOTweenAnimationParameter, and the DO* methods then drive every tween registered under
    /// TweenTarget, not just the one kept in the tween field.
    /// </summary>
    public class DOTweenAnimation : MonoBehaviour
    {
        public float delay;
        public float duration = 1f;
        public DOTweenAnimationType animationType;
        public Ease easeType = Ease.OutQuad;
        public AnimationCurve easeCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
        public LoopType loopType;
        public int loops = 1;
        public string id = string.Empty;
        public bool isRelative;
        public bool isFrom;
        public bool isIndependentUpdate;
        public bool autoKill = true;
        public bool autoPlay = true;
        public bool isActive = true;
        /// <summary>
        /// Awake builds no tween while this is false. A direct call to CreateTween still passes it
        /// on to the parameter.
        /// </summary>
        public bool isValid;
        public Component target;
        public TargetTypeZENVORIA targetType;
        public TargetTypeZENVORIA forcedTargetType;
        public bool useTargetAsV3;
        public float endValueFloat;
        public Vector3 endValueV3;
        public Vector2 endValueV2;
        public Color endValueColor = new Color(1f, 1f, 1f, 1f);
        public string endValueString = string.Empty;
        public Rect endValueRect = new Rect(0f, 0f, 0f, 0f);
        public Transform endValueTransform;
        public bool optionalBool0;
        public float optionalFloat0;
        public int optionalInt0;
        public RotateMode optionalRotationMode;
        public ScrambleMode optionalScrambleMode;
        public string optionalString;

        /// <summary>
        /// Set when one of the project's state buttons plays this animation for one of its states
        /// (buttonState); such animations are created by the button, not on Awake.
        /// </summary>
        public bool isZENVORIAButton;
        public ButtonState buttonState;

        public bool hasOnStart;
        public bool hasOnPlay;
        public bool hasOnUpdate;
        public bool hasOnStepComplete;
        public bool hasOnComplete;
        public bool hasOnRewind;
        public bool hasOnTweenCreated;
        public UnityEvent onStart = new UnityEvent();
        public UnityEvent onPlay = new UnityEvent();
        public UnityEvent onUpdate = new UnityEvent();
        public UnityEvent onStepComplete = new UnityEvent();
        public UnityEvent onComplete = new UnityEvent();
        public UnityEvent onRewind = new UnityEvent();
        public UnityEvent onTweenCreated = new UnityEvent();

        /// <summary>
        /// The tween made by the last CreateTween; null before that and after it is killed.
        /// </summary>
        public Tween tween;

        private void Awake()
        {
            // Button-owned animations are skipped here because their button calls CreateTween for
            // the matching state. Without this check, the tween would be built twice.
            if (!this.isActive || !this.isValid || this.isZENVORIAButton)
            {
                return;
            }
            this.CreateTween();
        }

        private void OnDestroy()
        {
            // Only a live tween is killed. A tween that was already killed or completed with
            // autoKill is left to DOTween, and the field is cleared either way.
            if (this.tween != null && this.tween.IsActive())
            {
                this.tween.Kill();
            }
            this.tween = null;
        }

        /// <summary>
        /// Builds the tween from the settings through DOTweenAnimationParameter (which plays it),
        /// pauses it when autoPlay is off and hooks the UnityEvents. Target type, isRelative and
        /// endValueV3 resolved on the way are kept here.
        /// </summary>
        public void CreateTween()
        {
            DOTweenAnimationParameter p = new DOTweenAnimationParameter();
            p.delay = this.delay;
            p.duration = this.duration;
            p.animationType = this.animationType;
            p.easeType = this.easeType;
            p.easeCurve = this.easeCurve;
            p.loopType = this.loopType;
            p.loops = this.loops;
            p.id = this.id;
            p.isRelative = this.isRelative;
            p.isFrom = this.isFrom;
            p.isIndependentUpdate = this.isIndependentUpdate;
            p.autoKill = this.autoKill;
            p.isActive = this.isActive;
            p.isValid = this.isValid;
            p.target = this.target;
            p.targetType = this.targetType;
            p.forcedTargetType = this.forcedTargetType;
            p.useTargetAsV3 = this.useTargetAsV3;
            p.endValueFloat = this.endValueFloat;
            p.endValueV3 = this.endValueV3;
            p.endValueV2 = this.endValueV2;
            p.endValueColor = this.endValueColor;
            p.endValueString = this.endValueString;
            p.endValueRect = this.endValueRect;
            p.endValueTransform = this.endValueTransform;
            p.optionalBool0 = this.optionalBool0;
            p.optionalFloat0 = this.optionalFloat0;
            p.optionalInt0 = this.optionalInt0;
            p.optionalRotationMode = this.optionalRotationMode;
            p.optionalScrambleMode = this.optionalScrambleMode;
            p.optionalString = this.optionalString;

            // Target type, isRelative and endValueV3 are resolved inside the parameter and copied
            // back, so a later CreateTween starts from the resolved values.
            Tweener created = p.CreateTween();
            this.targetType = p.targetType;
            this.isRelative = p.isRelative;
            this.endValueV3 = p.endValueV3;
            this.tween = created;
            // When no tween is made, the field is left null and no pause or event hooks are
            // attached.
            if (created == null)
            {
                return;
            }
            // The parameter starts the tween playing, so with autoPlay off it is paused right
            // after it is made.
            if (!this.autoPlay)
            {
                created.Pause();
            }
            // Only the tween that is still current gets cleared. If CreateTween runs twice and the
            // first tween dies later, the second tween stays in the field.
            created.OnKill(() => { if (this.tween == created) { this.tween = null; } });
            // Each event is hooked when its hasOn flag is set or its UnityEvent already has
            // listeners. For example, an onComplete with one listener is hooked even when
            // hasOnComplete is false.
            if (this.hasOnStart || this.onStart.GetListenerCount() > 0)
            {
                created.OnStart(this.onStart.Invoke);
            }
            if (this.hasOnPlay || this.onPlay.GetListenerCount() > 0)
            {
                created.OnPlay(this.onPlay.Invoke);
            }
            if (this.hasOnUpdate || this.onUpdate.GetListenerCount() > 0)
            {
                created.OnUpdate(this.onUpdate.Invoke);
            }
            if (this.hasOnStepComplete || this.onStepComplete.GetListenerCount() > 0)
            {
                created.OnStepComplete(this.onStepComplete.Invoke);
            }
            if (this.hasOnComplete || this.onComplete.GetListenerCount() > 0)
            {
                created.OnComplete(this.onComplete.Invoke);
            }
            if (this.hasOnRewind || this.onRewind.GetListenerCount() > 0)
            {
                created.OnRewind(this.onRewind.Invoke);
            }
            if (this.hasOnTweenCreated || this.onTweenCreated.GetListenerCount() > 0)
            {
                // Unlike the other events, this one is raised right away, once the tween exists
                // and its hooks are attached.
                this.onTweenCreated.Invoke();
            }
        }

        /// <summary>
        /// The object the tweens are registered under: the target's GameObject (see
        /// DOTweenAnimationParameter.CreateTween), this one when there is no target.
        /// </summary>
        private GameObject TweenTarget
        {
            get
            {
                // Unity's null check also treats a destroyed target component as missing, so the
                // tweens then fall back to this GameObject.
                return this.target != null ? this.target.gameObject : this.gameObject;
            }
        }

        public void DOPlay()
        {
            DOTween.Play(this.TweenTarget);
        }

        public void DOPause()
        {
            DOTween.Pause(this.TweenTarget);
        }

        public void DOTogglePause()
        {
            DOTween.TogglePause(this.TweenTarget);
        }

        public void DORewind()
        {
            DOTween.Rewind(this.TweenTarget);
        }

        /// <summary>
        /// DOTween.Restart here is called with the target only, so the fromHere argument has no
        /// effect.
        /// </summary>
        public void DORestart(bool fromHere = false)
        {
            DOTween.Restart(this.TweenTarget);
        }

        public void DOPlayForward()
        {
            DOTween.PlayForward(this.TweenTarget);
        }

        public void DOPlayBackwards()
        {
            DOTween.PlayBackwards(this.TweenTarget);
        }

        public void DOComplete()
        {
            DOTween.Complete(this.TweenTarget);
        }

        public void DOKill()
        {
            // DOTween.Kill by target kills every tween on that object, including those made by
            // other DOTweenAnimation components that share the target.
            DOTween.Kill(this.TweenTarget);
            this.tween = null;
        }

        /// <summary>
        /// Restricted to tweens that have both this object's target and the given id.
        /// </summary>
        public void DOPlayById(string id)
        {
            DOTween.Play(this.TweenTarget, id);
        }

        public void DOPlayAllById(string id)
        {
            // Uses the id alone, so every matching tween in the scene plays, not only those on
            // this object.
            DOTween.Play(id);
        }

        public void DORestartById(string id)
        {
            DOTween.Restart(this.TweenTarget, id);
        }

        public void DORestartAllById(string id)
        {
            // Like DOPlayAllById, this restarts matching tweens everywhere, not just under
            // TweenTarget.
            DOTween.Restart(id);
        }

        /// <summary>
        /// Plays forward the tweens made for this object with the given id.
        /// </summary>
        public void DOPlayForwardById(string id)
        {
            DOTween.PlayForward(this.TweenTarget, id);
        }

        public void DOPlayBackwardsById(string id)
        {
            // Mirrors DOPlayForwardById: filtered by both target and id.
            DOTween.PlayBackwards(this.TweenTarget, id);
        }
    }
}
