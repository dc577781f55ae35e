using System;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Collections.Specialized;

public partial class Cus_View_Usersedit {
	public class cCus_View_Users_edit : AspNetMaker9_Travel_System_Centralized.AspNetMakerPage, System.IDisposable {
		ArrayList RsWrk;
		System.Data.Common.DbDataReader drWrk;
		string sSqlWrk, sWhereWrk, sFilterWrk;
		string[] arwrk;
		ArrayList alwrk;
		OrderedDictionary odwrk;
		string[] armultiwrk;
		public string PageHeader;
		public string PageFooter;
		public string DbMasterFilter;
		public string DbDetailFilter;
		public string Message {
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Message")); } // Get message
			set {
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Message", sMessage);
			} // Set message
		}
		public string FailureMessage {
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message")); } // Get failure message
			set {
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Failure_Message", sMessage);
			} // Set failure message
		}
		public string SuccessMessage {
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message")); } // Get success message
			set {
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Success_Message", sMessage);
			} // Set success message
		}

		// Show message
		public void ShowMessage() {
			string sErrorMessage;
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
			sErrorMessage = FailureMessage;
			Message_Showing(ref sErrorMessage, "failure");
			if (ew_NotEmpty(sErrorMessage)) {
				ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", ""); // Clear message in Session
			}
		}
		public string PageUrl {
			get {
				string sUrl = ew_CurrentPage() + "?";
				if (Cus_View_Users.UseTokenInUrl) sUrl = sUrl + "t=" + Cus_View_Users.TableVar + "&"; // Add page token
				return sUrl;
			}
		}

		// Show Page Header
		public void ShowPageHeader() {
			string sHeader = PageHeader;
			this.Page_DataRendering(ref sHeader);
			if (ew_NotEmpty(sHeader)) // Header exists, display
				ew_Write ("<p class=\"aspnetmaker\">" + sHeader + "</p>");
		}

		// Show Page Footer
		public void ShowPageFooter() {
			string sFooter = PageFooter;
			this.Page_DataRendered(ref sFooter);
			if (ew_NotEmpty(sFooter)) // Footer exists, display
				ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
		}
		public bool IsPageRequest() { // Check if Page Request
			if (Cus_View_Users.UseTokenInUrl) {
				 bool blnPageRequest = false;
				 if (ObjForm != null)
					blnPageRequest = (Cus_View_Users.TableVar == Convert.ToString(ObjForm.GetValue("t")));
				 if (ew_Get("t") != "")
					blnPageRequest = (Cus_View_Users.TableVar == ew_Get("t"));
				return blnPageRequest;
			} else {
				return true;
			}
		}
		public Cus_View_Usersedit AspNetPage {
			get { return (Cus_View_Usersedit) m_ParentPage; }
		}

#region Page class constructor
public AspNetMaker9_Travel_System_Centralized.cCus_View_Users Cus_View_Users {
get { return ParentPage.Cus_View_Users; }
set { ParentPage.Cus_View_Users = value; }
}
public AspNetMaker9_Travel_System_Centralized.cUsers Users {
get { return ParentPage.Users; }
set { ParentPage.Users = value; }
}
		public cCus_View_Users_edit(ref AspNetMaker9_Travel_System_Centralized APage)
		{
			PageHeader = "";
			PageFooter = "";
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "edit";
			m_PageObjName = "Cus_View_Users_edit";
			m_PageObjTypeName = "cCus_View_Users_edit";
			AspNetMaker9_Travel_System_Centralized.AspNetMakerPage CurPage;

			// Language object
			if ((this.Language == null)) {
				CurPage = this;
				this.Language = new AspNetMaker9_Travel_System_Centralized.cLanguage(ref CurPage);
			}

			// Table object (Cus_View_Users)
			if (this.Cus_View_Users == null) {
				CurPage = this;
				this.Cus_View_Users = new AspNetMaker9_Travel_System_Centralized.cCus_View_Users(ref CurPage);
			}

			// Table object (Users)
			if (this.Users == null) {
				CurPage = this;
				this.Users = new AspNetMaker9_Travel_System_Centralized.cUsers(ref CurPage);
			}

			// Setup Table
			m_TableName = "Cus_View_Users";
			m_Table = this.Cus_View_Users;
			AspNetMaker9_Travel_System_Centralized.CurrentTable = this.Cus_View_Users;

			// Connect to database
			if (this.Conn == null)
				this.Conn = new AspNetMaker9_Travel_System_Centralized.cConnection();
		}
#endregion

