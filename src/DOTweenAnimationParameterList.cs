/*
 * Serializable list of tween parameters that can build all its tweens at once or clone itself for
 * another target. DOTween turns each stored parameter into a Tweener, and Copy duplicates every
 * parameter onto a new component.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

[Serializable]
public class DOTweenAnimationParameterList
{
    [SerializeField] private List<DOTweenAnimationParameter> parameterList;

    public DOTweenAnimationParameterList()
    {
        parameterList = new List<DOTweenAnimationParameter>();
    }

    public List<Tweener> DOTween()
    {
        // An empty or missing list yields null rather than an empty list, so callers must check
        // for null.
        if (parameterList == null || parameterList.Count < 1)
        {
            return null;
        }

        List<Tweener> twList = new List<Tweener>();
        for(int i = 0; i < parameterList.Count; i++)
        {
            Tweener tw = parameterList[i].CreateTween();
            // Parameters that produce no tween are skipped, so three parameters with one null
            // result give a list of two.
            if (tw != null)
            {
                twList.Add(tw);
            }
        }

        return twList;
    }

    public DOTweenAnimationParameterList Copy(Component newTarget = null)
    {
        DOTweenAnimationParameterList output = new DOTweenAnimationParameterList();
        for(int i = 0; i < parameterList.Count; i++)
        {
            DOTweenAnimationParameter item = new DOTweenAnimationParameter(parameterList[i]);
            // Every copy is retargeted, so calling Copy without an argument leaves each copied
            // parameter with a null target.
            item.target = newTarget;
            output.parameterList.Add(item);
        }

        return output;
    }
}
