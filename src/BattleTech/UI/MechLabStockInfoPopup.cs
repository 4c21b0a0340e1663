/*
 * Holds the mech shown in the mech-lab stock comparison popup and looks up its stock version by
 * the mech's description Id. SetData shows the popup, and Close or Escape hides it and fires the
 * callback given to SetOnClose at most once per registration.
 */
using System;
using BattleTech.Data;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>The popup comparing a mech with its stock configuration; runs its close callback once.</summary>
    [PrefabNameAttr("uixPrfPanl_ML_stockInfoPopup")]
    public class MechLabStockInfoPopup : UIModule
    {
        private Action onClose;

        public MechDef MechDef { get; private set; }

        public MechDef StockMechDef { get; private set; }

        public void SetData(MechDef mechDef, DataManager dataManager)
        {
            this.MechDef = mechDef;
            // Cleared first so that a failed lookup or missing data leaves no stock def from an
            // earlier call.
            this.StockMechDef = null;
            if (mechDef != null && dataManager != null && dataManager.MechDefs != null && mechDef.Description != null)
            {
                MechDef stock;
                if (dataManager.MechDefs.TryGet(mechDef.Description.Id, out stock))
                {
                    this.StockMechDef = stock;
                }
            }
            this.Visible = true;
        }

        public void SetOnClose(Action onClose)
        {
            this.onClose = onClose;
        }

        public void Close()
        {
            this.Visible = false;
            // The callback is cleared before it runs, so a second Close, or one made from inside
            // the callback, does not run it again; SetOnClose has to be called again for each
            // showing.
            Action action = this.onClose;
            this.onClose = null;
            if (action != null)
            {
                action();
            }
        }

        public override bool HandleEscapeKeypress()
        {
            if (!this.Visible)
            {
                return false;
            }
            this.Close();
            return true;
        }
    }
}