		// Initialize Page
		public void Page_Init() {

			// Security
			AspNetMaker9_Travel_System_Centralized.AspNetMakerBase CurBase = this;
			this.Security = new AspNetMaker9_Travel_System_Centralized.cAdvancedSecurity(ref CurBase);
			if (!this.Security.IsLoggedIn())
                this.Security.AutoLogin();
			if (!this.Security.IsLoggedIn())
			{
				this.Security.SaveLastUrl();
				this.Page_Terminate("login.aspx");
			}
			this.Security.TablePermission_Loading();
			this.Security.LoadCurrentUserLevel(this.TableName);
			this.Security.TablePermission_Loaded();
			if (!this.Security.IsLoggedIn())
			{
				this.Security.SaveLastUrl();
				this.Page_Terminate("login.aspx");
			}
			if (!this.Security.CanEdit)
			{
				this.Security.SaveLastUrl();
				this.Page_Terminate("Cus_View_Userslist.aspx");
			}
			this.Security.UserID_Loading();
			if (this.Security.IsLoggedIn()) this.Security.LoadUserID();
			this.Security.UserID_Loaded();

			// Create form object
			ObjForm = new AspNetMaker9_Travel_System_Centralized.cFormObj();
			this.ParentPage.Page_Loading();

			// Page Load event
			Page_Load();
		}

		// Dispose
		public void Dispose() {
			this.Page_Terminate("");
		}

		// Terminate page
		public void Page_Terminate(string url)
		{

			// Page Unload event
			Page_Unload();

			// Global Page Unloaded event
			this.ParentPage.Page_Unloaded();

			// Go to URL if specified
			string sRedirectUrl = url;
			this.Page_Redirecting(ref sRedirectUrl);
			this.Conn.Dispose();
			this.Cus_View_Users.Dispose();
			this.Users.Dispose();
			if (ew_NotEmpty(sRedirectUrl)) {
				System.Web.HttpContext.Current.Response.Clear();
				System.Web.HttpContext.Current.Response.Redirect(sRedirectUrl);
			}
		}

		// Page main
		public void Page_Main()
		{
			if (ew_Get("UserID") != "") {
				this.Cus_View_Users.UserID.QueryStringValue = ew_Get("UserID");
			}

			// Process form if post back
			if (Convert.ToString(ObjForm.GetValue("a_edit")) != "") {
				Cus_View_Users.CurrentAction = Convert.ToString(ObjForm.GetValue("a_edit"));
				this.LoadFormValues(); // Load form values

				// Validate Form
				if (!this.ValidateForm()) {
					Cus_View_Users.CurrentAction = ""; // Form error, reset action
					this.FailureMessage = AspNetMaker9_Travel_System_Centralized.gsFormError;
					Cus_View_Users.EventCancelled = true;
					this.RestoreFormValues();
				}
			} else {
				Cus_View_Users.CurrentAction = "I"; // Display record
			}
			if (ew_Empty(Cus_View_Users.UserID.CurrentValue))
				this.Page_Terminate("Cus_View_Userslist.aspx"); // Invalid key, return to list
string sReturnUrl;
			switch (Cus_View_Users.CurrentAction) {
				case "I": // Get a record to display
					if (!this.LoadRow()) { // Load record based on key
						if (ew_Empty(this.FailureMessage)) this.FailureMessage = this.Language.Phrase("NoRecord"); // No record found
						this.Page_Terminate("Cus_View_Userslist.aspx"); // No matching record, return to list
					}
					break;
				case "U": // Update
					Cus_View_Users.SendEmail = true; // Send email on update success
					if (this.EditRow()) { // Update record based on key
						this.SuccessMessage = this.Language.Phrase("UpdateSuccess"); // Update success
						sReturnUrl = Cus_View_Users.ReturnUrl;
						this.Page_Terminate(sReturnUrl); // Return to caller
					}
					else {
						Cus_View_Users.EventCancelled = true; // Event cancelled
						this.RestoreFormValues(); // Restore form values if update failed
					}
					break;
			}

			// Render the record
			Cus_View_Users.RowType = EW_ROWTYPE_EDIT; // Render as Edit
			Cus_View_Users.ResetAttrs();
			this.RenderRow();
		}

