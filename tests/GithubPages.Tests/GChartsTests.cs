/*
 * Renders the charts preview page and checks what each chart shows: its title, its first cell and
 * its row count, the first chart's headers, and the messages listed after clicks on that chart's
 * cells.
 */
using GithubPages.Pages;

namespace GithubPages.Tests;

public class GChartsTests : BunitContext
{
	[Fact]
	public void EachChartShowsItsDataAndAreaChartClicksAreListed()
	{
		var page = Render<GChartsBlazorfiedPreview>();
		// Looks only inside the first chart and uses Single, so the text must match exactly one
		// cell there, or the lookup throws.
		AngleSharp.Dom.IElement AreaChartCell(string text) => page.FindAll(".gchart")[0].QuerySelectorAll("td").Single(cell => cell.TextContent == text);

		// Each chart is summed up as its h5 title, the text of its first td and its count of body
		// rows, in the page's chart order; the two daily-activity charts give identical lines.
		Assert.Equal(new[]
		{
			"My New Chart: 2013, 4 rows",
			"Population of Largest U.S. Cities: New York City, NY, 2 rows",
			"Company Performance: 2014, 4 rows",
			"Country Populations: Acrocanthosaurus (top-spined lizard), 28 rows",
			"Box Office Earnings in First Two Weeks of Opening: 1, 14 rows",
			"Company Performance: 2004, 4 rows",
			"My Daily Activities: Work, 5 rows",
			"My Daily Activities: Work, 5 rows",
			"Indian Language Use: Assamese, 22 rows",
			"Age vs. Weight comparison: 8, 6 rows",
			"Descendants by Generation: 0, 4 rows"
		}, page.FindAll(".gchart").Select(chart => $"{chart.QuerySelector("h5").TextContent}: {chart.QuerySelector("td").TextContent}, {chart.QuerySelectorAll("tbody tr").Length} rows"));
		Assert.Equal(new[] { "Year", "Sales", "Expenses", "Losses" }, page.FindAll(".gchart")[0].QuerySelectorAll("th").Select(header => header.TextContent));

		// The messages keep click order, and the column index counts from zero, as 2016 sits under
		// the Year header and is reported as column 0.
		AreaChartCell("460").Click();
		AreaChartCell("2016").Click();
		Assert.Equal(new[] { "Clicked Row: 1, Column: 3", "Clicked Row: 3, Column: 0" },
			page.FindAll("div").Where(div => div.TextContent.StartsWith("Clicked")).Select(div => div.TextContent));
	}
}
