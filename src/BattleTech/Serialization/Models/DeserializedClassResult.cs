namespace BattleTech.Serialization.Models
{
    /// <summary>
    /// What a field handler returns from Deserialize: whether it produced the member's value, and
    /// the value.
    /// </summary>
    public class DeserializedClassResult
    {
        public bool Success { get; set; }

        public object Result { get; set; }

        public DeserializedClassResult()
        {
        }

        public DeserializedClassResult(bool success, object result)
        {
            this.Success = success;
            this.Result = result;
        }
    }
}
