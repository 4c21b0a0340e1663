/*
 * Empty marker attribute derived from Unity's PropertyAttribute; here it tags
 * losTargetPositionHolderList.
 */
using UnityEngine;

namespace BattleTech
{
    public class ReadOnlyAttribute : PropertyAttribute
    {
    }
}
