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

public class CompanyVideosdelete : AspNetMaker9_Travel_System_Centralized, IRequiresSessionState {
	public cCompanyVideos_delete CompanyVideos_delete;
	protected System.Web.Profile.DefaultProfile Profile {
		get { return (System.Web.Profile.DefaultProfile) this.Context.Profile; }
	}
	protected System.Web.HttpApplication ApplicationInstance {
		get { return this.Context.ApplicationInstance; }
	}
	protected void Page_Load(object sender, System.EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized parentPage = this;
		CompanyVideos_delete = new cCompanyVideos_delete(ref parentPage);
		CurrentPage = CompanyVideos_delete;
		CompanyVideos_delete.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		CompanyVideos_delete.Page_Main();
	}
	protected void Page_Unload(object sender, System.EventArgs e)
	{
		if (CompanyVideos_delete != null) {
			CompanyVideos_delete.Dispose();
		}
	}
	public class cCompanyVideos_delete : AspNetMakerPage, IDisposable {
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
				if (CompanyVideos.UseTokenInUrl) PageUrl += "t=" + CompanyVideos.TableVar + "&"; // Add page token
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
			if (CompanyVideos.UseTokenInUrl) {
				bool IsPageRequest = false;
				if (ObjForm != null)
					IsPageRequest = Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(CompanyVideos.TableVar, ObjForm.GetValue("t"), false);
				if (Operators.CompareString(ew_Get("t"), "", false) != 0)
					IsPageRequest = Operators.CompareString(CompanyVideos.TableVar, ew_Get("t"), false) == 0;
				return IsPageRequest;
			} else {
				return true; 
			}
		}

		public CompanyVideosdelete AspNetPage {
			get { return (CompanyVideosdelete) m_ParentPage; }
		}

		public AspNetMaker9_Travel_System_Centralized.cCompanyVideos CompanyVideos {
			get { return ParentPage.CompanyVideos; }
			set { ParentPage.CompanyVideos = value; }
		}
		public AspNetMaker9_Travel_System_Centralized.cUsers Users {
			get { return ParentPage.Users; }
			set { ParentPage.Users = value; }
		}
		public cCompanyVideos_delete(ref AspNetMaker9_Travel_System_Centralized APage) {
			PageHeader = "";
			PageFooter = "";
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "delete";
			m_PageObjName = "CompanyVideos_delete";
			m_PageObjTypeName = "cCompanyVideos_delete";
			AspNetMakerPage pageRef;

			// Language object
			if (Language == null) { pageRef = this; Language = new cLanguage(ref pageRef); }

			// Table object (CompanyVideos)
			if (CompanyVideos == null) { pageRef = this; CompanyVideos = new cCompanyVideos(ref pageRef); }

			// Table object (Users)
			if (Users == null) { pageRef = this; Users = new cUsers(ref pageRef); }

			// Table
			m_TableName = "CompanyVideos";
			m_Table = CompanyVideos;
			CurrentTable = CompanyVideos;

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
				Page_Terminate("CompanyVideoslist.aspx");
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
				CompanyVideos.Dispose();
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
			RecKeys = CompanyVideos.GetRecordKeys(); // Load record keys
			string sFilter = CompanyVideos.GetKeyFilter();
			if (ew_Empty(sFilter))
				Page_Terminate("CompanyVideoslist.aspx"); // Prevent SQL injection, exit
			CompanyVideos.CurrentFilter = sFilter;

			// Check action
			if (Operators.CompareString(ew_Post("a_delete"), "", false) != 0) // Delete from POST only
				CompanyVideos.CurrentAction = ew_Post("a_delete");
			else {
				CompanyVideos.CurrentAction = "I"; // Display record
			}
			switch (CompanyVideos.CurrentAction) {
				case "D": // Delete
					CompanyVideos.SendEmail = true; // Send email on record deleted/failed
					if (DeleteRows()) { // Delete rows
						SuccessMessage = Language.Phrase("DeleteSuccess"); // Delete success
						Page_Terminate(CompanyVideos.ReturnUrl);
					}
					break;
			}
		}

