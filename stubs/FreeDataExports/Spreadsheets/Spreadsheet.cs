// Stand-in for the FreeDataExports package, written from what this site calls.
using System.Globalization;
using System.IO.Compression;
using System.Text;
using System.Xml.Linq;

namespace FreeDataExports.Spreadsheets;

/// <summary>
/// A workbook of worksheets, written as a zip of xml parts by XLSX2019 and ODSv1_3.
/// </summary>
public abstract class Spreadsheet
{
	private protected readonly List<Worksheet> Worksheets = new();
	private protected readonly List<DataError> Errors = new();

	public string CreatedBy { get; set; }

	public int FontSize { get; set; } = 11;

	public Worksheet AddWorksheet(string name)
	{
		var worksheet = new Worksheet(name, Errors);
		Worksheets.Add(worksheet);
		return worksheet;
	}

	/// <summary>
	/// Adds a last worksheet listing the values that did not convert to their DataType, where there are any.
	/// </summary>
	public void AddErrorsWorksheet()
	{
		if (Errors.Count == 0)
		{
			return;
		}

		var worksheet = AddWorksheet("Errors");
		worksheet.AddRow().AddCell("Worksheet").AddCell("Row").AddCell("Column").AddCell("Value").AddCell("DataType");
		foreach (var error in Errors)
		{
			worksheet.AddRow().AddCell(error.Worksheet).AddCell(error.Row, DataType.Int).AddCell(error.Column, DataType.Int).AddCell(error.Value).AddCell(error.DataType.ToString());
		}
	}

	public Task<byte[]> GetBytesAsync()
	{
		using var stream = new MemoryStream();
		using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
		{
			Write(zip);
		}
		return Task.FromResult(stream.ToArray());
	}

	protected abstract void Write(ZipArchive zip);

	protected static void Add(ZipArchive zip, string name, XElement root)
	{
		using var stream = zip.CreateEntry(name).Open();
		new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), root).Save(stream);
	}

	protected static void Add(ZipArchive zip, string name, string text, CompressionLevel level)
	{
		using var stream = zip.CreateEntry(name, level).Open();
		stream.Write(Encoding.ASCII.GetBytes(text));
	}

	protected static string Invariant(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);
}

public class Worksheet
{
	private readonly List<DataError> errors;

	internal Worksheet(string name, List<DataError> errors)
	{
		Name = name;
		this.errors = errors;
	}

	public string Name { get; }

	public string TabColor { get; set; }

	internal string[] Widths { get; private set; } = Array.Empty<string>();

	internal List<Row> Rows { get; } = new();

	public Row AddRow()
	{
		var row = new Row(this, Rows.Count + 1);
		Rows.Add(row);
		return row;
	}

	public void ColumnWidths(params string[] widths) => Widths = widths;

	internal void AddError(DataError error) => errors.Add(error);
}

public class Row
{
	private static readonly Dictionary<DataType, Type> Types = new()
	{
		[DataType.Int] = typeof(int),
		[DataType.Decimal] = typeof(decimal),
		[DataType.DateTime] = typeof(DateTime),
		[DataType.Boolean] = typeof(bool)
	};

	private readonly Worksheet worksheet;
	private readonly int number;

	internal Row(Worksheet worksheet, int number)
	{
		this.worksheet = worksheet;
		this.number = number;
	}

	internal List<Cell> Cells { get; } = new();

	/// <summary>
	/// Adds a text cell.
	/// </summary>
	public Row AddCell(object value)
	{
		Cells.Add(new Cell(value, null));
		return this;
	}

	public Row AddCell(object value, DataType dataType)
	{
		try
		{
			Cells.Add(new Cell(Convert.ChangeType(value, Types[dataType], CultureInfo.InvariantCulture), dataType));
		}
		catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
		{
			worksheet.AddError(new DataError(worksheet.Name, number, Cells.Count + 1, value, dataType));
			Cells.Add(new Cell(value, null));
		}
		return this;
	}
}

/// <summary>
/// A cell's value, converted to its DataType; without a DataType it is text.
/// </summary>
internal record Cell(object Value, DataType? DataType);

/// <summary>
/// A value that did not convert to its DataType, where it stands (row and column from 1).
/// </summary>
internal record DataError(string Worksheet, int Row, int Column, object Value, DataType DataType);
