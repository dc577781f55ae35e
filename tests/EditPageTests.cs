using System.Text.RegularExpressions;
using Xunit;

// Edit pages: MailingListedit (a mailing-list entry) and Cus_View_Usersedit (a user profile); rows 92xx in tests/edits.sql
public class EditPageTests {
	const string Mailing = "MailingListedit.aspx", Profile = "Cus_View_Usersedit.aspx";

	static string Input(Page page, string name) {
		Match m = Regex.Match(page.Body, "<input[^>]*name=\"" + name + "\"[^>]*>");
		Assert.True(m.Success, name + " not in the page");
		return m.Value;
	}

	static string Value(Page page, string name) {
		return System.Net.WebUtility.HtmlDecode(Regex.Match(Input(page, name), "value=\"([^\"]*)\"").Groups[1].Value);
	}

	static bool Checked(Page page, string name) {
		return Input(page, name).Contains("checked");
	}

	static Page PostMailing(Site site, string id, string date, string name, string email, string active, string remove) {
		var form = new List<(string, string)> { ("t", "MailingList"), ("a_edit", "U"), ("x_RegisterDate", date), ("x_zName", name),
			("x_CompanyName", "Typed Co"), ("x_MobileNo", "0500"), ("x_zEmail", email), ("x_MailingID", id) };
		if (active != null) form.Add(("x_Active", active));
		if (remove != null) form.Add(("x_Remove", remove));
		return site.Post(Mailing, form.ToArray());
	}

	static Page PostProfile(Site site, string id, string fullName, string email, string username, string password) {
		return site.Post(Profile, ("t", "Cus_View_Users"), ("a_edit", "U"), ("x_FullName", fullName), ("x_JobTitle", "Manager"),
			("x_zEmail", email), ("x_Mobile", "0599999999"), ("x_Username", username), ("x_Password", password), ("x_UserID", id));
	}

	[Fact]
	public void MailingListShowsAndUpdatesTheEntry() {
		string id = "9201";
		Site site = Site.LoggedIn();
		Page form = site.Get(Mailing + "?MailingID=" + id);
		Assert.Equal("04/03/2025", Value(form, "x_RegisterDate"));
		Assert.Equal("Mona Tours", Value(form, "x_CompanyName"));
		Assert.Equal("mona@mail.test", Value(form, "x_zEmail"));
		Assert.True(Checked(form, "x_Active"));
		Assert.False(Checked(form, "x_Remove"));

		PostMailing(site, id, "7/11/2026", "Mona Moved", "mona@new.test", null, "1").RedirectsTo("MailingListlist.aspx");
		Page after = site.Get(Mailing + "?MailingID=" + id);
		Assert.Contains("Update succeeded", after.Body);
		Assert.Equal("07/11/2026", Value(after, "x_RegisterDate")); // 7 November, not 11 July
		Assert.Equal("Mona Moved", Value(after, "x_zName"));
		Assert.Equal("Typed Co", Value(after, "x_CompanyName"));
		Assert.Equal("mona@new.test", Value(after, "x_zEmail"));
		Assert.False(Checked(after, "x_Active"));
		Assert.True(Checked(after, "x_Remove"));

		PostMailing(site, id, "7/11/2026", "Mona Moved", "mona@new.test", "0", "0").RedirectsTo("MailingListlist.aspx"); // "No" posts 0
		Page cleared = site.Get(Mailing + "?MailingID=" + id);
		Assert.False(Checked(cleared, "x_Active"));
		Assert.False(Checked(cleared, "x_Remove"));
	}

