/*
 * Records one queued voice line. isComputerEvent decides whether voEvent or computerVOEvent is the
 * meaningful one, and ToString reports only the chosen event. hasCompleted starts false.
 */
namespace BattleTech
{
    public class QueuedVOData
    {
        public bool isComputerEvent;
        public VOEvents voEvent;
        public ComputerVOEvents computerVOEvent;
        public AbstractActor voActor;
        public bool hasCompleted;

        /// <summary>
        /// Both event values are always stored, but only the one selected by computerEvent is
        /// meaningful, so callers pass any value for the other.
        /// </summary>
        public QueuedVOData(VOEvents voEvent, ComputerVOEvents computerVOEvent, bool computerEvent, AbstractActor voActor)
        {
            this.voEvent = voEvent;
            this.voActor = voActor;
            this.isComputerEvent = computerEvent;
            this.computerVOEvent = computerVOEvent;
            this.hasCompleted = false;
        }
        public override string ToString()
        {
            if (isComputerEvent)
            {
                return "ComputerVOEvent: " + computerVOEvent.ToString();
            }
            else
            {
                return "VOEvent: " + voEvent.ToString();
            }
        }
    }
}
