/*
 * List view item that requires a CanvasGroup on its object and caches that CanvasGroup in Awake,
 * after the base setup.
 */
using BattleTech.UI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace BattleTech.UI {
    [RequireComponent(typeof(CanvasGroup))]
    public class ZENVORIAAlphaListViewItem : ZENVORIAListViewItem {

        /// <summary>
        /// Null until Awake runs; RequireComponent ensures the lookup finds a CanvasGroup.
        /// </summary>
        public CanvasGroup CanvasGroup { get; protected set; }

        protected override void Awake() {
            base.Awake();
            CanvasGroup = GetComponent<CanvasGroup>();
        }
    }
}
