using System;
using System.Collections.Generic;

namespace BattleTech.UI
{
    /// <summary>
    /// The full-screen loading curtain. Show/ShowPopup raise it (with a message for the popup
    /// form), Hide lowers it. Actions queued with ExecuteWhenVisible run as soon as it is up: at
    /// once if it already is, else when Show next raises it.
    /// </summary>
    public static class LoadingCurtain
    {
        private static readonly List<Action> whenVisible = new List<Action>();

        public static bool IsVisible { get; private set; }

        public static string PopupText { get; private set; }

        public static void Show()
        {
            IsVisible = true;
            PopupText = null;
            RunQueued();
        }

        public static void ShowPopup(string text)
        {
            IsVisible = true;
            PopupText = text;
            RunQueued();
        }

        public static void Hide()
        {
            IsVisible = false;
            PopupText = null;
        }

        public static void ExecuteWhenVisible(Action action)
        {
            if (action == null)
            {
                return;
            }
            if (IsVisible)
            {
                action();
                return;
            }
            whenVisible.Add(action);
        }

        private static void RunQueued()
        {
            while (whenVisible.Count > 0 && IsVisible)
            {
                Action action = whenVisible[0];
                whenVisible.RemoveAt(0);
                action();
            }
        }
    }
}
