/*
 * A design conditional that passes on every evaluation, whatever message it gets, and logs the
 * pass under the response name. It adds no fields, so its size, save and load only defer to the
 * base class.
 */
using BattleTech.Designed;
using BattleTech.Serialization;

using BattleTech.Framework;

namespace BattleTech
{
    [SerializableContract("AlwaysTrueConditional")]
    public class AlwaysTrueConditional : DesignConditional
    {

        public AlwaysTrueConditional() : base() { }

        #region Evalulate

        /// <summary>
        /// The base Evaluate still runs first, so any shared evaluation bookkeeping happens before
        /// the unconditional true is returned.
        /// </summary>
        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            this.LogEvaluationPassed("Always true is always true.", responseName);
            return true;
        }
        #endregion

        #region Save/Load

        public override int Size()
        {
            int num = base.Size();
            return num;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
            base.Load(stream);
        }
        #endregion
    }
}
