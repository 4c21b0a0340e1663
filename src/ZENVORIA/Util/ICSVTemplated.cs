namespace ZENVORIA.Util
{
    /// <summary>
    /// An object kept as CSV: written row by row, read back from a reader, and able to write an
    /// empty template of its columns.
    /// </summary>
    public interface ICSVTemplated
    {
        void SaveToCSV(CSVWriter writer);

        void LoadFromCSV(CSVReader reader);

        void GenerateCSVTemplate(CSVWriter writer);
    }
}
