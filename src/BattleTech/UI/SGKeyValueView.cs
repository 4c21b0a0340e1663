/*
 * Shows one key/value pair in two serialized text fields. A field that is left unassigned is
 * skipped without error.
 */
using UnityEngine;

namespace BattleTech.UI
{
    public class SGKeyValueView : MonoBehaviour
    {
        [SerializeField]
        TMPro.TextMeshProUGUI Key = null;
        [SerializeField]
        TMPro.TextMeshProUGUI Value = null;

        public void SetData(string key, string value)
        {
            if (Key != null)
            {
                Key.text = key;
            }
            if (Value != null)
            {
                Value.text = value;
            }
        }
    }
}
