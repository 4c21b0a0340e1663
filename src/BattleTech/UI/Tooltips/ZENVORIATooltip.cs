/*
 * On pointer enter the component asks its overridable GetMode and GetTooltipObject for the object
 * to show and, when there is one, asks TooltipManager to spawn it under this component's ID. On
 * pointer exit, and when the component is disabled, it tells the manager that ID is gone.
 * IsShowing links the two halves: it is set only after a spawn request, so an exit without a
 * matching enter does nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI.Tooltips
{
    /// <summary>
    /// Shows the tooltip of its default state data through the TooltipManager while the pointer is
    /// over it. Subclasses choose the mode, object and prefab from other state.
    /// </summary>
    public class ZENVORIATooltip : MonoBehaviour, ITooltip, IPointerEnterHandler, IPointerExitHandler
    {
        [SerializeField]
        protected ZENVORIATooltipStateData defaultStateData = new ZENVORIATooltipStateData();
        /// <summary>
        /// Passed unchanged to SpawnTooltip as its delay argument; -1 is the serialized default.
        /// </summary>
        [SerializeField]
        private float delayOverride = -1f;

        public ulong ID { get; set; }

        public bool IsShowing { get; private set; }

        protected virtual void Awake()
        {
            // The ID is assigned once here and is the key for both the spawn request and the later
            // ObjectDisabled call.
            TooltipUtilities.AssignID(this);
        }

        public void SetDefaultStateData(ZENVORIATooltipStateData stateData)
        {
            // A null argument becomes an empty, Disabled state, so the getters below never read
            // through null.
            this.defaultStateData = stateData ?? new ZENVORIATooltipStateData();
        }

        public ZENVORIATooltipStateData GetDefaultStateData()
        {
            return this.defaultStateData;
        }

        protected virtual ZENVORIATooltipStateData.Mode GetMode()
        {
            return this.defaultStateData.CurrentMode;
        }

        protected virtual object GetTooltipObject()
        {
            return this.defaultStateData.GetTooltipObject();
        }

        protected virtual string GetPrefabOverride()
        {
            return this.defaultStateData.GetPrefabOverride();
        }

        public virtual void ClearObjects()
        {
            this.defaultStateData.ClearObjects();
        }

        /// <summary>
        /// The object this tooltip would show now, or null when its mode is Disabled.
        /// </summary>
        public object GetCurrentTooltipObject()
        {
            if (this.GetMode() == ZENVORIATooltipStateData.Mode.Disabled)
            {
                return null;
            }
            return this.GetTooltipObject();
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
            object tooltipObject = this.GetCurrentTooltipObject();
            // Disabled mode or a null object spawns nothing and leaves IsShowing false.
            if (tooltipObject == null)
            {
                return;
            }
            this.IsShowing = true;
            TooltipManager.Instance.SpawnTooltip(tooltipObject, this.ID, this.ID, this.delayOverride, this.GetPrefabOverride(), false);
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            if (!this.IsShowing)
            {
                return;
            }
            this.IsShowing = false;
            if (TooltipManager.HasInstance)
            {
                TooltipManager.Instance.ObjectDisabled(this.ID);
            }
        }

        protected virtual void OnDisable()
        {
            // OnPointerExit never reads its event data, so null is passed.
            this.OnPointerExit(null);
        }
    }
}
