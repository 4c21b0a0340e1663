/*
 * Lets a user pick primary, secondary and accent colors from three horizontal scroll selectors,
 * each filled with the swatches tagged "Heraldry". SetData stores the wanted ids and a callback,
 * then starts a coroutine that unhooks and clears the selectors, points the selected swatches at
 * each list's first entry, waits half a second and calls LoadColorOptions. That method refills the
 * selectors, selects the swatches whose names match the stored ids and re-hooks the change
 * handler. From then on, the selected swatches and ids follow the selector indices, and the
 * callback fires on each change. The three swatch arrays are static and shared by every instance.
 */
using BattleTech.Data;
using BattleTech.Portraits;
using BattleTech.Rendering.MechCustomization;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

namespace BattleTech.UI
{
    public class HeraldryColorPickerWidget : MonoBehaviour
    {
        [SerializeField]
        private HorizontalScrollSelectorColor primaryColorPicker = null;
        [SerializeField]
        private HorizontalScrollSelectorColor secondaryColorPicker = null;
        [SerializeField]
        private HorizontalScrollSelectorColor accentColorPicker = null;

        public ColorSwatch selectedPrimaryColor = null;
        public ColorSwatch selectedSecondaryColor = null;
        public ColorSwatch selectedAccentColor = null;

        public string selectedPrimaryColorId;
        public string selectedSecondaryColorId;
        public string selectedAccentColorId;

        /// <summary>
        /// Built on first access and then cached for all instances: every ColorSwatch under the
        /// "Swatches" resources folder is loaded, filtered to those tagged "Heraldry", sorted, and
        /// stored. RefreshSelectedColors indexes this array by the selector's selectionIdx, so its
        /// order must match the order in which LoadColorOptions adds the options.
        /// </summary>
        public static ColorSwatch[] primarySwatches
        {
            get
            {
                if (_primarySwatches == null)
                {
                    _primarySwatches = Resources.LoadAll<ColorSwatch>("Swatches");
                    System.Collections.Generic.List<ColorSwatch> list = PortraitSettings.SwatchesWithTag("Heraldry", _primarySwatches);
                    list.Sort();
                    _primarySwatches = list.ToArray();
                }

                return _primarySwatches;
            }
        }

        /// <summary>
        /// Built exactly like primarySwatches but cached in its own field, so it is a separate
        /// array with the same contents and order.
        /// </summary>
        public static ColorSwatch[] secondarySwatches
        {
            get
            {
                if (_secondarySwatches == null)
                {
                    _secondarySwatches = Resources.LoadAll<ColorSwatch>("Swatches");
                    System.Collections.Generic.List<ColorSwatch> list = PortraitSettings.SwatchesWithTag("Heraldry", _secondarySwatches);
                    list.Sort();
                    _secondarySwatches = list.ToArray();
                }

                return _secondarySwatches;
            }
        }
        /// <summary>
        /// Same load, filter and sort as the other two lists, cached separately in _accentSwatches.
        /// </summary>
        public static ColorSwatch[] accentSwatches
        {
            get
            {
                if (_accentSwatches == null)
                {
                    _accentSwatches = Resources.LoadAll<ColorSwatch>("Swatches");
                    System.Collections.Generic.List<ColorSwatch> list = PortraitSettings.SwatchesWithTag("Heraldry", _accentSwatches);
                    list.Sort();
                    _accentSwatches = list.ToArray();
                }

                return _accentSwatches;
            }
        }

        private static ColorSwatch[] _primarySwatches = null;
        private static ColorSwatch[] _secondarySwatches = null;
        private static ColorSwatch[] _accentSwatches = null;

        UnityAction OnColorChangedCB = null;
        Coroutine resetColorOptionsRoutine = null;

        /// <summary>
        /// Any coroutine left over from an earlier call is stopped first, so only the latest call's
        /// ids are applied to the selectors. Until the half-second wait ends, the selected swatches
        /// point at each list's first entry, not at the requested ids.
        /// </summary>
        public void SetData(string selectedPrimaryColorId, string selectedSecondaryColorId, string selectedAccentColorId, UnityAction OnColorChanged)
        {
            this.selectedPrimaryColorId = selectedPrimaryColorId;
            this.selectedSecondaryColorId = selectedSecondaryColorId;
            this.selectedAccentColorId = selectedAccentColorId;

            OnColorChangedCB = OnColorChanged;

            if (resetColorOptionsRoutine != null)
            {
                StopCoroutine(resetColorOptionsRoutine);
            }
            resetColorOptionsRoutine = StartCoroutine(ResetColorOptions(LoadColorOptions));
        }

