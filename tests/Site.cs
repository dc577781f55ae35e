using System.Net;
using Xunit;

// A browser session on the running site: cookies kept, redirects not followed
public sealed class Site {
	public static readonly string Url = Environment.GetEnvironmentVariable("TRAVEL_URL") ?? "http://127.0.0.1:8080/admin/";
	public readonly CookieContainer Cookies = new CookieContainer();
	private readonly HttpClient http;

	public Site() {
		http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = Cookies }) { BaseAddress = new Uri(Url) };
	}

	public static Site LoggedIn(string user = "admin", string password = "admin") {
		Site site = new Site();
		Assert.Equal(302, site.Post("login.aspx", ("username", user), ("password", password)).Status);
		return site;
	}

	public Page Get(string path) {
		return Send(new HttpRequestMessage(HttpMethod.Get, path));
	}

	public Page Post(string path, params (string Name, string Value)[] form) {
		var content = new FormUrlEncodedContent(form.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
		return Send(new HttpRequestMessage(HttpMethod.Post, path) { Content = content });
	}

	public Page Send(HttpRequestMessage request) {
		HttpResponseMessage response = http.Send(request);
		string body = response.Content.ReadAsStringAsync().Result;
		Assert.True((int)response.StatusCode < 500, body);
		return new Page((int)response.StatusCode, response.Headers.Location?.ToString() ?? "", body, response.Content.Headers);
	}
}

public record Page(int Status, string Location, string Body, System.Net.Http.Headers.HttpContentHeaders Headers = null) {
	public void RedirectsTo(string page) {
		Assert.Equal(302, Status);
		Assert.EndsWith(page, Location);
	}
}
