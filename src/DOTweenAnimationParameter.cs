/*
 * Holds one serialisable DOTween animation setup (target, end values, easing, looping, id) and
 * turns it into a running tweener. CreateTween first resolves targetType: forcedTargetType wins,
 * otherwise a previously stored value, otherwise one derived from the target's runtime type name
 * by TypeToDOTargetType. It then picks the DOTween shortcut for the animationType and targetType
 * pair, and applies from/relative, delay, target, loops, auto-kill, ease, id and update mode
 * before playing it. CreateTween writes back to targetType, isRelative and endValueV3, so a later
 * call starts from those changed values. Combinations it does not handle yield null.
 */
using System;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using SVGImporter;

[System.Serializable]
public class DOTweenAnimationParameter
{
    public float delay;
    public float duration = 1f;
    public DOTweenAnimationType animationType;
    /// <summary>
    /// When this is INTERNAL_Custom, CreateTween uses easeCurve instead of a built-in ease.
    /// </summary>
    public Ease easeType = DG.Tweening.Ease.OutQuad;
    /// <summary>
    /// The default curve runs straight from (0,0) to (1,1), a linear ease.
    /// </summary>
    public AnimationCurve easeCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
    public LoopType loopType;
    public int loops = 1;
    /// <summary>
    /// Applied as the tween id only when not null or empty.
    /// </summary>
    public string id = string.Empty;
    public bool isRelative;
    public bool isFrom;
    public bool isIndependentUpdate;
    public bool autoKill = true;
    public bool isActive = true;
    public bool isValid;
    public Component target;
    /// <summary>
    /// Cached resolved type; Unset means CreateTween derives it from the target on its next call.
    /// </summary>
    public TargetTypeZENVORIA targetType;
    /// <summary>
    /// Anything but Unset overrides targetType on every CreateTween call.
    /// </summary>
    public TargetTypeZENVORIA forcedTargetType;
    /// <summary>
    /// For Move only: the end point comes from endValueTransform, and endValueV3 is overwritten
    /// with it.
    /// </summary>
    public bool useTargetAsV3;
    public float endValueFloat;
    public Vector3 endValueV3;
    public Vector2 endValueV2;
    public Color endValueColor = new Color(1f, 1f, 1f, 1f);
    public string endValueString = string.Empty;
    public Rect endValueRect = new Rect(0f, 0f, 0f, 0f);
    public Transform endValueTransform;
    /// <summary>
    /// Meaning depends on animationType: snapping for Move and PunchPosition, a uniform end value
    /// for Scale and UIWidthHeight, and rich text for Text.
    /// </summary>
    public bool optionalBool0;
    public float optionalFloat0;
    /// <summary>
    /// For punch and shake tweens this is the vibrato count, and optionalFloat0 is the elasticity
    /// (punch) or randomness (shake).
    /// </summary>
    public int optionalInt0;
    public RotateMode optionalRotationMode;
    public ScrambleMode optionalScrambleMode;
    public string optionalString;

    public DOTweenAnimationParameter()
    {
    }

    /// <summary>
    /// Field-by-field copy; easeCurve, target and endValueTransform are references, so the copy
    /// shares those objects with p.
    /// </summary>
    public DOTweenAnimationParameter(DOTweenAnimationParameter p)
    {
        this.delay = p.delay;
        this.animationType = p.animationType;
        this.duration = p.duration;
        this.easeType = p.easeType;
        this.easeCurve = p.easeCurve;
        this.loopType = p.loopType;
        this.loops = p.loops;
        this.id = p.id;
        this.isRelative = p.isRelative;
        this.isFrom = p.isFrom;
        this.isIndependentUpdate = p.isIndependentUpdate;
        this.autoKill = p.autoKill;
        this.isActive = p.isActive;
        this.isValid = p.isValid;
        this.target = p.target;
        this.targetType = p.targetType;
        this.forcedTargetType = p.forcedTargetType;
        this.useTargetAsV3 = p.useTargetAsV3;
        this.endValueFloat = p.endValueFloat;
        this.endValueV3 = p.endValueV3;
        this.endValueV2 = p.endValueV2;
        this.endValueColor = p.endValueColor;
        this.endValueString = p.endValueString;
        this.endValueRect = p.endValueRect;
        this.endValueTransform = p.endValueTransform;
        this.optionalBool0 = p.optionalBool0;
        this.optionalFloat0 = p.optionalFloat0;
        this.optionalInt0 = p.optionalInt0;
        this.optionalRotationMode = p.optionalRotationMode;
        this.optionalScrambleMode = p.optionalScrambleMode;
        this.optionalString = p.optionalString;
    }

