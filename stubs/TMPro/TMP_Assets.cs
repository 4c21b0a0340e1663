// Stand-in for TextMesh Pro's asset types (TMPro): font and sprite assets as named holders.
using UnityEngine;

namespace TMPro
{
    public class TMP_FontAsset : ScriptableObject
    {
        public Material material;
    }

    public class TMP_SpriteAsset : ScriptableObject
    {
        public Texture spriteSheet;
        public Material material;
    }
}
