using Xunit;

// View pages of a company award and a company FAQ entry (rows in tests/views.sql)
public class ViewPageTests {
	const string Award = "CompanyAwardsview.aspx?AwardsID=9001", Faq = "CompanyFAQDictionaryview.aspx?FAQID=9001";

	[Fact]
	public void AwardShowsTheRecordWithLookupsAndTheLinksTheUserMayUse() {
		Page admin = Site.LoggedIn().Get(Award);
		Assert.Equal(200, admin.Status);
		foreach (string text in new[] { "Best Travel Agency Award", "awards.test", "Administrator", "Vera Viewer",
				"04/03/2026 05:06:07", "05/03/2026 06:07:08", "<a href=\"upload/award9001.jpg\" target=\"_blank\">award9001.jpg</a>",
				"href=\"CompanyAwardsview.aspx?export=print&AwardsID=9001\">Printer Friendly</a>", "href=\"CompanyAwardslist.aspx\"",
				"href=\"CompanyAwardsadd.aspx\"", "href=\"CompanyAwardsedit.aspx?AwardsID=9001\"", "href=\"CompanyAwardsdelete.aspx?AwardsID=9001\"",
				"href=\"CompanyAwardsDictionarylist.aspx?showmaster=CompanyAwards&AwardsID=9001\"" })
			Assert.Contains(text, admin.Body);

		Page editor = Site.LoggedIn("vera", "vera").Get(Award);
		Assert.Equal(200, editor.Status);
		Assert.Contains("Best Travel Agency Award", editor.Body);
		Assert.Contains("href=\"CompanyAwardslist.aspx\"", editor.Body);
		foreach (string page in new[] { "CompanyAwardsadd.aspx", "CompanyAwardsedit.aspx", "CompanyAwardsdelete.aspx" })
			Assert.DoesNotContain(page, editor.Body);
	}

	[Fact]
	public void AwardExportsWithoutChromeAndMissingRecordsGoToTheList() {
		Site admin = Site.LoggedIn();
		Page print = admin.Get("CompanyAwardsview.aspx?export=print&AwardsID=9001");
		Assert.Equal(200, print.Status);
		Assert.Contains("Best Travel Agency Award", print.Body);
		foreach (string chrome in new[] { "<html", "ewHeader", "Back to List", "Printer Friendly" })
			Assert.DoesNotContain(chrome, print.Body);

		foreach (var (export, type, file) in new[] { ("excel", "application/vnd.ms-excel", "CompanyAwards_9001.xls"), ("word", "application/vnd.ms-word", "CompanyAwards_9001.doc") }) {
			Page download = admin.Get("CompanyAwardsview.aspx?export=" + export + "&AwardsID=9001");
			Assert.Equal(200, download.Status);
			Assert.Equal(type, download.Headers.ContentType.MediaType);
			Assert.Equal("attachment", download.Headers.ContentDisposition.DispositionType);
			Assert.Equal(file, download.Headers.ContentDisposition.FileName);
			Assert.Contains("Vera Viewer", download.Body);
			Assert.DoesNotContain("<html", download.Body);
		}

		// An unknown id and no id each go to the list with the "no record" message, which the next page shows
		foreach (string missing in new[] { "CompanyAwardsview.aspx?AwardsID=999999", "CompanyAwardsview.aspx" }) {
			admin.Get(missing).RedirectsTo("CompanyAwardslist.aspx");
			Assert.Contains("<p class=\"ewErrorMessage\">No records found</p>", admin.Get(Award).Body);
		}
		Assert.DoesNotContain("No records found", admin.Get(Award).Body);
	}

	[Fact]
	public void FaqShowsTheEntryWithLookupsAndAnUnknownIdGoesToTheList() {
		Site admin = Site.LoggedIn();
		Page faq = admin.Get(Faq);
		Assert.Equal(200, faq.Status);
		foreach (string text in new[] { "How do I book a desert tour?", "Call the main office or book online.", "Arabic", "Vera Viewer",
				"Administrator", "01/04/2026 09:00:00", "href=\"CompanyFAQDictionaryview.aspx?export=print&FAQID=9001\"",
				"href=\"CompanyFAQDictionarylist.aspx\"", "href=\"CompanyFAQDictionaryedit.aspx?FAQID=9001\"", "href=\"CompanyFAQDictionarydelete.aspx?FAQID=9001\"" })
			Assert.Contains(text, faq.Body);
		Assert.DoesNotContain("CompanyFAQDictionaryedit.aspx", Site.LoggedIn("vera", "vera").Get(Faq).Body);

		admin.Get("CompanyFAQDictionaryview.aspx?FAQID=999999").RedirectsTo("CompanyFAQDictionarylist.aspx");
		Assert.Contains("<p class=\"ewErrorMessage\">No records found</p>", admin.Get(Faq).Body);
	}
}
