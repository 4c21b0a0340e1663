/*
 * Stores the values for one mech tile. SetData sets the icon id, tonnage, weight class and the
 * dropship and damaged flags together, while the stock mark is set apart through ShowStockIcon, so
 * SetData leaves StockIconShown as it was.
 */
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>A mech's icon tile: icon id, tonnage, weight class, dropship and damaged marks, stock mark.</summary>
    public class MechUnitElementWidget : MonoBehaviour
    {
        public string IconId { get; private set; }

        public int Tonnage { get; private set; }

        public WeightClass WeightClass { get; private set; }

        public bool IsDropship { get; private set; }

        public bool IsDamaged { get; private set; }

        public bool StockIconShown { get; private set; }

        public void SetData(string iconId, int tonnage, WeightClass weightClass, bool isDropship, bool isDamaged)
        {
            this.IconId = iconId;
            this.Tonnage = tonnage;
            this.WeightClass = weightClass;
            this.IsDropship = isDropship;
            this.IsDamaged = isDamaged;
        }

        /// <summary>
        /// Not reset by SetData, so a reused tile keeps its previous stock mark until this is
        /// called.
        /// </summary>
        public void ShowStockIcon(bool show)
        {
            this.StockIconShown = show;
        }
    }
}