		// Load recordset
		public SqlDataReader LoadRecordset() {

			// Call Recordset Selecting event
			string sFilter = CompanyVideos.CurrentFilter;
			CompanyVideos.Recordset_Selecting(ref sFilter);
			CompanyVideos.CurrentFilter = sFilter;

			// Load List page SQL
			string sSql = CompanyVideos.ListSQL;

			// Load Recordset
			TotalRecs = -1;
			try {
				string sSqlCount = CompanyVideos.SelectCountSQL;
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
			CompanyVideos.Recordset_Selected(rs);
			return rs;
		}

		// Load row based on key values
		public bool LoadRow() {
			SqlDataReader rs = null;
			string sFilter = CompanyVideos.KeyFilter;
			CompanyVideos.Row_Selecting(ref sFilter);
			CompanyVideos.CurrentFilter = sFilter;

			// Load SQL based on filter
			string sSql = CompanyVideos.SQL;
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
			CompanyVideos.Row_Selected(ref row);
			CompanyVideos.CompanyVideosID.DbValue = row["CompanyVideosID"];
			CompanyVideos.CompanyID.DbValue = row["CompanyID"];
			CompanyVideos.TypeID.DbValue = row["TypeID"];
			CompanyVideos.LanguageID.DbValue = row["LanguageID"];
			CompanyVideos.VideoURL.DbValue = row["VideoURL"];
			CompanyVideos.Sort.DbValue = row["Sort"];
			CompanyVideos.Show.DbValue = Interaction.IIf(ew_ConvertToBool(row["Show"]), "1", "0");
			CompanyVideos.UserID_Add.DbValue = row["UserID_Add"];
			CompanyVideos.Date_Add.DbValue = row["Date_Add"];
			CompanyVideos.UserID_Edit.DbValue = row["UserID_Edit"];
			CompanyVideos.Date_Edit.DbValue = row["Date_Edit"];
		}

		// Render row values based on field settings
		public void RenderRow() {

			// Call Row Rendering event
			CompanyVideos.Row_Rendering();

			//
			//  Render view codes
			//
			if (CompanyVideos.RowType == EW_ROWTYPE_VIEW) { // View row

				// TypeID
				if (ew_NotEmpty(CompanyVideos.TypeID.CurrentValue)) {
					sFilterWrk = "[TypeID] = " + ew_AdjustSql(CompanyVideos.TypeID.CurrentValue) + "";
				sSqlWrk = "SELECT [TypeName] FROM [dbo].[CompanyVideosType]";
				sWhereWrk = "";
				if (Operators.CompareString(sFilterWrk, "", false) != 0) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0) sWhereWrk = sWhereWrk + " AND ";
					sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
				}
				if (Operators.CompareString(sWhereWrk, "", false) != 0)
					sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
				drWrk = Conn.GetTempDataReader(sSqlWrk);
				if (drWrk.Read())
					CompanyVideos.TypeID.ViewValue = drWrk["TypeName"];
				else {
					CompanyVideos.TypeID.ViewValue = CompanyVideos.TypeID.CurrentValue;
				}
				Conn.CloseTempDataReader();
				} else {
					CompanyVideos.TypeID.ViewValue = System.DBNull.Value;
				}
				CompanyVideos.TypeID.ViewCustomAttributes = "";

				// LanguageID
				if (ew_NotEmpty(CompanyVideos.LanguageID.CurrentValue)) {
					sFilterWrk = "[LanguageID] = " + ew_AdjustSql(CompanyVideos.LanguageID.CurrentValue) + "";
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
					CompanyVideos.LanguageID.ViewValue = drWrk["LanguageName"];
				else {
					CompanyVideos.LanguageID.ViewValue = CompanyVideos.LanguageID.CurrentValue;
				}
				Conn.CloseTempDataReader();
				} else {
					CompanyVideos.LanguageID.ViewValue = System.DBNull.Value;
				}
				CompanyVideos.LanguageID.ViewCustomAttributes = "";

				// VideoURL
				CompanyVideos.VideoURL.ViewValue = CompanyVideos.VideoURL.CurrentValue;
				CompanyVideos.VideoURL.ViewCustomAttributes = "";

				// Sort
				CompanyVideos.Sort.ViewValue = CompanyVideos.Sort.CurrentValue;
				CompanyVideos.Sort.ViewCustomAttributes = "";

				// Show
				if (Operators.CompareString(Convert.ToString(CompanyVideos.Show.CurrentValue), "1", false) == 0)
					CompanyVideos.Show.ViewValue = Interaction.IIf(Operators.CompareString(CompanyVideos.Show.FldTagCaption(1), "", false) != 0, CompanyVideos.Show.FldTagCaption(1), "Y");
				else {
					CompanyVideos.Show.ViewValue = Interaction.IIf(Operators.CompareString(CompanyVideos.Show.FldTagCaption(2), "", false) != 0, CompanyVideos.Show.FldTagCaption(2), "N");
				}
				CompanyVideos.Show.ViewCustomAttributes = "";

				// UserID_Add
				if (ew_NotEmpty(CompanyVideos.UserID_Add.CurrentValue)) {
					sFilterWrk = "[UserID] = " + ew_AdjustSql(CompanyVideos.UserID_Add.CurrentValue) + "";
				sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
				sWhereWrk = "";
				if (Operators.CompareString(sFilterWrk, "", false) != 0) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0) sWhereWrk = sWhereWrk + " AND ";
					sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
				}
				if (Operators.CompareString(sWhereWrk, "", false) != 0)
					sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
				drWrk = Conn.GetTempDataReader(sSqlWrk);
				if (drWrk.Read())
					CompanyVideos.UserID_Add.ViewValue = drWrk["FullName"];
				else {
					CompanyVideos.UserID_Add.ViewValue = CompanyVideos.UserID_Add.CurrentValue;
				}
				Conn.CloseTempDataReader();
				} else {
					CompanyVideos.UserID_Add.ViewValue = System.DBNull.Value;
				}
				CompanyVideos.UserID_Add.ViewCustomAttributes = "";

				// Date_Add
				CompanyVideos.Date_Add.ViewValue = CompanyVideos.Date_Add.CurrentValue;
				CompanyVideos.Date_Add.ViewValue = ew_FormatDateTime(CompanyVideos.Date_Add.ViewValue, 11);
				CompanyVideos.Date_Add.ViewCustomAttributes = "";

				// UserID_Edit
				if (ew_NotEmpty(CompanyVideos.UserID_Edit.CurrentValue)) {
					sFilterWrk = "[UserID] = " + ew_AdjustSql(CompanyVideos.UserID_Edit.CurrentValue) + "";
				sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
				sWhereWrk = "";
				if (Operators.CompareString(sFilterWrk, "", false) != 0) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0) sWhereWrk = sWhereWrk + " AND ";
					sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
				}
				if (Operators.CompareString(sWhereWrk, "", false) != 0)
					sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
				drWrk = Conn.GetTempDataReader(sSqlWrk);
				if (drWrk.Read())
					CompanyVideos.UserID_Edit.ViewValue = drWrk["FullName"];
				else {
					CompanyVideos.UserID_Edit.ViewValue = CompanyVideos.UserID_Edit.CurrentValue;
				}
				Conn.CloseTempDataReader();
				} else {
					CompanyVideos.UserID_Edit.ViewValue = System.DBNull.Value;
				}
				CompanyVideos.UserID_Edit.ViewCustomAttributes = "";

				// Date_Edit
				CompanyVideos.Date_Edit.ViewValue = CompanyVideos.Date_Edit.CurrentValue;
				CompanyVideos.Date_Edit.ViewValue = ew_FormatDateTime(CompanyVideos.Date_Edit.ViewValue, 11);
				CompanyVideos.Date_Edit.ViewCustomAttributes = "";

				// TypeID
				CompanyVideos.TypeID.LinkCustomAttributes = "";
				CompanyVideos.TypeID.HrefValue = "";
				CompanyVideos.TypeID.TooltipValue = "";

				// LanguageID
				CompanyVideos.LanguageID.LinkCustomAttributes = "";
				CompanyVideos.LanguageID.HrefValue = "";
				CompanyVideos.LanguageID.TooltipValue = "";

				// VideoURL
				CompanyVideos.VideoURL.LinkCustomAttributes = "";
				CompanyVideos.VideoURL.HrefValue = "";
				CompanyVideos.VideoURL.TooltipValue = "";

				// Sort
				CompanyVideos.Sort.LinkCustomAttributes = "";
				CompanyVideos.Sort.HrefValue = "";
				CompanyVideos.Sort.TooltipValue = "";

				// Show
				CompanyVideos.Show.LinkCustomAttributes = "";
				CompanyVideos.Show.HrefValue = "";
				CompanyVideos.Show.TooltipValue = "";
			}

			// Call Row Rendered event
			if (CompanyVideos.RowType != EW_ROWTYPE_AGGREGATEINIT)
				CompanyVideos.Row_Rendered();
		}

		// Delete records based on current filter
		public bool DeleteRows() {
			SqlDataReader rs = null;
			bool DeleteRows = true;

			// Load SQL based on filter
			rs = null;
			string sKey = "";
			string sSql = CompanyVideos.SQL;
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
					DeleteRows = CompanyVideos.Row_Deleting(row);
					if (!DeleteRows)
						break;
				}
			}
			if (DeleteRows) {
				sKey = "";
				foreach (OrderedDictionary row in rsold) {
					string sThisKey = "";
					if (ew_NotEmpty(sThisKey)) sThisKey += ",";
					sThisKey += Convert.ToString(row["CompanyVideosID"]);
					OrderedDictionary rowRef = row;
					try {
						CompanyVideos.Delete(ref rowRef); // Delete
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
				if (ew_NotEmpty(CompanyVideos.CancelMessage)) {
					FailureMessage = CompanyVideos.CancelMessage;
					CompanyVideos.CancelMessage = "";
				} else {
					FailureMessage = Language.Phrase("DeleteCancelled");
				}
			}
			if (DeleteRows) {
				Conn.CommitTrans(); // Commit the changes
				foreach (OrderedDictionary row in rsold) // Call row deleted event
					CompanyVideos.Row_Deleted(row);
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
