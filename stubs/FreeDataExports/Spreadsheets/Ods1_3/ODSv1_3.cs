// Stand-in for the FreeDataExports package, written from what this site calls.
using System.IO.Compression;
using System.Xml.Linq;

namespace FreeDataExports.Spreadsheets.Ods1_3;

/// <summary>
/// An OpenDocument 1.3 spreadsheet (.ods).
/// </summary>
public class ODSv1_3 : Spreadsheet
{
	private const string MimeType = "application/vnd.oasis.opendocument.spreadsheet";
	private static readonly XNamespace Office = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";
	private static readonly XNamespace Table = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
	private static readonly XNamespace Text = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";
	private static readonly XNamespace Style = "urn:oasis:names:tc:opendocument:xmlns:style:1.0";
	private static readonly XNamespace Fo = "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0";
	private static readonly XNamespace Number = "urn:oasis:names:tc:opendocument:xmlns:datastyle:1.0";
	private static readonly XNamespace Meta = "urn:oasis:names:tc:opendocument:xmlns:meta:1.0";
	private static readonly XNamespace Dc = "http://purl.org/dc/elements/1.1/";
	private static readonly XNamespace Manifest = "urn:oasis:names:tc:opendocument:xmlns:manifest:1.0";

	protected override void Write(ZipArchive zip)
	{
		// The first entry, uncompressed, tells the file's type.
		Add(zip, "mimetype", MimeType, CompressionLevel.NoCompression);
		Add(zip, "META-INF/manifest.xml", new XElement(Manifest + "manifest",
			new XAttribute(XNamespace.Xmlns + "manifest", Manifest), new XAttribute(Manifest + "version", "1.3"),
			new XElement(Manifest + "file-entry", new XAttribute(Manifest + "full-path", "/"), new XAttribute(Manifest + "version", "1.3"), new XAttribute(Manifest + "media-type", MimeType)),
			new[] { "content.xml", "styles.xml", "meta.xml" }.Select(part => new XElement(Manifest + "file-entry",
				new XAttribute(Manifest + "full-path", part), new XAttribute(Manifest + "media-type", "text/xml")))));
		Add(zip, "meta.xml", Document("document-meta", new XElement(Office + "meta",
			new XElement(Meta + "initial-creator", CreatedBy), new XElement(Dc + "creator", CreatedBy))));
		Add(zip, "styles.xml", Document("document-styles", new XElement(Office + "styles",
			new XElement(Style + "default-style", new XAttribute(Style + "family", "table-cell"),
				new XElement(Style + "text-properties", new XAttribute(Fo + "font-size", $"{FontSize}pt"))))));
		Add(zip, "content.xml", Document("document-content", AutomaticStyles(),
			new XElement(Office + "body", new XElement(Office + "spreadsheet", Worksheets.Select(Sheet)))));
	}

	private static XElement Document(string name, params object[] content) => new(Office + name,
		new[] { ("office", Office), ("table", Table), ("text", Text), ("style", Style), ("fo", Fo), ("number", Number), ("meta", Meta), ("dc", Dc) }
			.Select(prefix => new XAttribute(XNamespace.Xmlns + prefix.Item1, prefix.Item2)),
		new XAttribute(Office + "version", "1.3"), content);

	// Style "date" shows a date and time; each worksheet has a table style "ta{i}" and column styles "co{i}.{j}".
	private XElement AutomaticStyles() => new(Office + "automatic-styles",
		new XElement(Number + "date-style", new XAttribute(Style + "name", "datetime"),
			new XElement(Number + "year", new XAttribute(Number + "style", "long")), new XElement(Number + "text", "-"),
			new XElement(Number + "month", new XAttribute(Number + "style", "long")), new XElement(Number + "text", "-"),
			new XElement(Number + "day", new XAttribute(Number + "style", "long")), new XElement(Number + "text", " "),
			new XElement(Number + "hours", new XAttribute(Number + "style", "long")), new XElement(Number + "text", ":"),
			new XElement(Number + "minutes", new XAttribute(Number + "style", "long"))),
		new XElement(Style + "style", new XAttribute(Style + "name", "date"), new XAttribute(Style + "family", "table-cell"), new XAttribute(Style + "data-style-name", "datetime")),
		Worksheets.Select((worksheet, i) => new XElement(Style + "style", new XAttribute(Style + "name", $"ta{i}"), new XAttribute(Style + "family", "table"),
			new XElement(Style + "table-properties", new XAttribute(Table + "display", "true"),
				worksheet.TabColor == null ? null : new XAttribute(Table + "tab-color", worksheet.TabColor)))),
		Worksheets.SelectMany((worksheet, i) => worksheet.Widths.Select((width, j) => new XElement(Style + "style",
			new XAttribute(Style + "name", $"co{i}.{j}"), new XAttribute(Style + "family", "table-column"),
			new XElement(Style + "table-column-properties", new XAttribute(Style + "column-width", width))))));

	private static XElement Sheet(Worksheet worksheet, int i) => new(Table + "table",
		new XAttribute(Table + "name", worksheet.Name), new XAttribute(Table + "style-name", $"ta{i}"),
		worksheet.Widths.Length == 0
			? new XElement(Table + "table-column")
			: worksheet.Widths.Select((width, j) => new XElement(Table + "table-column", new XAttribute(Table + "style-name", $"co{i}.{j}"))),
		worksheet.Rows.Select(row => new XElement(Table + "table-row", row.Cells.Select(Cell))));

	private static XElement Cell(Cell cell) => new(Table + "table-cell", cell.DataType switch
	{
		DataType.Boolean => new[] { new XAttribute(Office + "value-type", "boolean"), new XAttribute(Office + "boolean-value", (bool)cell.Value ? "true" : "false") },
		DataType.DateTime => new[] { new XAttribute(Office + "value-type", "date"), new XAttribute(Office + "date-value", ((DateTime)cell.Value).ToString("s")), new XAttribute(Table + "style-name", "date") },
		null => new[] { new XAttribute(Office + "value-type", "string") },
		_ => new[] { new XAttribute(Office + "value-type", "float"), new XAttribute(Office + "value", Invariant(cell.Value)) }
	}, new XElement(Text + "p", Invariant(cell.Value)));
}
