/*
 * Holds the emblem to bake onto a mech: a logo texture and one of six slots, which
 * MechCustomization uses as an index into its emblem settings.
 */
using UnityEngine;
namespace BattleTech.Rendering.MechCustomization
{
    [System.Serializable]
    public class MechEmblemScheme
    {
        /// <summary>
        /// Values 0 to 5, cast to int to index the six-entry emblemSettings array.
        /// </summary>
        public enum EmblemSetting
        {
            first,
            second,
            third,
            fourth,
            fifth,
            sixth
        }
        
        [SerializeField]
        Texture2D _emblemTex0;

        [SerializeField]
        EmblemSetting _slot;

        public MechEmblemScheme(Texture2D logoTexture, EmblemSetting emblemSlot)
        {
            _emblemTex0 = logoTexture;
            _slot = emblemSlot;
        }

        /// <summary>
        /// A missing logo is replaced by the built-in black texture and stored, so this getter does
        /// not return null.
        /// </summary>
        public Texture2D emblemTex0
        {
            get
            {
                if (_emblemTex0 == null)
                {
                    _emblemTex0 = Texture2D.blackTexture;
                }
                
                return _emblemTex0;
            }
        }

        public EmblemSetting slot
        {
            get
            {
                return _slot;
            }
        }
    }
}
