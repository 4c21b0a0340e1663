/*
 * Describes one computer voice line: the event that triggers it, the audio switch it plays, its
 * play chance, a cooldown, a priority and whether it blocks a sequence. As an ISaveable it writes
 * the three enums as their names, then two ints and a bool. Size adds up the space of exactly
 * those six values, and Load must read them back in the order Save wrote them.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public struct ComputerVOEntryData : ISaveable
    {
        public ComputerVOEntryData(ComputerVOEvents key, AudioSwitch_dialog_lines_computer_ai switchValue, VOPlayChance voChance, int globalCooldown, int priority, bool blocksSequence)
        {
            this.key = key;
            this.switchValue = switchValue;
            this.voChance = voChance;
            this.globalCooldown = globalCooldown;
            this.priority = priority;
            this.blocksSequence = blocksSequence;
        }
        /// <summary>
        /// True only for Always or Special; any other play chance gives false.
        /// </summary>
        public bool canInterrupt => voChance == VOPlayChance.Always || voChance == VOPlayChance.Special;
        public static ComputerVOEntryData Default()
        {
            // Fallback entry: a generic warning that always plays, with zero cooldown and
            // priority, and does not block.
            return new ComputerVOEntryData(ComputerVOEvents.Warning_Generic, AudioSwitch_dialog_lines_computer_ai.warning_generic, VOPlayChance.Always, 0, 0, false);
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
            return num + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
        }

        /// <summary>
        /// Never asks to be skipped when saving.
        /// </summary>
        public bool ShouldSave()
        {
            return true;
        }

        public void Save(SerializationStream stream)
        {
            // Enums are stored by name rather than number, so reordering enum members does not
            // change what a save holds.
            stream.PutString(this.key.ToString());
            stream.PutString(this.switchValue.ToString());
            stream.PutString(this.voChance.ToString());

            stream.PutInt(this.globalCooldown);
            stream.PutInt(this.priority);
            stream.PutBool(this.blocksSequence);
        }

        public void Load(SerializationStream stream)
        {
            // Enum.Parse throws if the stored name no longer exists in the enum, so loading fails
            // after a member is removed or renamed.
            this.key = (ComputerVOEvents)System.Enum.Parse(typeof(ComputerVOEvents), stream.GetString());
            this.switchValue = (AudioSwitch_dialog_lines_computer_ai)System.Enum.Parse(typeof(AudioSwitch_dialog_lines_computer_ai), stream.GetString());
            this.voChance = (VOPlayChance)System.Enum.Parse(typeof(VOPlayChance), stream.GetString());
            // Cooldown, then priority: the same order Save uses, since the stream carries no field
            // markers.
            this.globalCooldown = stream.GetInt();
            this.priority = stream.GetInt();
            this.blocksSequence = stream.GetBool();
        }

        public void LoadComplete()
        {
        }

        public ComputerVOEvents key;

        public AudioSwitch_dialog_lines_computer_ai switchValue;

        public VOPlayChance voChance;

        public int globalCooldown;

        public int priority;

        public bool blocksSequence;
    }
}
