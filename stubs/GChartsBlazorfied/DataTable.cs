// Stand-in for the GChartsBlazorfied package, written from what this site calls: its Google Charts DataTable.
namespace GChartsDataTableBlazorfied;

public class gcDataTableBuilder
{
	public List<gcColumn> Columns { get; } = new();

	public List<gcRow> Rows { get; } = new();

	public gcRow AddRow()
	{
		var row = new gcRow();
		Rows.Add(row);
		return row;
	}
}

public class gcRow
{
	public List<object> Cells { get; } = new();

	public gcRow AddCell(object value)
	{
		Cells.Add(value);
		return this;
	}
}

public class gcColumn
{
	public string label { get; set; }
	public string type { get; set; }
	public string role { get; set; }
	public gcP p { get; set; }
}

public class gcP
{
	public bool html { get; set; }
}
