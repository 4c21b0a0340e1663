/*
 * Shows a set of objects only while an input field is empty, checked again each time OnTextUpdate
 * is called.
 */
using UnityEngine;

public class EnableIfEmpty : MonoBehaviour
{

    public GameObject[] enableIfEmpty;

    public TMPro.TMP_InputField text;

    private bool _enabled;

    private bool objsEnabled { get { return _enabled; } set 
        { 
            _enabled = value; 
            // Every object is set on each assignment, even when the flag did not change.
            foreach (var b in enableIfEmpty)
            {
                b.SetActive(_enabled);
            }
        }
    }

    public void OnTextUpdate()
    {
        // Empty text turns all objects on; typing one character turns them all off.
        objsEnabled = text.text == string.Empty;
    }
}
