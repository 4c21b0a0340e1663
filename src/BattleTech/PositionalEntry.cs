/*
 * Records an encounter object's name, guid and position, and converts itself to and from JSON
 * through JSONSerializationUtility. The template is the JSON of an entry built with the empty
 * constructor.
 */
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    public class PositionalEntry : IJsonTemplated
    {
        public string name;
        public string encounterObjectGuid;
        public Vector3 position;

        public PositionalEntry()
        {
        }

        public PositionalEntry(EncounterObjectGameLogic encounterObject)
        {
            this.name = encounterObject.name;
            this.encounterObjectGuid = encounterObject.encounterObjectGuid;
            // Vector3 is a struct, so this copies the position at construction and later moves of
            // the object are not reflected.
            this.position = encounterObject.Position;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PositionalEntry>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PositionalEntry>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<PositionalEntry>(new PositionalEntry());
        }
    }
}
