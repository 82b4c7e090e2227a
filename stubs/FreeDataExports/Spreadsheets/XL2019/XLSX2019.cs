// Stand-in for the FreeDataExports package, written from what this site calls.
using System.IO.Compression;
using System.Xml.Linq;

namespace FreeDataExports.Spreadsheets.XL2019;

/// <summary>
/// An Office Open XML workbook (.xlsx).
/// </summary>
public class XLSX2019 : Spreadsheet
{
	private static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
	private static readonly XNamespace R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
	private static readonly XNamespace Package = "http://schemas.openxmlformats.org/package/2006/relationships";
	private static readonly XNamespace ContentTypes = "http://schemas.openxmlformats.org/package/2006/content-types";
	private static readonly XNamespace Cp = "http://schemas.openxmlformats.org/package/2006/metadata/core-properties";
	private static readonly XNamespace Dc = "http://purl.org/dc/elements/1.1/";
	private const string Types = "application/vnd.openxmlformats-officedocument.spreadsheetml.";
	private const string Relationships = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/";

	protected override void Write(ZipArchive zip)
	{
		var sheets = Enumerable.Range(1, Worksheets.Count);
		Add(zip, "[Content_Types].xml", new XElement(ContentTypes + "Types",
			new XElement(ContentTypes + "Default", new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
			new XElement(ContentTypes + "Default", new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
			Override("/xl/workbook.xml", Types + "sheet.main+xml"),
			Override("/xl/styles.xml", Types + "styles+xml"),
			Override("/docProps/core.xml", "application/vnd.openxmlformats-package.core-properties+xml"),
			sheets.Select(i => Override($"/xl/worksheets/sheet{i}.xml", Types + "worksheet+xml"))));
		Add(zip, "_rels/.rels", new XElement(Package + "Relationships",
			Relationship("rId1", Relationships + "officeDocument", "xl/workbook.xml"),
			Relationship("rId2", "http://schemas.openxmlformats.org/package/2006/relationships/metadata/core-properties", "docProps/core.xml")));
		Add(zip, "docProps/core.xml", new XElement(Cp + "coreProperties",
			new XAttribute(XNamespace.Xmlns + "cp", Cp), new XAttribute(XNamespace.Xmlns + "dc", Dc),
			new XElement(Dc + "creator", CreatedBy)));
		Add(zip, "xl/_rels/workbook.xml.rels", new XElement(Package + "Relationships",
			sheets.Select(i => Relationship($"rId{i}", Relationships + "worksheet", $"worksheets/sheet{i}.xml")),
			Relationship("rIdStyles", Relationships + "styles", "styles.xml")));
		Add(zip, "xl/workbook.xml", new XElement(Main + "workbook", new XAttribute(XNamespace.Xmlns + "r", R),
			new XElement(Main + "sheets", sheets.Select(i => new XElement(Main + "sheet",
				new XAttribute("name", Worksheets[i - 1].Name), new XAttribute("sheetId", i), new XAttribute(R + "id", $"rId{i}"))))));
		Add(zip, "xl/styles.xml", Styles());
		foreach (var i in sheets)
		{
			Add(zip, $"xl/worksheets/sheet{i}.xml", Sheet(Worksheets[i - 1]));
		}
	}

	private static XElement Override(string part, string type) =>
		new(ContentTypes + "Override", new XAttribute("PartName", part), new XAttribute("ContentType", type));

	private static XElement Relationship(string id, string type, string target) =>
		new(Package + "Relationship", new XAttribute("Id", id), new XAttribute("Type", type), new XAttribute("Target", target));

	// Cell style 0 is the plain one, 1 shows a date and time.
	private XElement Styles() => new(Main + "styleSheet",
		new XElement(Main + "fonts", new XElement(Main + "font", new XElement(Main + "sz", new XAttribute("val", FontSize)), new XElement(Main + "name", new XAttribute("val", "Calibri")))),
		new XElement(Main + "fills", new XElement(Main + "fill", new XElement(Main + "patternFill", new XAttribute("patternType", "none"))),
			new XElement(Main + "fill", new XElement(Main + "patternFill", new XAttribute("patternType", "gray125")))),
		new XElement(Main + "borders", new XElement(Main + "border")),
		new XElement(Main + "cellStyleXfs", Xf(0)),
		new XElement(Main + "cellXfs", Xf(0, new XAttribute("xfId", 0)), Xf(22, new XAttribute("xfId", 0), new XAttribute("applyNumberFormat", 1))),
		new XElement(Main + "cellStyles", new XElement(Main + "cellStyle", new XAttribute("name", "Normal"), new XAttribute("xfId", 0), new XAttribute("builtinId", 0))));

	private static XElement Xf(int numberFormat, params XAttribute[] more) => new(Main + "xf",
		new XAttribute("numFmtId", numberFormat), new XAttribute("fontId", 0), new XAttribute("fillId", 0), new XAttribute("borderId", 0), more);

	private static XElement Sheet(Worksheet worksheet) => new(Main + "worksheet",
		worksheet.TabColor == null ? null : new XElement(Main + "sheetPr", new XElement(Main + "tabColor", new XAttribute("rgb", worksheet.TabColor))),
		worksheet.Widths.Length == 0 ? null : new XElement(Main + "cols", worksheet.Widths.Select((width, i) => new XElement(Main + "col",
			new XAttribute("min", i + 1), new XAttribute("max", i + 1), new XAttribute("width", width), new XAttribute("customWidth", 1)))),
		new XElement(Main + "sheetData", worksheet.Rows.Select((row, r) => new XElement(Main + "row", new XAttribute("r", r + 1),
			row.Cells.Select((cell, c) => Cell(cell, ColumnName(c) + (r + 1)))))));

	private static XElement Cell(Cell cell, string reference) => new(Main + "c", new XAttribute("r", reference), cell.DataType switch
	{
		DataType.Boolean => new object[] { new XAttribute("t", "b"), new XElement(Main + "v", (bool)cell.Value ? 1 : 0) },
		DataType.DateTime => new object[] { new XAttribute("s", 1), new XElement(Main + "v", Invariant(((DateTime)cell.Value).ToOADate())) },
		null => new object[] { new XAttribute("t", "inlineStr"), new XElement(Main + "is", new XElement(Main + "t", cell.Value)) },
		_ => new object[] { new XElement(Main + "v", Invariant(cell.Value)) }
	});

	private static string ColumnName(int index) => index < 26 ? ((char)('A' + index)).ToString() : ColumnName(index / 26 - 1) + (char)('A' + index % 26);
}
