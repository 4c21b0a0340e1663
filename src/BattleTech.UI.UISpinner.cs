/*
 * Animates a loading spinner every frame. While the state is Enabled, the fill image grows to
 * full, mirrors horizontally, then drains to empty and unmirrors, and the dots object spins about
 * its z axis. While Disabled, the fill eases back to full and the spin eases to a stop. All speeds
 * are per frame, not per second.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;


public class UISpinner : MonoBehaviour {

    [SerializeField]
    private Image SpinnerFill;

    [SerializeField]
    private GameObject SpinnerDots;

	private RectTransform spinnerRTrans;
	
	private float LastLoadSpinDotsAngVelocity;

    [SerializeField]
    private float LoadSpinnerFillVelocity = 0.05f;

    [SerializeField]
    private float LoadSpinDotsAngVelocity = 0.17f;

	private Vector3 spinDotsVelocity;

	public SpinnerState State
	{
		get
		{
			return state;
		}
		set
		{
			state= value;
		}
	}

	[SerializeField]
	private SpinnerState state= SpinnerState.Enabled;

	private bool fillFlipped= true;
	
	public enum SpinnerState
	{
		Enabled,
		Disabled,
	}

    //-------------------------------------------------
    private void Awake() {
        // Must run before the first Update so the dots start spinning; with the default 0.17 they
        // turn 0.17 degrees per frame.
        UpdateDotsAngVelocity();

		spinnerRTrans= SpinnerFill.rectTransform;
    }


    //-------------------------------------------------
    private void Update()
	{
		if(state== SpinnerState.Enabled)
		{
			// At 0.05 per frame, a full grow or drain takes about 20 frames.
			if(fillFlipped)
			{
				SpinnerFill.fillAmount+= LoadSpinnerFillVelocity;

				if(SpinnerFill.fillAmount>= 1f)
				{
					fillFlipped= false;

					spinnerRTrans.localScale= new Vector3(-1f, 1f, 1f);
				}
			}
			else
			{
				SpinnerFill.fillAmount-= LoadSpinnerFillVelocity;

				if(SpinnerFill.fillAmount <= 0f)
				{
					fillFlipped= true;

					spinnerRTrans.localScale= new Vector3(1f, 1f, 1f);

				}
			}
		}
		else
		{
			if(SpinnerFill.rectTransform.localScale.x!= 1f)
			{
				spinnerRTrans.localScale= new Vector3(1f, 1f, 1f);
			}

			// Each frame closes 5% of the remaining gap, so the fill creeps toward 1 and the dots
			// slow gradually instead of snapping.
			SpinnerFill.fillAmount= Mathf.Lerp(SpinnerFill.fillAmount, 1f, 0.05f);
			spinDotsVelocity= Vector3.Lerp(spinDotsVelocity, Vector3.zero, 0.05f);
		}

        SpinnerDots.transform.Rotate(spinDotsVelocity);
    }


   // -------------------------------------------------
    private void UpdateDotsAngVelocity() {
        if (LoadSpinDotsAngVelocity != LastLoadSpinDotsAngVelocity) {
            LastLoadSpinDotsAngVelocity = LoadSpinDotsAngVelocity;
            spinDotsVelocity = new Vector3(0.0f, 0.0f, LoadSpinDotsAngVelocity);
        }
    }

}
