using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml;

//
// Shared framework: the base page of every admin page, with its page objects, security, language,
// connection, form and upload classes and the ew_* functions the pages call
//
public partial class AspNetMaker9_Travel_System_Centralized : Page, IRequiresSessionState {

	// Row types
	public const int EW_ROWTYPE_VIEW = 1;
	public const int EW_ROWTYPE_ADD = 2;
	public const int EW_ROWTYPE_EDIT = 3;
	public const int EW_ROWTYPE_SEARCH = 4;
	public const int EW_ROWTYPE_AGGREGATEINIT = 6;

	// Project settings
	public const string EW_PROJECT_NAME = "Travel_System_Centralized";
	public const string EW_UPLOAD_DEST_PATH = "upload/";
	public const string EW_UPLOAD_ALLOWED_FILE_EXT = "gif,jpg,jpeg,bmp,png";
	public const int EW_ALLOW_ADD = 1, EW_ALLOW_DELETE = 2, EW_ALLOW_EDIT = 4, EW_ALLOW_LIST = 8, EW_ALLOW_ADMIN = 16, EW_ALLOW_VIEW = 32, EW_ALLOW_ALL = 63;

	// Per-thread globals, reset for each request
	[ThreadStatic] public static AspNetMakerPage CurrentPage;
	[ThreadStatic] public static cTable CurrentTable;
	[ThreadStatic] public static string gsFormError;
	[ThreadStatic] public static string gsExport;
	[ThreadStatic] public static string gsExportFile;
	[ThreadStatic] public static string sLookupTblFilter;

	// Per-request objects
	public cLanguage Language;
	public cAdvancedSecurity Security;
	public cConnection Conn;
	public cFormObj ObjForm;

	// Table objects
	public cUsers Users;
	public cCompanyVideos CompanyVideos;
	public cClientContactType ClientContactType;
	public cAgentsDictionary AgentsDictionary;
	public cCompanyAwards CompanyAwards;
	public cClientCompany ClientCompany;
	public cCompanyFAQDictionary CompanyFAQDictionary;
	public cCountryDictionary CountryDictionary;
	public cMailingList MailingList;
	public cCus_View_Users Cus_View_Users;
	public cApplicationPhoto ApplicationPhoto;
	public new cApplication Application;
	public cWebsiteInfoSocialNetwork WebsiteInfoSocialNetwork;

	// Work fields of the compiled pages
	public string selwrk;
	public bool emptywrk;
	public ArrayList alwrk;
	public OrderedDictionary odwrk;

	public AspNetMaker9_Travel_System_Centralized() {
		CurrentPage = null;
		CurrentTable = null;
		gsFormError = "";
		gsExport = "";
		gsExportFile = "";
		sLookupTblFilter = "";
	}

	// Global Page Loading / Unloaded events
	public void Page_Loading() {
	}

	public void Page_Unloaded() {
	}

	public static string CurrentUserID() {
		return Convert.ToString(get_ew_Session(EW_PROJECT_NAME + "_Status_UserID"));
	}

	//
	// Base class of page objects
	//
	public class AspNetMakerBase {
		public AspNetMaker9_Travel_System_Centralized m_ParentPage;
		public AspNetMakerPage m_Page;
		public string m_PageID;
		public string m_PageObjName;
		public string m_PageObjTypeName;
		public string m_TableName;
		public cTable m_Table;

		public AspNetMaker9_Travel_System_Centralized ParentPage {
			get { return m_ParentPage; }
		}

		public string PageObjName {
			get { return m_PageObjName; }
		}

		public string TableName {
			get { return m_TableName; }
		}

		public cLanguage Language {
			get { return m_ParentPage.Language; }
			set { m_ParentPage.Language = value; }
		}

		public cAdvancedSecurity Security {
			get { return m_ParentPage.Security; }
			set { m_ParentPage.Security = value; }
		}

		public cConnection Conn {
			get { return m_ParentPage.Conn; }
			set { m_ParentPage.Conn = value; }
		}

