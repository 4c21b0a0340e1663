using BattleTech.Data;
using Newtonsoft.Json;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Base of the unit defs (mech, vehicle, turret): the description and the DataManager the def
    /// resolves its references through. PilotableActorDef.Load does not call this Load, so the
    /// unit defs write and read their own description; this level writes nothing.
    /// </summary>
    public abstract class ActorDef : UnitDef, ISaveable
    {
        [JsonIgnore]
        protected DataManager dataManager;

        public DescriptionDef Description { get; protected set; }

        [JsonIgnore]
        public DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        public virtual int Size()
        {
            return 0;
        }

        public virtual bool ShouldSave()
        {
            return true;
        }

        public virtual void Save(SerializationStream stream)
        {
        }

        public virtual void Load(SerializationStream stream)
        {
        }

        public virtual void LoadComplete()
        {
        }
    }
}
