/*
 * Editor tool that runs a tag query against the metadata database when runQuery is ticked and
 * lists the matching lance definition IDs in results; the Unit query type leaves results
 * unchanged.
 */
using UnityEngine;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using System.Collections.Generic;
using BattleTech.Data;

namespace BattleTechApp.Assets.Scripts.BattleTech.Encounter
{
  [ExecuteInEditMode]
  public class TagSetQueryTester : MonoBehaviour
  {
    public TagSet requiredTags = new TagSet();
    public TagSet excludedTags = new TagSet();
    public TagQueryType tagQueryType = TagQueryType.Lance;
    public bool runQuery = false;
    public List<string> results;

    public enum TagQueryType
    {
      Lance,
      Unit
    }

    private void Update()
    {

      if(runQuery)
      {
        // Cleared first so the query runs once per toggle, even though Update also runs in edit
        // mode.
        runQuery = false;

        // The database is opened for each query and disposed when the using block ends.
        using (MetadataDatabase db = new MetadataDatabase())
        {
          switch(tagQueryType)
          {
            case TagQueryType.Lance:
              List<LanceDef_MDD> lanceDefSet = db.GetMatchingLanceDefs(requiredTags, excludedTags);
              results = new List<string>();
              for(int x=0;x<lanceDefSet.Count;x++)
              {
                results.Add(lanceDefSet[x].LanceDefID);
              }
              break;

            case TagQueryType.Unit:
              break;
          }
        }
      }
    }
  }
}
