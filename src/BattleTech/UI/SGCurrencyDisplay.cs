/*
 * Shows the player's funds as a C-Bill string and plays a gain or loss animation when the money
 * changes. Init must supply the sim game state before UpdateMoney can show real funds, and
 * attaching the widget to the hierarchy refreshes the figure. FireMoneyAnim picks the text field
 * and tween by the sign of the delta.
 */
using Localize;
using UnityEngine;
using DG.Tweening;
using TMPro;

namespace BattleTech.UI
{
  using System;
  using Object = UnityEngine.Object;
  //----------------------------------------------------------------------------
  [UIModule.PrefabNameAttr("uixPrfPanl_SIM_currency-Widget")]
  public class SGCurrencyDisplay : UIModule
  {
    //--------------------------------------------------------------------------
    [SerializeField]
    private TextMeshProUGUI theCBills;

    [SerializeField]
    private TextMeshProUGUI theLabel;

    [SerializeField]
    private TextMeshProUGUI plusCBillsText;
    [SerializeField]
    private DOTweenAnimation plusCBillAnimation;
    [SerializeField]
    private TextMeshProUGUI minusCBillsText;
    [SerializeField]
    private DOTweenAnimation minusCBillAnimation;

    private SimGameState simState;

    //--------------------------------------------------------------------------
    public override void OnAddedToHierarchy()
    {
      base.OnAddedToHierarchy();
      // If this runs before Init, simState is still null and the placeholder text appears.
      UpdateMoney();
    }

    //--------------------------------------------------------------------------
    public void Init(SimGameState sim)
    {
      base.Init();
      this.simState = sim;
    }

    //--------------------------------------------------------------------------
    public void UpdateMoney()
    {
      // Write it to the display
      if (this.simState != null)
      {
        this.theCBills.text = SimGameState.GetCBillString(this.simState.Funds);
      } else
      {
        this.theCBills.text = "SIMSTATE IS NULL";
      }
    }

    public void FireMoneyAnim(int moneyDelta)
    {
      // A zero delta matches neither branch, so no animation plays.
      if(moneyDelta < 0)
      {
        minusCBillsText.text = SimGameState.GetCBillString(moneyDelta);
        // The id string selects which tween on the animation component plays forward.
        minusCBillAnimation.DOPlayForwardById(@"minusCbillsStart");
      } else if (moneyDelta > 0)
      {
        plusCBillsText.text = SimGameState.GetCBillString(moneyDelta);
        plusCBillAnimation.DOPlayForwardById(@"plusCbillsStart");
      }
    }

  }  // end SGCurrencyDisplay
} // end namespace
