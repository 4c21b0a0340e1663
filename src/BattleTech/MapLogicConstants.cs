/*
 * Reads map-logic constants from a fixed JSON file under Unity's streaming assets into a new
 * instance via the shared serialization utility, and can write an instance or a default template
 * back to JSON.
 */
using System.IO;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
    public class MapLogicConstants : IJsonTemplated
    {
        public MapLogicConstants()
        {
        }

        public static string MAP_LOGIC_CONSTANTS_FILE
        {
            // Rebuilt on each read from the streaming assets root.
            get { return Path.Combine(Application.streamingAssetsPath, "data/constants/MapLogicConstants.json"); }
        }

        // Seconds during which the "interrupted" camera angle should be enforced.
        public float DefaultInterruptCameraFocusTime { get; private set; }

        // Load the constants from the default game data location
        public static MapLogicConstants LoadFromJson()
        {
            MapLogicConstants retval = null;
            retval = new MapLogicConstants();
            // A read failure throws here, before FromJSON runs, so no instance is returned.
            string json = File.ReadAllText(MAP_LOGIC_CONSTANTS_FILE);
            retval.FromJSON(json);
            return retval;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<MapLogicConstants>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<MapLogicConstants>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            // Serializing a new instance makes the template show defaults, not loaded values.
            MapLogicConstants template = new MapLogicConstants();
            return JSONSerializationUtility.ToJSON<MapLogicConstants>(template);
        }
    }
}
