/*
 * Small IMGUI layout helpers for use inside OnGUI. Each one wraps content in a horizontal group,
 * positioned by flexible space or a fixed gap.
 */
using System;
using UnityEngine;

public static class OnGUIUtilities {

    public static void HorizontalCenterLabel(string text) {
        GUILayout.BeginHorizontal();
        GUILayout.FlexibleSpace();
        GUILayout.Label(text);
        GUILayout.FlexibleSpace();
        GUILayout.EndHorizontal();
    }

    public static void IndentGUICall(Action guiCall, float amount) {
        GUILayout.BeginHorizontal();
        GUILayout.Space(amount);
        if (guiCall != null) {
            guiCall();
        }
        GUILayout.EndHorizontal();
    }

    public static void SetGUIEnabledIf(Func<bool> conditional, bool enabled) {
        // Leaves GUI.enabled untouched when the condition is null or false, and it never restores
        // the value.
        if (conditional != null && conditional()) {
            GUI.enabled = enabled;
        }
    }
}
