namespace BattleTech
{
    /// <summary>
    /// One read of raw bytes (a texture file ...): Init starts it, Update returns true once it is
    /// done, then IsError or GetBytes give the result.
    /// </summary>
    public abstract class RawDataLoadRequest
    {
        public string Id { get; private set; }

        public string Path { get; private set; }

        public virtual void Init(string id, string path)
        {
            this.Id = id;
            this.Path = path;
        }

        public abstract bool Update();

        public abstract bool IsError(out string message);

        public abstract byte[] GetBytes();
    }
}
