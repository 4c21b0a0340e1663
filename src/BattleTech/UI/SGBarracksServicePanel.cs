/*
 * Fills a panel with a pilot's service record, biography and tags, then scrolls the biography to
 * the top and forces every child layout to rebuild at once. Initialize must be called with the sim
 * state before SetPilot, which reads that state for the day count, context and debug mode.
 * RefeshDelayed repeats the same refresh once the current frame ends.
 */
using ZENVORIA.Collections;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace BattleTech.UI {
  public class SGBarracksServicePanel : MonoBehaviour {
  
    [SerializeField] TextMeshProUGUI deploymentsLabel;

    [SerializeField] TextMeshProUGUI mechKillsLabel;
    
    [SerializeField] TextMeshProUGUI otherKillsLabel;

    [SerializeField] TextMeshProUGUI injuriesLabel;

    [SerializeField] TextMeshProUGUI timeOnCrewLabel;

    [SerializeField] TextMeshProUGUI ejectionsLabel;

    [SerializeField] TextMeshProUGUI biographyLabel;
    [SerializeField] ZENVORIATagView tagViewer;
    [SerializeField] ScrollRect biographyScrollbar;

    SimGameState sim;

    public void Initialize(SimGameState state) {
      sim = state;
    }

    public void SetPilot(Pilot p) {
      deploymentsLabel.text   = p.pilotDef.MissionsPiloted.ToString();
      mechKillsLabel.text     = p.pilotDef.MechKills.ToString();
      otherKillsLabel.text    = p.pilotDef.OtherKills.ToString();
      injuriesLabel.text      = p.pilotDef.LifetimeInjuries.ToString();
      // Time on crew is the current day minus the hire day: hired on day 40 and now on day 100
      // shows "60".
      timeOnCrewLabel.text    = (sim.DaysPassed - p.pilotDef.DateOfHire).ToString();
      ejectionsLabel.text     = p.pilotDef.MissionsEjected.ToString();
      biographyLabel.text     = p.pilotDef.Description.Details;
      tagViewer.Initialize(p.pilotDef.PilotTags, sim.Context, sim.DebugMode, 4);

      RefreshPanel();
    }

    public void RefeshDelayed(){
      StartCoroutine( RefreshPanelDelayed() );
    }

    IEnumerator RefreshPanelDelayed() {
      yield return new WaitForEndOfFrame();
      RefreshPanel();
    }

    void RefreshPanel(){
      // A normalized vertical position of 1 is the top of the scroll range.
      biographyScrollbar.verticalNormalizedPosition = 1;

      // GetComponentsInChildren also returns the panel's own RectTransform, so the whole tree is
      // laid out now to fit the new text.
      foreach(RectTransform rt in this.gameObject.GetComponentsInChildren<RectTransform>()){
        LayoutRebuilder.ForceRebuildLayoutImmediate(rt);
      }
    }
  }
}
