/*
 * Declares an empty MonoBehaviour component with no fields or behaviour.
 */
using UnityEngine;

namespace BattleTech.Rendering.Mood
{
    public class MoodEditorLight : MonoBehaviour
    {
    }
}
