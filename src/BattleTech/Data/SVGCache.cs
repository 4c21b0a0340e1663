/*
 * Keeps SVG assets in a dictionary keyed by id; lookups with a null or absent id give false or
 * null rather than throwing.
 */
using System.Collections.Generic;
using SVGImporter;

namespace BattleTech.Data
{
    /// <summary>
    /// Loaded vector images by id.
    /// </summary>
    public class SVGCache
    {
        private readonly Dictionary<string, SVGAsset> assets = new Dictionary<string, SVGAsset>();

        public bool Contains(string id)
        {
            return id != null && this.assets.ContainsKey(id);
        }

        public void AddSVGAsset(string id, SVGAsset asset)
        {
            // Assigning through the indexer replaces any asset already stored under the id.
            this.assets[id] = asset;
        }

        public SVGAsset GetAsset(string id)
        {
            SVGAsset asset;
            return id != null && this.assets.TryGetValue(id, out asset) ? asset : null;
        }

        public void Clear()
        {
            this.assets.Clear();
        }
    }
}
