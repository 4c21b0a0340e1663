/*
 * Applies a PlotOverride to every Plot under this object, inactive ones included. A plot with a
 * matching entry gets its variant chosen by name, and every other plot falls back to its first
 * variant. It also finds plots by name.
 */
using UnityEngine;
using BattleTech;

namespace BattleTech
{
    public class PlotParent : MonoBehaviour
    {
        public Plot[] GetPlotList()
        {
            return GetComponentsInChildren<Plot>(true);    // Include inactive.
        }

        public void OverridePlots(PlotOverride plotOverride)
        {
            Plot[] plotList = this.GetPlotList();
            foreach(Plot plot in plotList)
            {
                PlotOverrideEntry plotOverrideEntry = null;
                // A null override sends every plot to index 0.
                if (plotOverride != null)
                {
                    plotOverrideEntry = plotOverride.GetPlotOverrideEntryByName(plot.name);
                }
                if (plotOverrideEntry == null)
                {
                    // Index 0 is the first variant in hierarchy order; a plot with no variants
                    // ends up with nothing active.
                    plot.SelectPlotVariantByIndex(0);
                }
                else
                {
                    plot.SelectPlotVariantByName(plotOverrideEntry.plotVariant);
                }
            }
        }

        public Plot GetPlotByName(string plotName)
        {
            return this.GetPlotByName(this.GetPlotList(), plotName);
        }

        /// <summary>
        /// Returns the first plot with a matching name, or null. This overload lets a caller search
        /// an array it already has.
        /// </summary>
        protected Plot GetPlotByName(Plot[] plotList, string plotName)
        {
            Plot retVal = null;
            for (int i = 0; i < plotList.Length; i++ )
            {
                if (plotList[i].name == plotName)
                {
                    retVal = plotList[i];
                    break;
                }
            }
            return retVal;
        }
    }
}
