namespace ZENVORIA.Util
{
    /// <summary>
    /// JSON form of a definition; GenerateJSONTemplate gives a filled-in example of it.
    /// </summary>
    public interface IJsonTemplated
    {
        string ToJSON();

        void FromJSON(string json);

        string GenerateJSONTemplate();
    }
}