        IEnumerator ResetColorOptions(UnityAction onComplete = null)
        {
            // The handler is removed while the selectors hold no options and is added back in
            // LoadColorOptions. Removing a handler that was never added is a no-op, so the first
            // call is fine.
            primaryColorPicker.onValueChanged -= RefreshSelectedColors;
            secondaryColorPicker.onValueChanged -= RefreshSelectedColors;
            accentColorPicker.onValueChanged -= RefreshSelectedColors;

            primaryColorPicker.ClearOptions();
            secondaryColorPicker.ClearOptions();
            accentColorPicker.ClearOptions();

            // These are placeholder selections until the options load; an empty heraldry swatch
            // list would make this index throw.
            selectedPrimaryColor = primarySwatches[0];
            selectedSecondaryColor = secondarySwatches[0];
            selectedAccentColor = accentSwatches[0];

            // The wait comes before any options are added, so anyone reading the selection during
            // this half second gets the placeholders.
            yield return new WaitForSeconds(0.5f);

            if (onComplete != null)
            {
                onComplete();
            }
        }

        void LoadColorOptions()
        {
            primaryColorPicker.AddOptions(primarySwatches);
            secondaryColorPicker.AddOptions(secondarySwatches);
            accentColorPicker.AddOptions(accentSwatches);

            // Selection runs while the handlers are detached, so change events raised by
            // SelectOption do not reach RefreshSelectedColors. The explicit call below then syncs
            // all fields and fires the callback once.
            ResetSelectedColors(selectedPrimaryColorId, selectedSecondaryColorId, selectedAccentColorId);

            primaryColorPicker.onValueChanged += RefreshSelectedColors;
            secondaryColorPicker.onValueChanged += RefreshSelectedColors;
            accentColorPicker.onValueChanged += RefreshSelectedColors;

            RefreshSelectedColors();
        }

        /// <summary>
        /// Matches on the swatch asset name, and the first match wins. If an id is null or matches
        /// no swatch, that selector keeps the option it already had.
        /// </summary>
        public void ResetSelectedColors(string primaryColorId, string secondaryColorId, string accentColorId)
        {
            for (int i = 0; i < primarySwatches.Length; i++)
            {
                if (primarySwatches[i].name == primaryColorId)
                {
                    primaryColorPicker.SelectOption(primarySwatches[i]);
                    break;
                }
            }

            for (int i = 0; i < secondarySwatches.Length; i++)
            {
                if (secondarySwatches[i].name == secondaryColorId)
                {
                    secondaryColorPicker.SelectOption(secondarySwatches[i]);
                    break;
                }
            }

            for (int i = 0; i < accentSwatches.Length; i++)
            {
                if (accentSwatches[i].name == accentColorId)
                {
                    accentColorPicker.SelectOption(accentSwatches[i]);
                    break;
                }
            }
        }

        /// <summary>
        /// Each selector's selectionIdx indexes the matching static array. For example, a primary
        /// selectionIdx of 3 takes primarySwatches[3] and copies its name into
        /// selectedPrimaryColorId. After this runs, every id field holds the name of a listed
        /// swatch.
        /// </summary>
        void RefreshSelectedColors()
        {
            selectedPrimaryColor = primarySwatches[primaryColorPicker.selectionIdx];
            selectedSecondaryColor = secondarySwatches[secondaryColorPicker.selectionIdx];
            selectedAccentColor = accentSwatches[accentColorPicker.selectionIdx];

            selectedPrimaryColorId = selectedPrimaryColor.name;
            selectedSecondaryColorId = selectedSecondaryColor.name;
            selectedAccentColorId = selectedAccentColor.name;

            if (OnColorChangedCB != null)
            {
                OnColorChangedCB();
            }
        }

        public void OnPooled()
        {

        }
    }
}
