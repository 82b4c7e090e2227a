// Stand-in for the GChartsBlazorfied package, written from what this site calls: the Google Charts options it sets.
namespace GChartsBlazorfied;

public class gcTextStyle
{
	public string color { get; set; }
	public int fontSize { get; set; }
	public string auraColor { get; set; }
}

public class gcAxis
{
	public string title { get; set; }
	public gcTextStyle textStyle { get; set; }
	public double minValue { get; set; }
	public double maxValue { get; set; }
	public string format { get; set; }
	public int direction { get; set; }
	public bool slantedText { get; set; }
	public int slantedTextAngle { get; set; }
	public gcGridlines gridlines { get; set; }
}

public class gcGridlines
{
	public int count { get; set; }
}

public class gcLegend
{
	public string position { get; set; }
	public string alignment { get; set; }
	public int maxLines { get; set; }
	public gcTextStyle textStyle { get; set; }
}

public class gcBackgroundColor
{
	public string fill { get; set; }
}

public class gcTooltip
{
	public string trigger { get; set; }
	public bool isHtml { get; set; }
	public bool showColorCode { get; set; }
}

public class gcAnimation
{
	public int duration { get; set; }
	public string easing { get; set; }
	public bool startup { get; set; }
}

public class gcBar
{
	public string groupWidth { get; set; }
}

public class gcAnnotations
{
	public bool alwaysOutside { get; set; }
	public gcTextStyle textStyle { get; set; }
}

public class gcCrosshair
{
	public string trigger { get; set; }
	public string orientation { get; set; }
}

public class gcExplorer
{
	public string[] actions { get; set; }
	public string axis { get; set; }
	public bool keepInBounds { get; set; }
	public double maxZoomIn { get; set; }
}

public class gcPieSliceTextStyle
{
	public string color { get; set; }
}

/// <summary>
/// The options of one series, slice or trendline.
/// </summary>
public class gcFormatter
{
	public string color { get; set; }
	public double opacity { get; set; }
	public int lineWidth { get; set; }
	public string type { get; set; }
	public int targetAxisIndex { get; set; }
	public int[] lineDashStyle { get; set; }
	public bool pointsVisible { get; set; }
	public double offset { get; set; }
	public bool visibleInLegend { get; set; }
}

/// <summary>
/// Formatters by the index of the series, slice or trendline they apply to.
/// </summary>
public class gcFormatters : Dictionary<string, gcFormatter>
{
	public gcFormatters AddFormatter(gcFormatter formatter) => AddFormatter(Count.ToString(), formatter);

	public gcFormatters AddFormatter(string key, gcFormatter formatter)
	{
		Add(key, formatter);
		return this;
	}
}

public class gcColors : List<string>
{
	public gcColors(params string[] colors) : base(colors) { }
}

public class gcClickEventArgs
{
	public int row { get; set; }
	public int column { get; set; }
}
