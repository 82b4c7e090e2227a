/*
 * Checks the export page and the FreeDataExports classes by reading back the files they produce.
 * The page test renders FreeDataExportsPreview, clicks its first five buttons, and collects the
 * bytes each one hands to the BlazorDownloadFile JavaScript call, keyed by file name. Part opens
 * one zip entry as XML. Xlsx and Ods flatten a workbook into one string array per sheet, so each
 * assertion compares plain text. Values drops the type prefixes, so the errors sheets of both
 * formats can be checked against one list. The other tests build exports directly and read them
 * back the same way.
 */
using System.IO.Compression;
using System.Text;
using System.Xml.Linq;
using FreeDataExports;
using GithubPages.Models;
using GithubPages.Pages;

namespace GithubPages.Tests;

/// <summary>
/// BunitContext supplies Render and the JSInterop recorder that the page test uses.
/// </summary>
public class FreeDataExportsTests : BunitContext
{
	/// <summary>
	/// These namespaces must match the ones the writers use; with a mismatch, Descendants finds
	/// nothing and the assertions see empty lists.
	/// </summary>
	private static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
	private static readonly XNamespace Office = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";
	private static readonly XNamespace Table = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";

	/// <summary>
	/// GetEntry gives null for a missing entry, so a wrong part name fails here with a
	/// NullReferenceException.
	/// </summary>
	private static XDocument Part(byte[] zip, string name)
	{
		using var archive = new ZipArchive(new MemoryStream(zip));
		using var stream = archive.GetEntry(name).Open();
		// The document is loaded in full before the stream and archive are disposed, so the
		// returned XDocument needs neither.
		return XDocument.Load(stream);
	}

	// Each xlsx sheet: its name, then its rows with each cell as "type:value".
	private static List<string[]> Xlsx(byte[] file) => Part(file, "xl/workbook.xml").Descendants(Main + "sheet")
		.Select((sheet, i) => Part(file, $"xl/worksheets/sheet{i + 1}.xml").Descendants(Main + "row")
			.Select(row => string.Join(",", row.Elements(Main + "c").Select(cell => $"{(string)cell.Attribute("t") ?? (string)cell.Attribute("s")}:{cell.Value}")))
			.Prepend((string)sheet.Attribute("name")).ToArray())
		.ToList();

	// Each ods table: its name, then its rows with each cell as "type:value".
	private static List<string[]> Ods(byte[] file) => Part(file, "content.xml").Descendants(Table + "table")
		.Select(table => table.Elements(Table + "table-row")
			.Select(row => string.Join(",", row.Elements(Table + "table-cell").Select(cell => cell.Attribute(Office + "value-type").Value + ":"
				+ ((string)cell.Attribute(Office + "value") ?? (string)cell.Attribute(Office + "date-value") ?? (string)cell.Attribute(Office + "boolean-value") ?? cell.Value))))
			.Prepend(table.Attribute(Table + "name").Value).ToArray())
		.ToList();

	// A row as its values alone, without their types.
	private static string Values(string row) => string.Join(",", row.Split(',').Select(cell => cell.Split(':')[1]));

