using System.Net;
using Xunit;

public class LoginTests {
	[Fact]
	public void AnonymousRequestGoesToLoginAndComesBackAfterIt() {
		Site site = new Site();
		site.Get("CompanyVideosdelete.aspx?CompanyVideosID=1").RedirectsTo("login.aspx");
		Page refused = site.Post("login.aspx", ("username", "admin"), ("password", "wrong"));
		Assert.Equal(200, refused.Status);
		Assert.Contains("Incorrect user ID or password", refused.Body);
		Assert.Contains("Incorrect user ID or password", site.Post("login.aspx", ("username", "admin"), ("password", "")).Body);
		site.Get("CompanyVideosdelete.aspx?CompanyVideosID=1").RedirectsTo("login.aspx");
		site.Post("login.aspx", ("username", "admin"), ("password", "admin")).RedirectsTo("CompanyVideosdelete.aspx?CompanyVideosID=1");
	}

	[Fact]
	public void RememberMeLogsInANewSessionFromItsCookie() {
		Site first = new Site();
		first.Post("login.aspx", ("username", "editor"), ("password", "editor"), ("rememberme", "a")).RedirectsTo("CountryDictionarylist.aspx");
		Site second = new Site();
		second.Cookies.Add(first.Cookies.GetCookies(new Uri(Site.Url))["Travel_System_Centralized"]);
		second.Get("ClientContactTypedelete.aspx?ClientContactTypeID=3").RedirectsTo("ClientContactTypelist.aspx");
		new Site().Get("ClientContactTypedelete.aspx?ClientContactTypeID=3").RedirectsTo("login.aspx");
	}
}
