using System;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    /// <summary>
    /// Holds one conditional of any DesignConditional subclass (see SerialBox).
    /// </summary>
    [Serializable]
    [SerializableContract("DesignConditionalBox")]
    public class DesignConditionalBox : SerialBox<DesignConditional>
    {
        public DesignConditionalBox()
        {
        }

        public DesignConditionalBox(DesignConditional conditional)
        {
            this.CargoVTwo = conditional;
        }
    }
}
