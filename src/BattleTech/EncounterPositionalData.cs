/*
 * Captures the positions of the encounter objects found under an encounter layer into a list of
 * entries, and writes those positions back onto a layer by matching each entry's GUID. The list
 * moves to and from JSON through JSONSerializationUtility. FromJSON fills this same instance in
 * place, and GenerateJSONTemplate serializes a fresh, empty instance.
 */
using System.Collections.Generic;
using BattleTech;
using ZENVORIA;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
    public class EncounterPositionalData : IJsonTemplated
    {
        public List<PositionalEntry> positionalEntryList = new List<PositionalEntry>();

        public void PopulateListFromEncounterLayer(EncounterLayerData encounterLayerData)
        {
            // A new list is started on each call, so repeated calls never append to the entries of
            // an earlier capture.
            positionalEntryList = new List<PositionalEntry>();
            // Unity's GetComponentsInChildren includes the layer's own GameObject and, by default,
            // only active objects.
            EncounterObjectGameLogic[] gamelogics = encounterLayerData.GetComponentsInChildren<EncounterObjectGameLogic>();
            foreach (EncounterObjectGameLogic gamelogic in gamelogics)
            {
                PositionalEntry entry = new PositionalEntry(gamelogic);
                positionalEntryList.Add(entry);
            }
        }

        public void ApplyPositionDataToEncounterLayer(EncounterLayerData encounterLayerData)
        {
            // Building the dictionary once makes each entry's lookup by encounterObjectGuid a
            // single hash probe instead of a scan of the layer.
            Dictionary<string, EncounterObjectGameLogic> dictionary = encounterLayerData.BuildEncounterObjectDictionary();
            foreach (PositionalEntry entry in this.positionalEntryList)
            {
                if (dictionary.ContainsKey(entry.encounterObjectGuid))
                {
                    EncounterObjectGameLogic encounterObjectGameLogic = dictionary[entry.encounterObjectGuid];
                    encounterObjectGameLogic.Position = entry.position;
                }
                else
                {
                    // A missing object is logged with the layer as context and then skipped, so
                    // the remaining entries still apply.
                    string error = string.Format("[{0}]-[{1}] wasn't found in the encounter layer.", entry.name, entry.encounterObjectGuid);
                    Debug.LogError(error, encounterLayerData);
                }
            }
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<EncounterPositionalData>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<EncounterPositionalData>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            // The template comes from an empty instance, so positionalEntryList serializes as an
            // empty list.
            return JSONSerializationUtility.ToJSON<EncounterPositionalData>(new EncounterPositionalData());
        }
    }
}
