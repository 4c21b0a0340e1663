/*
 * Plain save data: a list of path strings and an integer travel index.
 */
using System.Collections.Generic;

namespace BattleTech.Save
{
    public class StarmapSave {

        public List<string> ActivePath { get; set; }

        public int TravelIndex { get; set; }
    }
}
