/*
 * Each frame, writes the anchor's local position as _PrevPos into one shared MaterialPropertyBlock
 * and applies it to every child renderer cached on enable.
 */
using UnityEngine;

namespace BattleTech.Rendering
{
    public class BTFakeMotion : MonoBehaviour
    {
        public Transform anchor;

        Renderer[] renderCache;
        MaterialPropertyBlock mpb;

        void OnEnable()
        {
            renderCache = GetComponentsInChildren<Renderer>();
        }

        void Update()
        {
            // Without an anchor nothing is updated, and the renderers keep their last block.
            if (anchor == null)
                return;

            if (mpb == null)
                mpb = new MaterialPropertyBlock();

            mpb.SetVector("_PrevPos", anchor.transform.localPosition);

            foreach (Renderer renderer in renderCache)
                renderer.SetPropertyBlock(mpb);
        }
    }
}
