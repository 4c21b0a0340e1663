/*
 * Picks tooltip content for a Unity UI Selectable based on whether it is interactable. While the
 * selectable reports it is not interactable, the mode, tooltip object and prefab override come
 * from nonInteractableState; otherwise each falls back to the base tooltip's data. All three
 * overrides use the same test, so they agree for a given state. A missing selectableObject is
 * logged as an error on every call and then treated like an interactable one.
 */
using UnityEngine.UI;
using UnityEngine;

namespace BattleTech.UI.Tooltips
{
    //Subclass of ZENVORIATooltip that handles a Selectable UI element
	//This is really just about determining whether the selectable UI element is interactable or not and returning the correct type of ZENVORIATooltip
    public class ZENVORIATooltipSelectable : ZENVORIATooltip
    {
        /// <summary>
        /// Must be assigned for nonInteractableState to ever be used.
        /// </summary>
        [SerializeField]
        Selectable selectableObject;
        [SerializeField]
        ZENVORIATooltipStateData nonInteractableState = new ZENVORIATooltipStateData();
        
        protected override ZENVORIATooltipStateData.Mode GetMode()
        {
            // The non-interactable branch needs a non-null selectable, so a null reference can
            // only reach the base path below.
            if (selectableObject != null && !selectableObject.IsInteractable())
                return nonInteractableState.CurrentMode;
            
            if(selectableObject == null)
            {
                Debug.LogError("NO SELECTABLE OBJECT SET");
            }
            
            return base.GetMode();
        }

        protected override object GetTooltipObject()
        {
            object obj = null;
            
            if (selectableObject != null && !selectableObject.IsInteractable())
                obj = nonInteractableState.GetTooltipObject();
            else
            {
                if(selectableObject == null)
                {
                    Debug.LogError("NO SELECTABLE OBJECT SET");
                }
                obj = base.GetTooltipObject();
            }

            return obj;
        }

        protected override string GetPrefabOverride()
        {
            string overridePrefab = null;
            
            if (selectableObject != null && !selectableObject.IsInteractable())
                overridePrefab = nonInteractableState.GetPrefabOverride();
            else
            {
                if(selectableObject == null)
                {
                    Debug.LogError("NO SELECTABLE OBJECT SET");
                }
                overridePrefab = base.GetPrefabOverride();
            }
            return overridePrefab;
        }

        /// <summary>
        /// Clears the base data and also nonInteractableState, so the content for both states is
        /// released together.
        /// </summary>
        public override void ClearObjects()
        {
            base.ClearObjects();
            nonInteractableState.ClearObjects();
        }

        /// <summary>
        /// Replaces the reference outright. The previous state data is not cleared here.
        /// </summary>
        public void SetNonInteractableState(ZENVORIATooltipStateData nonInteractableState)
        {
            this.nonInteractableState = nonInteractableState;
        }
    }
}
