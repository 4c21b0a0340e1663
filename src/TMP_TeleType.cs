using System.Collections;
using TMPro;
using UnityEngine;

[RequireComponent(typeof(TextMeshProUGUI))]
public class TMP_TeleType : MonoBehaviour
{
    TextMeshProUGUI m_textMeshPro;

    IEnumerator Start()
    {
        m_textMeshPro = gameObject.GetComponent<TextMeshProUGUI>() ?? gameObject.AddComponent<TextMeshProUGUI>();

        m_textMeshPro.ForceMeshUpdate();

        // Read once at Start, so later text changes keep the old count.
        int totalVisibleCharacters = m_textMeshPro.textInfo.characterCount; // Get # of Visible Character in text object
        int counter = 0;

        while (true)
        {
            // Modulo count+1 cycles 0 through total inclusive, e.g. 4 characters gives
            // 0,1,2,3,4,0. Each step takes 0.05 s.
            int visCount = counter % (totalVisibleCharacters + 1);

            m_textMeshPro.maxVisibleCharacters = visCount; // How many characters should TextMeshPro display?

            // Once the last character has been revealed, wait 1.0 second and begin new cycle.
            if (visCount >= totalVisibleCharacters)
            {
                yield return new WaitForSeconds(1.0f); // Wait before restarting
            }

            counter += 1;

            yield return new WaitForSeconds(0.05f);
        }
    }
}
