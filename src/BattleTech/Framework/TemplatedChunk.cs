/*
 * A chunk type that adds no behavior of its own: every lifecycle and messaging override simply
 * calls the DesignedChunkGameLogic version. Only the JSON methods have their own bodies, and they
 * route through JSONSerializationUtility.
 */
namespace BattleTech.Framework
{
    using SerializableContract = BattleTech.Serialization.SerializableContractAttribute;

    [SerializableContract("TemplatedChunk")]
    public class TemplatedChunk : DesignedChunkGameLogic
    {
        public TemplatedChunk() : base()
        {
        }

        public override void BuildItemRegistry(CombatGameState combat)
        {
            base.BuildItemRegistry(combat);
        }

        public override void ContractInitialize()
        {
            base.ContractInitialize();
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            base.SubscribeToMessages(shouldAdd);
        }

        public override void OnEnterActive()
        {
            base.OnEnterActive();
        }

        public override void OnExitActive()
        {
            base.OnExitActive();
        }

        public override void OnEnterInactive()
        {
            base.OnEnterInactive();
        }

        public override void OnEnterFinished()
        {
            base.OnEnterFinished();
        }

        /// <summary>
        /// Whatever happens when the chunk is triggered is decided entirely by the base class.
        /// </summary>
        public override void Trigger(MessageCenterMessage message)
        {
            base.Trigger(message);
        }
        
        
        public override string ToJSON()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            // Fills this existing instance from the JSON text rather than creating a new object.
            ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Serializes a freshly constructed instance, so the template holds default field
            // values rather than this object's state.
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(new TemplatedChunk());
        }
    }
}
