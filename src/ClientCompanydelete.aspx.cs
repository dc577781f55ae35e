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

public class ClientCompanydelete : AspNetMaker9_Travel_System_Centralized, IRequiresSessionState {
	public cClientCompany_delete ClientCompany_delete;
	protected void Page_Load(object sender, System.EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized parentPage = this;
		ClientCompany_delete = new cClientCompany_delete(ref parentPage);
		CurrentPage = ClientCompany_delete;
		ClientCompany_delete.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		ClientCompany_delete.Page_Main();
	}
	protected void Page_Unload(object sender, System.EventArgs e)
	{
		if (ClientCompany_delete != null) {
			ClientCompany_delete.Dispose();
		}
	}
	public class cClientCompany_delete : AspNetMakerPage, IDisposable {
		private ArrayList RsWrk;
		private System.Data.Common.DbDataReader drWrk;
		private string sSqlWrk;
		private string sWhereWrk;
		private string sFilterWrk;
		private string[] arwrk;
		private ArrayList alwrk;
		private System.Collections.Specialized.OrderedDictionary odwrk;
		private string[] armultiwrk;
		public string PageHeader;
		public string PageFooter;
		public int TotalRecs;
		public int RecCnt;
		public ArrayList RecKeys;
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
			string sErrorMessage;
			sErrorMessage = FailureMessage;
			Message_Showing(ref sErrorMessage, "failure");
			if (ew_NotEmpty(sErrorMessage)) {
				ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", ""); // Clear message in Session
			}
		}