		// Get upload files
		public void GetUploadFiles() {
			int _nCurIndex;
			_nCurIndex = ObjForm.Index;
			ObjForm.Index = 0;
			bool _bConfirmPage = ew_NotEmpty(ObjForm.GetValue("a_confirm"));
			ObjForm.Index = _nCurIndex;
		}

		// Load form values
		public void LoadFormValues() {

			// Load from form
			if (!Cus_View_Users.FullName.FldIsDetailKey) {
				Cus_View_Users.FullName.FormValue = ObjForm.GetValue("x_FullName");
			}
			if (!Cus_View_Users.JobTitle.FldIsDetailKey) {
				Cus_View_Users.JobTitle.FormValue = ObjForm.GetValue("x_JobTitle");
			}
			if (!Cus_View_Users.zEmail.FldIsDetailKey) {
				Cus_View_Users.zEmail.FormValue = ObjForm.GetValue("x_zEmail");
			}
			if (!Cus_View_Users.Mobile.FldIsDetailKey) {
				Cus_View_Users.Mobile.FormValue = ObjForm.GetValue("x_Mobile");
			}
			if (!Cus_View_Users.Username.FldIsDetailKey) {
				Cus_View_Users.Username.FormValue = ObjForm.GetValue("x_Username");
			}
			if (!Cus_View_Users.Password.FldIsDetailKey) {
				Cus_View_Users.Password.FormValue = ObjForm.GetValue("x_Password");
			}
			if (!Cus_View_Users.UserID.FldIsDetailKey)
				Cus_View_Users.UserID.FormValue = ObjForm.GetValue("x_UserID");
		}

		// Restore form values
		public void RestoreFormValues() {
			this.LoadRow();
			Cus_View_Users.FullName.CurrentValue = Cus_View_Users.FullName.FormValue;
			Cus_View_Users.JobTitle.CurrentValue = Cus_View_Users.JobTitle.FormValue;
			Cus_View_Users.zEmail.CurrentValue = Cus_View_Users.zEmail.FormValue;
			Cus_View_Users.Mobile.CurrentValue = Cus_View_Users.Mobile.FormValue;
			Cus_View_Users.Username.CurrentValue = Cus_View_Users.Username.FormValue;
			Cus_View_Users.Password.CurrentValue = Cus_View_Users.Password.FormValue;
			Cus_View_Users.UserID.CurrentValue = Cus_View_Users.UserID.FormValue;
		}

		// Load row based on key values
		public bool LoadRow() {
			bool functionReturnValue = false;
			System.Data.SqlClient.SqlDataReader dr = null;
			string sFilter = Cus_View_Users.KeyFilter;

			// Call Row Selecting event
			Cus_View_Users.Row_Selecting(ref sFilter);
			Cus_View_Users.CurrentFilter = sFilter;
			string sSql = Cus_View_Users.SQL;
			try {
				dr = this.Conn.GetTempDataReader(sSql);
				if (dr.Read() == false) {
					functionReturnValue = false;
				} else {
					this.LoadRowValues(ref dr); // Load row values
					functionReturnValue = true;
				}
			}
			catch (Exception e) {
				this.FailureMessage = e.Message;
				functionReturnValue = false;
			}
			finally {
				this.Conn.CloseTempDataReader();
			}
			return functionReturnValue;
		}

		// Load row values from SqlDataReader
		public void LoadRowValues(ref System.Data.SqlClient.SqlDataReader dr) {
			OrderedDictionary rs;
			if (dr == null)
				return;

			// Call Row_Selected event
			rs = this.Conn.GetRow(ref dr);
			Cus_View_Users.Row_Selected(ref rs);
			Cus_View_Users.UserID.DbValue = rs["UserID"];
			Cus_View_Users.AgentID.DbValue = rs["AgentID"];
			Cus_View_Users.CompanyID.DbValue = rs["CompanyID"];
			Cus_View_Users.FullName.DbValue = rs["FullName"];
			Cus_View_Users.JobTitle.DbValue = rs["JobTitle"];
			Cus_View_Users.zEmail.DbValue = rs["Email"];
			Cus_View_Users.Mobile.DbValue = rs["Mobile"];
			Cus_View_Users.Username.DbValue = rs["Username"];
			Cus_View_Users.Password.DbValue = rs["Password"];
			Cus_View_Users.UserLevel.DbValue = rs["UserLevel"];
			Cus_View_Users.UserTypeID.DbValue = rs["UserTypeID"];
		}

