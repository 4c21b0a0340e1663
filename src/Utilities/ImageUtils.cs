using System.IO;
using UnityEngine;

namespace Utilities
{
    /// <summary>
    /// Images read straight from disk (portraits saved by the player).
    /// </summary>
    public static class ImageUtils
    {
        /// <summary>
        /// The PNG or JPG file at path as a sprite over the whole image, pivot in the middle;
        /// null when the file is missing or is not an image.
        /// </summary>
        public static Sprite LoadSprite(string path)
        {
            Texture2D texture = LoadTexture(path);
            if (texture == null)
            {
                return null;
            }
            return Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100f);
        }

        public static Texture2D LoadTexture(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }
            // The size is replaced by the image's own when it loads.
            Texture2D texture = new Texture2D(2, 2);
            if (!texture.LoadImage(File.ReadAllBytes(path)))
            {
                return null;
            }
            return texture;
        }
    }
}