		public cFormObj ObjForm {
			get { return m_ParentPage.ObjForm; }
			set { m_ParentPage.ObjForm = value; }
		}
	}

	public class AspNetMakerPage : AspNetMakerBase {
	}

	//
	// Language: phrases and captions from the phrase file
	//
	public class cLanguage {
		private static Dictionary<string, string> m_Phrases;

		public cLanguage(ref AspNetMakerPage APage) {
			if (m_Phrases == null) {
				Dictionary<string, string> phrases = new Dictionary<string, string>();
				XmlDocument doc = new XmlDocument();
				doc.Load(HttpContext.Current.Server.MapPath("~/App_Data/english.xml"));
				foreach (XmlElement el in doc.GetElementsByTagName("phrase")) {
					XmlElement parent = el.ParentNode as XmlElement;
					string sTable = (parent != null && parent.Name == "table") ? parent.GetAttribute("id") + "." : "";
					phrases[sTable + el.GetAttribute("id")] = el.GetAttribute("value");
				}
				m_Phrases = phrases;
			}
		}

		public string Phrase(string Id) {
			string value;
			return m_Phrases.TryGetValue(Id, out value) ? value : "";
		}

		public string TablePhrase(string TblVar, string Id) {
			return Phrase(TblVar + "." + Id);
		}
	}

	//
	// Advanced security: log-in state in Session, permissions from the database
	//
	public class cAdvancedSecurity {
		private AspNetMakerBase m_Page;
		private int m_CurrentUserLevel;
		private const string SessionPrefix = EW_PROJECT_NAME + "_Status";

		public cAdvancedSecurity(ref AspNetMakerBase APage) {
			m_Page = APage;
		}

		// Permission of the current table (bit mask)
		public int CurrentUserLevel {
			get { return m_CurrentUserLevel; }
		}

		public int CurrentUserLevelID {
			get { return ew_ConvertToInt(get_ew_Session(SessionPrefix + "_UserLevel")); }
		}

		public string CurrentUserID {
			get { return AspNetMaker9_Travel_System_Centralized.CurrentUserID(); }
		}

		public bool IsLoggedIn() {
			return Convert.ToString(get_ew_Session(SessionPrefix)) == "login";
		}

		// Check the user name and password against Users; log in on success
		public bool ValidateUser(string usr, string pwd, bool autologin) {
			if (ew_Empty(usr) || ew_Empty(pwd)) return false;
			using (SqlDataReader dr = m_Page.Conn.GetDataReader("SELECT [UserID], [Username], [Password], [UserLevel] FROM [dbo].[Users] WHERE [Username] = '" + ew_AdjustSql(usr) + "'")) {
				if (!dr.Read() || Convert.ToString(dr["Password"]) != pwd) return false;
				set_ew_Session(SessionPrefix, "login");
				set_ew_Session(SessionPrefix + "_User", Convert.ToString(dr["Username"]));
				set_ew_Session(SessionPrefix + "_UserID", Convert.ToString(dr["UserID"]));
				set_ew_Session(SessionPrefix + "_UserLevel", ew_ConvertToInt(dr["UserLevel"]));
			}
			if (autologin) {
				HttpCookie cookie = new HttpCookie(EW_PROJECT_NAME);
				cookie["Username"] = usr;
				cookie["Token"] = LoginToken(usr, pwd);
				cookie.Expires = DateTime.Now.AddDays(365);
				cookie.HttpOnly = true;
				HttpContext.Current.Response.Cookies.Add(cookie);
			}
			return true;
		}

