using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI.Tooltips {
    /// <summary>
    /// Base for tooltip panels. Subclasses fill content through SetData; this class handles pivot,
    /// position, CanvasGroup visibility and viewport height.
    /// </summary>
    public abstract class TooltipPrefab : MonoBehaviour {

        /// <summary>
        /// the rect transform 
        /// </summary>
        [SerializeField]
        protected RectTransform rectTran;

        /// <summary>
        /// the rect transform of the lowest portion of the text prefab, e.g. the armor bar
        /// </summary>
        [SerializeField]
        protected RectTransform bottomRectTran;

        /// <summary>
        /// the current text height
        /// </summary>
        protected float curTextHeight;

        /// <summary>
        /// the viewport rect or the part that has a size delta to contain for the text height
        /// </summary>
        [SerializeField]
        protected RectTransform viewportRect;

        /// <summary>
        /// 1 constant
        /// </summary>
        protected const int PIVOTMAX = 1;

        /// <summary>
        /// zero constant
        /// </summary>
        protected const int PIVOTMIN = 0;

        /// <summary>
        /// 0 constant
        /// </summary>
        protected const int ZERO = 0;

        /// <summary>
        /// is it too high on the screen
        /// </summary>
        protected bool tooHigh;

        /// <summary>
        /// is it too wide on the screen
        /// </summary>
        protected bool tooWide;

        /// <summary>
        /// canvasgroup for disabling the tooltip 
        /// </summary>
        private CanvasGroup cg;

        /// <summary>
        /// the amount of padding to add to the viewport height to prevent small scrollbars
        /// </summary>
        private const float cushion = 25f;
        /// <summary>
        /// Disable only sets alpha to 0, so a hidden tooltip still reports active.
        /// </summary>
        public bool IsActive {
            get { return this.gameObject.activeSelf;  }
        }

        /// <summary>
        /// Abstract method that each implementing tooltip will need to write. 
        /// Defines how to get the data to display on the given prefab
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public abstract bool SetData(object data);


        public virtual void Start() {

        }

        /// <summary>
        /// sets the position of this transform
        /// also sets the pivot
        /// </summary>
        /// <param name="newPos"></param>
        /// <param name="UICam"></param>
        public virtual void SetPosition(Vector3 newPos, Camera UICam) {
            // Must run first, because it sets tooHigh and tooWide, which are read below.
            SetPivot(UICam);
            // When only tooHigh is set, the given position is replaced by the cursor offset 20 px
            // right and 20 px down, converted into the tooltip canvas's local space.
            if (tooHigh && !tooWide) {
                Vector2 ret = new Vector2();
                Vector3 mousepos = Input.mousePosition + new Vector3(20, -20, 0);
                RectTransformUtility.ScreenPointToLocalPointInRectangle(ZENVORIA.LazySingletonBehavior<TooltipManager>.Instance.tooltipCanvasRT, mousepos, UICam, out ret);

                newPos = new Vector3(ret.x, ret.y, 0);

            }
            rectTran.localPosition = newPos;
        }

        /// <summary>
        /// sets pivot of this transform, will also set the pivot of the parent tooltip
        /// </summary>
        /// <param name="refCam"></param>
        public virtual void SetPivot(Camera refCam) {
            // Viewport share of the whole tooltip height; e.g. 150 / 200 = 0.75 gives pivot y 0.25
            // when not tooHigh.
            float scale = (float)viewportRect.rect.height / rectTran.rect.height;
            Vector2 pivotSetter;

            //upper left corner of the tooltip
            tooHigh = ((viewportRect.rect.height + 40) * ZENVORIA.LazySingletonBehavior<TooltipManager>.Instance.tooltipCanvas.scaleFactor - Input.mousePosition.y) < ZERO;
            // e.g. width 300, factor 1, cursor x 1700 on a 1920 px camera: 340 + 1700 > 1920, so
            // the pivot moves to the right edge.
            tooWide = ((viewportRect.rect.width + 40) * ZENVORIA.LazySingletonBehavior<TooltipManager>.Instance.tooltipCanvas.scaleFactor + Input.mousePosition.x) > (refCam != null ? refCam.pixelWidth : Screen.width);
            
            pivotSetter.y = tooHigh ? PIVOTMAX : (PIVOTMAX - scale);
            pivotSetter.x = tooWide ? PIVOTMAX : PIVOTMIN;
            rectTran.pivot = pivotSetter;
        }

        /// <summary>
        /// enables the canvasgroup of this prefab
        /// </summary>
        public void Enable() {
            // The CanvasGroup is fetched on first use. The prefab must carry one, or the alpha
            // assignment throws.
            if (cg == null) {
                cg = this.gameObject.GetComponent<CanvasGroup>();
            }
            cg.alpha = 1f;

            // Falls back to this object's RectTransform when none is assigned. Only Enable does
            // this, so SetPosition before Enable relies on the serialized reference.
            if (rectTran == null) {
                rectTran = GetComponent<RectTransform>();
            }
        }

        /// <summary>
        /// A hook that can be implemented by implementing classes that will run on display
        /// We want to separate 'enabling' the tooltip (positioning) and displaying it to preven followon effects
        /// </summary>
        public void Display() {

        }

        /// <summary>
        /// Disables the tooltip canvasgroup
        /// </summary>
        public void Disable() {
            if (cg == null) {
                cg = this.gameObject.GetComponent<CanvasGroup>();
            }
            cg.alpha = 0f;
        }

        /// <summary>
        /// A hook that can be implemented by implementing classes to run on hide
        /// </summary>
        public void Hide() {

        }

        /// <summary>
        /// calculates the various sizes of the rect transforms
        /// </summary>
        protected virtual void CalculateSize() {
            // GetWorldCorners order is 0 bottom-left, 1 top-left. Both points land in the tooltip
            // canvas's local space, so they can be subtracted.
            float upper = CalculateCornerToScreenPoint(this.rectTran, 1).y;
            float lower = CalculateCornerToScreenPoint(this.bottomRectTran, 0).y;
            float diff = (upper - lower);
            //now we have the y value of the top corner of this tooltip, and the "bottom" of the last sizeable element (for now just armor bar)
            //take the difference
            curTextHeight = diff + cushion;
        }

        /// <summary>
        /// Calculates the way from the given corner location of the rect transform to the canvas
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="corner"></param>
        /// <returns></returns>
        protected virtual Vector2 CalculateCornerToScreenPoint(RectTransform rect, int corner) {
            // A world corner goes to screen space through the UI camera, then into the canvas's
            // local space.
            RectTransform canvasRect = ZENVORIA.LazySingletonBehavior<TooltipManager>.Instance.tooltipCanvasRT;
            Camera UICam = ZENVORIA.LazySingletonBehavior<TooltipManager>.Instance.UICamera;
            Vector2 toCanvas = Vector2.zero;
            Vector3[] corners = new Vector3[4];
            rect.GetWorldCorners(corners);
            Vector2 cornerWorldPositionOnScreen = RectTransformUtility.WorldToScreenPoint(UICam, corners[corner]);
            RectTransformUtility.ScreenPointToLocalPointInRectangle(
                canvasRect, cornerWorldPositionOnScreen, //the screen point
                UICam,
                out toCanvas
                );
            return toCanvas;
        }

        /// <summary>
        /// A hook that can be called by manager or implementing classes to resize the viewport
        /// </summary>
        public virtual void ResizeViewport() {
            // Only the height changes; the viewport width is kept.
            CalculateSize();
            viewportRect.sizeDelta = new Vector2(viewportRect.sizeDelta.x, curTextHeight);
        }


        /// <summary>
        /// Rebuilds the layout to get the correct preferred size out
        /// </summary>
        public virtual void ForceRebuild() {
            // Lays out immediately, so sizes read later in the same frame reflect the new content.
            LayoutRebuilder.ForceRebuildLayoutImmediate(this.rectTran);
        }
    }
}
