using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Portraits
{
    /// <summary>
    /// Makes and keeps pilot portrait textures. Portraits are not rendered here: each requested
    /// size is a blank placeholder texture of that size, made once per portrait and size.
    /// </summary>
    public class PortraitManager : MonoBehaviour
    {
        public enum PortraitSizes
        {
            SMALL,
            MEDIUM,
            LARGE
        }

        /// <summary>The textures made by one GeneratePortraitTexture call, by size.</summary>
        public class RenderedPortraitResult
        {
            private readonly Dictionary<PortraitSizes, Texture2D> textures = new Dictionary<PortraitSizes, Texture2D>();

            public RenderedPortraitResult(PortraitSettings settings)
            {
                this.Settings = settings;
            }

            public PortraitSettings Settings { get; private set; }

            public IEnumerable<PortraitSizes> Sizes
            {
                get { return this.textures.Keys; }
            }

            /// <summary>The texture made for this size, or null when it was not requested.</summary>
            public Texture2D this[PortraitSizes size]
            {
                get
                {
                    Texture2D texture;
                    return this.textures.TryGetValue(size, out texture) ? texture : null;
                }
                internal set
                {
                    this.textures[size] = value;
                }
            }
        }

        private readonly Dictionary<string, Texture2D> portraits = new Dictionary<string, Texture2D>();

        /// <summary>Width and height in pixels of a portrait of this size.</summary>
        public static int PixelSize(PortraitSizes size)
        {
            switch (size)
            {
                case PortraitSizes.SMALL:
                    return 128;
                case PortraitSizes.MEDIUM:
                    return 256;
                default:
                    return 512;
            }
        }

        /// <summary>
        /// Makes the textures for the given sizes (all sizes when none are given) and calls
        /// onComplete with them before returning; onError gets the reason when there are no
        /// settings to make them from.
        /// </summary>
        public void GeneratePortraitTexture(PortraitSettings settings, Action<RenderedPortraitResult> onComplete, Action<string> onError, params PortraitSizes[] sizes)
        {
            if (settings == null)
            {
                if (onError != null)
                {
                    onError("No portrait settings to generate a portrait from.");
                }
                return;
            }
            if (sizes == null || sizes.Length == 0)
            {
                sizes = (PortraitSizes[])Enum.GetValues(typeof(PortraitSizes));
            }
            string id = settings.Description != null ? settings.Description.Id : null;
            RenderedPortraitResult result = new RenderedPortraitResult(settings);
            for (int i = 0; i < sizes.Length; i++)
            {
                result[sizes[i]] = this.GetOrCreateTexture(id, sizes[i]);
            }
            if (onComplete != null)
            {
                onComplete(result);
            }
        }

        private Texture2D GetOrCreateTexture(string id, PortraitSizes size)
        {
            int pixels = PixelSize(size);
            if (string.IsNullOrEmpty(id))
            {
                return new Texture2D(pixels, pixels);
            }
            string key = id + "|" + size;
            Texture2D texture;
            if (!this.portraits.TryGetValue(key, out texture) || !texture)
            {
                texture = new Texture2D(pixels, pixels);
                texture.name = key;
                this.portraits[key] = texture;
            }
            return texture;
        }

        public void Clear()
        {
            this.portraits.Clear();
        }
    }
}
