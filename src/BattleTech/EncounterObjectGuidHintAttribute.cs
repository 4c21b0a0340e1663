/*
 * Unity PropertyAttribute that stores one encounter object guid string, given to its constructor.
 */
using UnityEngine;

namespace BattleTech
{
    public class EncounterObjectGuidHintAttribute : PropertyAttribute
    {
        public string encounterObjectGuid;

        public EncounterObjectGuidHintAttribute(string encounterObjectGuid)
        {
            this.encounterObjectGuid = encounterObjectGuid;
        }
    }
}
