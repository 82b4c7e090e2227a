// Stand-in for the FreeDataExports package, written from what this site calls.
using FreeDataExports.Delimited;
using FreeDataExports.Spreadsheets.Ods1_3;
using FreeDataExports.Spreadsheets.XL2019;

namespace FreeDataExports;

public class DataExport
{
	public XLSX2019 CreateXLSX2019() => new();

	public ODSv1_3 CreateODSv1_3() => new();

	public Csv CreateCsv() => new();
}
