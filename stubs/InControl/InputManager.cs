// Stand-in for InControl's InputManager and InControlManager: a behaviour created on demand that ticks every action set once per frame.
using System.Collections.Generic;
using UnityEngine;

namespace InControl
{
    public static class InputManager
    {
        private static readonly List<PlayerActionSet> playerActionSets = new List<PlayerActionSet>();
        private static InControlManager manager;

        public static bool Enabled { get; set; } = true;

        public static ulong CurrentTick { get; private set; }

        public static InputDevice ActiveDevice
        {
            // Always the null device in this stub, whereas InControl returns the device that most
            // recently received input.
            get { return InputDevice.Null; }
        }

        public static IList<InputDevice> Devices
        {
            // Gives a new empty list on each call in this stub, unlike InControl, which lists the
            // attached devices.
            get { return new List<InputDevice>(); }
        }

        internal static void AttachPlayerActionSet(PlayerActionSet set)
        {
            lock (playerActionSets)
            {
                if (!playerActionSets.Contains(set))
                {
                    playerActionSets.Add(set);
                }
            }
        }

        internal static void DetachPlayerActionSet(PlayerActionSet set)
        {
            lock (playerActionSets)
            {
                playerActionSets.Remove(set);
            }
        }

        internal static void EnsureManager()
        {
            if (manager == null)
            {
                manager = Object.FindObjectOfType<InControlManager>();
            }
            if (manager == null)
            {
                var go = new GameObject("InControl");
                Object.DontDestroyOnLoad(go);
                manager = go.AddComponent<InControlManager>();
            }
        }

        internal static void Register(InControlManager instance)
        {
            manager = instance;
        }

        /// <summary>One input frame: repeat timers and binding listening of every action set.</summary>
        public static void Update()
        {
            if (!Enabled)
            {
                return;
            }
            CurrentTick++;
            PlayerActionSet[] sets;
            lock (playerActionSets)
            {
                sets = playerActionSets.ToArray();
            }
            float time = Time.unscaledTime;
            for (int i = 0; i < sets.Length; i++)
            {
                sets[i].Tick(time);
            }
        }
    }

    public class InControlManager : MonoBehaviour
    {
        private void Awake()
        {
            InputManager.Register(this);
        }

        private void Update()
        {
            InputManager.Update();
        }
    }
}
