using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// Reads comma-separated rows. A quoted field may hold commas, line breaks and doubled quotes
/// (""), which read back as one quote.
/// </summary>
public class CSVReader : IDisposable
{
	private const char DELIMITER = ',';
	private const char QUOTE = '"';

	private readonly TextReader reader;

	public CSVReader(Stream stream)
	{
		reader = new StreamReader(stream);
	}

	public CSVReader(string path)
	{
		reader = new StreamReader(path);
	}

	public CSVReader(TextReader textReader)
	{
		reader = textReader;
	}

	/// <summary>
	/// True once every row has been read.
	/// </summary>
	public bool EndOfData
	{
		get { return reader.Peek() < 0; }
	}

	/// <summary>
	/// The fields of the next row; an empty list at the end of the data.
	/// </summary>
	public List<string> ReadRow()
	{
		List<string> row = new List<string>();
		if (reader.Peek() < 0)
		{
			return row;
		}

		StringBuilder field = new StringBuilder();
		bool quoted = false;
		while (true)
		{
			int next = reader.Read();
			if (next < 0)
			{
				break;
			}
			char c = (char)next;
			if (quoted)
			{
				if (c == QUOTE)
				{
					if (reader.Peek() == QUOTE)
					{
						reader.Read();
						field.Append(QUOTE);
					}
					else
					{
						quoted = false;
					}
				}
				else
				{
					field.Append(c);
				}
			}
			else if (c == QUOTE)
			{
				quoted = true;
			}
			else if (c == DELIMITER)
			{
				row.Add(field.ToString());
				field.Length = 0;
			}
			else if (c == '\r' || c == '\n')
			{
				if (c == '\r' && reader.Peek() == '\n')
				{
					reader.Read();
				}
				break;
			}
			else
			{
				field.Append(c);
			}
		}
		row.Add(field.ToString());
		return row;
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