		// Render row values based on field settings
		public void RenderRow() {

			// Call Row Rendering event
			Cus_View_Users.Row_Rendering();

			// Common render codes
			// View row

			if (Cus_View_Users.RowType == EW_ROWTYPE_VIEW) { // View row

				// FullName
				Cus_View_Users.FullName.ViewValue = Cus_View_Users.FullName.CurrentValue;
				Cus_View_Users.FullName.ViewCustomAttributes = "";

				// JobTitle
				Cus_View_Users.JobTitle.ViewValue = Cus_View_Users.JobTitle.CurrentValue;
				Cus_View_Users.JobTitle.ViewCustomAttributes = "";

				// Email
				Cus_View_Users.zEmail.ViewValue = Cus_View_Users.zEmail.CurrentValue;
				Cus_View_Users.zEmail.ViewCustomAttributes = "";

				// Mobile
				Cus_View_Users.Mobile.ViewValue = Cus_View_Users.Mobile.CurrentValue;
				Cus_View_Users.Mobile.ViewCustomAttributes = "";

				// Username
				Cus_View_Users.Username.ViewValue = Cus_View_Users.Username.CurrentValue;
				Cus_View_Users.Username.ViewCustomAttributes = "";

				// Password
				Cus_View_Users.Password.ViewValue = "********";
				Cus_View_Users.Password.ViewCustomAttributes = "";

				// FullName
				Cus_View_Users.FullName.LinkCustomAttributes = "";
				Cus_View_Users.FullName.HrefValue = "";
				Cus_View_Users.FullName.TooltipValue = "";

				// JobTitle
				Cus_View_Users.JobTitle.LinkCustomAttributes = "";
				Cus_View_Users.JobTitle.HrefValue = "";
				Cus_View_Users.JobTitle.TooltipValue = "";

				// Email
				Cus_View_Users.zEmail.LinkCustomAttributes = "";
				Cus_View_Users.zEmail.HrefValue = "";
				Cus_View_Users.zEmail.TooltipValue = "";

				// Mobile
				Cus_View_Users.Mobile.LinkCustomAttributes = "";
				Cus_View_Users.Mobile.HrefValue = "";
				Cus_View_Users.Mobile.TooltipValue = "";

				// Username
				Cus_View_Users.Username.LinkCustomAttributes = "";
				Cus_View_Users.Username.HrefValue = "";
				Cus_View_Users.Username.TooltipValue = "";

				// Password
				Cus_View_Users.Password.LinkCustomAttributes = "";
				Cus_View_Users.Password.HrefValue = "";
				Cus_View_Users.Password.TooltipValue = "";
			} else if (Cus_View_Users.RowType == EW_ROWTYPE_EDIT) { // Edit row

				// FullName
				Cus_View_Users.FullName.EditCustomAttributes = "";
				Cus_View_Users.FullName.EditValue = ew_HtmlEncode(Cus_View_Users.FullName.CurrentValue);

				// JobTitle
				Cus_View_Users.JobTitle.EditCustomAttributes = "";
				Cus_View_Users.JobTitle.EditValue = ew_HtmlEncode(Cus_View_Users.JobTitle.CurrentValue);

				// Email
				Cus_View_Users.zEmail.EditCustomAttributes = "";
				Cus_View_Users.zEmail.EditValue = ew_HtmlEncode(Cus_View_Users.zEmail.CurrentValue);

				// Mobile
				Cus_View_Users.Mobile.EditCustomAttributes = "";
				Cus_View_Users.Mobile.EditValue = ew_HtmlEncode(Cus_View_Users.Mobile.CurrentValue);

				// Username
				Cus_View_Users.Username.EditCustomAttributes = "";
				Cus_View_Users.Username.EditValue = ew_HtmlEncode(Cus_View_Users.Username.CurrentValue);
				Cus_View_Users.Username.ViewCustomAttributes = "";

				// Password
				Cus_View_Users.Password.EditCustomAttributes = "";
				Cus_View_Users.Password.EditValue = ew_HtmlEncode(Cus_View_Users.Password.CurrentValue);

				// Edit refer script
				// FullName

				Cus_View_Users.FullName.HrefValue = "";

				// JobTitle
				Cus_View_Users.JobTitle.HrefValue = "";

				// Email
				Cus_View_Users.zEmail.HrefValue = "";

				// Mobile
				Cus_View_Users.Mobile.HrefValue = "";

				// Username
				Cus_View_Users.Username.HrefValue = "";

				// Password
				Cus_View_Users.Password.HrefValue = "";
			}
			if (Cus_View_Users.RowType == EW_ROWTYPE_ADD || Cus_View_Users.RowType == EW_ROWTYPE_EDIT || Cus_View_Users.RowType == EW_ROWTYPE_SEARCH) // Add / Edit / Search row
				Cus_View_Users.SetupFieldTitles();

			// Call Row Rendered event
			if (Cus_View_Users.RowType != EW_ROWTYPE_AGGREGATEINIT)
				Cus_View_Users.Row_Rendered();
		}

