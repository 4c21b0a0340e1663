namespace BattleTech
{
    /// <summary>
    /// Where the company's ship is on its way between systems (SimGameTravelStatus). A state can
    /// be set at once or left pending until the player next enters the ship room
    /// (CheckEnterRoomPendingTravelState), so its change is seen there; PostTransitionState is the
    /// state the ship ends up in either way.
    /// </summary>
    public class SimGameTravelManager
    {
        private bool hasPendingState;

        public SimGameTravelManager(SimGameState sim)
        {
            this.Sim = sim;
            this.TravelState = SimGameTravelStatus.IN_SYSTEM;
            this.PostTransitionState = SimGameTravelStatus.IN_SYSTEM;
        }

        public SimGameState Sim { get; private set; }

        public SimGameTravelStatus TravelState { get; private set; }

        public SimGameTravelStatus PostTransitionState { get; private set; }

        public bool HasPendingTravelState
        {
            get { return this.hasPendingState; }
        }

        /// <summary>
        /// With waitForShipRoom the state only becomes current when the ship room is next entered.
        /// </summary>
        public void SetTravelState(SimGameTravelStatus status, bool waitForShipRoom)
        {
            this.PostTransitionState = status;
            if (waitForShipRoom)
            {
                this.hasPendingState = true;
                return;
            }
            this.hasPendingState = false;
            this.TravelState = status;
        }

        /// <summary>
        /// Entering the ship room: a pending state becomes current. True when there was one.
        /// </summary>
        public bool CheckEnterRoomPendingTravelState()
        {
            if (!this.hasPendingState)
            {
                return false;
            }
            this.hasPendingState = false;
            this.TravelState = this.PostTransitionState;
            return true;
        }
    }
}