	[Fact]
	public async Task EachButtonHandsItsFileToTheBrowser()
	{
		// JSInterop is strict by default, so an unplanned call would throw; the matcher accepts
		// any arguments, and each call is still recorded for the lookup below.
		JSInterop.SetupVoid("BlazorDownloadFile", _ => true);
		var page = Render<FreeDataExportsPreview>();
		// The loop assumes the page has at least five buttons; with fewer, FindAll(...)[i] throws.
		// Files are looked up by name, so the order of the buttons does not matter.
		for (var i = 0; i < 5; i++)
		{
			await page.FindAll("button")[i].ClickAsync(new());
		}
		// Argument 0 is the file name and argument 2 is the bytes; ToDictionary throws if two
		// buttons give the same file name.
		var files = JSInterop.Invocations["BlazorDownloadFile"].ToDictionary(call => (string)call.Arguments[0], call => (byte[])call.Arguments[2]);

		var xlsx = Xlsx(files["Demo.xlsx"]);
		Assert.Equal(new[] { "Orders", "Inventory" }, xlsx.Select(sheet => sheet[0]));
		// Index 0 is the sheet name, 1 the header row, 2 the first order. Numbers carry neither t
		// nor s, so they read ":1001". The date has style 1 and holds its OLE Automation value:
		// 2021-04-10 is 44197 for January 1 plus 99 days, which gives 44296. True reads "b:1".
		Assert.Equal(":1001,inlineStr:Chair,:2,:150.9,1:44296,inlineStr:Bob,b:1", xlsx[0][2]);
		Assert.Equal(":1001,inlineStr:Lamp,:142,:75.25", xlsx[1][2]);

		var ods = Ods(files["Demo.ods"]);
		Assert.Equal(new[] { "Orders", "Inventory" }, ods.Select(table => table[0]));
		// ODS writes the same date as an ISO "s" string, and the boolean as text.
		Assert.Equal("float:1001,string:Chair,float:2,float:150.9,date:2021-04-10T00:00:00,string:Bob,boolean:true", ods[0][2]);

		// Each entry is worksheet, row, column, value and type, with rows counted from 1 including
		// the header. So Orders row 14 is the 13th order. Column 4 is the text Price, and
		// Inventory column 3 is the text Number.
		var errors = new[] { "Orders,14,4,Oops,Decimal", "Orders,34,4,Oops,Decimal", "Inventory,4,3,Oops,Int", "Inventory,7,3,Oops,Int" };
		var xlsxErrors = Xlsx(files["DemoError.xlsx"]);
		Assert.Equal(new[] { "Orders", "Inventory", "Errors" }, xlsxErrors.Select(sheet => sheet[0]));
		// Skip(2) drops the sheet name and the Errors header row.
		Assert.Equal(errors, xlsxErrors[2].Skip(2).Select(Values));
		var odsErrors = Ods(files["DemoError.ods"]);
		Assert.Equal(new[] { "Orders", "Inventory", "Errors" }, odsErrors.Select(table => table[0]));
		Assert.Equal(errors, odsErrors[2].Skip(2).Select(Values));

		// The file ends with a line break, so Split leaves one empty last element. The length is
		// therefore the header, one line per order, and that empty string, which is why the count
		// is Count + 2.
		var csv = Encoding.UTF8.GetString(files["Demo.csv"]).Split("\r\n");
		Assert.Equal("OrderId,Item,Units,Price,OrderDate,SalesAssoc,Delivered", csv[0]);
		// Values are written with the invariant culture, so the date reads month first and the
		// boolean reads "True".
		Assert.Equal("1001,Chair,2,150.9,04/10/2021 00:00:00,Bob,True", csv[1]);
		Assert.Equal(DataModels.Orders.Count + 2, csv.Length);
	}

	[Fact]
	public async Task AValueThatDoesNotConvertIsWrittenAsTextAndListedOnTheErrorsSheet()
	{
		var export = new DataExport().CreateXLSX2019();
		// "12" converts to Int. "Oops" fails both Int and Decimal, so the row gets two text cells
		// and two errors at row 1, columns 2 and 3.
		export.AddWorksheet("Stock").AddRow().AddCell("12", DataType.Int).AddCell("Oops", DataType.Int).AddCell("Oops", DataType.Decimal);
		export.AddErrorsWorksheet();

		var sheets = Xlsx(await export.GetBytesAsync());
		Assert.Equal(":12,inlineStr:Oops,inlineStr:Oops", sheets[0][1]);
		Assert.Equal("Errors", sheets[1][0]);
		// On the Errors sheet, row and column are Int cells with no type prefix; the name, value
		// and type are inline strings.
		Assert.Equal(new[] { "inlineStr:Stock,:1,:2,inlineStr:Oops,inlineStr:Int", "inlineStr:Stock,:1,:3,inlineStr:Oops,inlineStr:Decimal" }, sheets[1].Skip(2));
	}

	[Fact]
	public async Task NoErrorsSheetIsAddedWhenEveryValueConverted()
	{
		var export = new DataExport().CreateODSv1_3();
		// "true" converts to Boolean, so no error is recorded.
		export.AddWorksheet("Stock").AddRow().AddCell("12", DataType.Int).AddCell("true", DataType.Boolean);
		export.AddErrorsWorksheet();

		// With no errors, AddErrorsWorksheet adds nothing, and the file holds only the Stock
		// table.
		Assert.Equal(new[] { new[] { "Stock", "float:12,boolean:true" } }, Ods(await export.GetBytesAsync()));
	}

	[Fact]
	public async Task ACsvValueWithACommaAQuoteOrALineBreakIsQuoted()
	{
		var export = new DataExport().CreateCsv();
		// Each value exercises one quoting case: a comma, a quote, a line feed, none, and a number
		// written with the invariant culture.
		export.AddRow(new object[] { "Smith, Bob", "6\" lamp", "two\nlines", "plain", 1.5 });

		// The inner quote is doubled inside the quoted field, the line feed stays inside its
		// quotes, and the row ends with "\r\n".
		Assert.Equal("\"Smith, Bob\",\"6\"\" lamp\",\"two\nlines\",plain,1.5\r\n", Encoding.UTF8.GetString(await export.GetBytesAsync()));
	}
}
