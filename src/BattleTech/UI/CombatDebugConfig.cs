/*
 * Keeps two combat debug toggles and stores them as JSON in PlayerPrefs under the key
 * "CombatDebugConfig". Init uses defaults without touching PlayerPrefs when test tools are off.
 * Otherwise it loads the stored JSON, or writes defaults when nothing is stored. When the
 * deserializer returns a non-empty string, FromJSON resets the fields and overwrites the stored
 * value.
 */
using System.Xml.Serialization;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech.UI
{
    public class CombatDebugConfig : IJsonTemplated
    {
        public bool speedToggle;
        public bool freeCamToggle;

        // Config items should have default values set in Reset, as well.

        public CombatDebugConfig()
        {

        }

        private void Reset()
        {
            speedToggle = false;
            freeCamToggle = false;
        }

        public void UpdatePlayerPref()
        {
            string json = this.ToJSON();
            // An empty serialization result is not stored, so any previously saved value stays in
            // PlayerPrefs.
            if (json != string.Empty)
            {
                PlayerPrefs.SetString("CombatDebugConfig", json);
            }
        }       

        public void Init()
        {
            // With test tools disabled, both toggles fall back to false and the saved preference
            // is neither read nor overwritten.
            if (!DebugBridge.TestToolsEnabled)
            {
                this.Reset();
                return;
            }

            string json = PlayerPrefs.GetString("CombatDebugConfig", string.Empty);
            if (json != string.Empty)
            {
                this.FromJSON(json);
            }
            else
            {
                this.Reset();
                this.UpdatePlayerPref();
            }
        }        

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<CombatDebugConfig>(this);
        }

        public void FromJSON(string json)
        {
            // A non-empty result from the deserializer discards whatever was loaded and replaces
            // the stored JSON with the defaults.
            if (!string.IsNullOrEmpty(JSONSerializationUtility.FromJSON<CombatDebugConfig>(this, json)))
            {
                this.Reset();
                this.UpdatePlayerPref();
            }
        }

        public string GenerateJSONTemplate()
        {
            // The template comes from a fresh instance, so it reflects the field defaults (both
            // false) and not this instance's current toggles.
            return JSONSerializationUtility.ToJSON<CombatDebugConfig>(new CombatDebugConfig());
        }
    }
}
