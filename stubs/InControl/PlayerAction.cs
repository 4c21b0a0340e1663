// Stand-in for InControl's PlayerAction: a named action with default and current bindings, read from the engine's Input each frame, and listening for a new binding.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;

namespace InControl
{
    public class PlayerAction
    {
        /// <summary>
        /// Fixed constants in this stub, whereas in InControl the first repeat delay and the repeat
        /// delay can be set on each action.
        /// </summary>
        public const float FirstRepeatDelay = 0.8f;
        public const float RepeatDelay = 0.1f;

        private readonly List<BindingSource> defaultBindings = new List<BindingSource>();
        private readonly List<BindingSource> bindings = new List<BindingSource>();
        private readonly ReadOnlyCollection<BindingSource> bindingsView;
        private float pressStartTime = -1f;
        private float lastTickTime;
        private bool repeatedThisTick;
        private BindingSource bindingToReplace;

        public PlayerAction(string name, PlayerActionSet owner)
        {
            this.Name = name;
            this.Owner = owner;
            this.bindingsView = new ReadOnlyCollection<BindingSource>(this.bindings);
            if (owner != null)
            {
                owner.AddPlayerAction(this);
            }
        }

        public string Name { get; private set; }

        public PlayerActionSet Owner { get; private set; }

        public object UserData { get; set; }

        public bool Enabled { get; set; } = true;

        public BindingListenOptions ListenOptions { get; set; }

        public ReadOnlyCollection<BindingSource> Bindings
        {
            get { return this.bindingsView; }
        }

        /// <summary>
        /// This is the same view as Bindings in this stub; in InControl, Bindings can leave out
        /// some bindings that UnfilteredBindings keeps.
        /// </summary>
        public ReadOnlyCollection<BindingSource> UnfilteredBindings
        {
            get { return this.bindingsView; }
        }

        // ---- Bindings ----

        public void AddDefaultBinding(params Key[] keys)
        {
            this.AddDefaultBinding(new KeyBindingSource(keys));
        }

        public void AddDefaultBinding(KeyCombo keyCombo)
        {
            this.AddDefaultBinding(new KeyBindingSource(keyCombo));
        }

        public void AddDefaultBinding(Mouse control)
        {
            this.AddDefaultBinding(new MouseBindingSource(control));
        }

        public void AddDefaultBinding(InputControlType control)
        {
            this.AddDefaultBinding(new DeviceBindingSource(control));
        }

        public bool AddDefaultBinding(BindingSource binding)
        {
            if (binding == null || this.defaultBindings.Contains(binding))
            {
                return false;
            }
            this.defaultBindings.Add(binding);
            this.AddBinding(binding);
            return true;
        }

        public bool AddBinding(BindingSource binding)
        {
            if (binding == null || this.bindings.Contains(binding))
            {
                return false;
            }
            binding.BoundTo = this;
            this.bindings.Add(binding);
            return true;
        }

        public bool InsertBindingAt(int index, BindingSource binding)
        {
            if (binding == null || this.bindings.Contains(binding))
            {
                return false;
            }
            binding.BoundTo = this;
            this.bindings.Insert(Mathf.Clamp(index, 0, this.bindings.Count), binding);
            return true;
        }

        public bool ReplaceBinding(BindingSource findBinding, BindingSource withBinding)
        {
            int index = this.bindings.IndexOf(findBinding);
            if (index < 0 || withBinding == null)
            {
                return false;
            }
            this.bindings[index].BoundTo = null;
            withBinding.BoundTo = this;
            this.bindings[index] = withBinding;
            return true;
        }

        public bool HasBinding(BindingSource binding)
        {
            return binding != null && this.bindings.Contains(binding);
        }

        public BindingSource FindBinding(BindingSource binding)
        {
            int index = binding == null ? -1 : this.bindings.IndexOf(binding);
            return index < 0 ? null : this.bindings[index];
        }

        public void RemoveBinding(BindingSource binding)
        {
            int index = binding == null ? -1 : this.bindings.IndexOf(binding);
            if (index >= 0)
            {
                this.bindings[index].BoundTo = null;
                this.bindings.RemoveAt(index);
            }
        }

