using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Something holding references to encounter objects by GUID that must be relinked after a load.
    /// </summary>
    public interface IReferenceHolder
    {
        void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary);
    }
}