		public string PageUrl {
			get {
				string PageUrl = ew_CurrentPage() + "?";
				if (ClientCompany.UseTokenInUrl) PageUrl += "t=" + ClientCompany.TableVar + "&"; // Add page token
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
			if (ClientCompany.UseTokenInUrl) {
				bool IsPageRequest = false;
				if (ObjForm != null)
					IsPageRequest = Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(ClientCompany.TableVar, ObjForm.GetValue("t"), false);
				if (Operators.CompareString(ew_Get("t"), "", false) != 0)
					IsPageRequest = Operators.CompareString(ClientCompany.TableVar, ew_Get("t"), false) == 0;
				return IsPageRequest;
			} else {
				return true; 
			}
		}

		public ClientCompanydelete AspNetPage {
			get { return (ClientCompanydelete) m_ParentPage; }
		}

		public AspNetMaker9_Travel_System_Centralized.cClientCompany ClientCompany {
			get { return ParentPage.ClientCompany; }
			set { ParentPage.ClientCompany = value; }
		}
		public cClientCompany_delete(ref AspNetMaker9_Travel_System_Centralized APage) {
			PageHeader = "";
			PageFooter = "";
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "delete";
			m_PageObjName = "ClientCompany_delete";
			m_PageObjTypeName = "cClientCompany_delete";
			AspNetMakerPage pageRef;

			// Language object
			if (Language == null) { pageRef = this; Language = new cLanguage(ref pageRef); }

			// Table object (ClientCompany)
			if (ClientCompany == null) { pageRef = this; ClientCompany = new cClientCompany(ref pageRef); }

			// Table
			m_TableName = "ClientCompany";
			m_Table = ClientCompany;
			CurrentTable = ClientCompany;

			// Initialize
			if (Conn == null) Conn = new cConnection();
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
				
			// Table level security
			Security.TablePermission_Loading();
			Security.LoadCurrentUserLevel(TableName);
			Security.TablePermission_Loaded();
			if ((! Security.IsLoggedIn())) {
				Security.SaveLastUrl();
			Page_Terminate("login.aspx");
			}
			if ((!Security.CanDelete)) {
				Security.SaveLastUrl();
				Page_Terminate("ClientCompanylist.aspx");
			}

			// User ID
			Security.UserID_Loading();
			if (Security.IsLoggedIn()) Security.LoadUserID();
			Security.UserID_Loaded();
			ParentPage.Page_Loading();

			// Page Load event
			Page_Load();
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
				ClientCompany.Dispose();

			// Go to URL if specified
			if (ew_NotEmpty(sRedirectUrl)) {
				HttpContext.Current.Response.Clear();
				HttpContext.Current.Response.Redirect(sRedirectUrl);
			}
		} // End Page_Terminate function

		// Page Main
		public void Page_Main() {

			// Load key parameters
			RecKeys = ClientCompany.GetRecordKeys(); // Load record keys
			string sFilter = ClientCompany.GetKeyFilter();
			if (ew_Empty(sFilter))
				Page_Terminate("ClientCompanylist.aspx"); // Prevent SQL injection, exit
			ClientCompany.CurrentFilter = sFilter;

			// Check action
			if (Operators.CompareString(ew_Post("a_delete"), "", false) != 0) // Delete from POST only
				ClientCompany.CurrentAction = ew_Post("a_delete");
			else {
				ClientCompany.CurrentAction = "I"; // Display record
			}
			switch (ClientCompany.CurrentAction) {
				case "D": // Delete
					ClientCompany.SendEmail = true; // Send email on record deleted/failed
					if (DeleteRows()) { // Delete rows
						SuccessMessage = Language.Phrase("DeleteSuccess"); // Delete success
						Page_Terminate(ClientCompany.ReturnUrl);
					}
					break;
			}
		}

		// Load recordset
		public SqlDataReader LoadRecordset() {

			// Call Recordset Selecting event
			string sFilter = ClientCompany.CurrentFilter;
			ClientCompany.Recordset_Selecting(ref sFilter);
			ClientCompany.CurrentFilter = sFilter;

			// Load List page SQL
			string sSql = ClientCompany.ListSQL;

			// Load Recordset
			TotalRecs = -1;
			try {
				string sSqlCount = ClientCompany.SelectCountSQL;
				TotalRecs = System.Convert.ToInt32(Conn.ExecuteScalar(sSqlCount));
			} catch (Exception e) { // Ignore count errors
				TotalRecs = -1;
			}
			SqlDataReader rs = Conn.GetDataReader(sSql);

			// Get total records by looping recordset
			if (TotalRecs < 0 && rs != null && rs.HasRows) {
				TotalRecs = 0;
				while (rs.Read())
					TotalRecs++;
				rs.Close();
				rs = Conn.GetDataReader(sSql);
			}
			ClientCompany.Recordset_Selected(rs);
			return rs;
		}

		// Load row based on key values
		public bool LoadRow() {
			SqlDataReader rs = null;
			string sFilter = ClientCompany.KeyFilter;
			ClientCompany.Row_Selecting(ref sFilter);
			ClientCompany.CurrentFilter = sFilter;

			// Load SQL based on filter
			string sSql = ClientCompany.SQL;
			try {
				rs = Conn.GetTempDataReader(sSql);
				if (!rs.Read()) // No record returned
					return false;

				// Load row values
				LoadRowValues(ref rs);
				return true;
			} catch (Exception e) {
				return false;
			} finally {
				Conn.CloseTempDataReader();
			}
		}

		// Load row values from recordset
		public void LoadRowValues(ref SqlDataReader dr) {
			if (dr == null) return;

			// Call Row Selected event
			OrderedDictionary row = Conn.GetRow(ref dr); // Get current row from data reader
			ClientCompany.Row_Selected(ref row);
			ClientCompany.ClientID.DbValue = row["ClientID"];
			ClientCompany.CompanyID.DbValue = row["CompanyID"];
			ClientCompany.Date_Add.DbValue = row["Date_Add"];
		}

		// Render row values based on field settings
		public void RenderRow() {

			// Call Row Rendering event
			ClientCompany.Row_Rendering();

			//
			//  Render view codes
			//
			if (ClientCompany.RowType == EW_ROWTYPE_VIEW) { // View row

				// ClientID
				ClientCompany.ClientID.ViewValue = ClientCompany.ClientID.CurrentValue;
				ClientCompany.ClientID.ViewCustomAttributes = "";

				// CompanyID
				if (ew_NotEmpty(ClientCompany.CompanyID.CurrentValue)) {
					sFilterWrk = "[CompanyID] = " + ew_AdjustSql(ClientCompany.CompanyID.CurrentValue) + "";
				sSqlWrk = "SELECT [Name_Unused] FROM [dbo].[Company]";
				sWhereWrk = "";
				if (Operators.CompareString(sFilterWrk, "", false) != 0) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0) sWhereWrk = sWhereWrk + " AND ";
					sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
				}
				if (Operators.CompareString(sWhereWrk, "", false) != 0)
					sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
				drWrk = Conn.GetTempDataReader(sSqlWrk);
				if (drWrk.Read())
					ClientCompany.CompanyID.ViewValue = drWrk["Name_Unused"];
				else {
					ClientCompany.CompanyID.ViewValue = ClientCompany.CompanyID.CurrentValue;
				}
				Conn.CloseTempDataReader();
				} else {
					ClientCompany.CompanyID.ViewValue = System.DBNull.Value;
				}
				ClientCompany.CompanyID.ViewCustomAttributes = "";

				// Date_Add
				ClientCompany.Date_Add.ViewValue = ClientCompany.Date_Add.CurrentValue;
				ClientCompany.Date_Add.ViewValue = ew_FormatDateTime(ClientCompany.Date_Add.ViewValue, 11);
				ClientCompany.Date_Add.ViewCustomAttributes = "";

				// ClientID
				ClientCompany.ClientID.LinkCustomAttributes = "";
				ClientCompany.ClientID.HrefValue = "";
				ClientCompany.ClientID.TooltipValue = "";

				// CompanyID
				ClientCompany.CompanyID.LinkCustomAttributes = "";
				ClientCompany.CompanyID.HrefValue = "";
				ClientCompany.CompanyID.TooltipValue = "";

				// Date_Add
				ClientCompany.Date_Add.LinkCustomAttributes = "";
				ClientCompany.Date_Add.HrefValue = "";
				ClientCompany.Date_Add.TooltipValue = "";
			}