        public void RemoveBindingAt(int index)
        {
            if (index >= 0 && index < this.bindings.Count)
            {
                this.bindings[index].BoundTo = null;
                this.bindings.RemoveAt(index);
            }
        }

        public void ClearBindings()
        {
            for (int i = 0; i < this.bindings.Count; i++)
            {
                this.bindings[i].BoundTo = null;
            }
            this.bindings.Clear();
        }

        /// <summary>Back to the default bindings.</summary>
        public void ResetBindings()
        {
            this.ClearBindings();
            for (int i = 0; i < this.defaultBindings.Count; i++)
            {
                this.AddBinding(this.defaultBindings[i]);
            }
        }

        // ---- Listening for a new binding ----

        public void ListenForBinding()
        {
            this.ListenForBindingReplacing(null);
        }

        public void ListenForBindingReplacing(BindingSource binding)
        {
            this.bindingToReplace = binding;
            if (this.Owner != null)
            {
                this.Owner.listenWithAction = this;
            }
            InputManager.EnsureManager();
        }

        public void StopListeningForBinding()
        {
            if (this.IsListeningForBinding)
            {
                this.Owner.listenWithAction = null;
            }
            this.bindingToReplace = null;
        }

        public bool IsListeningForBinding
        {
            get { return this.Owner != null && this.Owner.listenWithAction == this; }
        }

        internal BindingListenOptions EffectiveListenOptions
        {
            get { return this.ListenOptions ?? (this.Owner != null ? this.Owner.ListenOptions : null) ?? new BindingListenOptions(); }
        }

        /// <summary>Called each frame while listening: the first key combo or mouse button that goes down becomes a binding.</summary>
        internal void UpdateListening()
        {
            BindingListenOptions options = this.EffectiveListenOptions;
            BindingSource found = DetectBinding(options);
            if (found == null)
            {
                return;
            }
            if (options.OnBindingFound != null && !options.OnBindingFound(this, found))
            {
                return;
            }
            if (this.HasBinding(found) && options.RejectRedundantBindings)
            {
                if (options.OnBindingRejected != null)
                {
                    options.OnBindingRejected(this, found, BindingSourceRejectionType.DuplicateBindingOnAction);
                }
                return;
            }
            if (this.Owner != null && !options.AllowDuplicateBindingsPerSet)
            {
                PlayerAction other = this.Owner.FindActionBoundTo(found);
                if (other != null && other != this)
                {
                    if (options.UnsetDuplicateBindingsOnSet)
                    {
                        other.RemoveBinding(found);
                    }
                    else
                    {
                        if (options.OnBindingRejected != null)
                        {
                            options.OnBindingRejected(this, found, BindingSourceRejectionType.DuplicateBindingOnActionSet);
                        }
                        return;
                    }
                }
            }
            BindingSource replace = this.bindingToReplace ?? options.ReplaceBinding;
            this.StopListeningForBinding();
            if (replace != null && this.HasBinding(replace))
            {
                this.ReplaceBinding(replace, found);
            }
            else
            {
                if (options.MaxAllowedBindings > 0)
                {
                    while (this.bindings.Count >= options.MaxAllowedBindings)
                    {
                        this.RemoveBindingAt(0);
                    }
                }
                this.AddBinding(found);
            }
            if (options.OnBindingAdded != null)
            {
                options.OnBindingAdded(this, found);
            }
        }

        /// <summary>
        /// Detects only keyboard keys and mouse buttons in this stub; InControl can also listen for
        /// controller controls and the mouse wheel when the options include them.
        /// </summary>
        private static BindingSource DetectBinding(BindingListenOptions options)
        {
            if (options.IncludeKeys)
            {
                Key down = Key.None;
                foreach (Key key in (Key[])Enum.GetValues(typeof(Key)))
                {
                    if (IsModifier(key) && !options.IncludeModifiersAsFirstClassKeys)
                    {
                        continue;
                    }
                    if (IsSidedModifier(key))
                    {
                        continue;
                    }
                    if (InputBridge.WentDown(InputBridge.KeyCodesFor(key)))
                    {
                        down = key;
                        break;
                    }
                }
                if (down != Key.None)
                {
                    var combo = new KeyCombo();
                    if (!options.IncludeModifiersAsFirstClassKeys)
                    {
                        foreach (Key modifier in new[] { Key.Shift, Key.Alt, Key.Command, Key.Control })
                        {
                            if (InputBridge.IsHeld(InputBridge.KeyCodesFor(modifier)))
                            {
                                combo.AddKey(modifier);
                            }
                        }
                    }
                    combo.AddKey(down);
                    return new KeyBindingSource(combo);
                }
            }
            if (options.IncludeMouseButtons)
            {
                foreach (Mouse mouse in new[] { Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton, Mouse.Button4, Mouse.Button5, Mouse.Button6, Mouse.Button7 })
                {
                    if (InputBridge.WentDown(InputBridge.KeyCodesFor(mouse)))
                    {
                        return new MouseBindingSource(mouse);
                    }
                }
            }
            return null;
        }

