namespace ZENVORIA.Util
{
    /// <summary>
    /// Binary save through SerializationStream. Size must count exactly what Save writes, and Load
    /// must read it back in the same order; LoadComplete runs once every object is loaded.
    /// </summary>
    public interface ISaveable
    {
        int Size();

        bool ShouldSave();

        void Save(SerializationStream stream);

        void Load(SerializationStream stream);

        void LoadComplete();
    }
}
