using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;

//
// Login page (site/admin/login.aspx): checks the user name and password against Users
//
public class login : AspNetMaker9_Travel_System_Centralized, IRequiresSessionState {
	public clogin LoginPage;

	protected void Page_Load(object sender, System.EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized parentPage = this;
		LoginPage = new clogin(ref parentPage);
		CurrentPage = LoginPage;
		LoginPage.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		LoginPage.Page_Main();
	}

	protected void Page_Unload(object sender, System.EventArgs e)
	{
		if (LoginPage != null) {
			LoginPage.Dispose();
		}
	}

	public class clogin : AspNetMakerPage, IDisposable {
		public string Username = "";

		// Failure message
		public string FailureMessage {
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message")); }
			set { string text = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message")); ew_AddMessage(ref text, value); set_ew_Session("Travel_System_Centralized_Failure_Message", text); }
		}

		// Show Message
		public void ShowMessage() {
			string sErrorMessage = FailureMessage;
			if (ew_NotEmpty(sErrorMessage)) {
				ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", ""); // Clear message in Session
			}
		}

		public clogin(ref AspNetMaker9_Travel_System_Centralized APage) {
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "login";
			m_PageObjName = "login";
			m_PageObjTypeName = "clogin";
			AspNetMakerPage pageRef;

			// Language object
			if (Language == null) { pageRef = this; Language = new cLanguage(ref pageRef); }

			// Initialize
			if (Conn == null) Conn = new cConnection();
		}

		// Page_Init
		public void Page_Init() {
			AspNetMakerBase basePage = this;
			Security = new cAdvancedSecurity(ref basePage);
		}

		// Page terminate
		public void Dispose() {
			Page_Terminate("");
		}

		public void Page_Terminate(string url) {
			// Clean up connection
			Conn.Dispose();

			// Go to URL if specified
			if (ew_NotEmpty(url)) {
				HttpContext.Current.Response.Clear();
				HttpContext.Current.Response.Redirect(url);
			}
		}

		// Page Main: on a post, validate the user and go back to the page that sent the user here
		public void Page_Main() {
			if (HttpContext.Current.Request.HttpMethod != "POST") return;
			Username = ew_Post("username");
			if (Security.ValidateUser(Username, ew_Post("password"), ew_NotEmpty(ew_Post("rememberme")))) {
				string sLastUrl = Security.LastUrl;
				Page_Terminate(ew_NotEmpty(sLastUrl) ? sLastUrl : "CountryDictionarylist.aspx");
			} else {
				FailureMessage = Language.Phrase("InvalidUidPwd");
			}
		}
	}
}
