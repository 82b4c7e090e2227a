/*
 * Renders a fixed landing page at the site root. It sets the browser tab title, then builds two
 * Bootstrap grid rows, each holding one account-style card whose body is static HTML. The first
 * card is a short biography, and the second lists libraries, with each heading linking to that
 * library's preview page inside the app. Nothing is computed or stored, so every render produces
 * the same tree.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using ObjectTrackers;

namespace GithubPages.Pages;

/// <summary>
/// The empty path makes this the component the router shows for the app's base address.
/// </summary>
[Route("/")]
public class Index : ComponentBase
{
	/// <summary>
	/// Each builder call carries a fixed sequence number that the renderer uses to match frames
	/// between renders, so a new call needs its own number. Every Open call must be closed in
	/// nested order, or the render tree becomes malformed.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<PageTitle>(0);
		// PageTitle takes its text through a ChildContent render fragment rather than a plain
		// string attribute.
		__builder.AddAttribute(1, "ChildContent", new RenderFragment((__builder2) => {
		__builder2.AddContent(2, "About");
		}));
		__builder.CloseComponent();
		// These are only line breaks, which keep the markup spacing between the title and the
		// first row.
		__builder.AddMarkupContent(3, "\r\n\r\n");
		__builder.OpenElement(4, "div");
		__builder.AddAttribute(5, "class", "row gy-4 mb-3");
		__builder.OpenElement(6, "div");
		__builder.AddAttribute(7, "class", "col-12 col-lg-12");
		// The card takes its title, its icon classes from Bootstrap Icons and its body as
		// parameters.
		__builder.OpenComponent<BlazorApp.Components.BS5Theme.AppCards.AppCardAccount>(8);
		__builder.AddAttribute(9, "Title", "About Quavivo Alrotor");
		__builder.AddAttribute(10, "Icon", "bi bi-person");
		__builder.AddAttribute(11, "ChildContent", new RenderFragment((__builder2) => {
		// Markup content is emitted as raw HTML rather than encoded text, so the paragraph tags
		// render as elements. Any text placed here must already be valid, escaped HTML.
		__builder2.AddMarkupContent(12, "<p>Quavivo Alrotor (1978 - ) is a professional Software Engineer currently focusing on C#, .NET, and Cloud services. His work involves applying design principles, data structures, and capacity planning to build systems that are maintainable, extensible, scalable, recoverable, robust, and secure. This version of altetix.github.io was published November 2022 using Blazor WASM.</p>");
		}));
		__builder.CloseComponent();
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(13, "\r\n\r\n");
		__builder.OpenElement(14, "div");
		__builder.AddAttribute(15, "class", "row gy-4 mb-3");
		__builder.OpenElement(16, "div");
		__builder.AddAttribute(17, "class", "col-12 col-lg-12");
		__builder.OpenComponent<BlazorApp.Components.BS5Theme.AppCards.AppCardAccount>(18);
		__builder.AddAttribute(19, "Title", "Latest Projects");
		__builder.AddAttribute(20, "Icon", "bi bi-briefcase");
		__builder.AddAttribute(21, "ChildContent", new RenderFragment((__builder2) => {
		__builder2.AddMarkupContent(22, "<p>These libraries were entirely written by myself and are not forks of other projects.</p>\r\n\r\n            ");
		// Relative links like these stay inside the app, so each heading opens the matching
		// preview page. The Quick Paginator heading targets the route declared by the
		// QuickPaginatorPreview component.
		__builder2.AddMarkupContent(23, "<strong><a href=\"/freedataexportspreview\">Free Data Exports</a></strong>\r\n            ");
		__builder2.AddMarkupContent(24, "<p>Free Data Exports is a free .NET library, available from the NuGet Package Manager, that provides a simple and quick way to export data to a spreadsheet.</p>\r\n            ");
		__builder2.AddMarkupContent(25, "<ul><li>Office Open XML Spreadsheet (.xlsx) v2019</li>\r\n                <li>Open Document File (ODF) Spreadsheet (.ods) v1.3</li>\r\n                <li>Comma-separated Values (.csv)</li>\r\n                <li>Targets .NET Standard 2.0, .NET 6</li></ul>\r\n\r\n            ");
		__builder2.AddMarkupContent(26, "<strong><a href=\"/checkvalidatorspreview\">Check Validators</a></strong>\r\n            ");
		__builder2.AddMarkupContent(27, "<p>Check Validators is a free .NET library, available from the NuGet Package Manager, that provides the most flexible, simple, and powerful way to validate and guard your data. It provides a variety of user-defined validators that allow you to use LINQ to validate your data, in addition to hundreds of built-in validators. And it allows you to write your own custom validators and use them in your project without modifying this library.</p>\r\n\r\n            ");
		__builder2.AddMarkupContent(28, "<strong><a href=\"/objecttrackerspreview\">Object Trackers</a></strong>\r\n            ");
		__builder2.AddMarkupContent(29, "<p>Object Trackers is a free .NET library, available from the NuGet Package Manager, that provides a simple way to track changes made to an object, like a class or list of classes. It allows you to capture those changes as before and after json serialized dictionary arrays that contain the property names and their values for quickly and easily storing and retrieving your audit data.</p>\r\n\r\n            ");
		__builder2.AddMarkupContent(30, "<strong><a href=\"/quickpaginatorpreview\">Quick Paginator</a></strong>\r\n            ");
		__builder2.AddMarkupContent(31, "<p>Quick Paginator is a free .NET library, available from the NuGet Package Manager, that provides a quick way to paginate a list of items.</p>\r\n\r\n            ");
		__builder2.AddMarkupContent(32, "<strong><a href=\"/gchartsblazorfiedpreview\">GChartsBlazorfied</a></strong>\r\n            ");
		__builder2.AddMarkupContent(33, "<p>GChartsBlazorfied is a free .NET library, available from the NuGet Package Manager, that provides developers with the ability to easily add Google Charts to a Blazor application.</p>");
		}));
		__builder.CloseComponent();
		__builder.CloseElement();
		__builder.CloseElement();
	}
}
