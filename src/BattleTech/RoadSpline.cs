using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// One road or river under a RoadManager: its preset, what it counts as on the map (road or
    /// river), the generators that build its model from the spline, and the optional pieces
    /// (child objects by name) switched on or off.
    /// </summary>
    public class RoadSpline : MonoBehaviour
    {
        public RoadPreset roadPreset = RoadPreset.Custom;

        public RoadSplineMask splineMask = RoadSplineMask.Road;

        public List<RoadGeneratorEntry> generators = new List<RoadGeneratorEntry>();

        public List<ExtraRoadBit> extraRoadBits = new List<ExtraRoadBit>();

        /// <summary>
        /// Brings the model in line with the settings: each generator's object (a child path) is
        /// switched on, and each extra piece on or off as set. Paths or names that match no child
        /// are left alone.
        /// </summary>
        public void UpdateRoadModel()
        {
            if (this.generators != null)
            {
                for (int i = 0; i < this.generators.Count; i++)
                {
                    RoadGeneratorEntry entry = this.generators[i];
                    if (entry == null || string.IsNullOrEmpty(entry.curvyGeneratorPath))
                    {
                        continue;
                    }
                    Transform generator = base.transform.Find(entry.curvyGeneratorPath);
                    if (generator != null)
                    {
                        generator.gameObject.SetActive(true);
                    }
                }
            }
            if (this.extraRoadBits != null)
            {
                for (int i = 0; i < this.extraRoadBits.Count; i++)
                {
                    ExtraRoadBit bit = this.extraRoadBits[i];
                    if (bit == null || string.IsNullOrEmpty(bit.roadBitName))
                    {
                        continue;
                    }
                    Transform child = base.transform.Find(bit.roadBitName);
                    if (child != null)
                    {
                        child.gameObject.SetActive(bit.enabled);
                    }
                }
            }
        }
    }
}
