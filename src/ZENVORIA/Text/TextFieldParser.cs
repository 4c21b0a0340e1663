using System;
using System.Collections.Generic;
using System.IO;

namespace ZENVORIA.Text
{
    /// <summary>
    /// Reads a CSV file field by field, one row per ReadFields call, keeping the path and line
    /// count for messages.
    /// </summary>
    public class TextFieldParser : IDisposable
    {
        private readonly CSVReader reader;
        private readonly string path;
        private int lineNumber;

        public TextFieldParser(Stream stream, string path)
        {
            this.reader = new CSVReader(stream);
            this.path = path;
        }

        public string Path
        {
            get { return path; }
        }

        /// <summary>
        /// The number of rows read so far.
        /// </summary>
        public int LineNumber
        {
            get { return lineNumber; }
        }

        public bool EndOfData
        {
            get { return reader.EndOfData; }
        }

        /// <summary>
        /// The fields of the next row, or null at the end of the data.
        /// </summary>
        public string[] ReadFields()
        {
            if (reader.EndOfData)
            {
                return null;
            }
            List<string> row = reader.ReadRow();
            lineNumber++;
            return row.ToArray();
        }

        public void Close()
        {
            reader.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
