/*
 * Renders one selectable response to a sim-game event as a button whose label and enabled state
 * depend on whether the game state meets the option's requirements. Init must run before use: it
 * stores the game state and option, rewires the click handler and builds the label text. A click
 * forwards the stored option to listeners through OptionSelected.
 */
using System.Text;
using BattleTech.StringInterpolation;
using BattleTech.UI.Tooltips;
using ZENVORIA;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{
	[UIModule.PrefabNameAttr("uixPrfBttn_SIM_responseButton")]
	public class SGEventOption : MonoBehaviour
	{
		/// <summary>
		/// Raised by OnClicked with the option from the latest Init; listeners decide what choosing
		/// it does.
		/// </summary>
		public SimgameEventOptionEvent OptionSelected = new SimgameEventOptionEvent();

		[SerializeField] 
		private TextMeshProUGUI description;

		[SerializeField] 
		private HBSDOTweenButton button;

		[SerializeField]
		private ZENVORIATooltipZENVORIAButton tooltip;

		private SimGameEventOption option;

		public SimGameEventOption Option
		{
			get => this.option;
		}

		private SimGameState Sim;

		public void Init(SimGameState sim, SimGameEventOption opt)
		{
			this.Sim = sim;
			this.option = opt;
			// Clearing first keeps a reused button from calling OnClicked more than once per click
			// after repeated Init calls.
			this.button.OnClicked.RemoveAllListeners();
			this.button.OnClicked.AddListener(this.OnClicked);
			StringBuilder stringBuilder = new StringBuilder();
			TextTooltipFormatOptions formatOptions = new TextTooltipFormatOptions();
			string openFormat = string.Empty;
			string closeFormat = string.Empty;
			if (this.Sim.MeetsRequirements(opt.RequirementList))
			{
				// Details appear only when the option has requirements; with a null or empty list
				// the label is just the interpolated name.
				if (this.option.RequirementList != null && this.Option.RequirementList.Length > 0)
				{
					formatOptions.Color = LazySingletonBehavior<UIManager>.Instance.UIColorRefs.blue;
					formatOptions.GetFormatString(ref openFormat, ref closeFormat);
					stringBuilder.AppendFormat("{0}{1}{2} ", openFormat, Interpolator.Interpolate(opt.Description.Details, this.Sim.Context), closeFormat);
				}
				this.button.SetState(ButtonState.Enabled, false);
			}
			else
			{
				if (this.option.RequirementList != null && this.Option.RequirementList.Length > 0)
				{
					formatOptions.Color = LazySingletonBehavior<UIManager>.Instance.UIColorRefs.redHalf;
					formatOptions.GetFormatString(ref openFormat, ref closeFormat);
					stringBuilder.AppendFormat("{0}{1}{2} ", openFormat, Interpolator.Interpolate(opt.Description.Details, this.Sim.Context), closeFormat);
				}
				// Unavailable state plus the tooltip text show why this option cannot be chosen.
				this.button.SetState(ButtonState.Unavailable, false);
				ZENVORIATooltipStateData stateData = new ZENVORIATooltipStateData();
				stateData.SetString("Requirements not met");
				this.tooltip.SetDefaultStateData(stateData);
			}
			// The name follows any colored details, separated by the trailing space added above.
			stringBuilder.Append(Interpolator.Interpolate(opt.Description.Name, this.Sim.Context));
			this.description.text = stringBuilder.ToString();
		}

		private void OnClicked()
		{
			this.OptionSelected.Invoke(this.option);
		}
	}

	public class SimgameEventOptionEvent : UnityEvent<SimGameEventOption>
	{
	}
}
