/*
 * Drives the object trackers preview: the Before and After textareas compare the tracked object's
 * starting values with the edited ones, and the secondary button clears the inputs and both
 * textareas.
 */
using GithubPages.Pages;

namespace GithubPages.Tests;

public class ObjectTrackersTests : BunitContext
{
	[Fact]
	public void GetChangesShowsTheEditedValuesBeforeAndAfterAndResetEmptiesEverything()
	{
		var page = Render<ObjectTrackersPreview>();
		string Before() => page.FindAll("textarea")[0].TextContent;
		string After() => page.FindAll("textarea")[1].TextContent;

		// With no edits yet, asking for changes fills both textareas with "No changes.".
		page.Find("a.app-btn-primary").Click();
		Assert.Equal("No changes.", Before());
		Assert.Equal("No changes.", After());

		page.Find("#Firstname").Change("Ann");
		page.Find("#Age").Change("42");
		page.Find("a.app-btn-primary").Click();
		// Before keeps the untouched defaults, null and 0, while After holds the edited values,
		// each as a JSON array with one object.
		Assert.Equal("[{\"Firstname\":null,\"Age\":0}]", Before());
		Assert.Equal("[{\"Firstname\":\"Ann\",\"Age\":42}]", After());

		page.Find("a.app-btn-secondary").Click();
		Assert.Null(page.Find("#Firstname").GetAttribute("value"));
		Assert.Equal("", Before());
		Assert.Equal("", After());
	}
}
