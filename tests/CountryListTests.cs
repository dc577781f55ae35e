using System.Text.RegularExpressions;
using Xunit;

// The country list (CountryDictionarylist.aspx) over the 45 countries of tests/countries.sql
public class CountryListTests {
	const string List = "CountryDictionarylist.aspx";

	// The names the page's rows show, in order (the cell after the CountryID cell with the row's anchor)
	static List<string> Names(Page page) {
		return Regex.Matches(page.Body, @"_row_\d+""></a></td>\s*<td[^>]*>\s*<div[^>]*>([^<]*)</div>").Select(m => m.Groups[1].Value).ToList();
	}

	static void ShowsPage(Page page, int from, int to, int pageNo, int pages) {
		Assert.Equal(200, page.Status);
		Assert.Equal(to - from + 1, Names(page).Count);
		Assert.Contains($"Records&nbsp;{from}&nbsp;to&nbsp;{to}&nbsp;of&nbsp;45", page.Body);
		Assert.Contains($"id=\"pageno\" value=\"{pageNo}\"", page.Body);
		Assert.Contains($"&nbsp;of&nbsp;{pages}</span>", page.Body);
	}

	// The URL a column header sorts by
	static string SortUrl(Page page, string field) {
		Match m = Regex.Match(page.Body, @"ew_Sort\(event,'([^']*order=" + field + @")'");
		Assert.True(m.Success, "no sort link for " + field);
		return m.Groups[1].Value;
	}

	[Fact]
	public void FirstPageShowsTwentyRowsWithLookedUpValues() {
		Page page = Site.LoggedIn().Get(List);
		ShowsPage(page, 1, 20, 1, 3);
		Assert.Equal("Canada", Names(page)[0]);
		Assert.Contains(">English</div>", page.Body);
		Assert.Contains(">Arabic</div>", page.Body);
		Assert.Contains(">Administrator</div>", page.Body);
		Assert.Contains(">01/03/2026 09:30:00</div>", page.Body);
	}

	[Fact]
	public void StartAndPagenoMoveBetweenPagesAndThePageIsKept() {
		Site site = Site.LoggedIn();
		List<string> first = Names(site.Get(List));
		Page second = site.Get(List + "?start=21");
		ShowsPage(second, 21, 40, 2, 3);
		Assert.Empty(Names(second).Intersect(first));
		ShowsPage(site.Get(List + "?pageno=3"), 41, 45, 3, 3);
		ShowsPage(site.Get(List), 41, 45, 3, 3);
		ShowsPage(site.Get(List + "?start=1"), 1, 20, 1, 3);
	}

	[Fact]
	public void RecordsPerPageChangesThePageSizeForTheSession() {
		Site site = Site.LoggedIn();
		Page page = site.Get(List + "?RecPerPage=50");
		ShowsPage(page, 1, 45, 1, 1);
		Assert.Contains("<option value=\"50\" selected=\"selected\">", page.Body);
		ShowsPage(site.Get(List), 1, 45, 1, 1);
		ShowsPage(site.Get(List + "?RecPerPage=20"), 1, 20, 1, 3);
	}

	[Fact]
	public void HeaderSortsByItsColumnThenReversesIt() {
		Site site = Site.LoggedIn();
		Page ascending = site.Get(SortUrl(site.Get(List), "zName"));
		List<string> names = Names(ascending);
		Assert.Equal("Afghanistan", names[0]);
		Assert.Equal(names.OrderBy(n => n, StringComparer.OrdinalIgnoreCase), names);
		Assert.Contains("sortup.gif", ascending.Body);

		string again = SortUrl(ascending, "zName");
		Page descending = site.Get(again);
		names = Names(descending);
		Assert.Equal("Zimbabwe", names[0]);
		Assert.Equal(names.OrderByDescending(n => n, StringComparer.OrdinalIgnoreCase), names);
		Assert.Contains("sortdown.gif", descending.Body);
		Assert.Equal(names, Names(site.Get(List)));
	}

	[Fact]
	public void RightsDecideWhatTheListShows() {
		new Site().Get(List).RedirectsTo("login.aspx");

		Page noList = Site.LoggedIn("nolist", "nolist").Get(List);
		Assert.Equal(200, noList.Status);
		Assert.Contains("You do not have permission to access", noList.Body);
		Assert.Empty(Names(noList));

		Page editor = Site.LoggedIn("editor", "editor").Get(List);
		Assert.Equal(20, Names(editor).Count);
		Assert.Contains("href=\"CountryDictionaryview.aspx?CountryID=1\"", editor.Body);
		Assert.DoesNotContain("CountryDictionaryedit.aspx", editor.Body);
		Assert.DoesNotContain("CountryDictionarydelete.aspx", editor.Body);
		Assert.DoesNotContain("CountryDictionaryadd.aspx", editor.Body);

		Page admin = Site.LoggedIn().Get(List);
		Assert.Contains("href=\"CountryDictionaryedit.aspx?CountryID=1\"", admin.Body);
		Assert.Contains("href=\"CountryDictionarydelete.aspx?CountryID=1\"", admin.Body);
		Assert.Contains("href=\"CountryDictionaryadd.aspx\"", admin.Body);
	}
}
