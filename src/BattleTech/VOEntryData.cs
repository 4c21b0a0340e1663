/*
 * Describes one pilot voice line: the event that triggers it, the audio switch it plays, its play
 * chance, global and local cooldowns, a priority and whether it blocks a sequence. As an ISaveable
 * it writes the three enums by name, then three ints and a bool. Size must add up exactly those
 * seven values, and Load must read them in Save's order.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public struct VOEntryData : ISaveable
    {
        public VOEntryData(VOEvents key, AudioSwitch_dialog_lines_pilots switchValue, VOPlayChance voChance, int globalCooldown, int localCooldown, int priority, bool blocksSequence)
        {
            this.key = key;
            this.switchValue = switchValue;
            this.voChance = voChance;
            this.globalCooldown = globalCooldown;
            this.localCooldown = localCooldown;
            this.priority = priority;
            this.blocksSequence = blocksSequence;
        }
        /// <summary>
        /// True only for Always or Special; any other play chance gives false.
        /// </summary>
        public bool canInterrupt => voChance == VOPlayChance.Always || voChance == VOPlayChance.Special;
        public static VOEntryData Default()
        {
            // Fallback entry: a generic line that always plays, with all cooldowns and priority at
            // zero, and does not block.
            return new VOEntryData(VOEvents.Generic, AudioSwitch_dialog_lines_pilots.generic, VOPlayChance.Always, 0, 0, 0, false);
        }

        public int Size()
        {
            int num = 0;
            // Enum names are measured as strings, so renaming an enum member changes the size as
            // well as the stored text.
            num += ZENVORIA.Util.Serialization.StorageSpaceString(this.key.ToString());
            num += ZENVORIA.Util.Serialization.StorageSpaceString(this.switchValue.ToString());
            num += ZENVORIA.Util.Serialization.StorageSpaceString(this.voChance.ToString());
            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            // Three int slots, one each for globalCooldown, localCooldown and priority; adding or
            // removing an int field needs a matching change here.
            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            return num + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
        }

        public bool ShouldSave()
        {
            return true;
        }

        public void Save(SerializationStream stream)
        {
            // Enums are written by name rather than number, so reordering enum members does not
            // change what a save holds.
            stream.PutString(this.key.ToString());
            stream.PutString(this.switchValue.ToString());
            stream.PutString(this.voChance.ToString());

            stream.PutInt(this.globalCooldown);
            // localCooldown sits between globalCooldown and priority; Load must keep that position
            // or every later value is read into the wrong field.
            stream.PutInt(this.localCooldown);
            stream.PutInt(this.priority);
            stream.PutBool(this.blocksSequence);
        }

        public void Load(SerializationStream stream)
        {
            // Enum.Parse throws if the stored name no longer exists in the enum, so loading fails
            // after a member is removed or renamed.
            this.key = (VOEvents)System.Enum.Parse(typeof(VOEvents), stream.GetString());
            this.switchValue = (AudioSwitch_dialog_lines_pilots)System.Enum.Parse(typeof(AudioSwitch_dialog_lines_pilots), stream.GetString());
            this.voChance = (VOPlayChance)System.Enum.Parse(typeof(VOPlayChance), stream.GetString());
            this.globalCooldown = stream.GetInt();
            this.localCooldown = stream.GetInt();
            this.priority = stream.GetInt();
            this.blocksSequence = stream.GetBool();
        }

        public void LoadComplete()
        {
        }

        public VOEvents key;

        public AudioSwitch_dialog_lines_pilots switchValue;

        public VOPlayChance voChance;

        public int globalCooldown;

        public int localCooldown;

        public int priority;

        public bool blocksSequence;
    }
}
