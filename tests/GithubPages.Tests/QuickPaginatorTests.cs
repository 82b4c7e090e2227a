/*
 * Checks the quick paginator preview, which renders two pagers over 30 and 30000 results. The
 * helpers read each pager's buttons, click a link by its exact text and read the result counters
 * from the page's spans. The tests compare the buttons and counters on the first page, after jumps
 * and at the last page.
 */
using GithubPages.Pages;

namespace GithubPages.Tests;

public class QuickPaginatorTests : BunitContext
{
	// Each pager's buttons as text, "*" marking the active one and "!" a disabled one.
	private static string[] Buttons(IRenderedComponent<QuickPaginatorPreview> page, int pager) =>
		page.FindAll("ul.pagination")[pager].QuerySelectorAll("li")
			.Select(item => item.TextContent.Trim() + (item.ClassList.Contains("active") ? "*" : "") + (item.ClassList.Contains("disabled") ? "!" : ""))
			.ToArray();

	/// <summary>
	/// Single means the text must match exactly one link in that pager, so "..." could not be
	/// clicked this way.
	/// </summary>
	private static void Click(IRenderedComponent<QuickPaginatorPreview> page, int pager, string text) =>
		page.FindAll("ul.pagination")[pager].QuerySelectorAll("a").Single(link => link.TextContent == text).Click();

	/// <summary>
	/// The spans are read in page order, so the first counter belongs to the first pager.
	/// </summary>
	private static string[] Results(IRenderedComponent<QuickPaginatorPreview> page) =>
		page.FindAll("span").Select(span => span.TextContent).ToArray();

	[Fact]
	public void BothPagersMoveToTheClickedPage()
	{
		var page = Render<QuickPaginatorPreview>();

		Click(page, 0, "2");
		// On the second pager, +100 jumps from page 1 to page 101.
		Click(page, 1, "+100");

		Assert.Equal(new[] { "First", "1", "2*", "3", "Last" }, Buttons(page, 0));
		// The numbered buttons are the three pages on either side of the active one: 101 gives 98
		// to 104.
		Assert.Equal(new[] { "First", "-100", "-15", "-10", "...", "98", "99", "100", "101*", "102", "103", "104", "...", "+10", "+20", "+100", "Last" }, Buttons(page, 1));
		// The counter looks like the page number times 10: page 2 gives 20 and page 101 gives
		// 1010.
		Assert.Equal(new[] { "(20 of 30 results)", "(1010 of 30000 results)" }, Results(page));
	}

	[Fact]
	public void AtTheFirstAndTheLastPageOnlyTheButtonsToPagesThatExistAreEnabled()
	{
		var page = Render<QuickPaginatorPreview>();

		Assert.Equal(new[] { "First!", "1*", "2", "3", "Last" }, Buttons(page, 0));
		// On page 1 the negative jumps are not rendered, and the left "..." shows as disabled.
		Assert.Equal(new[] { "First!", "...!", "1*", "2", "3", "4", "5", "6", "7", "...", "+10", "+20", "+100", "Last" }, Buttons(page, 1));
		Assert.Equal(new[] { "(10 of 30 results)", "(10 of 30000 results)" }, Results(page));

		Click(page, 0, "Last");
		Click(page, 1, "Last");
		Assert.Equal(new[] { "First", "1", "2", "3*", "Last!" }, Buttons(page, 0));
		// The last page is 3000, that is 30000 results at 10 per page.
		Assert.Equal(new[] { "First", "-100", "-15", "-10", "...", "2994", "2995", "2996", "2997", "2998", "2999", "3000*", "...!", "Last!" }, Buttons(page, 1));
		Assert.Equal(new[] { "(30 of 30 results)", "(30000 of 30000 results)" }, Results(page));
	}
}
