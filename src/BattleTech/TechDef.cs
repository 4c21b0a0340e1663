/*
 * Pairs a human description with an integer skill. Both have private setters, so only the public
 * constructor assigns them, and both are marked for save-game serialization.
 */
using System;
using BattleTech.Serialization;

namespace BattleTech
{
    [Serializable]
    [SerializableContract("TechDef")]
    public class TechDef
    {
        private TechDef()
        {
        }

        public TechDef(HumanDescriptionDef description, int skill)
        {
            this.Description = description;
            this.Skill = skill;
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public HumanDescriptionDef Description { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public int Skill { get; private set; }
    }
}
