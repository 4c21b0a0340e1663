using System.Collections.Generic;

/// <summary>
/// Field escaping and row checks shared by CSVWriter and the CSV readers.
/// </summary>
public static class CSVHelper
{
	/// <summary>
	/// The field as written to a CSV row: quoted, with doubled quotes, when it holds a comma, a
	/// quote or a line break. Null is written as an empty field.
	/// </summary>
	public static string Escape(string field)
	{
		return ZENVORIA.Util.StringUtil.CSVSafeString(field);
	}

	/// <summary>
	/// True when the row has at least one non-empty field.
	/// </summary>
	public static bool HasValues(List<string> row)
	{
		if (row == null)
		{
			return false;
		}
		for (int i = 0; i < row.Count; i++)
		{
			if (!string.IsNullOrEmpty(row[i]))
			{
				return true;
			}
		}
		return false;
	}
}
