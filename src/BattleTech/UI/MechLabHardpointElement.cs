/*
 * Shows one hardpoint: an icon picked by weapon category and a text label. NotSet instead shows
 * "0" on an almost transparent element. SetData reads a CanvasGroup on the same GameObject and
 * takes icons from the UIManager singleton's look-and-color constants.
 */
using ZENVORIA;
using TMPro;
using SVGImporter;
using UnityEngine;

namespace BattleTech.UI
{
    using UnityEngine.UI;
    public class MechLabHardpointElement : MonoBehaviour
    {
        [UnityEngine.SerializeField]
        private TextMeshProUGUI hardpointText;

        [UnityEngine.SerializeField]
        private SVGImage hardpointIcon;

        public void SetData(WeaponCategory weaponCategory, string text)
        {
            // NotSet returns early, leaving the icon unchanged and ignoring the text argument.
            if (weaponCategory == WeaponCategory.NotSet)
            {
                this.hardpointText.text = "0";
                CanvasGroup embeddedCanvas = this.gameObject.GetComponent<CanvasGroup>();
                // An alpha of 0.05 fades the empty hardpoint almost completely.
                embeddedCanvas.alpha = 0.05f;
                return;
            }
            // Full alpha is restored because an earlier NotSet call may have faded this element.
            this.gameObject.GetComponent<CanvasGroup>().alpha = 1;
            switch (weaponCategory)
            {
                case WeaponCategory.Ballistic:
                    this.hardpointIcon.vectorGraphics = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.BallisticHardpointIcon;
                    break;
                case WeaponCategory.Energy:
                    this.hardpointIcon.vectorGraphics = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.EnergyHardpointIcon;
                    break;
                case WeaponCategory.Missile:
                    this.hardpointIcon.vectorGraphics = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.MissileHardpointIcon;
                    break;
                case WeaponCategory.AntiPersonnel:
                    this.hardpointIcon.vectorGraphics = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.SmallHardpointIcon;
                    break;
                case WeaponCategory.AMS:
                    // AMS gets the jumpjet icon, and a warning is logged.
                    this.hardpointIcon.vectorGraphics = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.JumpjetEquipIcon;
                    Debug.LogWarning("Hardpoint element received AMS weapon category, setting jumpjet icon");
                    break;
                default:
                    // For an unknown category the previous icon stays in place, but the text below
                    // is still set.
                    Debug.LogError("Hardpoint element tried to set an invalid icon: " + weaponCategory);
                    break;
            }
            this.hardpointText.text = text;
        }
    }
}
