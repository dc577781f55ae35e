using System.Globalization;
using System.Net.Http.Headers;
using Microsoft.Data.Sqlite;
using Xunit;

// Add pages: an application photo (multipart, file upload) and a website social-network link
public class AddPageTests {
	static readonly string SiteDir = Environment.GetEnvironmentVariable("TRAVEL_SITE") ?? "";
	static readonly string UploadDir = Path.Combine(SiteDir, "admin", "upload");

	// The application photo form, posted as the browser does (multipart), with a file when bytes are given
	static Page PostPhoto(Site site, string nameEn, string sort, string fileName, byte[] bytes, string show = "1") {
		var form = new MultipartFormDataContent();
		foreach (var (name, value) in new[] { ("t", "ApplicationPhoto"), ("a_add", "A"), ("x_ApplicationID", "1"), ("x_Name_AR", "صورة"),
			("x_Name_EN", nameEn), ("a_Photo", "3"), ("x_Sort", sort), ("x_Show", show) })
			form.Add(new StringContent(value), name);
		var file = new ByteArrayContent(bytes ?? Array.Empty<byte>());
		file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
		file.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"x_Photo\"", FileName = "\"" + (bytes == null ? "" : fileName) + "\"" };
		form.Add(file); // no file chosen: an empty file name, as a browser posts it
		return site.Send(new HttpRequestMessage(HttpMethod.Post, "ApplicationPhotoadd.aspx") { Content = form });
	}

	// One row of the stand-in's database (read-only), by a column's value; null when there is none
	static Dictionary<string, object> Row(string table, string column, string value) {
		using var db = new SqliteConnection("Data Source=" + Path.Combine(SiteDir, "..", "travel.db") + ";Mode=ReadOnly;Pooling=False");
		db.Open();
		var cmd = db.CreateCommand();
		cmd.CommandText = $"SELECT * FROM [{table}] WHERE [{column}] = $v";
		cmd.Parameters.AddWithValue("$v", value);
		using var r = cmd.ExecuteReader();
		if (!r.Read()) return null;
		return Enumerable.Range(0, r.FieldCount).ToDictionary(r.GetName, r.GetValue);
	}

	static void AddedNow(Dictionary<string, object> row) {
		Assert.Equal(1L, row["UserID_Add"]); // admin
		DateTime added = DateTime.Parse(Convert.ToString(row["Date_Add"]), CultureInfo.InvariantCulture);
		Assert.InRange(added, DateTime.Now.AddMinutes(-2), DateTime.Now.AddMinutes(1));
	}

	[Fact]
	public void AddsAPhotoWithItsFileUnderAMasterApplication() {
		string tag = Guid.NewGuid().ToString("N")[..8], file = "app-" + tag + ".png";
		Site site = Site.LoggedIn();
		Page master = site.Get("ApplicationPhotoadd.aspx?showmaster=Application&ApplicationID=1");
		Assert.Contains("<div>Mobile App</div>", master.Body);
		Assert.Contains("name=\"x_ApplicationID\" value=\"1\"", master.Body);

		byte[] first = { 0x89, 0x50, 0x4E, 0x47, 1 }, second = { 0x89, 0x50, 0x4E, 0x47, 2 };
		PostPhoto(site, "First " + tag, "7", file, first).RedirectsTo("ApplicationPhotolist.aspx");
		PostPhoto(site, "Second " + tag, "8", file, second, "0").RedirectsTo("ApplicationPhotolist.aspx");
		Assert.Contains("Add succeeded", site.Get("ApplicationPhotoadd.aspx").Body);

		var row1 = Row("ApplicationPhoto", "Name_EN", "First " + tag);
		var row2 = Row("ApplicationPhoto", "Name_EN", "Second " + tag);
		string renamed = "app-" + tag + "(1).png";
		Assert.Equal(file, row1["Photo"]);
		Assert.Equal(renamed, row2["Photo"]);
		Assert.Equal(1L, row1["ApplicationID"]);
		Assert.Equal(7L, row1["Sort"]);
		Assert.Equal(1L, row1["Show"]);
		Assert.Equal(0L, row2["Show"]); // "No" posts 0
		AddedNow(row1);
		Assert.Equal(first, File.ReadAllBytes(Path.Combine(UploadDir, file)));
		Assert.Equal(second, File.ReadAllBytes(Path.Combine(UploadDir, renamed)));

		// A copy of the second row, in a session without the master
		Page copy = Site.LoggedIn().Get("ApplicationPhotoadd.aspx?PhotoID=" + row2["PhotoID"]);
		Assert.Equal(200, copy.Status);
		Assert.Contains("value=\"Second " + tag + "\"", copy.Body);
		Assert.Contains(">" + renamed + "</a>", copy.Body);
		Assert.Contains("<option value=\"1\" selected=\"selected\">", copy.Body);
		Assert.Contains("name=\"x_Sort\" id=\"x_Sort\" size=\"30\" value=\"8\"", copy.Body);
	}

	[Fact]
	public void RefusesAPhotoWithoutAGoodFileOrSort() {
		Site site = Site.LoggedIn();
		string tag = Guid.NewGuid().ToString("N")[..8];
		var refusals = new (string Sort, string File, byte[] Bytes, string Message)[] {
			("1", null, null, "Please enter required field - Photo"),
			("1", "notes-" + tag + ".txt", new byte[] { 1, 2, 3 }, "File type is not allowed."),
			("1", "big-" + tag + ".png", new byte[2000001], "Max. file size (2000000 bytes) exceeded."),
			("x1", "sort-" + tag + ".png", new byte[] { 1 }, "Incorrect integer - Sort"),
		};
		foreach (var (sort, file, bytes, message) in refusals) {
			Page page = PostPhoto(site, "Refused " + tag, sort, file, bytes);
			Assert.Equal(200, page.Status);
			Assert.Contains("<p class=\"ewErrorMessage\">" + message, page.Body);
			Assert.Contains("id=\"fApplicationPhotoadd\"", page.Body);
			Assert.Contains("value=\"Refused " + tag + "\"", page.Body);
			if (file != null) Assert.False(File.Exists(Path.Combine(UploadDir, file)));
		}
		Assert.Null(Row("ApplicationPhoto", "Name_EN", "Refused " + tag));
	}

	[Fact]
	public void AddsASocialNetworkLinkAndCopiesIt() {
		string link = "https://social.test/" + Guid.NewGuid().ToString("N");
		Site site = Site.LoggedIn();
		Page form = site.Get("WebsiteInfoSocialNetworkadd.aspx");
		Assert.Contains("<option value=\"1\">\r\nFacebook", form.Body);
		Assert.Contains("<option value=\"2\">\r\nTwitter", form.Body);
		site.Post("WebsiteInfoSocialNetworkadd.aspx", ("t", "WebsiteInfoSocialNetwork"), ("a_add", "A"), ("x_SocialNetworkID", "2"),
			("x_Link", link), ("x_Sort", "3"), ("x_Show", "1")).RedirectsTo("WebsiteInfoSocialNetworklist.aspx");
		Assert.Contains("Add succeeded", site.Get("WebsiteInfoSocialNetworkadd.aspx").Body);

		var row = Row("WebsiteInfoSocialNetwork", "Link", link);
		Assert.Equal(2L, row["SocialNetworkID"]);
		Assert.Equal(3L, row["Sort"]);
		Assert.Equal(1L, row["Show"]);
		AddedNow(row);

		Page copy = site.Get("WebsiteInfoSocialNetworkadd.aspx?ID=" + row["ID"]);
		Assert.Equal(200, copy.Status);
		Assert.Contains("<option value=\"2\" selected=\"selected\">\r\nTwitter", copy.Body);
		Assert.Contains("value=\"" + link + "\"", copy.Body);
		Assert.Contains("name=\"x_Sort\" id=\"x_Sort\" size=\"30\" value=\"3\"", copy.Body);

		site.Post("WebsiteInfoSocialNetworkadd.aspx", ("t", "WebsiteInfoSocialNetwork"), ("a_add", "A"), ("x_SocialNetworkID", "1"),
			("x_Link", link + "/hidden"), ("x_Sort", "4"), ("x_Show", "0")).RedirectsTo("WebsiteInfoSocialNetworklist.aspx"); // "No" posts 0
		Assert.Equal(0L, Row("WebsiteInfoSocialNetwork", "Link", link + "/hidden")["Show"]);
	}

	[Fact]
	public void RefusesASocialNetworkLinkWithoutItsRequiredFieldsOrAWholeSort() {
		Site site = Site.LoggedIn();
		string link = "https://social.test/" + Guid.NewGuid().ToString("N");
		var refusals = new (string Network, string Link, string Sort, string Message)[] {
			("", link, "1", "Please enter required field - Social Network"),
			("1", "", "1", "Please enter required field - Link"),
			("1", link, "2.5", "Incorrect integer - Sort"),
		};
		foreach (var (network, posted, sort, message) in refusals) {
			Page page = site.Post("WebsiteInfoSocialNetworkadd.aspx", ("t", "WebsiteInfoSocialNetwork"), ("a_add", "A"),
				("x_SocialNetworkID", network), ("x_Link", posted), ("x_Sort", sort));
			Assert.Equal(200, page.Status);
			Assert.Contains("<p class=\"ewErrorMessage\">" + message, page.Body);
			Assert.Contains("id=\"fWebsiteInfoSocialNetworkadd\"", page.Body);
			Assert.Contains("value=\"" + sort + "\"", page.Body);
		}
		Assert.Null(Row("WebsiteInfoSocialNetwork", "Link", link));
	}
}
