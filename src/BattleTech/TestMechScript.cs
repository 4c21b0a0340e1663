/*
 * Test component that stands in for a mech in a scene. On Start it builds a Mech carrying the
 * inspector tag set, and every frame it feeds the mech the encounter cell under its position so
 * region entry and exit can be checked. Inspector flags let a tester publish an actor-destroyed or
 * phase-end message once. Two handlers log region entered and exited messages.
 */
using UnityEngine;
using System.Collections.Generic;
using ZENVORIA.Logging;
using ZENVORIA.Collections;

namespace BattleTech
{
  public class TestMechScript : MonoBehaviour
  {
    public static int escortMechs = 0;
    [System.NonSerialized]
    [fastJSON.JsonIgnore]
    private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("EncounterLogic");

    public Mech mech;
    public EncounterLayerParent encounterLayerParent;
    public EncounterLayerData encounterLayerData;
    public TagSet tagSet;
    public bool killMech;
    public bool endPhase;

    private void Start()
    {
      encounterLayerParent = GetComponentInParent<EncounterLayerParent>();
      mech = new Mech();
      mech.EncounterTags.AddRange(tagSet);
    }

    private void OnRegionEntered(MessageCenterMessage message)
    {
      RegionEntered er = message as RegionEntered;
      logger.Log(string.Format("Region entered: {0}", er.RegionGuid ));

    }
    private void OnRegionExited(MessageCenterMessage message)
    {
      RegionExited er = message as RegionExited;
      logger.Log( string.Format( "Region exited: {0}", er.RegionGuid ) );
    }

    private void Update()
    {
      // Layer data is fetched again each frame, so switching the selected layer takes effect at
      // once.
      encounterLayerData = encounterLayerParent.GetSelectedEncounterLayerData();
      List<MapEncounterLayerDataCell> cells = new List<MapEncounterLayerDataCell>();
      cells.Add(encounterLayerData.GetCellAt(transform.position));
      mech.CheckEnteredCellsForRegions(cells);

      if(killMech)
      {
        // Flags are cleared before publishing, so each toggle sends its message once.
        killMech = false;
        ActorDestroyedMessage adm = new ActorDestroyedMessage("0", mech.GUID);
        encounterLayerData.Combat.MessageCenter.PublishMessage(adm);
        GameObject.Destroy(this.gameObject);
      }

      if(endPhase)
      {
        endPhase = false;
        PhaseEndCompleteMessage pc = new PhaseEndCompleteMessage(0, 0, string.Empty);
        encounterLayerData.Combat.MessageCenter.PublishMessage(pc);
      }
    }

  }
}
