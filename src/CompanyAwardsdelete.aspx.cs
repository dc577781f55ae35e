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

public class CompanyAwardsdelete : AspNetMaker9_Travel_System_Centralized, IRequiresSessionState {
	public cCompanyAwards_delete CompanyAwards_delete;
	protected void Page_Load(object sender, System.EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized parentPage = this;
		CompanyAwards_delete = new cCompanyAwards_delete(ref parentPage);
		CurrentPage = CompanyAwards_delete;
		CompanyAwards_delete.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		CompanyAwards_delete.Page_Main();
	}
	protected void Page_Unload(object sender, System.EventArgs e)
	{
		if (CompanyAwards_delete != null) {
			CompanyAwards_delete.Dispose();
		}
	}
	public class cCompanyAwards_delete : AspNetMakerPage, IDisposable {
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
				if (CompanyAwards.UseTokenInUrl) PageUrl += "t=" + CompanyAwards.TableVar + "&"; // Add page token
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
			if (CompanyAwards.UseTokenInUrl) {
				bool IsPageRequest = false;
				if (ObjForm != null)
					IsPageRequest = Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(CompanyAwards.TableVar, ObjForm.GetValue("t"), false);
				if (Operators.CompareString(ew_Get("t"), "", false) != 0)
					IsPageRequest = Operators.CompareString(CompanyAwards.TableVar, ew_Get("t"), false) == 0;
				return IsPageRequest;
			} else {
				return true; 
			}
		}

		public CompanyAwardsdelete AspNetPage {
			get { return (CompanyAwardsdelete) m_ParentPage; }
		}

		public AspNetMaker9_Travel_System_Centralized.cCompanyAwards CompanyAwards {
			get { return ParentPage.CompanyAwards; }
			set { ParentPage.CompanyAwards = value; }
		}
		public AspNetMaker9_Travel_System_Centralized.cUsers Users {
			get { return ParentPage.Users; }
			set { ParentPage.Users = value; }
		}
		public cCompanyAwards_delete(ref AspNetMaker9_Travel_System_Centralized APage) {
			PageHeader = "";
			PageFooter = "";
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "delete";
			m_PageObjName = "CompanyAwards_delete";
			m_PageObjTypeName = "cCompanyAwards_delete";
			AspNetMakerPage pageRef;

			// Language object
			if (Language == null) { pageRef = this; Language = new cLanguage(ref pageRef); }

			// Table object (CompanyAwards)
			if (CompanyAwards == null) { pageRef = this; CompanyAwards = new cCompanyAwards(ref pageRef); }

			// Table object (Users)
			if (Users == null) { pageRef = this; Users = new cUsers(ref pageRef); }

			// Table
			m_TableName = "CompanyAwards";
			m_Table = CompanyAwards;
			CurrentTable = CompanyAwards;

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
				Page_Terminate("CompanyAwardslist.aspx");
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
				CompanyAwards.Dispose();
			Users.Dispose();

			// Go to URL if specified
			if (ew_NotEmpty(sRedirectUrl)) {
				HttpContext.Current.Response.Clear();
				HttpContext.Current.Response.Redirect(sRedirectUrl);
			}
		} // End Page_Terminate function

		// Page Main
		public void Page_Main() {

			// Load key parameters
			RecKeys = CompanyAwards.GetRecordKeys(); // Load record keys
			string sFilter = CompanyAwards.GetKeyFilter();
			if (ew_Empty(sFilter))
				Page_Terminate("CompanyAwardslist.aspx"); // Prevent SQL injection, exit
			CompanyAwards.CurrentFilter = sFilter;

			// Check action
			if (Operators.CompareString(ew_Post("a_delete"), "", false) != 0) // Delete from POST only
				CompanyAwards.CurrentAction = ew_Post("a_delete");
			else {
				CompanyAwards.CurrentAction = "I"; // Display record
			}
			switch (CompanyAwards.CurrentAction) {
				case "D": // Delete
					CompanyAwards.SendEmail = true; // Send email on record deleted/failed
					if (DeleteRows()) { // Delete rows
						SuccessMessage = Language.Phrase("DeleteSuccess"); // Delete success
						Page_Terminate(CompanyAwards.ReturnUrl);
					}
					break;
			}
		}

