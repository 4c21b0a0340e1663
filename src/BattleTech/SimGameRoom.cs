/*
 * Describes one sim-game room for Unity: camera shots are stored as parallel arrays indexed by
 * camera position, alongside the room's lighting, vignette and mood settings. CharacterList lazily
 * gathers the SimGameCharacter components near the room. GetCharIndex maps a character type to a
 * shot index through cameraChar. OnEnable and OnValidate keep the DOF arrays allocated and the
 * same length as cameraPositions. In play mode, a conference room also fires the ConferenceRoom
 * animator trigger on each character inside it.
 */
using BattleTech.Rendering;
using static BattleTech.Rendering.GlobalAdjustments;
using BattleTech.Rendering.Mood;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    [Serializable]
    public class SimGameRoom : MonoBehaviour
    {
        /// <summary>
        /// The length of this array sets the shot count; useDOF and dofFocus are resized in the
        /// editor to match it, so index i in each of them describes shot i.
        /// </summary>
        public Transform[] cameraPositions;

        /// <summary>
        /// Character type for each shot index, searched by GetCharIndex.
        /// </summary>
        public SimGameState.SimGameCharacterType[] cameraChar;

        public bool[] useDOF;

        public Transform[] dofFocus;

        public float[] fovs;

        public VignetteSettings[] vignette;

        public Color ambientColor;

        public MoodSettings mood;

        public bool cameraCut;

        public bool isConference;

        public GameObject[] normalObjects;

        public GameObject[] valhallaObjects;

        private List<SimGameCharacter> _charList;

        public float fov = 45f;

        public List<SimGameCharacter> CharacterList
        {
            get
            {
                // Built once and cached, so characters added after the first read are never picked
                // up. With no parent the cached list stays empty.
                if (_charList == null)
                {
                    _charList = new List<SimGameCharacter>();
                    SimGameCharacter[] array = new SimGameCharacter[0];
                    if (base.transform.parent != null)
                    {
                        array = base.transform.parent.gameObject.GetComponentsInChildren<SimGameCharacter>();
                    }
                    // The grandparent is searched only when the parent subtree holds no
                    // characters.
                    if (array.Length == 0 && base.transform.parent != null && base.transform.parent.parent != null)
                    {
                        array = base.transform.parent.parent.gameObject.GetComponentsInChildren<SimGameCharacter>();
                    }
                    for (int i = 0; i < array.Length; i++)
                    {
                        _charList.Add(array[i]);
                    }
                }
                return _charList;
            }
        }

        /// <summary>
        /// Get the index of a given character type in the array of cameraChar values
        /// </summary>
        /// <param name="thisChar">The character we want the index of</param>
        /// <returns>The index of the character, or -1 if it is not present</returns>
        public int GetCharIndex(SimGameState.SimGameCharacterType thisChar)
        {
            int result = -1;
            // A null or empty array gives -1, the same as a type that is absent.
            if (cameraChar == null || cameraChar.Length <= 0)
            {
                return result;
            }
            for (int i = 0; i < cameraChar.Length; i++)
            {
                // The first match wins, so a type listed for several shots always maps to its
                // lowest index.
                if (cameraChar[i] == thisChar)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        private void OnEnable()
        {
            // A new component gets one-slot arrays, so OnValidate can read their lengths without
            // them being null.
            if (cameraPositions == null)
            {
                cameraPositions = new Transform[1];
                useDOF = new bool[1];
                dofFocus = new Transform[1];
            }
            if (isConference && Application.isPlaying)
            {
                // Passing true includes inactive characters, so they also receive the trigger.
                SimGameCharacter[] componentsInChildren = base.gameObject.GetComponentsInChildren<SimGameCharacter>(true);
                for (int i = 0; i < componentsInChildren.Length; i++)
                {
                    Animator componentInChildren = componentsInChildren[i].GetComponentInChildren<Animator>();
                    if (componentInChildren != null)
                    {
                        componentInChildren.SetTrigger("ConferenceRoom");
                    }
                }
            }
        }

        private void OnValidate()
        {
            if (cameraPositions.Length != useDOF.Length)
            {
                // Array.Resize cuts off extra entries or pads with false or null; for example, 3
                // positions and 5 flags keeps the first 3 flags.
                Array.Resize(ref useDOF, cameraPositions.Length);
            }
            if (cameraPositions.Length != dofFocus.Length)
            {
                Array.Resize(ref dofFocus, cameraPositions.Length);
            }
        }
    }
}
