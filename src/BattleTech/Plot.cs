/*
 * Chooses which PlotVariant child of a plot is shown by activating the chosen children and
 * deactivating the rest, and stores the choice as a serialized index. Variants are found fresh on
 * every call, inactive ones included, so the index depends on child order. Selecting by index or
 * by name calls VariantLayerChanged only when the selection actually changes. OnDrawGizmos
 * outlines the guideline width and height.
 */
using UnityEngine;
using BattleTech;

namespace BattleTech
{
    public class Plot : MonoBehaviour
    {
        /// <summary>
        /// Indexes into GetPlotVariantList. It becomes -1 after a name that matches nothing, and
        /// any out-of-range value means no variant is selected.
        /// </summary>
        [HideInInspector]
        [SerializeField]
        int selectedPlotVariantIndex;

        public static readonly string BasePrefabPath = "Assets/Level Design/Prefabs/Utility/Plot.prefab";

        /// <summary>
        /// Width and height are used only by OnDrawGizmos.
        /// </summary>
        [Tooltip("Width and height are guidelines for the dimensions of this plot. They have no affect on gameplay/validation.")]
        public int width = 200;
        [Tooltip("Width and height are guidelines for the dimensions of this plot. They have no affect on gameplay/validation.")]
        public int height = 200;

        public int SelectedPlotVariantIndex
        {
            get
            {
                return this.selectedPlotVariantIndex;
            }
            set
            {
                // Assigning the current index does nothing, so it will not re-apply the active
                // states of the children.
                if (this.selectedPlotVariantIndex != value)
                {
                    this.SelectPlotVariantByIndex(value);
                }
            }
        }

        public PlotVariant[] GetPlotVariantList()
        {
            return GetComponentsInChildren<PlotVariant>(true);    // Include inactive.
        }

        public PlotVariant GetSelectedPlotVariant()
        {
            PlotVariant[] plotVariants = this.GetPlotVariantList();
            // An out-of-range index, such as -1, or 3 when there are three variants, gives null
            // instead of throwing.
            if (this.selectedPlotVariantIndex < 0 || this.selectedPlotVariantIndex >= plotVariants.Length)
            {
                return null;
            }
            return plotVariants[this.selectedPlotVariantIndex];        
        }

        public string[] GetPlotVariantNameList()
        {
            PlotVariant[] plotVariants = this.GetPlotVariantList();
            string[] retVal = new string[plotVariants.Length];
            for(int i = 0; i < plotVariants.Length; i++)
            {
                retVal[i] = plotVariants[i].name;
            }
            return retVal;
        }

        /// <summary>
        /// The index is stored even when it is out of range; in that case every variant is
        /// deactivated and null is returned. For example, index 5 with three variants leaves all
        /// three inactive.
        /// </summary>
        public PlotVariant SelectPlotVariantByIndex(int newSelectedIndex)
        {
            PlotVariant retVal = null;
            bool layerChanged = false;
            // The comparison must happen before the field is overwritten below, or no change would
            // ever be detected.
            if (this.selectedPlotVariantIndex != newSelectedIndex)
            {
                layerChanged = true;
            }
            this.selectedPlotVariantIndex = newSelectedIndex;
            PlotVariant[] plotVariants = this.GetPlotVariantList();
            for (int i = 0; i < plotVariants.Length; i++)
            {
                if (i == this.selectedPlotVariantIndex)
                {
                    plotVariants[i].gameObject.SetActive(true);
                    retVal = plotVariants[i];
                }
                else
                {
                    plotVariants[i].gameObject.SetActive(false);
                }
            }
            if (layerChanged)
            {
                this.VariantLayerChanged();
            }
            return retVal;
        }

        /// <summary>
        /// Returns the first variant whose name matches exactly, or null when none does.
        /// </summary>
        public PlotVariant GetPlotVariantByName(string plotVariantName)
        {
            PlotVariant retVal = null;
            PlotVariant[] plotVariantList = this.GetPlotVariantList();
            PlotVariant plotVariant;
            for (int i = 0; i < plotVariantList.Length; i++)
            {
                plotVariant = plotVariantList[i];
                if (plotVariant.name == plotVariantName)
                {
                    retVal = plotVariant;
                    break;
                }
            }
            return retVal;
        }

        public PlotVariant SelectPlotVariantByName(string plotVariantName)
        {
            bool layerChanged = false;
            // Whether the selection changed is decided from the current selection, before the
            // index is reset below.
            PlotVariant selectedPlotVariant = this.GetSelectedPlotVariant();
            if (selectedPlotVariant == null)
            {
                layerChanged = true;
            }
            else if (selectedPlotVariant.name != plotVariantName)
            {
                layerChanged = true;
            }
            PlotVariant retVal = null;
            PlotVariant[] plotVariantList = this.GetPlotVariantList();
            PlotVariant plotVariant;
            // The index is reset first, so a name that matches nothing leaves no selection and
            // every variant inactive.
            this.selectedPlotVariantIndex = -1;
            for (int i = 0; i < plotVariantList.Length; i++)
            {
                plotVariant = plotVariantList[i];
                if (plotVariant.name == plotVariantName)
                {
                    // If several variants share the name, all of them are activated and the index
                    // ends on the last one.
                    this.selectedPlotVariantIndex = i;
                    retVal = plotVariant;
                    plotVariant.gameObject.SetActive(true);
                    
                }
                else
                {
                    plotVariant.gameObject.SetActive(false);
                }
            }
            if (layerChanged)
            {
                this.VariantLayerChanged();
            }
            return retVal;
        }

   

        void VariantLayerChanged()
        {

        }

        void OnDrawGizmos()
        {
            // A flat box at this object's position, with width along x and height along z.
            Gizmos.DrawWireCube(this.transform.position, new Vector3((float)this.width, 0.0f, (float)this.height));
        }
    }
}