		// Load recordset
		public SqlDataReader LoadRecordset() {

			// Call Recordset Selecting event
			string sFilter = CompanyAwards.CurrentFilter;
			CompanyAwards.Recordset_Selecting(ref sFilter);
			CompanyAwards.CurrentFilter = sFilter;

			// Load List page SQL
			string sSql = CompanyAwards.ListSQL;

			// Load Recordset
			TotalRecs = -1;
			try {
				string sSqlCount = CompanyAwards.SelectCountSQL;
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
			CompanyAwards.Recordset_Selected(rs);
			return rs;
		}

		// Load row based on key values
		public bool LoadRow() {
			SqlDataReader rs = null;
			string sFilter = CompanyAwards.KeyFilter;
			CompanyAwards.Row_Selecting(ref sFilter);
			CompanyAwards.CurrentFilter = sFilter;

			// Load SQL based on filter
			string sSql = CompanyAwards.SQL;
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
			CompanyAwards.Row_Selected(ref row);
			CompanyAwards.AwardsID.DbValue = row["AwardsID"];
			CompanyAwards.CompanyID.DbValue = row["CompanyID"];
			CompanyAwards.Name_Unused.DbValue = row["Name_Unused"];
			CompanyAwards.Domain.DbValue = row["Domain"];
			CompanyAwards.Photo.DbValue = row["Photo"];
			CompanyAwards.Sort.DbValue = row["Sort"];
			CompanyAwards.Show.DbValue = Interaction.IIf(ew_ConvertToBool(row["Show"]), "1", "0");
			CompanyAwards.UserID_Add.DbValue = row["UserID_Add"];
			CompanyAwards.Date_Add.DbValue = row["Date_Add"];
			CompanyAwards.UserID_Edit.DbValue = row["UserID_Edit"];
			CompanyAwards.Date_Edit.DbValue = row["Date_Edit"];
		}

		// Render row values based on field settings
		public void RenderRow() {

			// Call Row Rendering event
			CompanyAwards.Row_Rendering();

			//
			//  Render view codes
			//
			if (CompanyAwards.RowType == EW_ROWTYPE_VIEW) { // View row

				// Name_Unused
				CompanyAwards.Name_Unused.ViewValue = CompanyAwards.Name_Unused.CurrentValue;
				CompanyAwards.Name_Unused.ViewCustomAttributes = "";

				// Sort
				CompanyAwards.Sort.ViewValue = CompanyAwards.Sort.CurrentValue;
				CompanyAwards.Sort.ViewCustomAttributes = "";

				// Show
				if (Operators.CompareString(Convert.ToString(CompanyAwards.Show.CurrentValue), "1", false) == 0)
					CompanyAwards.Show.ViewValue = Interaction.IIf(Operators.CompareString(CompanyAwards.Show.FldTagCaption(1), "", false) != 0, CompanyAwards.Show.FldTagCaption(1), "Y");
				else {
					CompanyAwards.Show.ViewValue = Interaction.IIf(Operators.CompareString(CompanyAwards.Show.FldTagCaption(2), "", false) != 0, CompanyAwards.Show.FldTagCaption(2), "N");
				}
				CompanyAwards.Show.ViewCustomAttributes = "";

				// Name_Unused
				CompanyAwards.Name_Unused.LinkCustomAttributes = "";
				CompanyAwards.Name_Unused.HrefValue = "";
				CompanyAwards.Name_Unused.TooltipValue = "";

				// Sort
				CompanyAwards.Sort.LinkCustomAttributes = "";
				CompanyAwards.Sort.HrefValue = "";
				CompanyAwards.Sort.TooltipValue = "";

				// Show
				CompanyAwards.Show.LinkCustomAttributes = "";
				CompanyAwards.Show.HrefValue = "";
				CompanyAwards.Show.TooltipValue = "";
			}

			// Call Row Rendered event
			if (CompanyAwards.RowType != EW_ROWTYPE_AGGREGATEINIT)
				CompanyAwards.Row_Rendered();
		}

		// Delete records based on current filter
		public bool DeleteRows() {
			SqlDataReader rs = null;
			bool DeleteRows = true;

			// Load SQL based on filter
			rs = null;
			string sKey = "";
			string sSql = CompanyAwards.SQL;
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
					DeleteRows = CompanyAwards.Row_Deleting(row);
					if (!DeleteRows)
						break;
				}
			}
			if (DeleteRows) {
				sKey = "";
				foreach (OrderedDictionary row in rsold) {
					string sThisKey = "";
					if (ew_NotEmpty(sThisKey)) sThisKey += ",";
					sThisKey += Convert.ToString(row["AwardsID"]);
					OrderedDictionary rowRef = row;
					try {
						CompanyAwards.Delete(ref rowRef); // Delete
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
				if (ew_NotEmpty(CompanyAwards.CancelMessage)) {
					FailureMessage = CompanyAwards.CancelMessage;
					CompanyAwards.CancelMessage = "";
				} else {
					FailureMessage = Language.Phrase("DeleteCancelled");
				}
			}
			if (DeleteRows) {
				Conn.CommitTrans(); // Commit the changes
				foreach (OrderedDictionary row in rsold) // Call row deleted event
					CompanyAwards.Row_Deleted(row);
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
