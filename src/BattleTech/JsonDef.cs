using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Base of the defs read from and written as JSON text: T is the def itself. A def that fills in
    /// missing lists after reading overrides FromJSON and calls this one first. Holds no data, so
    /// the def's JSON text is the same as without it.
    /// </summary>
    public abstract class JsonDef<T> : IJsonTemplated where T : JsonDef<T>, new()
    {
        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<T>((T)this);
        }

        public virtual void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<T>((T)this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<T>(new T());
        }
    }

    /// <summary>
    /// Base of the JSON defs whose binary cache holds the def's JSON text.
    /// </summary>
    public abstract class JsonCachedDef<T> : JsonDef<T>, ISaveable where T : JsonCachedDef<T>, new()
    {
        public int Size() { return ZENVORIA.Util.Serialization.StorageSpaceString(this.ToJSON()); }
        public bool ShouldSave() { return true; }
        public void Save(SerializationStream stream) { stream.PutString(this.ToJSON()); }
        public void Load(SerializationStream stream) { this.FromJSON(stream.GetString()); }
        public void LoadComplete() { }
    }
}
