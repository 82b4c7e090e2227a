// Stand-in for the FreeDataExports package, written from what this site calls.
using System.Globalization;
using System.Text;

namespace FreeDataExports.Delimited;

/// <summary>
/// Comma-separated values: one line a row, a value quoted when it holds a comma, a quote or a line break.
/// </summary>
public class Csv
{
	private readonly StringBuilder text = new();

	public void AddRow(object[] values) => text.Append(string.Join(",", values.Select(Field))).Append("\r\n");

	public Task<byte[]> GetBytesAsync() => Task.FromResult(Encoding.UTF8.GetBytes(text.ToString()));

	private static string Field(object value)
	{
		var field = Convert.ToString(value, CultureInfo.InvariantCulture);
		return field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? field : $"\"{field.Replace("\"", "\"\"")}\"";
	}
}
