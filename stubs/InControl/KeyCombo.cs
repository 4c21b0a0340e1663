// Stand-in for InControl's KeyCombo: up to eight keys that must all be held.
using System;
using System.Collections.Generic;
using System.Text;

namespace InControl
{
    /// <summary>
    /// Holds only keys that must be held down; InControl's KeyCombo can also list keys that must
    /// not be held, which this stub does not support.
    /// </summary>
    public struct KeyCombo : IEquatable<KeyCombo>
    {
        private const int MaxKeys = 8;

        private Key[] keys;

        public KeyCombo(params Key[] keys)
        {
            this.keys = null;
            if (keys != null)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    this.AddKey(keys[i]);
                }
            }
        }

        public int IncludeCount
        {
            get { return this.keys == null ? 0 : this.keys.Length; }
        }

        public Key GetInclude(int index)
        {
            return this.keys[index];
        }

        public void AddKey(Key key)
        {
            if (key == Key.None || this.Contains(key))
            {
                return;
            }
            if (this.IncludeCount >= MaxKeys)
            {
                throw new InvalidOperationException("A key combo holds at most " + MaxKeys + " keys.");
            }
            var list = new List<Key>(this.keys ?? new Key[0]);
            list.Add(key);
            this.keys = list.ToArray();
        }

        public void Clear()
        {
            this.keys = null;
        }

        public bool Contains(Key key)
        {
            return this.keys != null && Array.IndexOf(this.keys, key) >= 0;
        }

        /// <summary>True while every key is held.</summary>
        public bool IsPressed
        {
            get
            {
                if (this.IncludeCount == 0)
                {
                    return false;
                }
                for (int i = 0; i < this.keys.Length; i++)
                {
                    if (!InputBridge.IsHeld(InputBridge.KeyCodesFor(this.keys[i])))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>True when every key was held on the previous frame.</summary>
        internal bool WasPressedLastFrame
        {
            get
            {
                if (this.IncludeCount == 0)
                {
                    return false;
                }
                for (int i = 0; i < this.keys.Length; i++)
                {
                    if (!InputBridge.WasHeld(InputBridge.KeyCodesFor(this.keys[i])))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public static KeyCombo Parse(string text)
        {
            var combo = new KeyCombo();
            if (string.IsNullOrEmpty(text))
            {
                return combo;
            }
            foreach (string part in text.Split('+'))
            {
                combo.AddKey((Key)Enum.Parse(typeof(Key), part.Trim(), true));
            }
            return combo;
        }

        public bool Equals(KeyCombo other)
        {
            if (this.IncludeCount != other.IncludeCount)
            {
                return false;
            }
            for (int i = 0; i < this.IncludeCount; i++)
            {
                if (!other.Contains(this.keys[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public override bool Equals(object obj)
        {
            return obj is KeyCombo && this.Equals((KeyCombo)obj);
        }

        public override int GetHashCode()
        {
            int hash = 0;
            for (int i = 0; i < this.IncludeCount; i++)
            {
                hash ^= (int)this.keys[i] * 397;
            }
            return hash;
        }

        public static bool operator ==(KeyCombo a, KeyCombo b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(KeyCombo a, KeyCombo b)
        {
            return !a.Equals(b);
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < this.IncludeCount; i++)
            {
                if (i > 0)
                {
                    sb.Append('+');
                }
                sb.Append(this.keys[i].ToString());
            }
            return sb.ToString();
        }
    }
}
