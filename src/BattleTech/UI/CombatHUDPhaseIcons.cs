/*
 * Places icon trackers under per-team column objects and shows only the columns that have icons.
 * Init maps each team's GUID to its index in Combat.Teams, and that index is used directly as the
 * column index. InitForTurnEvents instead maps one fixed key to column 0. Either Init method has
 * to run before any tracker is added, because the lookup map is null until then.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{

    public class CombatHUDPhaseIcons : MonoBehaviour
    {
        public GameObject[] teamColumns;

        private Dictionary<string, int> teamMap;

        private const string TURNEVENT_NAME = "TURNEVENT";

        /// <summary>
        /// Counts the direct children of every column, inactive columns included.
        /// </summary>
        public int TotalIconsShown
        {
            get
            {
                int total = 0;
                for(int i = 0; i < teamColumns.Length; i++)
                {
                    total += teamColumns[i].transform.childCount;
                }
                return total;
            }
        }

        public void Init(CombatGameState Combat)
        {
            this.teamMap = new Dictionary<string, int>();
            List<Team> allTeams = Combat.Teams;
            for (int i = 0; i < allTeams.Count; i++)
            {
                // Assigning through the indexer means a repeated GUID keeps the later index.
                this.teamMap[allTeams[i].GUID] = i;
            }

            // Too few columns only logs an error. A team whose index is past the last column then
            // throws in GetIconHolderForTeam.
            if (allTeams.Count > teamColumns.Length)
            {
                Debug.LogError("Error: PhaseIcons: not enough columns to display " + allTeams.Count + " team icons!!"); 
            }
        }

        public void InitForTurnEvents()
        {
            this.teamMap = new Dictionary<string, int>();
            this.teamMap[TURNEVENT_NAME] = 0;
        }

        private GameObject GetIconHolderForTeam(string teamGUID)
        {
            // A key missing from the map throws KeyNotFoundException.
            return this.teamColumns[this.teamMap[teamGUID]];
        }

        public void AddIconTrackerToPhase(CombatHUDIconTracker tracker)
        {
            GameObject phaseIcons = GetIconHolderForTeam(tracker.Actor.TeamId);
            // Passing false keeps the tracker's local transform values, so it is laid out relative
            // to its new column.
            tracker.TargetPositionObject.transform.SetParent(phaseIcons.transform, false);

            // Team trackers are switched on here; the turn-event path below leaves their active
            // state as it is.
            if (!tracker.gameObject.activeSelf)
            {
                tracker.gameObject.SetActive(true);
            }
        }

        public void AddTurnEventTrackerToPhase(CombatHUDIconTracker tracker)
        {
            GameObject phaseIcons = GetIconHolderForTeam(TURNEVENT_NAME);
            tracker.TargetPositionObject.transform.SetParent(phaseIcons.transform, false);
        }

        public void RefreshIconColumns()
        {
            for (int i = 0; i < this.teamColumns.Length; ++i)
            {
                // For example, with child counts of 0 and 3, the first column is hidden and the
                // second is shown. SetActive is only called when the state actually changes.
                if (this.teamColumns[i].transform.childCount < 1)
                {
                    if (this.teamColumns[i].activeSelf)
                    {
                        this.teamColumns[i].SetActive(false);
                    }
                }
                else if (!this.teamColumns[i].activeSelf)
                {
                    this.teamColumns[i].SetActive(true);
                }
            }
        }
    }
}
