/*
 * Holds the parts of one lance entry's UI and a payload object. SetDropdown keeps the dropdown
 * flag and the icon's visibility in step.
 */
using SVGImporter;
using TMPro;
using UnityEngine;

namespace BattleTech.UI;
public class LanceButton : MonoBehaviour
{
    [SerializeField]
    private bool isDropdown;

    [SerializeField]
    private TextMeshProUGUI text;

    [SerializeField]
    private TMP_Dropdown dropdown;

    [SerializeField]
    private ZENVORIAButton button;


    [SerializeField]
    private SVGImage dropdownImage;

    /// <summary>
    /// Payload set by LanceButtonGroup.CreateButton and nulled by its Clear. It reaches the click
    /// callback along with the button.
    /// </summary>
    public object cachedObject;

    public bool IsDropdown => isDropdown;

    public TMP_Dropdown Dropdown => dropdown;

    public void SetDropdown(bool drop)
    {
        isDropdown = drop;
        dropdownImage.gameObject.SetActive(drop);
    }

    public TextMeshProUGUI Text => text;

    public ZENVORIAButton Button => button;
}
