// Stand-in for the QuickPaginator package, written from what this site calls.
namespace QuickPaginator;

/// <summary>
/// The pages of totalCount items, pageSize a page, seen from currentPage. A page that does not exist is -1.
/// </summary>
public class Paginator
{
	private readonly int currentPage;
	private readonly int pageSize;
	private readonly int maxButtons;

	public Paginator(int currentPage, int totalCount, int pageSize, int maxButtons)
	{
		this.currentPage = currentPage;
		this.pageSize = pageSize;
		this.maxButtons = maxButtons;
		TotalCount = totalCount;
	}

	public int TotalCount { get; }

	public int PageCount => (TotalCount + pageSize - 1) / pageSize;

	public int CurrentCount => Math.Min(currentPage * pageSize, TotalCount);

	public int First => currentPage == 1 ? -1 : 1;

	public int Last => currentPage == PageCount ? -1 : PageCount;

	public int Previous => GetPrevious(1);

	public int Next => GetPrevious(-1);

	public int PreviousTen => GetPrevious(10);

	public int NextTen => GetPrevious(-10);

	public int NextTwenty => GetPrevious(-20);

	public int PreviousHundred => GetPrevious(100);

	public int NextHundred => GetPrevious(-100);

	/// <summary>
	/// The page that many pages back (ahead, when pages is negative).
	/// </summary>
	public int GetPrevious(int pages)
	{
		var page = currentPage - pages;
		return page >= 1 && page <= PageCount ? page : -1;
	}

	/// <summary>
	/// At most maxButtons page numbers around the current page, each with whether it is the current page.
	/// </summary>
	public List<KeyValuePair<int, bool>> BetweenPages
	{
		get
		{
			var first = Math.Max(1, Math.Min(currentPage - maxButtons / 2, PageCount - maxButtons + 1));
			var last = Math.Min(PageCount, first + maxButtons - 1);
			return Enumerable.Range(first, last - first + 1).Select(page => new KeyValuePair<int, bool>(page, page == currentPage)).ToList();
		}
	}
}
