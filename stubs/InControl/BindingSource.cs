// Stand-in for InControl's binding sources (BindingSource, KeyBindingSource, MouseBindingSource, DeviceBindingSource) and InputDevice.
using System;

namespace InControl
{
    public abstract class BindingSource : IEquatable<BindingSource>
    {
        public abstract string Name { get; }

        public abstract string DeviceName { get; }

        public abstract BindingSourceType BindingSourceType { get; }

        public PlayerAction BoundTo { get; internal set; }

        public abstract float GetValue(InputDevice inputDevice);

        /// <summary>Value on the previous frame.</summary>
        internal abstract float GetLastValue(InputDevice inputDevice);

        public bool GetState(InputDevice inputDevice)
        {
            // A value above 0.5 counts as pressed in this stub; InControl treats any non-zero
            // value as on.
            return this.GetValue(inputDevice) > 0.5f;
        }

        /// <summary>Text form used by PlayerActionSet.Save: a type letter, ':' and the control.</summary>
        internal abstract string Serialize();

        internal static BindingSource Deserialize(string text)
        {
            if (string.IsNullOrEmpty(text) || text.Length < 2 || text[1] != ':')
            {
                return null;
            }
            string value = text.Substring(2);
            switch (text[0])
            {
                case 'K':
                    return new KeyBindingSource(KeyCombo.Parse(value));
                case 'M':
                    return new MouseBindingSource((Mouse)Enum.Parse(typeof(Mouse), value, true));
                case 'D':
                    return new DeviceBindingSource((InputControlType)Enum.Parse(typeof(InputControlType), value, true));
                default:
                    return null;
            }
        }

        public abstract bool Equals(BindingSource other);

        public override bool Equals(object obj)
        {
            return this.Equals(obj as BindingSource);
        }

        public override int GetHashCode()
        {
            return this.Serialize().GetHashCode();
        }

        public static bool operator ==(BindingSource a, BindingSource b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(BindingSource a, BindingSource b)
        {
            return !(a == b);
        }

        public override string ToString()
        {
            return this.Name;
        }
    }

    public class KeyBindingSource : BindingSource
    {
        public KeyBindingSource(KeyCombo keyCombo)
        {
            this.Control = keyCombo;
        }

        public KeyBindingSource(params Key[] keys)
        {
            this.Control = new KeyCombo(keys);
        }

        public KeyCombo Control { get; protected set; }

        public override string Name
        {
            get { return this.Control.ToString(); }
        }

        public override string DeviceName
        {
            get { return "Keyboard"; }
        }

        public override BindingSourceType BindingSourceType
        {
            get { return BindingSourceType.KeyBindingSource; }
        }

        public override float GetValue(InputDevice inputDevice)
        {
            return this.Control.IsPressed ? 1f : 0f;
        }

        internal override float GetLastValue(InputDevice inputDevice)
        {
            return this.Control.WasPressedLastFrame ? 1f : 0f;
        }

        internal override string Serialize()
        {
            return "K:" + this.Control.ToString();
        }

        public override bool Equals(BindingSource other)
        {
            var key = other as KeyBindingSource;
            return !ReferenceEquals(key, null) && key.Control == this.Control;
        }

        public override int GetHashCode()
        {
            return this.Control.GetHashCode();
        }
    }

    public class MouseBindingSource : BindingSource
    {
        public MouseBindingSource(Mouse mouseControl)
        {
            this.Control = mouseControl;
        }

        public Mouse Control { get; protected set; }

        public override string Name
        {
            get { return this.Control.ToString(); }
        }

        public override string DeviceName
        {
            get { return "Mouse"; }
        }

        public override BindingSourceType BindingSourceType
        {
            get { return BindingSourceType.MouseBindingSource; }
        }

        public override float GetValue(InputDevice inputDevice)
        {
            var codes = InputBridge.KeyCodesFor(this.Control);
            if (codes.Length > 0)
            {
                return InputBridge.IsHeld(codes) ? 1f : 0f;
            }
            return InputBridge.MouseAxis(this.Control);
        }

        internal override float GetLastValue(InputDevice inputDevice)
        {
            var codes = InputBridge.KeyCodesFor(this.Control);
            return codes.Length > 0 && InputBridge.WasHeld(codes) ? 1f : 0f;
        }

        internal override string Serialize()
        {
            return "M:" + this.Control.ToString();
        }

        public override bool Equals(BindingSource other)
        {
            var mouse = other as MouseBindingSource;
            return !ReferenceEquals(mouse, null) && mouse.Control == this.Control;
        }

        public override int GetHashCode()
        {
            return this.Control.GetHashCode();
        }
    }

    /// <summary>A controller binding; no controller is ever attached here, so its value is 0.</summary>
    public class DeviceBindingSource : BindingSource
    {
        public DeviceBindingSource(InputControlType control)
        {
            this.Control = control;
        }

        public InputControlType Control { get; protected set; }

        public override string Name
        {
            get { return this.Control.ToString(); }
        }

        public override string DeviceName
        {
            get { return "Controller"; }
        }

        public override BindingSourceType BindingSourceType
        {
            get { return BindingSourceType.DeviceBindingSource; }
        }

        public override float GetValue(InputDevice inputDevice)
        {
            return inputDevice == null ? 0f : inputDevice.GetValue(this.Control);
        }

        internal override float GetLastValue(InputDevice inputDevice)
        {
            return 0f;
        }

        internal override string Serialize()
        {
            return "D:" + this.Control.ToString();
        }

        public override bool Equals(BindingSource other)
        {
            var device = other as DeviceBindingSource;
            return !ReferenceEquals(device, null) && device.Control == this.Control;
        }

        public override int GetHashCode()
        {
            return this.Control.GetHashCode();
        }
    }

    /// <summary>A controller; only the null device exists here, and all its controls read 0.</summary>
    public class InputDevice
    {
        public static readonly InputDevice Null = new InputDevice("None");

        public InputDevice(string name)
        {
            this.Name = name;
        }

        public string Name { get; protected set; }

        public bool IsActive
        {
            get { return false; }
        }

        public virtual float GetValue(InputControlType control)
        {
            return 0f;
        }
    }
}
