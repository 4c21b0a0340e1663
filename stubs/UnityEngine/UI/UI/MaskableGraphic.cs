// Stand-in for the engine's MaskableGraphic (UnityEngine.UI): a Graphic that masks may clip.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public abstract class MaskableGraphic : Graphic
    {
        [Serializable]
        public class CullStateChangedEvent : UnityEvent<bool>
        {
        }

        [SerializeField]
        private bool m_Maskable = true;

        [SerializeField]
        private CullStateChangedEvent m_OnCullStateChanged = new CullStateChangedEvent();

        public bool maskable
        {
            get { return this.m_Maskable; }
            set
            {
                if (this.m_Maskable == value)
                {
                    return;
                }
                this.m_Maskable = value;
                this.SetMaterialDirty();
            }
        }

        public CullStateChangedEvent onCullStateChanged
        {
            get { return this.m_OnCullStateChanged; }
            set { this.m_OnCullStateChanged = value; }
        }

        /// <summary>
        /// Both recalculations are empty in this stub. Unity's versions find the clipping
        /// RectMask2D parent again and mark the stencil material for a rebuild.
        /// </summary>
        public virtual void RecalculateClipping()
        {
        }

        public virtual void RecalculateMasking()
        {
        }
    }
}
