// Stand-in for the FreeDataExports package, written from what this site calls.
namespace FreeDataExports;

/// <summary>
/// The type a cell is written as; a value that does not convert to it is written as text and recorded as an error.
/// </summary>
public enum DataType
{
	Int,
	Decimal,
	DateTime,
	Boolean
}
