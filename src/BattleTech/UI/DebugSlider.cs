/*
 * Pairs a slider with a text field so a float can be set from either. The handlers store the
 * value, redraw both controls and raise onValueChanged. Start seeds the value with the slider's
 * minimum and then wires both controls to the handlers.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;

using UIModule = BattleTech.UI.UIModule;

namespace BattleTech.UI {
  /// <summary>
  /// Non-generic subclass of UnityEvent&lt;float&gt;, the form Unity needs to serialize the event
  /// in the inspector.
  /// </summary>
  public class FloatEvent : UnityEvent<float> {}

  public class DebugSlider : MonoBehaviour {
    [SerializeField]
    private Slider inputSlider = null;

    [SerializeField]
    private TMP_InputField inputField = null;

    private float sliderValue;

    [SerializeField]
    public UnityEvent<float> onValueChanged = new FloatEvent();

    [SerializeField]
    private string textDecorator = "{0}";

    public float Value {
      get { return sliderValue; }
      set {
        sliderValue = value;
        DisplayValues(value);
        onValueChanged.Invoke(value);
      }
    }

    void Start() {
      sliderValue = inputSlider.minValue;
      DisplayValues(sliderValue);

      inputSlider.onValueChanged.AddListener(
        (float index) => { OnSliderValueChanged(inputSlider.value); });

      inputField.onValueChanged.AddListener((string name) => { OnTextValueChanged(inputField.text); });
    }

    public void OnSliderValueChanged(float newValue) {
      sliderValue = newValue;
      DisplayValues(sliderValue);
      if (onValueChanged != null) {
        onValueChanged.Invoke(sliderValue);
      }
    }

    public void OnTextValueChanged(string newValue) {
      float parsedVal;

      // Unparsable text keeps the last value and rewrites the field with it, so typing "abc"
      // reverts the field to the previous number.
      if (!float.TryParse(newValue, out parsedVal)) {
        DisplayValues(sliderValue);
        return;
      }

      sliderValue = parsedVal;
      DisplayValues(sliderValue);
      if (onValueChanged != null) {
        onValueChanged.Invoke(sliderValue);
      }
    }

    protected virtual void DisplayValues(float value) {
      inputSlider.value = value;
      // textDecorator is a format string whose {0} receives the value's ToString, so a decorator
      // of "{0}%" shows 0.5 as "0.5%".
      inputField.text = string.Format(textDecorator, value.ToString());
    }
  }
}
