/*
 * Holds travel state read from a save. The integer status is cast to SimGameTravelStatus, and two
 * flags report whether a path list was given and whether the status is other than UNKNOWN.
 */
using System.Collections.Generic;

using BattleTech;
using BattleTech.Data;
using ZENVORIA.Util;
using BattleTech.Serialization;

namespace BattleTech.Save {
    public class SaveTravelData {
        public SaveTravelData(int travelStatus, List<string> path, int travelIndex) {
            // The cast does no range check, so an integer outside the enum's defined values is
            // kept as it is.
            this.TravelStatus = (SimGameTravelStatus)travelStatus;
            this.Path = path;
            this.TravelIndex = travelIndex;
        }

        public SimGameTravelStatus TravelStatus { get; private set; }
        public List<string> Path { get; private set; }
        public int TravelIndex { get; private set; }

        public bool HasPathData {
            get { return this.Path != null; }
        }

        public bool HasTravelStatus {
            get { return this.TravelStatus != SimGameTravelStatus.UNKNOWN; }
        }
    }
}