        private static bool IsModifier(Key key)
        {
            return key == Key.Shift || key == Key.Alt || key == Key.Command || key == Key.Control;
        }

        private static bool IsSidedModifier(Key key)
        {
            return key == Key.LeftShift || key == Key.RightShift || key == Key.LeftAlt || key == Key.RightAlt
                || key == Key.LeftCommand || key == Key.RightCommand || key == Key.LeftControl || key == Key.RightControl;
        }

        // ---- State ----

        private bool Active
        {
            get { return this.Enabled && (this.Owner == null || this.Owner.Enabled); }
        }

        private InputDevice Device
        {
            // With no device set on the owner, this stub uses the null device, whereas InControl
            // falls back to the active device.
            get { return this.Owner != null && this.Owner.Device != null ? this.Owner.Device : InputDevice.Null; }
        }

        /// <summary>Strongest binding value this frame, 0..1.</summary>
        public float Value
        {
            get
            {
                if (!this.Active)
                {
                    return 0f;
                }
                float value = 0f;
                for (int i = 0; i < this.bindings.Count; i++)
                {
                    value = Mathf.Max(value, this.bindings[i].GetValue(this.Device));
                }
                return value;
            }
        }

        /// <summary>
        /// Equals Value in this stub; InControl's raw value is taken before its filtering is
        /// applied.
        /// </summary>
        public float RawValue
        {
            get { return this.Value; }
        }

        public float LastValue
        {
            get
            {
                if (!this.Active)
                {
                    return 0f;
                }
                float value = 0f;
                for (int i = 0; i < this.bindings.Count; i++)
                {
                    value = Mathf.Max(value, this.bindings[i].GetLastValue(this.Device));
                }
                return value;
            }
        }

        public bool IsPressed
        {
            get { return this.Value > 0.5f; }
        }

        public bool State
        {
            get { return this.IsPressed; }
        }

        public bool LastState
        {
            get { return this.LastValue > 0.5f; }
        }

        public bool WasPressed
        {
            get { return this.IsPressed && !this.LastState; }
        }

        public bool WasReleased
        {
            get { return !this.IsPressed && this.LastState; }
        }

        public bool HasChanged
        {
            get { return this.Value != this.LastValue; }
        }

        /// <summary>True on the press frame and then, while held, every RepeatDelay after FirstRepeatDelay.</summary>
        public bool WasRepeated
        {
            get { return this.WasPressed || this.repeatedThisTick; }
        }

        public static implicit operator bool(PlayerAction action)
        {
            return !ReferenceEquals(action, null) && action.IsPressed;
        }

        /// <summary>Per-frame update from InputManager: tracks how long the action has been held for WasRepeated.</summary>
        internal void Tick(float time)
        {
            this.repeatedThisTick = false;
            if (this.IsPressed)
            {
                if (this.pressStartTime < 0f || this.WasPressed)
                {
                    this.pressStartTime = time;
                }
                else
                {
                    float firstRepeat = this.pressStartTime + FirstRepeatDelay;
                    if (time >= firstRepeat)
                    {
                        int before = this.lastTickTime < firstRepeat ? -1 : (int)Math.Floor((this.lastTickTime - firstRepeat) / RepeatDelay);
                        int now = (int)Math.Floor((time - firstRepeat) / RepeatDelay);
                        this.repeatedThisTick = now > before;
                    }
                }
            }
            else
            {
                this.pressStartTime = -1f;
            }
            this.lastTickTime = time;
        }
    }
}
