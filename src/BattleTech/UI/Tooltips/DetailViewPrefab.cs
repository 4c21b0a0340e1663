/*
 * Base for detail-view panels: subclasses fill their own widgets from a data object through
 * SetData and report success, while Enable and Disable toggle the panel's GameObject and
 * reposition its RectTransform on the way in and out.
 */
using UnityEngine;

namespace BattleTech.UI.Tooltips
{
    public abstract class DetailViewPrefab : MonoBehaviour
    {
        //call to set the data to our object.
        public abstract bool SetData(object data);

        public bool IsActive
        {
            get
            {
                return base.gameObject.activeSelf;
            }
        }

        public RectTransform rectTran;

        /// <summary>
        /// Activates the object only when inactive, then fetches the RectTransform if none was
        /// assigned before centring pivot and local position.
        /// </summary>
        public void Enable()
        {
            if (!base.gameObject.activeSelf)
            {
                base.gameObject.SetActive(true);
            }
            if (rectTran == null)
            {
                rectTran = base.GetComponent<RectTransform>();
            }
            rectTran.pivot = new Vector2(0.5f, 0.5f);
            rectTran.localPosition = new Vector2(0.5f, 0.5f);
        }
        public void Disable()
        {
            if (base.gameObject.activeSelf)
            {
                rectTran.localPosition = new Vector2(1f, 1f);
                base.gameObject.SetActive(false);
            }
        }

    }

}
