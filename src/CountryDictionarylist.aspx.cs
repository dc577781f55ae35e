using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.SessionState;

//
// List countries (admin/CountryDictionarylist.aspx): paging, records per page, sorting by a column header
//
public class CountryDictionarylist : AspNetMaker9_Travel_System_Centralized, IRequiresSessionState {
	public cCountryDictionary_list CountryDictionary_list;
	protected System.Web.Profile.DefaultProfile Profile {
		get { return (System.Web.Profile.DefaultProfile) this.Context.Profile; }
	}
	protected System.Web.HttpApplication ApplicationInstance {
		get { return this.Context.ApplicationInstance; }
	}
	protected void Page_Load(object sender, System.EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized parentPage = this;
		CountryDictionary_list = new cCountryDictionary_list(ref parentPage);
		CurrentPage = CountryDictionary_list;
		CountryDictionary_list.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		CountryDictionary_list.Page_Main();
	}
	protected void Page_Unload(object sender, System.EventArgs e)
	{
		if (CountryDictionary_list != null) {
			CountryDictionary_list.Dispose();
		}
	}
	public class cCountryDictionary_list : AspNetMakerPage, IDisposable {
		private System.Data.Common.DbDataReader drWrk;
		private string sSqlWrk;
		private string sWhereWrk;
		private string sFilterWrk;
		public string AddUrl;
		public string ViewUrl;
		public string EditUrl;
		public string DeleteUrl;
		public string ExportPrintUrl;
		public string ExportHtmlUrl;
		public string ExportExcelUrl;
		public string ExportWordUrl;
		public string ExportXmlUrl;
		public string ExportCsvUrl;
		public string ExportPdfUrl;
		public string PageHeader;
		public string PageFooter;
		public int DisplayRecs;
		public int StartRec;
		public int StopRec;
		public int TotalRecs;
		public int RecCnt;
		public int RowCnt;
		public object RowIndex;
		public int KeyCount;
		public string SearchWhere;
		public cListOptions ListOptions;
		public cListOptions ExportOptions;
		public object Pager;
		public SqlDataReader Recordset;

