/*
 * Holds sprites in a dictionary keyed by id. Contains and GetSprite guard against a null id,
 * returning false or null, and ContainsKey forwards to Contains.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Data
{
    /// <summary>
    /// Loaded sprites by id.
    /// </summary>
    public class SpriteCache
    {
        private readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

        public bool Contains(string id)
        {
            return id != null && this.sprites.ContainsKey(id);
        }

        public bool ContainsKey(string id)
        {
            return this.Contains(id);
        }

        public void AddSprite(string id, Sprite sprite)
        {
            // A second sprite added under the same id replaces the first instead of throwing.
            this.sprites[id] = sprite;
        }

        public Sprite GetSprite(string id)
        {
            Sprite sprite;
            return id != null && this.sprites.TryGetValue(id, out sprite) ? sprite : null;
        }

        public void Clear()
        {
            this.sprites.Clear();
        }
    }
}
