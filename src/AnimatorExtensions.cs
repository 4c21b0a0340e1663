/*
 * Extension methods that report whether an Animator declares a parameter of a given type, matched
 * by name or by name hash. Each method scans the parameters linearly, and both type and name must
 * match.
 */
using UnityEngine;

public static class AnimatorExtensions  {

	public static bool HasParameterOfType(this Animator self, string name, AnimatorControllerParameterType type)
    {
        foreach(var param in self.parameters)
        {
            if(param.type == type && param.name == name)
                return true;
        }
        return false;
    }

    public static bool HasParameterOfType(this Animator self, int nameHash, AnimatorControllerParameterType type)
    {
        foreach(var param in self.parameters)
        {
            if(param.type == type && param.nameHash == nameHash)
                return true;
        }
        return false;
    }
}