		// Validate form
		public bool ValidateForm() {

			// Initialize form error message
			AspNetMaker9_Travel_System_Centralized.gsFormError = "";
			if (!ew_Empty(Cus_View_Users.FullName.FormValue)) {
			}
			else {
				ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, this.Language.Phrase("EnterRequiredField") + " - " + Cus_View_Users.FullName.FldCaption);
			}
			if (!ew_Empty(Cus_View_Users.JobTitle.FormValue)) {
			}
			else {
				ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, this.Language.Phrase("EnterRequiredField") + " - " + Cus_View_Users.JobTitle.FldCaption);
			}
			if (!ew_Empty(Cus_View_Users.zEmail.FormValue)) {
			}
			else {
				ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, this.Language.Phrase("EnterRequiredField") + " - " + Cus_View_Users.zEmail.FldCaption);
			}
			if (!ew_CheckEmail(Convert.ToString(Cus_View_Users.zEmail.FormValue))) {
				ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, Cus_View_Users.zEmail.FldErrMsg);
			}
			if (!ew_Empty(Cus_View_Users.Mobile.FormValue)) {
			}
			else {
				ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, this.Language.Phrase("EnterRequiredField") + " - " + Cus_View_Users.Mobile.FldCaption);
			}
			if (!ew_Empty(Cus_View_Users.Password.FormValue)) {
			}
			else {
				ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, this.Language.Phrase("EnterRequiredField") + " - " + Cus_View_Users.Password.FldCaption);
			}

			// Return validate result
			bool functionReturnValue = ew_Empty(AspNetMaker9_Travel_System_Centralized.gsFormError);

			// Call Form_CustomValidate event
			string sFormCustomError = "";
			functionReturnValue = functionReturnValue && this.Form_CustomValidate(ref sFormCustomError);
			ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, sFormCustomError);
			return functionReturnValue;
		}

		// Update record based on key values
		public bool EditRow()
		{
			bool functionReturnValue = false;
			bool EditRow = false;
			string sFilter;
			System.Data.SqlClient.SqlDataReader drChk;
			System.Data.SqlClient.SqlDataReader drRowset = null;
			string sSql;
			drChk = null;
			OrderedDictionary rsnew;
			OrderedDictionary rsold = null;
			rsnew = new OrderedDictionary();
			sFilter = Cus_View_Users.KeyFilter;

			// Check for duplicate username
			if (Convert.ToString(Cus_View_Users.Username.CurrentValue) != "") {
				string sFilterChk = "([Username] = '" + ew_AdjustSql(Cus_View_Users.Username.CurrentValue) + "')";
				sFilterChk = sFilterChk + " AND NOT (" + sFilter + ")";
				Cus_View_Users.CurrentFilter = sFilterChk;
				string sSqlChk = Cus_View_Users.SQL;
				try {
					drChk = this.Conn.GetDataReader(sSqlChk);
					if (drChk.Read()) {
						string sIdxErrMsg = this.Language.Phrase("DupIndex").Replace("%f", Cus_View_Users.Username.FldCaption);
						sIdxErrMsg = sIdxErrMsg.Replace("%v", ew_HtmlEncode(Cus_View_Users.Username.CurrentValue));
						this.FailureMessage = sIdxErrMsg;
						return false;
					}
				}
				catch (Exception ex) {
					this.FailureMessage = ex.Message;
					return false;
				} finally {
					if (drChk != null) {
						drChk.Close();
						drChk.Dispose();
					}
				}
			}
			Cus_View_Users.CurrentFilter = sFilter;

			// Update current values
			sSql = Cus_View_Users.SQL;
			try {
				drRowset = this.Conn.GetDataReader(sSql);
			}
			catch (Exception ex) {
				this.FailureMessage = ex.Message;
				if (drRowset != null)
					drRowset.Close();
				return false;
			}
			if (drRowset.Read() == false) {
				drRowset.Close();
				functionReturnValue = false; // Update Failed
			}
			else {

				// Save old values
				try {
					rsold = this.Conn.GetRow(ref drRowset);
					Cus_View_Users.FullName.SetDbValue(ref rsnew, Cus_View_Users.FullName.CurrentValue, System.DBNull.Value, Cus_View_Users.FullName.ReadOnly); 
					Cus_View_Users.JobTitle.SetDbValue(ref rsnew, Cus_View_Users.JobTitle.CurrentValue, System.DBNull.Value, Cus_View_Users.JobTitle.ReadOnly); 
					Cus_View_Users.zEmail.SetDbValue(ref rsnew, Cus_View_Users.zEmail.CurrentValue, System.DBNull.Value, Cus_View_Users.zEmail.ReadOnly); 
					Cus_View_Users.Mobile.SetDbValue(ref rsnew, Cus_View_Users.Mobile.CurrentValue, System.DBNull.Value, Cus_View_Users.Mobile.ReadOnly); 
					Cus_View_Users.Username.SetDbValue(ref rsnew, Cus_View_Users.Username.CurrentValue, System.DBNull.Value, Cus_View_Users.Username.ReadOnly); 
					Cus_View_Users.Password.SetDbValue(ref rsnew, Cus_View_Users.Password.CurrentValue, System.DBNull.Value, Cus_View_Users.Password.ReadOnly); 
				}
				catch (Exception ex) {
					this.FailureMessage = ex.Message;
					drRowset.Close();
					return false;
				}
				drRowset.Close();

				// Call Row Updating event
				bool bUpdateRow = Cus_View_Users.Row_Updating(rsold, ref rsnew);
				if (bUpdateRow) {
					try {
						if (rsnew.Count > 0) {
							EditRow = Cus_View_Users.Update(ref rsnew)>0; // Update
						} else {
							EditRow = true;
						}
					}
					catch (Exception ex) {
						this.FailureMessage = ex.Message;
						return false;
					}
				} else {
					if (Cus_View_Users.CancelMessage != "") {
						this.FailureMessage = Cus_View_Users.CancelMessage;
						Cus_View_Users.CancelMessage = "";
					} else {
						this.FailureMessage = this.Language.Phrase("UpdateCancelled");
					}
					EditRow = false;
				}
				if (EditRow) { // Update Successful

					// Call Row Updated event
					Cus_View_Users.Row_Updated(rsold, rsnew);
				}
				functionReturnValue = EditRow;
			}
			return functionReturnValue;
		}

		// Page Load event
		public void Page_Load()
		{
		}

		// Page Unload event
		public void Page_Unload()
		{
		}

		// Page Redirecting event
		public void Page_Redirecting(ref string url) {
		}

		// Message Showing event
		// type = ""|"success"|"failure"
		public void Message_Showing(ref string msg, string type) {
		}

		// Page Data Rendering event
		public void Page_DataRendering(ref string header)
		{
		}

		// Page Data Rendered event
		public void Page_DataRendered(ref string footer)
		{
		}

		// Form Custom Validate event
		public bool Form_CustomValidate(ref string CustomError) {

			// Return error message in CustomError
			return true;
		}
	}
}