	[Fact]
	public void MailingListRefusesBadValues() {
		string id = "9202";
		Site site = Site.LoggedIn();
		site.Get(Mailing).RedirectsTo("MailingListlist.aspx");

		var cases = new[] {
			("", "vera@new.test", "Please enter required field - Register Date"),
			("31/02/2025", "vera@new.test", "Incorrect date, format = dd/mm/yyyy - Register Date"),
			("01/01/2025", "not-an-email", "Incorrect email - Email"),
		};
		foreach (var (date, email, error) in cases) {
			Page again = PostMailing(site, id, date, "Vera Typed", email, "1", null);
			Assert.Equal(200, again.Status);
			Assert.Contains(error, again.Body);
			Assert.Equal(date, Value(again, "x_RegisterDate"));
			Assert.Equal("Vera Typed", Value(again, "x_zName"));
			Assert.Equal(email, Value(again, "x_zEmail"));
			Assert.True(Checked(again, "x_Active"));
			Assert.False(Checked(again, "x_Remove"));
		}
		Page kept = site.Get(Mailing + "?MailingID=" + id);
		Assert.DoesNotContain("Update succeeded", kept.Body);
		Assert.Equal("25/12/2024", Value(kept, "x_RegisterDate"));
		Assert.Equal("Vera Valid", Value(kept, "x_zName"));
		Assert.Equal("vera@mail.test", Value(kept, "x_zEmail"));
		Assert.False(Checked(kept, "x_Active"));
		Assert.True(Checked(kept, "x_Remove"));
	}

	[Fact]
	public void ProfileShowsAndUpdatesTheUser() {
		string id = "9201";
		Site site = Site.LoggedIn();
		Page form = site.Get(Profile + "?UserID=" + id);
		Assert.Equal("Pat Profile", Value(form, "x_FullName"));
		Assert.Equal("Agent", Value(form, "x_JobTitle"));
		Assert.Equal("pat@mail.test", Value(form, "x_zEmail"));
		Assert.Equal("0533333333", Value(form, "x_Mobile"));
		Assert.Contains("type=\"password\"", Input(form, "x_Password"));

		PostProfile(site, id, "Pat Changed", "pat@new.test", "pat.changed", "newpass").RedirectsTo("Cus_View_Userslist.aspx");
		Page after = site.Get(Profile + "?UserID=" + id);
		Assert.Contains("Update succeeded", after.Body);
		Assert.Equal("Pat Changed", Value(after, "x_FullName"));
		Assert.Equal("Manager", Value(after, "x_JobTitle"));
		Assert.Equal("pat@new.test", Value(after, "x_zEmail"));
		Assert.Equal("0599999999", Value(after, "x_Mobile"));
		Assert.Equal("pat.changed", Value(after, "x_Username"));
		Site.LoggedIn("pat.changed", "newpass"); // the new user name and password are stored
	}

	[Fact]
	public void ProfileRefusesDuplicateNameAndBadValues() {
		string id = "9202";
		Site site = Site.LoggedIn();
		var cases = new[] {
			("Rita Renamed", "rita@new.test", "admin", "Duplicate value 'admin' for unique index 'Username'"),
			("", "rita@new.test", "rita.refuse", "Please enter required field - Full Name"),
			("Rita Renamed", "not-an-email", "rita.refuse", "Incorrect email - Email"),
		};
		foreach (var (fullName, email, username, error) in cases) {
			Page again = PostProfile(site, id, fullName, email, username, "ritanew");
			Assert.Equal(200, again.Status);
			Assert.Contains(error, again.Body);
			Assert.Equal(fullName, Value(again, "x_FullName"));
			Assert.Equal(email, Value(again, "x_zEmail"));
			Assert.Equal(username, Value(again, "x_Username"));
		}
		Page kept = site.Get(Profile + "?UserID=" + id);
		Assert.DoesNotContain("Update succeeded", kept.Body);
		Assert.Equal("Rita Refuse", Value(kept, "x_FullName"));
		Assert.Equal("Clerk", Value(kept, "x_JobTitle"));
		Assert.Equal("rita@mail.test", Value(kept, "x_zEmail"));
		Assert.Equal("rita.refuse", Value(kept, "x_Username"));
		Site.LoggedIn("rita.refuse", "ritapass"); // the password is unchanged
	}
}
