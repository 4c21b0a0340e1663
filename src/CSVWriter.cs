/*
 * Writes comma-separated rows to a file and copies every written character into an in-memory cache
 * shown by CacheString. A column counter decides whether a comma goes before a field, and
 * AdvanceRow resets it.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

public class CSVWriter : IDisposable
{
	private int columns;
	private readonly string DELIMITER = ",";
	private readonly TextWriter writer;
	private StringBuilder cache;

	public CSVWriter(string path)
	{
		writer = new StreamWriter(path);
		cache = new StringBuilder();
	}

	public string CacheString
	{
		get { return cache.ToString(); }
	}

	public void Dispose()
	{
		Close();
	}

	public CSVWriter Flush()
	{
		writer.Flush();
		return this;
	}

	public void Close()
	{
		writer.Close();
		cache = new StringBuilder();
	}

	public void WriteField(string field, bool advanceRow = false)
	{
		// The first field of a row gets no leading comma and later ones do, so "a" then "b" write
		// "a" and then ",b", each escaped by CSVHelper.Escape.
		field = ((columns > 0) ? DELIMITER : string.Empty) + CSVHelper.Escape(field);
		cache.Append(field);
		writer.Write(field);
		++columns;
		if (advanceRow) AdvanceRow();
	}

	public void WriteRow(IEnumerable row, bool advanceRow = true)
	{
		foreach (object obj in row) WriteField((obj == null) ? "NULL" : obj.ToString());
		if (advanceRow) AdvanceRow();
	}

	public void AdvanceRow()
	{
		// An empty row is written as a single comma before the newline, not as a bare newline.
		if (columns == 0)
		{
			cache.Append(DELIMITER);
			writer.Write(DELIMITER);
		}
		else columns = 0;
		cache.Append("\n");
		writer.Write("\n");
	}

	public void AdvanceRow(int count)
	{
		while (count-- > 0) AdvanceRow();
	}
}