		// Message
		public string Message {
			get { return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Message")); }
			set { string text = System.Convert.ToString(get_ew_Session("Travel_System_Centralized_Message")); ew_AddMessage(ref text, value); set_ew_Session("Travel_System_Centralized_Message", text); }
		}
		public string FailureMessage {
			get { return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message")); }
			set { string text = System.Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message")); ew_AddMessage(ref text, value); set_ew_Session("Travel_System_Centralized_Failure_Message", text); }
		}
		public string SuccessMessage {
			get { return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Success_Message")); }
			set { string text = System.Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message")); ew_AddMessage(ref text, value); set_ew_Session("Travel_System_Centralized_Success_Message", text); }
		}

		// Show Message
		public void ShowMessage() {
			string sMessage = Message;
			Message_Showing(ref sMessage, "");
			if (ew_NotEmpty(sMessage)) {
				ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Message", ""); // Clear message in Session
			}
			string sSuccessMessage = SuccessMessage;
			Message_Showing(ref sSuccessMessage, "success");
			if (ew_NotEmpty(sSuccessMessage)) {
				ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Success_Message", ""); // Clear message in Session
			}
			string sErrorMessage = FailureMessage;
			Message_Showing(ref sErrorMessage, "failure");
			if (ew_NotEmpty(sErrorMessage)) {
				ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", ""); // Clear message in Session
			}
		}

		public string PageUrl {
			get {
				string PageUrl = ew_CurrentPage() + "?";
				if (CountryDictionary.UseTokenInUrl) PageUrl += "t=" + CountryDictionary.TableVar + "&"; // Add page token
				return PageUrl;
			}
		}

		// Show Page Header
		public void ShowPageHeader() {
			string sHeader = PageHeader;
			Page_DataRendering(ref sHeader);
			if (ew_NotEmpty(sHeader)) // Header exists, display
				ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
		}

		// Show Page Footer
		public void ShowPageFooter() {
			string sFooter = PageFooter;
			Page_DataRendered(ref sFooter);
			if (ew_NotEmpty(sFooter)) // Footer exists, display
				ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
		}

		// Validate page request
		public bool IsPageRequest() {
			if (CountryDictionary.UseTokenInUrl) {
				bool IsPageRequest = false;
				if (ObjForm != null)
					IsPageRequest = Operators.ConditionalCompareObjectEqual(CountryDictionary.TableVar, ObjForm.GetValue("t"), false);
				if (Operators.CompareString(ew_Get("t"), "", false) != 0)
					IsPageRequest = Operators.CompareString(CountryDictionary.TableVar, ew_Get("t"), false) == 0;
				return IsPageRequest;
			} else {
				return true;
			}
		}

		public CountryDictionarylist AspNetPage {
			get { return (CountryDictionarylist) m_ParentPage; }
		}

		public AspNetMaker9_Travel_System_Centralized.cCountryDictionary CountryDictionary {
			get { return ParentPage.CountryDictionary; }
			set { ParentPage.CountryDictionary = value; }
		}
		public AspNetMaker9_Travel_System_Centralized.cUsers Users {
			get { return ParentPage.Users; }
			set { ParentPage.Users = value; }
		}
		public cCountryDictionary_list(ref AspNetMaker9_Travel_System_Centralized APage) {
			PageHeader = "";
			PageFooter = "";
			SearchWhere = "";
			RowIndex = 0;
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "list";
			m_PageObjName = "CountryDictionary_list";
			m_PageObjTypeName = "cCountryDictionary_list";
			AspNetMakerPage pageRef;

			// Language object
			if (Language == null) { pageRef = this; Language = new cLanguage(ref pageRef); }

			// Table object (CountryDictionary)
			if (CountryDictionary == null) { pageRef = this; CountryDictionary = new cCountryDictionary(ref pageRef); }

			// Table object (Users)
			if (Users == null) { pageRef = this; Users = new cUsers(ref pageRef); }

			// Table
			m_TableName = "CountryDictionary";
			m_Table = CountryDictionary;
			CurrentTable = CountryDictionary;

			// Initialize URLs
			AddUrl = CountryDictionary.AddUrl;
			ExportPrintUrl = PageUrl + "export=print";
			ExportHtmlUrl = PageUrl + "export=html";
			ExportExcelUrl = PageUrl + "export=excel";
			ExportWordUrl = PageUrl + "export=word";
			ExportXmlUrl = PageUrl + "export=xml";
			ExportCsvUrl = PageUrl + "export=csv";
			ExportPdfUrl = PageUrl + "export=pdf";

			// Initialize
			if (Conn == null) Conn = new cConnection();

			// List options
			ListOptions = new cListOptions();

			// Export options
			ExportOptions = new cListOptions();
			ExportOptions.Tag = "span";
			ExportOptions.Separator = "&nbsp;&nbsp;";
		}

		// Page_Init
		public void Page_Init() {
			AspNetMakerBase basePage = this;
			Security = new cAdvancedSecurity(ref basePage);
			if ((! Security.IsLoggedIn())) Security.AutoLogin();
			if ((! Security.IsLoggedIn())) {
				Security.SaveLastUrl();
				Page_Terminate("login.aspx");
			}

			// Table level security (a user without the list right sees the page, without rows)
			Security.TablePermission_Loading();
			Security.LoadCurrentUserLevel(TableName);
			Security.TablePermission_Loaded();
			if ((! Security.IsLoggedIn())) {
				Security.SaveLastUrl();
				Page_Terminate("login.aspx");
			}

			// User ID
			Security.UserID_Loading();
			if (Security.IsLoggedIn()) Security.LoadUserID();
			Security.UserID_Loaded();

			// Export
			if (ew_Get("export") != "") {
				CountryDictionary.Export = ew_Get("export");
			} else if (ew_Post("exporttype") != "") {
				CountryDictionary.Export = ew_Post("exporttype");
			} else {
				CountryDictionary.ExportReturnUrl = ew_CurrentUrl();
			}
			gsExport = CountryDictionary.Export; // Get export parameter, used in header
			gsExportFile = CountryDictionary.TableVar; // Get export file, used in header

			// Setup export options
			SetupExportOptions();
			ParentPage.Page_Loading();

			// Page Load event
			Page_Load();

			// Setup list options
			SetupListOptions();
		}

		// Page terminate
		public void Dispose() {
			Page_Terminate("");
		}
		public void Page_Terminate(string url) {
			// Page Unload event
			Page_Unload();

			// Global Page Unloaded event
			ParentPage.Page_Unloaded();
			string sRedirectUrl = url;
			Page_Redirecting(ref sRedirectUrl);

			// Clean up connection
			Conn.Dispose();

			// Clean up objects
			CountryDictionary.Dispose();
			Users.Dispose();

			// Go to URL if specified
			if (ew_NotEmpty(sRedirectUrl)) {
				HttpContext.Current.Response.Clear();
				HttpContext.Current.Response.Redirect(sRedirectUrl);
			}
		} // End Page_Terminate function

		// Page Main
		public void Page_Main() {
			DisplayRecs = 20;
			RecCnt = 0;
			if (IsPageRequest()) { // Validate request

				// Hide list options when exporting
				if (ew_NotEmpty(CountryDictionary.Export))
					ListOptions.HideAllOptions();

				// Set up records per page and sorting order
				SetUpDisplayRecs();
				SetUpSortOrder();
			}

			// Restore display records
			if (CountryDictionary.RecordsPerPage > 0)
				DisplayRecs = CountryDictionary.RecordsPerPage; // Restore from Session
			else
				DisplayRecs = 20; // Load default

			// Build filter
			string sFilter = "";
			if (!Security.CanList) sFilter = "(0=1)"; // Filter all records
			if (ew_NotEmpty(SearchWhere)) {
				if (ew_NotEmpty(sFilter))
					sFilter = "(" + sFilter + ") AND (" + SearchWhere + ")";
				else
					sFilter = SearchWhere;
			}
			CountryDictionary.CurrentFilter = sFilter;
		}

		// Set up number of records displayed per page: 20, 50 or 100, kept in Session
		public void SetUpDisplayRecs() {
			string sWrk = ew_Get("RecPerPage");
			if (sWrk != "") {
				int nRecs = ew_ConvertToInt(sWrk);
				DisplayRecs = (nRecs == 20 || nRecs == 50 || nRecs == 100) ? nRecs : 20;
				CountryDictionary.RecordsPerPage = DisplayRecs; // Save to Session

				// Reset start position
				StartRec = 1;
				CountryDictionary.StartRecordNumber = StartRec;
			}
		}

		// Set up sort order from the query string (order=<FldVar>): ascending, then reversed; kept in Session
		public void SetUpSortOrder() {
			string sOrder = ew_Get("order");
			if (sOrder == "") return;
			cField fld = CountryDictionary.Fields.Find(f => f.FldVar == sOrder);
			if (fld == null) return;
			CountryDictionary.UpdateSort(fld);
			CountryDictionary.StartRecordNumber = 1; // Reset start position
		}

		// Load recordset
		public SqlDataReader LoadRecordset() {

			// Call Recordset Selecting event
			string sFilter = CountryDictionary.CurrentFilter;
			CountryDictionary.Recordset_Selecting(ref sFilter);
			CountryDictionary.CurrentFilter = sFilter;

			// Load List page SQL
			string sSql = CountryDictionary.ListSQL;

			// Load Recordset
			TotalRecs = -1;
			try {
				string sSqlCount = CountryDictionary.SelectCountSQL;
				TotalRecs = System.Convert.ToInt32(Conn.ExecuteScalar(sSqlCount));
			} catch (Exception e) { // Ignore count errors
				TotalRecs = -1;
			}
			SqlDataReader rs = Conn.GetDataReader(sSql);

			// Get total records by looping recordset
			if (TotalRecs < 0 && rs != null) {
				TotalRecs = 0;
				while (rs.Read())
					TotalRecs++;
				rs.Close();
				rs = Conn.GetDataReader(sSql);
			}
			CountryDictionary.Recordset_Selected(rs);
			return rs;
		}

		// Set up starting record parameters
		public void SetUpStartRec() {

			// Exit if DisplayRecs = 0
			if (DisplayRecs == 0) return;
			if (IsPageRequest()) { // Validate request
				string sStart = ew_Get("start");
				if (sStart != "" && Information.IsNumeric(sStart)) {
					StartRec = ew_ConvertToInt(sStart);
					CountryDictionary.StartRecordNumber = StartRec;
				} else if (ew_Get("pageno") != "" && Information.IsNumeric(ew_Get("pageno"))) {
					int nPageNo = ew_ConvertToInt(ew_Get("pageno"));
					StartRec = (nPageNo - 1) * DisplayRecs + 1;
					if (StartRec <= 0) {
						StartRec = 1;
					} else if (StartRec >= ((TotalRecs - 1) / DisplayRecs) * DisplayRecs + 1) {
						StartRec = ((TotalRecs - 1) / DisplayRecs) * DisplayRecs + 1;
					}
					CountryDictionary.StartRecordNumber = StartRec;
				}
			}
			StartRec = CountryDictionary.StartRecordNumber;

			// Check if correct start record counter
			if (StartRec <= 0) { // Avoid invalid start record counter
				StartRec = 1; // Reset start record counter
				CountryDictionary.StartRecordNumber = StartRec;
			} else if (StartRec > TotalRecs) { // Avoid starting record > total records
				StartRec = ((TotalRecs - 1) / DisplayRecs) * DisplayRecs + 1; // Point to last page first record
				CountryDictionary.StartRecordNumber = StartRec;
			} else if ((StartRec - 1) % DisplayRecs != 0) {
				StartRec = ((StartRec - 1) / DisplayRecs) * DisplayRecs + 1; // Point to page boundary
				CountryDictionary.StartRecordNumber = StartRec;
			}
		}

		// Set up list options: view, edit and delete links by the user's rights
		public void SetupListOptions() {
			cListOption item = ListOptions.Add("view");
			item.Visible = Security.CanView;
			item.OnLeft = false;
			item = ListOptions.Add("edit");
			item.Visible = Security.CanEdit;
			item.OnLeft = false;
			item = ListOptions.Add("delete");
			item.Visible = Security.CanDelete;
			item.OnLeft = false;
			if (ew_NotEmpty(CountryDictionary.Export)) ListOptions.HideAllOptions();
		}

		// Render list options of the current row
		public void RenderListOptions() {
			if (Security.CanView && ListOptions["view"].Visible)
				ListOptions["view"].Body = "<a class=\"ewRowLink\" href=\"" + ew_HtmlEncode(ViewUrl) + "\">" + Language.Phrase("View") + "</a>";
			if (Security.CanEdit && ListOptions["edit"].Visible)
				ListOptions["edit"].Body = "<a class=\"ewRowLink\" href=\"" + ew_HtmlEncode(EditUrl) + "\">" + Language.Phrase("Edit") + "</a>";
			if (Security.CanDelete && ListOptions["delete"].Visible)
				ListOptions["delete"].Body = "<a class=\"ewRowLink\" href=\"" + ew_HtmlEncode(DeleteUrl) + "\">" + Language.Phrase("Delete") + "</a>";
		}

		// Load row values from recordset
		public void LoadRowValues(ref SqlDataReader dr) {
			if (dr == null) return;

			// Call Row Selected event
			OrderedDictionary row = Conn.GetRow(ref dr); // Get current row from data reader
			CountryDictionary.Row_Selected(ref row);
			CountryDictionary.CountryID.DbValue = row["CountryID"];
			CountryDictionary.zName.DbValue = row["Name"];
			CountryDictionary.Summary.DbValue = row["Summary"];
			CountryDictionary.Details.DbValue = row["Details"];
			CountryDictionary.LanguageID.DbValue = row["LanguageID"];
			CountryDictionary.UserID_Add.DbValue = row["UserID_Add"];
			CountryDictionary.Date_Add.DbValue = row["Date_Add"];
			CountryDictionary.UserID_Edit.DbValue = row["UserID_Edit"];
			CountryDictionary.Date_Edit.DbValue = row["Date_Edit"];
		}

		// Full name of a user, looked up in Users
		private object UserFullName(object UserID) {
			if (!ew_NotEmpty(UserID)) return System.DBNull.Value;
			sFilterWrk = "[UserID] = " + ew_AdjustSql(UserID) + "";
			sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
			sWhereWrk = "";
			if (Operators.CompareString(sFilterWrk, "", false) != 0) {
				if (Operators.CompareString(sWhereWrk, "", false) != 0) sWhereWrk = sWhereWrk + " AND ";
				sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
			}
			if (Operators.CompareString(sWhereWrk, "", false) != 0)
				sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
			drWrk = Conn.GetTempDataReader(sSqlWrk);
			object value = drWrk.Read() ? drWrk["FullName"] : UserID;
			Conn.CloseTempDataReader();
			return value;
		}

		// Render row values based on field settings
		public void RenderRow() {

			// Initialize URLs
			ViewUrl = CountryDictionary.ViewUrl;
			EditUrl = CountryDictionary.EditUrl;
			DeleteUrl = CountryDictionary.DeleteUrl;

			// Call Row Rendering event
			CountryDictionary.Row_Rendering();

			//
			//  Render view codes
			//
			if (CountryDictionary.RowType == EW_ROWTYPE_VIEW) { // View row

				// CountryID
				CountryDictionary.CountryID.ViewValue = CountryDictionary.CountryID.CurrentValue;
				CountryDictionary.CountryID.ViewCustomAttributes = "";

				// Name
				CountryDictionary.zName.ViewValue = CountryDictionary.zName.CurrentValue;
				CountryDictionary.zName.ViewCustomAttributes = "";

				// Summary
				CountryDictionary.Summary.ViewValue = CountryDictionary.Summary.CurrentValue;
				CountryDictionary.Summary.ViewCustomAttributes = "";

				// Details
				CountryDictionary.Details.ViewValue = CountryDictionary.Details.CurrentValue;
				CountryDictionary.Details.ViewCustomAttributes = "";

				// LanguageID
				if (ew_NotEmpty(CountryDictionary.LanguageID.CurrentValue)) {
					sFilterWrk = "[LanguageID] = " + ew_AdjustSql(CountryDictionary.LanguageID.CurrentValue) + "";
				sSqlWrk = "SELECT [LanguageName] FROM [dbo].[Language]";
				sWhereWrk = "";
				if (Operators.CompareString(sFilterWrk, "", false) != 0) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0) sWhereWrk = sWhereWrk + " AND ";
					sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
				}
				if (Operators.CompareString(sWhereWrk, "", false) != 0)
					sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
				sSqlWrk = sSqlWrk + " ORDER BY [LanguageName] Asc";
				drWrk = Conn.GetTempDataReader(sSqlWrk);
				if (drWrk.Read())
					CountryDictionary.LanguageID.ViewValue = drWrk["LanguageName"];
				else {
					CountryDictionary.LanguageID.ViewValue = CountryDictionary.LanguageID.CurrentValue;
				}
				Conn.CloseTempDataReader();
				} else {
					CountryDictionary.LanguageID.ViewValue = System.DBNull.Value;
				}
				CountryDictionary.LanguageID.ViewCustomAttributes = "";

				// UserID_Add
				CountryDictionary.UserID_Add.ViewValue = UserFullName(CountryDictionary.UserID_Add.CurrentValue);
				CountryDictionary.UserID_Add.ViewCustomAttributes = "";

				// Date_Add
				CountryDictionary.Date_Add.ViewValue = CountryDictionary.Date_Add.CurrentValue;
				CountryDictionary.Date_Add.ViewValue = ew_FormatDateTime(CountryDictionary.Date_Add.ViewValue, 11);
				CountryDictionary.Date_Add.ViewCustomAttributes = "";

				// UserID_Edit
				CountryDictionary.UserID_Edit.ViewValue = UserFullName(CountryDictionary.UserID_Edit.CurrentValue);
				CountryDictionary.UserID_Edit.ViewCustomAttributes = "";

				// Date_Edit
				CountryDictionary.Date_Edit.ViewValue = CountryDictionary.Date_Edit.CurrentValue;
				CountryDictionary.Date_Edit.ViewValue = ew_FormatDateTime(CountryDictionary.Date_Edit.ViewValue, 11);
				CountryDictionary.Date_Edit.ViewCustomAttributes = "";

				// Links and tooltips
				foreach (cField fld in CountryDictionary.Fields) {
					fld.LinkCustomAttributes = "";
					fld.HrefValue = "";
					fld.TooltipValue = "";
				}
			}

			// Call Row Rendered event
			if (CountryDictionary.RowType != EW_ROWTYPE_AGGREGATEINIT)
				CountryDictionary.Row_Rendered();
		}

		// Setup export options
		public void SetupExportOptions() {

			// Printer friendly
			cListOption item = ExportOptions.Add("print");
			item.Body = "<a href=\"" + ExportPrintUrl + "\">" + Language.Phrase("PrinterFriendly") + "</a>";
			item.Visible = true;

			// Export to Excel
			item = ExportOptions.Add("excel");
			item.Body = "<a href=\"" + ExportExcelUrl + "\">" + Language.Phrase("ExportToExcel") + "</a>";
			item.Visible = false;

			// Export to Word
			item = ExportOptions.Add("word");
			item.Body = "<a href=\"" + ExportWordUrl + "\">" + Language.Phrase("ExportToWord") + "</a>";
			item.Visible = false;

			// Export to Html
			item = ExportOptions.Add("html");
			item.Body = "<a href=\"" + ExportHtmlUrl + "\">" + Language.Phrase("ExportToHtml") + "</a>";
			item.Visible = false;

			// Export to Xml
			item = ExportOptions.Add("xml");
			item.Body = "<a href=\"" + ExportXmlUrl + "\">" + Language.Phrase("ExportToXml") + "</a>";
			item.Visible = false;

			// Export to Csv
			item = ExportOptions.Add("csv");
			item.Body = "<a href=\"" + ExportCsvUrl + "\">" + Language.Phrase("ExportToCsv") + "</a>";
			item.Visible = false;

			// Export to Pdf
			item = ExportOptions.Add("pdf");
			item.Body = "<a href=\"" + ExportPdfUrl + "\">" + Language.Phrase("ExportToPDF") + "</a>";
			item.Visible = false;

			// Export to Email
			item = ExportOptions.Add("email");
			item.Body = "<a name=\"emf_CountryDictionary\" id=\"emf_CountryDictionary\" href=\"javascript:void(0)\" onclick=\"ew_EmailDialogShow({lnk:'emf_CountryDictionary',hdr:ewLanguage.Phrase('ExportToEmail')})\">" + Language.Phrase("ExportToEmail") + "</a>";
			item.Visible = false;

			// Hide all options when exporting
			if (ew_NotEmpty(CountryDictionary.Export)) ExportOptions.HideAllOptions();
		}

		// Page_Load
		public void Page_Load() {
		}

		// Page_Unload
		public void Page_Unload() {
		}

		// Page Redirecting event
		public void Page_Redirecting(ref string url) {
		}

		// Message Showing event
		public void Message_Showing(ref string msg, string type) {
		}

		// Page Render event
		public void Page_DataRendering(ref string header) {
		}

		// Page Data Rendered event
		public void Page_DataRendered(ref string footer) {
		}
	} // End Page class
} // End Page
