using System.Collections.Generic;
using ZENVORIA;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The mech bay: the company's active mechs by bay, the selected one, and the mech lab opened
    /// on it (mechLab is non-null while the lab is open).
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_SIM_mechBay-Panel")]
    public class MechBayPanel : UIModule
    {
        public MechLabPanel mechLab;

        private SimGameState sim;
        private List<MechComponentRef> inventory = new List<MechComponentRef>();

        public SimGameState Sim
        {
            get { return this.sim; }
        }

        public MechDef SelectedMech { get; private set; }

        public int SelectedBay { get; private set; } = -1;

        public int PaintSelectorRefreshCount { get; private set; }

        public List<MechComponentRef> Inventory
        {
            get { return this.inventory; }
        }

        public void Init(SimGameState sim)
        {
            this.sim = sim;
            this.SelectedMech = null;
            this.SelectedBay = -1;
        }

        /// <summary>Takes the company's loose components (what the mech lab can mount).</summary>
        public void SetData(List<MechComponentRef> inventory)
        {
            this.inventory = inventory != null ? inventory : new List<MechComponentRef>();
            this.ReselectMech(false);
        }

        /// <summary>Selects the mech in a bay (false for an empty or unknown bay).</summary>
        public bool SelectBay(int bay)
        {
            MechDef mech;
            if (this.sim == null || this.sim.ActiveMechs == null || !this.sim.ActiveMechs.TryGetValue(bay, out mech) || mech == null)
            {
                return false;
            }
            this.SelectedBay = bay;
            this.SelectedMech = mech;
            return true;
        }

        /// <summary>Selects the same bay again, taking the mech now in it (none if it left).</summary>
        public void ReselectMech(bool refreshPrefab)
        {
            if (this.SelectedBay < 0)
            {
                return;
            }
            int bay = this.SelectedBay;
            if (!this.SelectBay(bay))
            {
                this.SelectedBay = -1;
                this.SelectedMech = null;
            }
        }

        public void RefreshPaintSelector()
        {
            this.PaintSelectorRefreshCount++;
        }

        public bool OpenMechLab()
        {
            if (this.SelectedMech == null || this.mechLab != null)
            {
                return false;
            }
            this.mechLab = LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<MechLabPanel>(string.Empty);
            this.mechLab.Init(this.sim, this.sim != null ? this.sim.DataManager : null);
            this.mechLab.LoadMech(this.SelectedMech);
            return true;
        }

        public void CloseMechLab()
        {
            if (this.mechLab == null)
            {
                return;
            }
            this.mechLab.ExitMechLab();
            this.mechLab.Pool();
            this.mechLab = null;
            this.ReselectMech(false);
        }

        public override bool HandleEscapeKeypress()
        {
            if (this.mechLab != null)
            {
                this.CloseMechLab();
                return true;
            }
            return false;
        }
    }
}
