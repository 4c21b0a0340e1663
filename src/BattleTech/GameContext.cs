using System;
using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// The objects a text or an event refers to, by slot. Interpolator looks them up by a short
    /// name ("COMMANDER", "TGT_MW", "TEAM_EMP", "DM" ...) or by the slot's enum name.
    /// </summary>
    public class GameContext
    {
        private readonly Dictionary<GameContextObjectTagEnum, object> objects = new Dictionary<GameContextObjectTagEnum, object>();

        public GameContext()
        {
        }

        /// <summary>
        /// Copies the other context's slots (the objects themselves are shared).
        /// </summary>
        public GameContext(GameContext other)
        {
            if (other != null)
            {
                foreach (KeyValuePair<GameContextObjectTagEnum, object> pair in other.objects)
                {
                    this.objects[pair.Key] = pair.Value;
                }
            }
        }

        /// <summary>
        /// A null object empties the slot.
        /// </summary>
        public void SetObject(GameContextObjectTagEnum tag, object obj)
        {
            if (obj == null)
            {
                this.objects.Remove(tag);
            }
            else
            {
                this.objects[tag] = obj;
            }
        }

        public object GetObject(GameContextObjectTagEnum tag)
        {
            object obj;
            this.objects.TryGetValue(tag, out obj);
            return obj;
        }

        /// <summary>
        /// Null when the name is neither a short name nor a slot name, or the slot is empty.
        /// </summary>
        public object GetObject(string name)
        {
            GameContextObjectTagEnum tag;
            if (!GameContext.TryGetTag(name, out tag))
            {
                return null;
            }
            return this.GetObject(tag);
        }

        public bool HasObject(GameContextObjectTagEnum tag)
        {
            return this.objects.ContainsKey(tag);
        }

        public void Clear()
        {
            this.objects.Clear();
        }

        public static bool TryGetTag(string name, out GameContextObjectTagEnum tag)
        {
            tag = GameContextObjectTagEnum.CurrentUnit;
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            if (GameContextEnumTagToDesignerTag.designerToEnumMap.TryGetValue(name, out tag))
            {
                return true;
            }
            return Enum.TryParse<GameContextObjectTagEnum>(name, false, out tag) && !char.IsDigit(name[0]) && name[0] != '-';
        }
    }
}
