using System;

namespace BattleTech
{
    /// <summary>
    /// How one unit of a side left a contract: its mech (with the damage it took) and pilot.
    /// </summary>
    [Serializable]
    public class UnitResult
    {
        public MechDef mech;

        public Pilot pilot;

        public bool mechLost;

        public UnitResult()
        {
        }

        public UnitResult(MechDef mech, Pilot pilot, bool mechLost)
        {
            this.mech = mech;
            this.pilot = pilot;
            this.mechLost = mechLost;
        }
    }
}
