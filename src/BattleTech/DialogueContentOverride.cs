using System;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// A line of dialogue given in place of an authored one: the words and their colour, who says
    /// them, the voice event, and where the camera looks.
    /// </summary>
    [Serializable]
    public class DialogueContentOverride
    {
        public string words;

        public Color wordsColor = Color.white;

        public string selectedCastDefId;

        public string audioName;

        public string cameraFocusGuid;

        public DialogCameraDistance cameraDistance;

        public DialogCameraHeight cameraHeight;

        public float revealRadius;
    }
}
