/*
 * Holds the skirmish setup screen's map module and a list of refreshable parts. UpdateAllMenus
 * bumps a counter and asks each part to refresh its colours. Playing is possible only when a map
 * module is set and it allows play.
 */
using System.Collections.Generic;
using UnityEngine;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The skirmish setup screen: the map module and the lance previews. A change in one (map,
    /// encounter) refreshes all its menus.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_SK_SkirmishMenu")]
    public class SkirmishMenu : UIModule
    {
        /// <summary>
        /// Colours shared by the skirmish widgets: near-white for active items, amber for active
        /// arrows and mid grey for inactive ones.
        /// </summary>
        public static readonly Color ACTIVE_COLOR = new Color(0.95f, 0.95f, 0.95f, 1f);
        public static readonly Color ACTIVE_ARROW_COLOR = new Color(0.96f, 0.73f, 0.15f, 1f);
        public static readonly Color INACTIVE_COLOR = new Color(0.5f, 0.5f, 0.5f, 1f);

        public SkirmishMapModule mapModule;

        private readonly List<IUIRefreshable> refreshables = new List<IUIRefreshable>();

        public int MenuRefreshCount { get; private set; }

        public void SetMapModule(SkirmishMapModule module)
        {
            this.mapModule = module;
            // The module is given a link back to this menu. Passing null only clears the field.
            if (module != null)
            {
                module.SetSkirmishMenu(this);
            }
        }

        public void AddRefreshable(IUIRefreshable refreshable)
        {
            // Null and already-listed parts are ignored, so each part is refreshed once per
            // update.
            if (refreshable != null && !this.refreshables.Contains(refreshable))
            {
                this.refreshables.Add(refreshable);
            }
        }

        public bool CanPlay()
        {
            return this.mapModule != null && this.mapModule.CanPlay();
        }

        public void UpdateAllMenus()
        {
            // The counter goes up even when no refreshables are registered.
            this.MenuRefreshCount++;
            for (int i = 0; i < this.refreshables.Count; i++)
            {
                this.refreshables[i].RefreshUIColors();
            }
        }
    }
}