		// Token kept in the auto login cookie in place of the password
		private static string LoginToken(string usr, string pwd) {
			using (SHA256 sha = SHA256.Create())
				return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(usr + "\n" + pwd)));
		}

		// Log in from the cookie that "remember me" wrote
		public void AutoLogin() {
			HttpCookie cookie = HttpContext.Current.Request.Cookies[EW_PROJECT_NAME];
			if (cookie == null || ew_Empty(cookie["Username"])) return;
			object pwd = m_Page.Conn.ExecuteScalar("SELECT [Password] FROM [dbo].[Users] WHERE [Username] = '" + ew_AdjustSql(cookie["Username"]) + "'");
			if (pwd != null && !(pwd is DBNull) && LoginToken(cookie["Username"], Convert.ToString(pwd)) == cookie["Token"])
				ValidateUser(cookie["Username"], Convert.ToString(pwd), false);
		}

		public void SaveLastUrl() {
			set_ew_Session(EW_PROJECT_NAME + "_LastUrl", HttpContext.Current.Request.RawUrl);
		}

		public string LastUrl {
			get { return Convert.ToString(get_ew_Session(EW_PROJECT_NAME + "_LastUrl")); }
		}

		// Permission bit mask of the current user level on a table (the administrator has every right)
		public int TablePermission(string TableName) {
			if (!IsLoggedIn()) return 0;
			if (CurrentUserLevelID == -1) return EW_ALLOW_ALL;
			return ew_ConvertToInt(m_Page.Conn.ExecuteScalar("SELECT [Permission] FROM [dbo].[UserLevelPermissions] WHERE [UserLevelID] = " + CurrentUserLevelID + " AND [TableName] = '" + ew_AdjustSql(TableName) + "'"));
		}

		public void LoadCurrentUserLevel(string TableName) {
			m_CurrentUserLevel = TablePermission(TableName);
		}

		public void LoadUserID() {
		}

		public bool CanAdd {
			get { return (m_CurrentUserLevel & EW_ALLOW_ADD) == EW_ALLOW_ADD; }
		}

		public bool CanDelete {
			get { return (m_CurrentUserLevel & EW_ALLOW_DELETE) == EW_ALLOW_DELETE; }
		}

		public bool CanEdit {
			get { return (m_CurrentUserLevel & EW_ALLOW_EDIT) == EW_ALLOW_EDIT; }
		}

		public bool CanList {
			get { return (m_CurrentUserLevel & EW_ALLOW_LIST) == EW_ALLOW_LIST; }
		}

		public bool CanView {
			get { return (m_CurrentUserLevel & EW_ALLOW_VIEW) == EW_ALLOW_VIEW; }
		}

		public bool AllowList(string TableName) {
			return (TablePermission(TableName) & EW_ALLOW_LIST) == EW_ALLOW_LIST;
		}

		// Table Permission Loading / Loaded, User ID Loading / Loaded events
		public void TablePermission_Loading() {
		}

		public void TablePermission_Loaded() {
		}

		public void UserID_Loading() {
		}

		public void UserID_Loaded() {
		}
	}

	//
	// Connection: the page's connection and a second one for lookups while a recordset is open
	//
	public class cConnection : IDisposable {
		public SqlConnection Conn;
		private SqlConnection m_TempConn;
		private SqlDataReader m_TempDataReader;
		private SqlTransaction m_Trans;

		private static string ConnectionString {
			get { return ConfigurationManager.ConnectionStrings[EW_PROJECT_NAME].ConnectionString; }
		}

		public cConnection() {
			Conn = new SqlConnection(ConnectionString);
			Conn.Open();
		}

		private SqlCommand GetCommand(string Sql) {
			return new SqlCommand(Sql, Conn, m_Trans);
		}

		public SqlDataReader GetDataReader(string Sql) {
			return GetCommand(Sql).ExecuteReader();
		}

		public SqlDataReader GetTempDataReader(string Sql) {
			CloseTempDataReader();
			if (m_TempConn == null) {
				m_TempConn = new SqlConnection(ConnectionString);
				m_TempConn.Open();
			}
			m_TempDataReader = new SqlCommand(Sql, m_TempConn).ExecuteReader();
			return m_TempDataReader;
		}

		public void CloseTempDataReader() {
			if (m_TempDataReader != null) {
				m_TempDataReader.Close();
				m_TempDataReader = null;
			}
		}

		public object ExecuteScalar(string Sql) {
			return GetCommand(Sql).ExecuteScalar();
		}

		public int Execute(string Sql) {
			return GetCommand(Sql).ExecuteNonQuery();
		}

		// Current row of a data reader by column name
		public OrderedDictionary GetRow(ref SqlDataReader dr) {
			if (dr == null) return null; // no old record (add page without a copy)
			OrderedDictionary row = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < dr.FieldCount; i++)
				row[dr.GetName(i)] = dr.GetValue(i);
			return row;
		}

		public ArrayList GetRows(ref SqlDataReader dr) {
			ArrayList rows = new ArrayList();
			while (dr.Read())
				rows.Add(GetRow(ref dr));
			return rows;
		}

		public ArrayList GetRows(string Sql) {
			SqlDataReader dr = GetTempDataReader(Sql);
			try {
				return GetRows(ref dr);
			} finally {
				CloseTempDataReader();
			}
		}

		public object GetLastInsertId() {
			return ExecuteScalar("SELECT @@IDENTITY");
		}

		public void BeginTrans() {
			m_Trans = Conn.BeginTransaction();
		}

		public void CommitTrans() {
			if (m_Trans != null) m_Trans.Commit();
			m_Trans = null;
		}

		public void RollbackTrans() {
			if (m_Trans != null) m_Trans.Rollback();
			m_Trans = null;
		}

		public void Dispose() {
			CloseTempDataReader();
			if (m_TempConn != null) m_TempConn.Close();
			Conn.Close();
		}
	}

	//
	// Form object: posted values (url-encoded or multipart), by name and row index
	//
	public class cFormObj {
		public int Index = 0;

		private string Key(string name) {
			return (Index > 0) ? "x" + Index + name.Substring(1) : name;
		}

		public object GetValue(string name) {
			return HttpContext.Current.Request.Form[Key(name)];
		}

		public bool HasValue(string name) {
			return HttpContext.Current.Request.Form[Key(name)] != null;
		}

		public HttpPostedFile GetFile(string name) {
			HttpPostedFile file = HttpContext.Current.Request.Files[Key(name)];
			return (file != null && file.ContentLength > 0) ? file : null;
		}
	}

	//
	// Upload: the posted file of an upload field, kept in Session between a failed post and the next
	//
	public class cUpload {
		public int Index = 0;
		public string Action = "";
		public string FileName = "";
		public long FileSize = 0;
		public object Value = DBNull.Value;
		public object DbValue = DBNull.Value;
		public string Message = "";
		private string m_TblVar, m_FldVar;
		private cFormObj m_Form;

		public cUpload(string TblVar, string FldVar) {
			m_TblVar = TblVar;
			m_FldVar = FldVar;
		}

		private string SessionKey {
			get { return EW_PROJECT_NAME + "_" + m_TblVar + "_" + m_FldVar + "_" + Index; }
		}

		public void SetForm(ref cFormObj Form) {
			m_Form = Form;
		}

		// Read the action and the posted file
		public bool UploadFile() {
			Value = DBNull.Value;
			FileName = "";
			FileSize = 0;
			Action = Convert.ToString(m_Form.GetValue("a" + m_FldVar.Substring(1)));
			if (ew_Empty(Action)) Action = "3";
			HttpPostedFile file = m_Form.GetFile(m_FldVar);
			if (file != null) {
				byte[] data = new byte[file.ContentLength];
				for (int n = 0, r; n < data.Length && (r = file.InputStream.Read(data, n, data.Length - n)) > 0; n += r) { }
				Value = data;
				FileName = file.FileName.Substring(file.FileName.LastIndexOfAny(new char[] { '/', '\\' }) + 1); // browsers may send a Windows path
				FileSize = data.Length;
			}
			return true;
		}

		public void SaveToSession() {
			set_ew_Session(SessionKey, new object[] { Action, FileName, FileSize, Value, DbValue });
		}

		public void RestoreFromSession() {
			object[] saved = get_ew_Session(SessionKey) as object[];
			if (saved == null) return;
			Action = (string)saved[0];
			FileName = (string)saved[1];
			FileSize = (long)saved[2];
			Value = saved[3];
		}

		public void RestoreDbFromSession() {
			object[] saved = get_ew_Session(SessionKey) as object[];
			DbValue = (saved != null) ? saved[4] : DBNull.Value; // what the last post kept, not a copied row's file
		}

		public void RemoveFromSession() {
			HttpContext.Current.Session.Remove(SessionKey);
		}

		public void SaveToFile(string Path, string NewFileName, bool Overwrite) {
			string sFolder = ew_UploadPathEx("True", Path);
			Directory.CreateDirectory(sFolder);
			if (!Overwrite) NewFileName = ew_UploadFileNameEx(sFolder, NewFileName);
			File.WriteAllBytes(System.IO.Path.Combine(sFolder, NewFileName), (byte[])Value);
		}
	}

	//
	// List options (links per row, export options)
	//
	public class cListOption {
		public string Name;
		public string Body = "";
		public bool Visible = true;
		public bool OnLeft = false; // rendered by Render(part, "left"), else by Render(part, "right")

		public cListOption(string Name) {
			this.Name = Name;
		}
	}

	public class cListOptions {
		public List<cListOption> Items = new List<cListOption>();
		public string Tag = "td";
		public string Separator = "";

		public cListOption Add(string Name) {
			cListOption item = new cListOption(Name);
			Items.Add(item);
			return item;
		}

		public cListOption this[string Name] {
			get { return Items.Find(item => item.Name == Name); }
		}

		public void HideAllOptions() {
			foreach (cListOption item in Items)
				item.Visible = false;
		}

		public void Render(string Part) {
			Render(Part, "");
		}

		// Render the visible options: in "header" and "footer" parts an empty cell each, in "body" their bodies
		public void Render(string Part, string Pos) {
			List<string> bodies = new List<string>();
			foreach (cListOption item in Items) {
				if (!item.Visible) continue;
				if ((Pos == "left" && !item.OnLeft) || (Pos == "right" && item.OnLeft)) continue;
				string body = (Part == "body") ? item.Body : "&nbsp;";
				if (Tag == "td" || Tag == "th")
					ew_Write("<" + Tag + " style=\"white-space: nowrap;\">" + body + "</" + Tag + ">");
				else
					bodies.Add(body);
			}
			if (bodies.Count > 0) ew_Write(string.Join(Separator, bodies.ToArray()));
		}
	}

	//
	// Prev/next pager
	//
	public class cPrevNextPager {
		public class cPagerButton {
			public bool Enabled;
			public int Start;

			public cPagerButton(bool Enabled, int Start) {
				this.Enabled = Enabled;
				this.Start = Start;
			}
		}

		public int FromIndex, ToIndex, RecordCount, PageSize, CurrentPage, PageCount;
		public cPagerButton FirstButton, PrevButton, NextButton, LastButton;

		public cPrevNextPager(int StartRec, int DisplayRecs, int TotalRecs) {
			RecordCount = TotalRecs;
			PageSize = (DisplayRecs > 0) ? DisplayRecs : Math.Max(TotalRecs, 1);
			FromIndex = StartRec;
			ToIndex = Math.Min(StartRec + PageSize - 1, TotalRecs);
			CurrentPage = (StartRec - 1) / PageSize + 1;
			PageCount = (TotalRecs + PageSize - 1) / PageSize;
			int LastStart = (PageCount - 1) * PageSize + 1;
			FirstButton = new cPagerButton(CurrentPage > 1, 1);
			PrevButton = new cPagerButton(CurrentPage > 1, Math.Max(StartRec - PageSize, 1));
			NextButton = new cPagerButton(CurrentPage < PageCount, StartRec + PageSize);
			LastButton = new cPagerButton(CurrentPage < PageCount, LastStart);
		}
	}
}
