using Microsoft.Data.Sqlite;
using Xunit;

public class DeletePageTests {
	// Page, key, the two rows to delete, a row the editor (no delete right) tries, the texts the two rows show
	[Theory]
	[InlineData("CompanyVideos", "CompanyVideosID", "1", "2", "3", new[] { "YouTube", "Vimeo", "English", "Arabic", "https://videos.test/one" })]
	[InlineData("ClientContactType", "ClientContactTypeID", "1", "2", "3", new[] { "Phone", "Fax" })]
	[InlineData("AgentsDictionary", "DictionaryID", "1", "2", "3", new[] { "Agent English Name", "Agent Arabic Name", "Administrator", "01/02/2026 10:00:00" })]
	[InlineData("Users", "UserID", "3", "4", "5", new[] { "Dana Delete", "Omar Delete", "Default", "Main Company", "Staff" })]
	[InlineData("CompanyAwards", "AwardsID", "1", "2", "3", new[] { "Best Agency Award", "Service Award" })]
	[InlineData("ClientCompany", "ClientID", "1", "2", "3", new[] { "Main Company", "04/03/2026 05:06:07", "05/03/2026 05:06:07" })]
	public void ConfirmsThenDeletesRows(string table, string key, string first, string second, string other, string[] shown) {
		string page = table + "delete.aspx", list = table + "list.aspx";
		Site editor = Site.LoggedIn("editor", "editor");
		editor.Post(page, ("a_delete", "D"), ("key_m", other)).RedirectsTo(list);

		Site admin = Site.LoggedIn();
		Page confirm = admin.Post(page, ("key_m", first), ("key_m", second));
		Assert.Equal(200, confirm.Status);
		foreach (string text in shown) Assert.Contains(text, confirm.Body);
		admin.Post(page, ("a_delete", "D"), ("key_m", first), ("key_m", second)).RedirectsTo(list);
		admin.Get(page + "?" + key + "=" + first).RedirectsTo(list);
		admin.Get(page + "?" + key + "=" + second).RedirectsTo(list);
		Page kept = admin.Get(page + "?" + key + "=" + other);
		Assert.Equal(200, kept.Status);
		Assert.Contains("Delete succeeded", kept.Body);
		Assert.Contains("value=\"" + other + "\"", kept.Body);
	}

	[Fact]
	public void KeepsEveryRowWhenOneOfThemCannotBeDeleted() {
		// The database refuses to delete user 9302, as a row that refers to it would
		string file = Path.Combine(Environment.GetEnvironmentVariable("TRAVEL_SITE") ?? "", "..", "travel.db");
		using (var db = new SqliteConnection("Data Source=" + file + ";Pooling=False")) {
			db.Open();
			var cmd = db.CreateCommand();
			cmd.CommandText = "CREATE TRIGGER UserInUse BEFORE DELETE ON Users WHEN old.UserID = 9302 BEGIN SELECT RAISE(ABORT, 'User 9302 is in use'); END";
			cmd.ExecuteNonQuery();
		}
		Site admin = Site.LoggedIn();
		Page failed = admin.Post("Usersdelete.aspx", ("a_delete", "D"), ("key_m", "9301"), ("key_m", "9302"));
		Assert.Equal(200, failed.Status);
		foreach (string text in new[] { "User 9302 is in use", "Freed Member", "Held Member" }) Assert.Contains(text, failed.Body);
		Assert.Contains("Freed Member", admin.Get("Usersdelete.aspx?UserID=9301").Body);
	}
}
