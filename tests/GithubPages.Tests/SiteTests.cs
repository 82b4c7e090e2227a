/*
 * Checks the site as a whole. The router is tested by navigating between addresses and reading the
 * markup, and the home page by its card headers and project links. The projects page is tested as
 * it swaps between its card list and one project's detail, and the tech stack page by its table
 * and fade-in style.
 */
using GithubPages;
using GithubPages.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace GithubPages.Tests;

public class SiteTests : BunitContext
{
	[Fact]
	public void RouterShowsEachPageAtItsRouteAndTheNotFoundTextElsewhere()
	{
		// The NavigationManager comes from the test context's services, so NavigateTo re-renders
		// the App rendered below.
		var navigation = Services.GetRequiredService<NavigationManager>();
		var app = Render<App>();
		Assert.Contains("About Quavivo Alrotor", app.Markup);

		navigation.NavigateTo("/stacktechno");
		Assert.Contains("Différentes technologies", app.Markup);

		// The router matches no page at this address and shows its not-found text.
		navigation.NavigateTo("/checkvalidatorspreview");
		Assert.Contains("nothing at this address", app.Markup);
	}

	[Fact]
	public void HomePageShowsTheAboutCardAndLinksToTheLatestProjects()
	{
		var page = Render<GithubPages.Pages.Index>();

		Assert.Equal(new[] { "About Quavivo Alrotor", "Latest Projects" }, page.FindAll(".card-header").Select(header => header.TextContent.Trim()));
		// The links are compared in the order they appear in the markup.
		Assert.Equal(
			new[] { "/freedataexportspreview", "/checkvalidatorspreview", "/objecttrackerspreview", "/quickpaginatorpreview", "/gchartsblazorfiedpreview" },
			page.FindAll("a").Select(link => link.GetAttribute("href")));
	}

	[Fact]
	public void ProjectsPageShowsTheCardsThenOneProjectsDetailThenTheCardsAgain()
	{
		var page = Render<Project>();
		Assert.Equal(6, page.FindAll(".card").Count);
		var delays = CardDelays(page);

		// First picks the first button whose parent text mentions that project; opening its detail
		// replaces every card.
		page.FindAll("button").First(button => button.TextContent == "Plus d'informations" && button.ParentElement.TextContent.Contains("HumanLess")).Click();
		Assert.Empty(page.FindAll(".card"));
		Assert.Equal(" HumanLess ", page.Find("h1.card-tittle").TextContent);
		Assert.Contains("Fait avec : Unity3D C#", page.Markup);

		// In the detail view, Find takes the first button, which brings the cards back.
		page.Find("button").Click();
		Assert.Equal(6, page.FindAll(".card").Count);
		Assert.Empty(page.FindAll("h1.card-tittle"));
		// The card wrappers' style attributes must match those captured before opening the detail.
		Assert.Equal(delays, CardDelays(page));
	}

	/// <summary>
	/// ToList captures the styles at once, so a later re-render cannot change the saved snapshot.
	/// </summary>
	private static IEnumerable<string> CardDelays(IRenderedComponent<Project> page) =>
		page.FindAll(".card").Select(card => card.ParentElement.GetAttribute("style")).ToList();

	[Fact]
	public void TechStackPageFadesInTheTableOfTechnologies()
	{
		var page = Render<Stacktech>();

		var table = page.Find("table");
		Assert.Contains("ASP.Net core + Blazor", table.TextContent);
		// The fade style is set on the table's parent element.
		Assert.Equal("animation: fade 2.35s ease 0.4s both", table.ParentElement.GetAttribute("style"));
	}
}
