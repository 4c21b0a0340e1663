/*
 * Sets an inherited material float to its play value when the mouse enters this object's collider,
 * and to its reset value when the mouse exits.
 */
using UnityEngine;

public class UIMaterialAnimator : MaterialAnimator
{
    public void OnMouseEnter()
    {
        if (manager != null)
        {
            manager.SetFloat(animatedAttribute.attribute, animatedAttribute.playValue);
        }
    }

    public void OnMouseExit()
    {
        if (manager != null)
        {
            manager.SetFloat(animatedAttribute.attribute, animatedAttribute.resetValue);
        }
    }
}
