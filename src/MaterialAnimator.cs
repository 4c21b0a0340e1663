using System;
using UnityEngine;

/// <summary>
/// Base of components that animate one float of their renderer's material: the attribute, the
/// value it takes while playing and the value it returns to. The manager is the renderer's own
/// material instance.
/// </summary>
public class MaterialAnimator : MonoBehaviour
{
    [Serializable]
    public class AnimatedAttribute
    {
        public string attribute = "_Intensity";

        public float playValue = 1f;

        public float resetValue;
    }

    public AnimatedAttribute animatedAttribute = new AnimatedAttribute();

    protected Material manager;

    protected virtual void Awake()
    {
        Renderer renderer = base.GetComponent<Renderer>();
        if (renderer != null)
        {
            this.manager = renderer.material;
            this.manager.SetFloat(this.animatedAttribute.attribute, this.animatedAttribute.resetValue);
        }
    }
}
