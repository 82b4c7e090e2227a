/*
 * Demonstrates the Paginator type with two Bootstrap pagers, one over 30 items and one over 30000.
 * Both use ten items per page and at most seven numbered buttons. Each pager reads its page
 * targets from the Paginator held in a property, and a target of -1 means the button is either
 * drawn disabled or left out entirely. Clicking a button calls a navigate method, which replaces
 * that property with a new Paginator for the chosen page and requests a re-render, so the next
 * render reads the new state. The two examples keep separate state and never affect each other.
 */
#pragma warning disable 1591

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using QuickPaginator;

namespace GithubPages.Pages;

/// <summary>
/// Relative links in the landing page's project list resolve to this route.
/// </summary>
[Route("/quickpaginatorpreview")]
public class QuickPaginatorPreview : ComponentBase
{
	/// <summary>
	/// The two pagers use separate ranges of sequence numbers. Any button added inside a fragment
	/// needs a fresh number in order within that fragment.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<PageTitle>(0);
		__builder.AddAttribute(1, "ChildContent", new RenderFragment((__builder2) => {
		__builder2.AddContent(2, "Quick Paginator");
		}));
		__builder.CloseComponent();
		__builder.AddMarkupContent(3, "\r\n\r\n");
		// The inline style gives pager items a hand cursor when hovered, like a link.
		__builder.AddMarkupContent(4, "<style>\r\n    .page-item {\r\n        cursor: pointer;\r\n    }\r\n</style>\r\n\r\n");
		__builder.OpenElement(5, "div");
		__builder.AddAttribute(6, "class", "row gy-4 mb-3");
		__builder.OpenElement(7, "div");
		__builder.AddAttribute(8, "class", "col-12 col-lg-12");
		__builder.OpenComponent<BlazorApp.Components.BS5Theme.AppCards.AppCardAccount>(9);
		__builder.AddAttribute(10, "Title", "Quick Paginator");
		__builder.AddAttribute(11, "Icon", "bi bi-collection");
		__builder.AddAttribute(12, "ChildContent", new RenderFragment((__builder2) => {
		// These external links open in a new tab with noopener and noreferrer, so the opened page
		// gets no handle to this window and receives no referrer.
		__builder2.AddMarkupContent(13, "<p>Quick Paginator is a free .NET library that provides a quick way to paginate a list of items. Instructions and source code are available on <strong><a href=\"https://github.com/altetix/QuickPaginator\" target=\"_blank\" rel=\"noopener noreferrer\">Github</a></strong> and the library is available in the <strong><a href=\"https://www.nuget.org/packages/QuickPaginator\" target=\"_blank\" rel=\"noopener noreferrer\">NuGet Package Manager</a></strong>.</p>");
		}));
		__builder.CloseComponent();
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(14, "\r\n\r\n");
		__builder.OpenElement(15, "div");
		__builder.AddAttribute(16, "class", "row gy-4 mb-3");
		__builder.OpenElement(17, "div");
		__builder.AddAttribute(18, "class", "col-12 col-lg-12");
		__builder.OpenComponent<BlazorApp.Components.BS5Theme.AppCards.AppCardAccount>(19);
		__builder.AddAttribute(20, "Title", "Features");
		__builder.AddAttribute(21, "Icon", "bi bi-box");
		__builder.AddAttribute(22, "ChildContent", new RenderFragment((__builder2) => {
		__builder2.AddMarkupContent(23, "<ul><li>Create a simple or complex paginator using the buttons of your choice.</li>\r\n                <li>Change the maximum number of buttons displayed, the default is seven.</li>\r\n                <li>Get a list of all buttons with the active button.</li>\r\n                <li>Easily work with Linq's Skip and Take functionality.</li></ul>\r\n\r\n            ");
		__builder2.AddMarkupContent(24, "<p>This example uses the Bootstrap 5 buttons, but you may use any buttons you like.</p>");
		}));
		__builder.CloseComponent();
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(25, "\r\n\r\n");
		__builder.OpenElement(26, "div");
		__builder.AddAttribute(27, "class", "row gy-4 mb-3");
		__builder.OpenElement(28, "div");
		__builder.AddAttribute(29, "class", "col-12 col-lg-12");
		__builder.OpenComponent<BlazorApp.Components.BS5Theme.AppCards.AppCardAccount>(30);
		__builder.AddAttribute(31, "Title", "Examples");
		__builder.AddAttribute(32, "Icon", "bi bi-pencil-square");
		__builder.AddAttribute(33, "ChildContent", new RenderFragment((__builder2) => {
		__builder2.AddMarkupContent(34, "<h5>Example 1 (3 Pages)</h5>\r\n            ");
		__builder2.AddMarkupContent(35, "<p>This example demonstrates how the QuickPaginator can be small and compact.</p>\r\n            ");
		// The pager's buttons are built in a child fragment that runs again on every render, so it
		// always reads the current Three.
		__builder2.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPager>(36);
		__builder2.AddAttribute(37, "ChildContent", new RenderFragment((__builder3) => {
		// First is enabled by testing Previous, not First. Whenever Previous returns -1, First is
		// drawn disabled and given no click handler.
		if(Three.Previous != -1) // check if previous button is clickable (enabled)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(38);
			// The lambda reads Three.First when clicked, not when rendered. Three only changes
			// through navigation, which re-renders, so the target matches what is shown.
			__builder3.AddAttribute(39, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreePage(Three.First)));
			__builder3.AddAttribute(40, "Text", "First");
			__builder3.CloseComponent();
		}
		else
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(41);
			__builder3.AddAttribute(42, "IsDisabled", true); // if we hid it, then we display it as disabled
			__builder3.AddAttribute(43, "Text", "First");
			__builder3.CloseComponent();
		}

		// display just the pages between the previous and next buttons
		foreach (var between in Three.BetweenPages)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(44);
			__builder3.AddAttribute(45, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreePage(between.Key)));
			__builder3.AddAttribute(46, "Text", between.Key.ToString());
			__builder3.AddAttribute(47, "Active", between.Value);
			__builder3.CloseComponent();
		}

		// Unlike First, Last is enabled by testing its own value, so a -1 from Last alone disables
		// it.
		if(Three.Last != -1) // check if next button is clickable (enabled)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(48);
			__builder3.AddAttribute(49, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreePage(Three.Last)));
			__builder3.AddAttribute(50, "Text", "Last");
			__builder3.CloseComponent();
		}
		else
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(51);
			__builder3.AddAttribute(52, "Text", "Last");
			__builder3.AddAttribute(53, "IsDisabled", true); // if we hid it, then we display it as disabled
			__builder3.CloseComponent();
		}
		}));
		__builder2.CloseComponent();
		__builder2.AddMarkupContent(54, "\r\n            ");
		__builder2.OpenElement(55, "div");
		__builder2.AddAttribute(56, "class", "d-flex justify-content-center mb-3");
		// The count text appears only when PageCount is at least one. Otherwise the centered div
		// is still emitted, but empty.
		if(Three.PageCount >= 1)
		{
			__builder2.OpenElement(57, "span");
			__builder2.AddContent(58, "(");
			__builder2.AddContent(59, 
			Three.CurrentCount);
			__builder2.AddContent(60, " of ");
			__builder2.AddContent(61, 
			Three.TotalCount);
			__builder2.AddContent(62, " results)");
			__builder2.CloseElement();
		}
		__builder2.CloseElement();
		__builder2.AddMarkupContent(63, "\r\n\r\n            ");
		__builder2.AddMarkupContent(64, "<h5>Example 2 (3000 Pages)</h5>\r\n            ");
		__builder2.AddMarkupContent(65, "<p>All the buttons displayed are optional. You don't have to include the +10 and +20. In this demonstration, they disappear when not needed. When you navigate beyond page 15, the -15 is an example of a custom button. You also have the option of changing the maximum number of buttons displayed. The default is seven buttons. But you can override this default by supplying the fourth parameter of the constructor. It also provides a property that contains a list of all buttons for any pagination scenario.</p>\r\n            ");
		__builder2.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPager>(66);
		__builder2.AddAttribute(67, "ChildContent", new RenderFragment((__builder3) => {
		// Same rule as the first pager: First is enabled or disabled by ThreeThousand.Previous.
		if(ThreeThousand.Previous != -1) // check if previous button is clickable (enabled)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(68);
			__builder3.AddAttribute(69, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.First)));
			__builder3.AddAttribute(70, "Text", "First");
			__builder3.CloseComponent();
		}
		else
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(71);
			__builder3.AddAttribute(72, "IsDisabled", true); // if we hid it, then we display it as disabled
			__builder3.AddAttribute(73, "Text", "First");
			__builder3.CloseComponent();
		}

		// display a custom button (-100)
		if(ThreeThousand.PreviousHundred != -1)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(74);
			__builder3.AddAttribute(75, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.PreviousHundred)));
			__builder3.AddAttribute(76, "Text", "-100");
			__builder3.CloseComponent();
		}

		// display a custom button (-15)
		if(ThreeThousand.GetPrevious(15) != -1)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(77);
			__builder3.AddAttribute(78, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.GetPrevious(15))));
			__builder3.AddAttribute(79, "Text", "-15");
			__builder3.CloseComponent();
		}

		// The -10 button follows the same leave-out rule as the custom jumps, unlike the comment
		// beside it.
		if(ThreeThousand.PreviousTen != -1) // check if previous button is clickable (enabled)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(80);
			__builder3.AddAttribute(81, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.PreviousTen)));
			__builder3.AddAttribute(82, "Text", "-10");
			__builder3.CloseComponent();
		}

		// The "..." buttons step one page through Previous and Next. Unlike the optional jumps,
		// they stay in the row, disabled, when there is no target.
		if(ThreeThousand.Previous != -1) // check if previous button is clickable (enabled)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(83);
			__builder3.AddAttribute(84, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.Previous)));
			__builder3.AddAttribute(85, "Text", "...");
			__builder3.CloseComponent();
		}
		else
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(86);
			__builder3.AddAttribute(87, "IsDisabled", true); // if we hid it, then we display it as disabled
			__builder3.AddAttribute(88, "Text", "...");
			__builder3.CloseComponent();
		}

		// The numbered buttons come from BetweenPages, capped at the seven buttons passed to the
		// constructor.
		foreach (var between in ThreeThousand.BetweenPages)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(89);
			__builder3.AddAttribute(90, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(between.Key)));
			__builder3.AddAttribute(91, "Text", between.Key.ToString());
			__builder3.AddAttribute(92, "Active", between.Value);
			__builder3.CloseComponent();
		}

		if(ThreeThousand.Next != -1) // check if next button is clickable (enabled)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(93);
			__builder3.AddAttribute(94, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.Next)));
			__builder3.AddAttribute(95, "Text", "...");
			__builder3.CloseComponent();
		}
		else
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(96);
			__builder3.AddAttribute(97, "Text", "...");
			__builder3.AddAttribute(98, "IsDisabled", true); // if we hid it, then we display it as disabled
			__builder3.CloseComponent();
		}

		// display the +10 button, which is also optional
		if(ThreeThousand.NextTen != -1)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(99);
			__builder3.AddAttribute(100, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.NextTen)));
			__builder3.AddAttribute(101, "Text", "+10");
			__builder3.CloseComponent();
		}

		// display the +20 button, which is also optional
		if(ThreeThousand.NextTwenty != -1)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(102);
			__builder3.AddAttribute(103, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.NextTwenty)));
			__builder3.AddAttribute(104, "Text", "+20");
			__builder3.CloseComponent();
		}

		// display a custom button (+100)
		if(ThreeThousand.NextHundred != -1)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(105);
			__builder3.AddAttribute(106, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.NextHundred)));
			__builder3.AddAttribute(107, "Text", "+100");
			__builder3.CloseComponent();
		}


		// Last is the final fixed button. It renders either way, disabled when ThreeThousand.Last
		// is -1.
		if(ThreeThousand.Last != -1) // check if next button is clickable (enabled)
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(108);
			__builder3.AddAttribute(109, "OnClick", EventCallback.Factory.Create(this, () => NavigateThreeThousandPage(ThreeThousand.Last)));
			__builder3.AddAttribute(110, "Text", "Last");
			__builder3.CloseComponent();
		}
		else
		{
			__builder3.OpenComponent<BlazorApp.Components.BS5Theme.AppTables.AppPagerButton>(111);
			__builder3.AddAttribute(112, "Text", "Last");
			__builder3.AddAttribute(113, "IsDisabled", true); // if we hid it, then we display it as disabled
			__builder3.CloseComponent();
		}
		}));
		__builder2.CloseComponent();
		__builder2.AddMarkupContent(114, "\r\n            ");
		__builder2.OpenElement(115, "div");
		__builder2.AddAttribute(116, "class", "d-flex justify-content-center mb-3");
		// Same guard as the first example: with no pages, the div renders empty.
		if(ThreeThousand.PageCount >= 1)
		{
			__builder2.OpenElement(117, "span");
			__builder2.AddContent(118, "(");
			__builder2.AddContent(119, 
			ThreeThousand.CurrentCount);
			__builder2.AddContent(120, " of ");
			__builder2.AddContent(121, 
			ThreeThousand.TotalCount);
			__builder2.AddContent(122, " results)");
			__builder2.CloseElement();
		}
		__builder2.CloseElement();
		}));
		__builder.CloseComponent();
		__builder.CloseElement();
		__builder.CloseElement();
	}
	/// <summary>
	/// This property is replaced wholesale on each navigation rather than changed in place. It is
	/// set in OnInitialized, which runs before the first render, so the render code can read it
	/// straight away.
	/// </summary>
	public Paginator Three { get; set; }

	public Paginator ThreeThousand { get; set; }

	/// <summary>
	/// The arguments are page, total item count, items per page and maximum buttons. For example,
	/// 30 items at 10 per page give the 3 pages named in the first heading, and 30000 items give
	/// 3000.
	/// </summary>
	protected override void OnInitialized()
	{
		Three = new Paginator(1, 30, 10, 7);

		ThreeThousand = new Paginator(1, 30000, 10, 7);

		StateHasChanged();
	}

	/// <summary>
	/// Only the page changes here. The total, page size and button limit are repeated as constants,
	/// so they must match OnInitialized, or the example changes shape after the first click.
	/// </summary>
	private void NavigateThreePage(int page)
	{
		Three = new Paginator(page, 30, 10, 7);

		// This queues a render so the pager rebuilds from the new Paginator.
		StateHasChanged();
	}

	/// <summary>
	/// Mirrors NavigateThreePage for the 3000-page example, with the same need to keep its
	/// constants in step with OnInitialized.
	/// </summary>
	private void NavigateThreeThousandPage(int page)
	{
		ThreeThousand = new Paginator(page, 30000, 10, 7);

		StateHasChanged();
	}
}