			// Call Row Rendered event
			if (ClientCompany.RowType != EW_ROWTYPE_AGGREGATEINIT)
				ClientCompany.Row_Rendered();
		}

		// Delete records based on current filter
		public bool DeleteRows() {
			SqlDataReader rs = null;
			bool DeleteRows = true;

			// Load SQL based on filter
			rs = null;
			string sKey = "";
			string sSql = ClientCompany.SQL;
			try {
				rs = Conn.GetDataReader(sSql);
				if (rs == null) {
					return false;
				} else if (!rs.HasRows) {
					FailureMessage = Language.Phrase("NoRecord"); // No record found
					rs.Close();
					rs.Dispose(); // Clean up DataReader
					return false;
				}
			} catch (Exception e) {
				FailureMessage = e.Message;
				return false;
			}

			// Check delete permission
			if (!Security.CanDelete) {
				FailureMessage = Language.Phrase("NoDeletePermission"); // No delete permission
				return false;
			}

			// Clone old rows
			ArrayList rsold = Conn.GetRows(ref rs);
			rs.Close();
			rs.Dispose(); // Clean up DataReader

			// Call row deleting event
			Conn.BeginTrans();
			if (DeleteRows) {
				foreach (OrderedDictionary row in rsold) {
					DeleteRows = ClientCompany.Row_Deleting(row);
					if (!DeleteRows)
						break;
				}
			}
			if (DeleteRows) {
				sKey = "";
				foreach (OrderedDictionary row in rsold) {
					string sThisKey = "";
					if (ew_NotEmpty(sThisKey)) sThisKey += ",";
					sThisKey += Convert.ToString(row["ClientID"]);
					OrderedDictionary rowRef = row;
					try {
						ClientCompany.Delete(ref rowRef); // Delete
					} catch (Exception e) {
						FailureMessage = e.Message;
						Conn.RollbackTrans(); // Rollback changes
						return false;
					}
					if (ew_NotEmpty(sKey)) sKey += ", ";
					sKey += sThisKey;
				}
			} else {

				// Set up error message
				if (ew_NotEmpty(ClientCompany.CancelMessage)) {
					FailureMessage = ClientCompany.CancelMessage;
					ClientCompany.CancelMessage = "";
				} else {
					FailureMessage = Language.Phrase("DeleteCancelled");
				}
			}
			if (DeleteRows) {
				Conn.CommitTrans(); // Commit the changes
				foreach (OrderedDictionary row in rsold) // Call row deleted event
					ClientCompany.Row_Deleted(row);
			} else {
				Conn.RollbackTrans(); // Rollback changes
			}
			return DeleteRows;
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