    /// <summary>
    /// Maps a component type to the enum member with the same short name, e.g. UnityEngine.UI.Image
    /// gives "Image". Enum.Parse throws ArgumentException when no member has that name.
    /// </summary>
    public static TargetTypeZENVORIA TypeToDOTargetType(Type t)
    {
        string text = t.ToString();
        int num = text.LastIndexOf(".");
        if (num != -1)
        {
            // Keeps only the text after the last dot, so the namespace is dropped.
            text = text.Substring(num + 1);
        }
        // Every renderer other than SpriteRenderer collapses to Renderer, e.g. MeshRenderer or
        // LineRenderer; those are handled through their material.
        if (text.IndexOf("Renderer") != -1 && "SpriteRenderer" != text)
        {
            text = "Renderer";
        }
        return (TargetTypeZENVORIA)Enum.Parse(typeof(TargetTypeZENVORIA), text);
    }

    public Tweener CreateTween()
    {
        // Returns before touching targetType, so a missing target leaves the cached type as it
        // was.
        if (target == null)
        {
            Debug.LogError("No target :( ");
            return null;
        }
        if (forcedTargetType != TargetTypeZENVORIA.Unset)
        {
            // This overwrites the stored targetType, so the forced value stays even if
            // forcedTargetType is later reset to Unset.
            targetType = forcedTargetType;
        }
        else if (targetType == TargetTypeZENVORIA.Unset)
        {
            // Derived only once; afterwards the cached value is reused even if the target is
            // swapped for another component type.
            targetType = TypeToDOTargetType(target.GetType());
        }
        Tweener result = null;
        switch (animationType)
        {
            // Returns before any delay, ease or loop settings are applied.
            case DOTweenAnimationType.None:
                return null;
            case DOTweenAnimationType.Move:
                if (useTargetAsV3)
                {
                    // The end point taken from a transform is absolute, so relative mode is turned
                    // off here and stays off for later calls.
                    isRelative = false;
                    if (endValueTransform == null)
                    {
                        // With no transform given, the move goes to the origin.
                        endValueV3 = Vector3.zero;
                    }
                    else
                    {
                        if (targetType == TargetTypeZENVORIA.RectTransform)
                        {
                            // The end transform must also be a RectTransform, or the move goes to
                            // the origin.
                            RectTransform val = endValueTransform as RectTransform;
                            if (val == null)
                            {
                                endValueV3 = Vector3.zero;
                            }
                            else
                            {
                                RectTransform val2 = target as RectTransform;
                                // If target is not a RectTransform, endValueV3 keeps whatever
                                // value it held before.
                                if (!(val2 == null))
                                {
                                    // DOTweenUtils46.SwitchToRectTransform converts the other
                                    // rect's position into the target's anchored-position space.
                                    endValueV3 = DOTweenUtils46.SwitchToRectTransform(val, val2);
                                }
                            }
                        }
                        else
                        {
                            // For non-UI targets the end point is the world position of
                            // endValueTransform.
                            endValueV3 = endValueTransform.position;
                        }
                    }
                }
                // Target types not listed leave result null, so CreateTween returns null further
                // down.
                switch (targetType)
                {
                    case TargetTypeZENVORIA.RectTransform:
                        result = ((RectTransform)(object)target).DOAnchorPos3D(endValueV3, duration, optionalBool0);
                        break;
                    case TargetTypeZENVORIA.Transform:
                        result = ((Transform)(object)target).DOMove(endValueV3, duration, optionalBool0);
                        break;
                    case TargetTypeZENVORIA.Rigidbody2D:
                        result = ((Rigidbody2D)(object)target).DOMove(endValueV3, duration, optionalBool0);
                        break;
                    case TargetTypeZENVORIA.Rigidbody:
                        result = ((Rigidbody)(object)target).DOMove(endValueV3, duration, optionalBool0);
                        break;
                }
                break;
            // LocalMove and LocalRotate build no tween; result stays null and CreateTween returns
            // null.
            case DOTweenAnimationType.LocalMove:
                break;
            case DOTweenAnimationType.Rotate:
                switch (targetType)
                {
                    case TargetTypeZENVORIA.Transform:
                        // optionalRotationMode controls how DOTween interpolates the Euler angles.
                        result = ((Transform)(object)target).DORotate(endValueV3, duration, optionalRotationMode);
                        break;
                    case TargetTypeZENVORIA.Rigidbody2D:
                        // A 2D body rotates about one axis, so the float end value is used instead
                        // of endValueV3.
                        result = ((Rigidbody2D)(object)target).DORotate(endValueFloat, duration);
                        break;
                    case TargetTypeZENVORIA.Rigidbody:
                        result = ((Rigidbody)(object)target).DORotate(endValueV3, duration, optionalRotationMode);
                        break;
                }
                break;
            case DOTweenAnimationType.LocalRotate:
                break;
            case DOTweenAnimationType.Scale:
                // Works through the component's transform, so any target type can be scaled; with
                // optionalBool0 set, endValueFloat 2 gives (2,2,2).
                result = target.transform.DOScale(optionalBool0 ? new Vector3(endValueFloat, endValueFloat, endValueFloat) : endValueV3, duration);
                break;
            case DOTweenAnimationType.UIWidthHeight:
                // The cast assumes target is a RectTransform whatever targetType says; a different
                // component throws InvalidCastException.
                result = ((RectTransform)(object)target).DOSizeDelta(optionalBool0 ? new Vector2(endValueFloat, endValueFloat) : endValueV2, duration, snapping: false);
                break;
            case DOTweenAnimationType.Color:
                // Colours are always absolute end values here, and isRelative stays false for
                // later calls.
                isRelative = false;
                switch (targetType)
                {
                    case TargetTypeZENVORIA.SpriteRenderer:
                        result = ((SpriteRenderer)(object)target).DOColor(endValueColor, duration);
                        break;
                    case TargetTypeZENVORIA.Renderer:
                        // Tweens the renderer's material property, which in Unity gives the
                        // renderer its own material instance.
                        result = ((Renderer)(object)target).material.DOColor(endValueColor, duration);
                        break;
                    case TargetTypeZENVORIA.Image:
                        result = ((Image)(object)target).DOColor(endValueColor, duration);
                        break;
                    case TargetTypeZENVORIA.Text:
                        result = ((Text)(object)target).DOColor(endValueColor, duration);
                        break;
                    case TargetTypeZENVORIA.Light:
                        result = ((Light)(object)target).DOColor(endValueColor, duration);
                        break;
                    case TargetTypeZENVORIA.SVGImage:
                        // DOTweenSVGImage.DOColor is called as a static method rather than through
                        // extension syntax.
                        result = DOTweenSVGImage.DOColor((SVGImage)(object)target, endValueColor, duration);
                        break;
                    case TargetTypeZENVORIA.TextMeshProUGUI:
                        result = ShortcutExtensionsTextMeshProUGUI.DOColor((TextMeshProUGUI)(object)target, endValueColor, duration);
                        break;
                    case TargetTypeZENVORIA.TextMeshPro:
                        result = ShortcutExtensionsTextMeshPro.DOColor((TextMeshPro)(object)target, endValueColor, duration);
                        break;
                }
                break;
            // endValueFloat is the target alpha; relative mode is switched off as for Color.
            case DOTweenAnimationType.Fade:
                isRelative = false;
                switch (targetType)
                {
                    case TargetTypeZENVORIA.SpriteRenderer:
                        result = ((SpriteRenderer)(object)target).DOFade(endValueFloat, duration);
                        break;
                    case TargetTypeZENVORIA.Renderer:
                        result = ((Renderer)(object)target).material.DOFade(endValueFloat, duration);
                        break;
                    case TargetTypeZENVORIA.Image:
                        result = ((Image)(object)target).DOFade(endValueFloat, duration);
                        break;
                    case TargetTypeZENVORIA.Text:
                        result = ((Text)(object)target).DOFade(endValueFloat, duration);
                        break;
                    case TargetTypeZENVORIA.Light:
                        // A light has no alpha, so a fade tweens its intensity instead.
                        result = ((Light)(object)target).DOIntensity(endValueFloat, duration);
                        break;
                    case TargetTypeZENVORIA.CanvasGroup:
                        result = ((CanvasGroup)(object)target).DOFade(endValueFloat, duration);
                        break;
                    case TargetTypeZENVORIA.TextMeshProUGUI:
                        result = ShortcutExtensionsTextMeshProUGUI.DOFade((TextMeshProUGUI)(object)target, endValueFloat, duration);
                        break;
                    case TargetTypeZENVORIA.TextMeshPro:
                        result = ShortcutExtensionsTextMeshPro.DOFade((TextMeshPro)(object)target, endValueFloat, duration);
                        break;
                }
                break;
            case DOTweenAnimationType.Text:
                switch (targetType)
                {
                    case TargetTypeZENVORIA.Text:
                        // Reveals endValueString over the duration; optionalScrambleMode and
                        // optionalString control scrambled placeholder characters.
                        result = ((Text)(object)target).DOText(endValueString, duration, optionalBool0, optionalScrambleMode, optionalString);
                        break;
                    case TargetTypeZENVORIA.TextMeshProUGUI:
                        result = ShortcutExtensionsTextMeshProUGUI.DOText((TextMeshProUGUI)(object)target, endValueString, duration, optionalBool0, optionalScrambleMode, optionalString);
                        break;
                    case TargetTypeZENVORIA.TextMeshPro:
                        result = ShortcutExtensionsTextMeshPro.DOText((TextMeshPro)(object)target, endValueString, duration, optionalBool0, optionalScrambleMode, optionalString);
                        break;
                }
                break;
            case DOTweenAnimationType.PunchPosition:
                switch (targetType)
                {
                    case TargetTypeZENVORIA.RectTransform:
                        // The Vector2 cast drops z, because anchored positions are
                        // two-dimensional.
                        result = ((RectTransform)(object)target).DOPunchAnchorPos((Vector2)endValueV3, duration, optionalInt0, optionalFloat0, optionalBool0);
                        break;
                    case TargetTypeZENVORIA.Transform:
                        result = ((Transform)(object)target).DOPunchPosition(endValueV3, duration, optionalInt0, optionalFloat0, optionalBool0);
                        break;
                }
                break;
            case DOTweenAnimationType.PunchScale:
                // Punch and shake on scale and rotation go through the transform, so any component
                // target works.
                result = target.transform.DOPunchScale(endValueV3, duration, optionalInt0, optionalFloat0);
                break;
            case DOTweenAnimationType.PunchRotation:
                result = target.transform.DOPunchRotation(endValueV3, duration, optionalInt0, optionalFloat0);
                break;
            case DOTweenAnimationType.ShakePosition:
                switch (targetType)
                {
                    case TargetTypeZENVORIA.RectTransform:
                        // Snapping is always on for shakes here.
                        result = ((RectTransform)(object)target).DOShakeAnchorPos(duration, (Vector2)endValueV3, optionalInt0, optionalFloat0, optionalBool0, snapping: true);
                        break;
                    case TargetTypeZENVORIA.Transform:
                        result = ((Transform)(object)target).DOShakePosition(duration, endValueV3, optionalInt0, optionalFloat0, optionalBool0, snapping: true);
                        break;
                }
                break;
            case DOTweenAnimationType.ShakeScale:
                result = target.transform.DOShakeScale(duration, endValueV3, optionalInt0, optionalFloat0, snapping: true);
                break;
            case DOTweenAnimationType.ShakeRotation:
                result = target.transform.DOShakeRotation(duration, endValueV3, optionalInt0, optionalFloat0, snapping: true);
                break;
            case DOTweenAnimationType.CameraAspect:
                // Camera animations cast target directly, so target must be the Camera component.
                result = ((Camera)(object)target).DOAspect(endValueFloat, duration);
                break;
            case DOTweenAnimationType.CameraBackgroundColor:
                result = ((Camera)(object)target).DOColor(endValueColor, duration);
                break;
            case DOTweenAnimationType.CameraFieldOfView:
                result = ((Camera)(object)target).DOFieldOfView(endValueFloat, duration);
                break;
            case DOTweenAnimationType.CameraOrthoSize:
                result = ((Camera)(object)target).DOOrthoSize(endValueFloat, duration);
                break;
            case DOTweenAnimationType.CameraPixelRect:
                result = ((Camera)(object)target).DOPixelRect(endValueRect, duration);
                break;
            case DOTweenAnimationType.CameraRect:
                result = ((Camera)(object)target).DORect(endValueRect, duration);
                break;
            // Animation types not listed above produce no tween.
            default:
                return null;
        }
        // Any unhandled target and animation pairing ends here, with no settings applied.
        if (result == null)
        {
            return null;
        }
        if (isFrom)
        {
            // From makes the configured value the start and tweens back to the current value;
            // isRelative makes that start an offset.
            result.From<Tweener>(isRelative);
        }
        else
        {
            // Otherwise isRelative decides whether the end value is an offset from the current
            // value.
            result.SetRelative<Tweener>(isRelative);
        }
        // The tween is tied to the target's GameObject, not the component, so DOTween calls made
        // with that GameObject reach it. The OnKill callback clears only the captured local
        // variable; the reference already returned to the caller is unaffected.
        result.SetDelay<Tweener>(delay).SetTarget<Tweener>(target.gameObject).SetLoops<Tweener>(loops, loopType).SetAutoKill<Tweener>(autoKill)
            .OnKill<Tweener>(delegate
            {
                result = null;
            });
        // The custom curve applies only when easeType holds this marker value.
        if (easeType == DG.Tweening.Ease.INTERNAL_Custom)
        {
            result.SetEase<Tweener>(easeCurve);
        }
        else
        {
            result.SetEase<Tweener>(easeType);
        }
        if (!string.IsNullOrEmpty(id))
        {
            result.SetId<Tweener>((object)id);
        }
        // True makes the tween ignore Time.timeScale.
        result.SetUpdate<Tweener>(isIndependentUpdate);
        result.Play<Tweener>();
        return result;
    }
}
