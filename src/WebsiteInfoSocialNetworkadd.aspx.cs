using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public partial class WebsiteInfoSocialNetworkadd : AspNetMaker9_Travel_System_Centralized, System.Web.SessionState.IRequiresSessionState {

    //
    // Page class
    //
	public WebsiteInfoSocialNetworkadd.cWebsiteInfoSocialNetwork_add WebsiteInfoSocialNetwork_add = null;
	public class cWebsiteInfoSocialNetwork_add : AspNetMaker9_Travel_System_Centralized.AspNetMakerPage, IDisposable {
		private ArrayList RsWrk;
		private DbDataReader drWrk;
		private string sSqlWrk;
		private string sWhereWrk;
		private string sFilterWrk;
		private String[] arwrk;
		private ArrayList alwrk;
		private OrderedDictionary odwrk;
		private String[] armultiwrk;
		public string PageHeader;
		public string PageFooter;
		public string DbMasterFilter;
		public string DbDetailFilter;
		public int Priv;
		public SqlDataReader OldRecordset;
		public bool CopyRecord;
		#region Page class constructor
		public cWebsiteInfoSocialNetwork_add(ref AspNetMaker9_Travel_System_Centralized APage) {
			PageHeader = "";
			PageFooter = "";
			OldRecordset = null;
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "add";
			m_PageObjName = "WebsiteInfoSocialNetwork_add";
			m_PageObjTypeName = "cWebsiteInfoSocialNetwork_add";
			AspNetMaker9_Travel_System_Centralized.AspNetMakerPage page;
			if ((Language == null)) {
				page = this;
				Language = new AspNetMaker9_Travel_System_Centralized.cLanguage(ref page);
			}
			if ((WebsiteInfoSocialNetwork == null)) {
				page = this;
				WebsiteInfoSocialNetwork = new AspNetMaker9_Travel_System_Centralized.cWebsiteInfoSocialNetwork(ref page);
			}
			if ((Users == null)) {
				page = this;
				Users = new AspNetMaker9_Travel_System_Centralized.cUsers(ref page);
			}
			// Table Name (for backward compatibility)

			m_TableName = "WebsiteInfoSocialNetwork";

			// Table object (for backward compatibility)
			m_Table = WebsiteInfoSocialNetwork;

			// Initialize current table
			CurrentTable = WebsiteInfoSocialNetwork;

			// Open connection
			if (Conn == null) Conn = new cConnection();

		// End constructor
		}
		#endregion

		#region Message functions

		// Set up message (Currnetly ASP.NET only)
		public string Message {
			get {
				return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Message"));
			}
			set {
				string sValue = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
				ew_AddMessage(ref sValue, value);
				set_ew_Session("Travel_System_Centralized_Message", sValue);
			}
		}

		// Set up failure message (Currnetly ASP.NET only)
		public string FailureMessage {
			get {
				return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
			}
			set {
				string sValue = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
				ew_AddMessage(ref sValue, value);
				set_ew_Session("Travel_System_Centralized_Failure_Message", sValue);
			}
		}

		// Set up success message (Currnetly ASP.NET only)
		public string SuccessMessage {
			get {
				return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
			}
			set {
				string sValue = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
				ew_AddMessage(ref sValue, value);
				set_ew_Session("Travel_System_Centralized_Success_Message", sValue);
			}
		}

		// Show message
		public void ShowMessage() {
			string sMessage, sSuccessMessage, sErrorMessage;

			// Get message
			sMessage = Message;
			Message_Showing(ref sMessage, "");
			if (ew_NotEmpty(sMessage)) {
				ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Message", ""); // Clear message in Session
			}

			// Get success message
			sSuccessMessage = SuccessMessage;
			Message_Showing(ref sSuccessMessage, "success");
			if (ew_NotEmpty(sSuccessMessage)) {
				ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Success_Message", ""); // Clear message in Session
			}

			// Get error message
			sErrorMessage = FailureMessage;
			Message_Showing(ref sErrorMessage, "failure");
			if (ew_NotEmpty(sErrorMessage)) {
				ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", ""); // Clear message in Session
			}
		}
		#endregion

		// Get page URL
		public string PageUrl {
			get {
				string PageUrl = ew_CurrentPage() + "?";
				if (WebsiteInfoSocialNetwork.UseTokenInUrl) PageUrl += "t=" + WebsiteInfoSocialNetwork.TableVar + "&";
				return PageUrl;
			}
		}

		// Show page header
		public void ShowPageHeader() {
			string sHeader = PageHeader;
			Page_DataRendering(ref sHeader);
			if (ew_NotEmpty(sHeader))
				ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
		}

		// Show page footer
		public void ShowPageFooter() {
			string sFooter = PageFooter;
			Page_DataRendered(ref sFooter);
			if (ew_NotEmpty(sFooter))
				ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
		}

		#region Validate page request

		// Validate page request
		public bool IsPageRequest() {
			if (WebsiteInfoSocialNetwork.UseTokenInUrl) {
				bool bPageRequest = false;
				if (ObjForm != null)
					bPageRequest = Operators.ConditionalCompareObjectEqual(WebsiteInfoSocialNetwork.TableVar, ObjForm.GetValue("t"), false);
				if (ew_Get("t") != "")
					bPageRequest = (WebsiteInfoSocialNetwork.TableVar == ew_Get("t"));
				return bPageRequest;
			} else {
				return true;
			}
		}
		#endregion

		// Get AspNetPage
		public WebsiteInfoSocialNetworkadd AspNetPage {
			get {
				return (WebsiteInfoSocialNetworkadd) m_ParentPage;
			}
		}

		// Table object (for backward compatibility)
		public AspNetMaker9_Travel_System_Centralized.cWebsiteInfoSocialNetwork WebsiteInfoSocialNetwork {
			get { return this.ParentPage.WebsiteInfoSocialNetwork; }
			set { this.ParentPage.WebsiteInfoSocialNetwork = value; }
		}

		// Table Users class, Users
		public AspNetMaker9_Travel_System_Centralized.cUsers Users {
			get { return this.ParentPage.Users; }
			set { this.ParentPage.Users = value; }
		}

		//
		// Page init
		//
		public void Page_Init() {

			// User security
			AspNetMaker9_Travel_System_Centralized.AspNetMakerBase basePage = this;
			Security = new AspNetMaker9_Travel_System_Centralized.cAdvancedSecurity(ref basePage);
			if (!Security.IsLoggedIn()) Security.AutoLogin();
			if (!Security.IsLoggedIn()) {
				Security.SaveLastUrl();
				Page_Terminate("login.aspx");
			}
			Security.TablePermission_Loading();
			Security.LoadCurrentUserLevel(TableName);
			Security.TablePermission_Loaded();
			if (!Security.IsLoggedIn()) {
				Security.SaveLastUrl();
				Page_Terminate("login.aspx");
			}
			if (!Security.CanAdd) {
				Security.SaveLastUrl();
				Page_Terminate("WebsiteInfoSocialNetworklist.aspx"); // No permission, return to list
			}
			Security.UserID_Loading();
			if (Security.IsLoggedIn()) Security.LoadUserID();
			Security.UserID_Loaded();

			// Create form object
			ObjForm = new AspNetMaker9_Travel_System_Centralized.cFormObj();

			// Global page loading event
			ParentPage.Page_Loading();

			// Page load event
			Page_Load();
		}

		//
		// Dispose
		//
		public void Dispose() {
			Page_Terminate("");
		}

		//
		// Page terminate
		//
		public void Page_Terminate(string url) {

			// Page unload event
			Page_Unload();

			// Global page unloaded event
			ParentPage.Page_Unloaded();

			// Page redirecting event
			string sRedirectUrl = url;
			Page_Redirecting(ref sRedirectUrl);

			// Close connection
			Conn.Dispose();
			WebsiteInfoSocialNetwork.Dispose();
			Users.Dispose();

			// Go to URL if specified
			if (ew_NotEmpty(sRedirectUrl)) {
				System.Web.HttpContext.Current.Response.Clear();
				System.Web.HttpContext.Current.Response.Redirect(sRedirectUrl);
			}
		}

		// 
		// Page main entry
		// 

		public void Page_Main() {

			// Edit form
			if (ew_NotEmpty(ObjForm.GetValue("a_add"))) {
				WebsiteInfoSocialNetwork.CurrentAction = Conversions.ToString(ObjForm.GetValue("a_add")); // Get action code
				CopyRecord = LoadOldRecord();
				LoadFormValues(); // Load form values

				// Validate form
				if (!ValidateForm()) {
					WebsiteInfoSocialNetwork.CurrentAction = "I"; // Form error, reset action
					WebsiteInfoSocialNetwork.EventCancelled = true;
					RestoreFormValues();
					FailureMessage = gsFormError;
				}
			} else {
				CopyRecord = true;

				// Load key from QueryString
				if (ew_Get("ID") != "") {
					WebsiteInfoSocialNetwork.ID.QueryStringValue = ew_Get("ID");
					WebsiteInfoSocialNetwork.SetKey("ID", WebsiteInfoSocialNetwork.ID.CurrentValue);
				} else {
					WebsiteInfoSocialNetwork.SetKey("ID", "");
					CopyRecord = false;
				}
				if (CopyRecord) {
					WebsiteInfoSocialNetwork.CurrentAction = "C"; // Copy Record
				} else {
					WebsiteInfoSocialNetwork.CurrentAction = "I"; // Display Blank Record
					LoadDefaultValues(); // Load default values
				}
			}

			// Perform action based on action code
			switch (WebsiteInfoSocialNetwork.CurrentAction) {
				case "I":  // Blank record, no action required
					break;
				case "C":  // Copy an existing record
					if (!LoadRow()) { // Load record based on key
						if (ew_Empty(FailureMessage)) FailureMessage = Language.Phrase("NoRecord"); // No record found
						Page_Terminate("WebsiteInfoSocialNetworklist.aspx"); // No matching record, return to list
					}
					break;
				case "A":   // Add new record
					WebsiteInfoSocialNetwork.SendEmail = true; // Send email on add success
					if (AddRow(Conn.GetRow(ref OldRecordset))) { // Add successful
						SuccessMessage = Language.Phrase("AddSuccess");
						string sReturnUrl = WebsiteInfoSocialNetwork.ReturnUrl;
						if (ew_GetPageName(sReturnUrl) == "WebsiteInfoSocialNetworkview.aspx")
							sReturnUrl = WebsiteInfoSocialNetwork.ViewUrl; // View paging, return to view page with keyurl directly
						Page_Terminate(sReturnUrl); // Clean up and return
					} else {
						WebsiteInfoSocialNetwork.EventCancelled = true; // Event cancelled
						RestoreFormValues();
					}
					break;
			}

			// Render row based on row type
			WebsiteInfoSocialNetwork.RowType = EW_ROWTYPE_ADD; // Render add type

			// Render row
			WebsiteInfoSocialNetwork.ResetAttrs();
			RenderRow();
		}

		//
		// Get upload files
		//
		public void GetUploadFiles()
		{
			int i;
			bool bConfirm = false;

			// Get upload data
			i = ObjForm.Index; ObjForm.Index = 0;
			bConfirm = ew_NotEmpty(ObjForm.GetValue("a_confirm"));
			ObjForm.Index = i;
		}
		#region  -- Functions for add page --

		// Load default values
		public void LoadDefaultValues() {
			WebsiteInfoSocialNetwork.SocialNetworkID.CurrentValue = DBNull.Value;
			WebsiteInfoSocialNetwork.SocialNetworkID.OldValue = WebsiteInfoSocialNetwork.SocialNetworkID.CurrentValue;
			WebsiteInfoSocialNetwork.Link.CurrentValue = DBNull.Value;
			WebsiteInfoSocialNetwork.Link.OldValue = WebsiteInfoSocialNetwork.Link.CurrentValue;
			WebsiteInfoSocialNetwork.Sort.CurrentValue = 1;
			WebsiteInfoSocialNetwork.Show.CurrentValue = 1;
			WebsiteInfoSocialNetwork.UserID_Add.CurrentValue = DBNull.Value;
			WebsiteInfoSocialNetwork.UserID_Add.OldValue = WebsiteInfoSocialNetwork.UserID_Add.CurrentValue;
			WebsiteInfoSocialNetwork.Date_Add.CurrentValue = DBNull.Value;
			WebsiteInfoSocialNetwork.Date_Add.OldValue = WebsiteInfoSocialNetwork.Date_Add.CurrentValue;
		}

		// Load form values
		public void LoadFormValues() {
			if (!WebsiteInfoSocialNetwork.SocialNetworkID.FldIsDetailKey)
				WebsiteInfoSocialNetwork.SocialNetworkID.FormValue = ObjForm.GetValue("x_SocialNetworkID");
			if (!WebsiteInfoSocialNetwork.Link.FldIsDetailKey)
				WebsiteInfoSocialNetwork.Link.FormValue = ObjForm.GetValue("x_Link");
			if (!WebsiteInfoSocialNetwork.Sort.FldIsDetailKey)
				WebsiteInfoSocialNetwork.Sort.FormValue = ObjForm.GetValue("x_Sort");
			if (!WebsiteInfoSocialNetwork.Show.FldIsDetailKey)
				WebsiteInfoSocialNetwork.Show.FormValue = ObjForm.GetValue("x_Show");
			if (!WebsiteInfoSocialNetwork.UserID_Add.FldIsDetailKey)
				WebsiteInfoSocialNetwork.UserID_Add.FormValue = ObjForm.GetValue("x_UserID_Add");
			if (!WebsiteInfoSocialNetwork.Date_Add.FldIsDetailKey) {
				WebsiteInfoSocialNetwork.Date_Add.FormValue = ObjForm.GetValue("x_Date_Add");
				if (ObjForm.HasValue("x_Date_Add"))
					WebsiteInfoSocialNetwork.Date_Add.CurrentValue = ew_UnformatDateTime(WebsiteInfoSocialNetwork.Date_Add.CurrentValue, 11);
			}
		}

		// Restore form values
		public void RestoreFormValues() {
			LoadOldRecord();
			WebsiteInfoSocialNetwork.SocialNetworkID.CurrentValue = WebsiteInfoSocialNetwork.SocialNetworkID.FormValue;
			WebsiteInfoSocialNetwork.Link.CurrentValue = WebsiteInfoSocialNetwork.Link.FormValue;
			WebsiteInfoSocialNetwork.Sort.CurrentValue = WebsiteInfoSocialNetwork.Sort.FormValue;
			WebsiteInfoSocialNetwork.Show.CurrentValue = WebsiteInfoSocialNetwork.Show.FormValue;
			WebsiteInfoSocialNetwork.UserID_Add.CurrentValue = WebsiteInfoSocialNetwork.UserID_Add.FormValue;
			WebsiteInfoSocialNetwork.Date_Add.CurrentValue = WebsiteInfoSocialNetwork.Date_Add.FormValue;
			WebsiteInfoSocialNetwork.Date_Add.CurrentValue = ew_UnformatDateTime(WebsiteInfoSocialNetwork.Date_Add.CurrentValue, 11);
			WebsiteInfoSocialNetwork.ID.CurrentValue = WebsiteInfoSocialNetwork.ID.FormValue;
		}
		#endregion

		// Load row from query
		public bool LoadRow()
		{
			SqlDataReader dr = null;

			// Set up SQL based on KeyFilter
			string sFilter = WebsiteInfoSocialNetwork.KeyFilter;
			WebsiteInfoSocialNetwork.Row_Selecting(ref sFilter);

			// Call Row Selecting event
			WebsiteInfoSocialNetwork.CurrentFilter = sFilter;

			// Load SQL based on filter
			string sSql = WebsiteInfoSocialNetwork.SQL;
			try {
				dr = Conn.GetTempDataReader(sSql);
				if (!dr.Read())
					return false;
				LoadRowValues(ref dr);
				return true;
			} catch (Exception e) {
				FailureMessage = e.Message;
				return false;
			} finally {
				Conn.CloseTempDataReader();
			}
		}

		// Load row from recordset
		public void LoadRowValues(ref System.Data.SqlClient.SqlDataReader dr) {
			if (dr == null)
				return;

			// Call Row Selected event
			OrderedDictionary rs = Conn.GetRow(ref dr);
			WebsiteInfoSocialNetwork.Row_Selected(ref rs);
			WebsiteInfoSocialNetwork.ID.DbValue = rs["ID"];
			WebsiteInfoSocialNetwork.SocialNetworkID.DbValue = rs["SocialNetworkID"];
			WebsiteInfoSocialNetwork.Link.DbValue = rs["Link"];
			WebsiteInfoSocialNetwork.Sort.DbValue = rs["Sort"];
			WebsiteInfoSocialNetwork.Show.DbValue = Interaction.IIf(ew_ConvertToBool(rs["Show"]), "1", "0");
			WebsiteInfoSocialNetwork.UserID_Add.DbValue = rs["UserID_Add"];
			WebsiteInfoSocialNetwork.Date_Add.DbValue = rs["Date_Add"];
			WebsiteInfoSocialNetwork.UserID_Edit.DbValue = rs["UserID_Edit"];
			WebsiteInfoSocialNetwork.Date_Edit.DbValue = rs["Date_Edit"];
		}

		// Load old record
		public bool LoadOldRecord() {

			// Load key values from Session
			bool bValidKey = true;
			if (ew_NotEmpty(WebsiteInfoSocialNetwork.GetKey("ID")))
				WebsiteInfoSocialNetwork.ID.CurrentValue = WebsiteInfoSocialNetwork.GetKey("ID"); // ID
			else
				bValidKey = false;

			// Load old recordset
			if (bValidKey) {
				WebsiteInfoSocialNetwork.CurrentFilter = WebsiteInfoSocialNetwork.KeyFilter;
				string sSql = WebsiteInfoSocialNetwork.SQL;
				OldRecordset = Conn.GetTempDataReader(sSql);
				if (OldRecordset != null && OldRecordset.Read()) {
					LoadRowValues(ref OldRecordset);
					return true;
				}
			} else {
				OldRecordset = null;
			}
			return bValidKey;
		}

		// Render row values based on field settings
		public void RenderRow() {

			// Call Row Rendering event
			WebsiteInfoSocialNetwork.Row_Rendering();

			// Common render codes for all row types
			// ID
			// SocialNetworkID
			// Link
			// Sort
			// Show

			if (WebsiteInfoSocialNetwork.RowType == EW_ROWTYPE_VIEW) { // View row

				// ID
				// SocialNetworkID

				if (ew_NotEmpty(WebsiteInfoSocialNetwork.SocialNetworkID.CurrentValue)) {
					sFilterWrk = "[SocialNetworkID] = " + ew_AdjustSql(WebsiteInfoSocialNetwork.SocialNetworkID.CurrentValue) + "";
					sSqlWrk = "SELECT [SocialNetworkName] FROM [dbo].[SocialNetwork]";
					sWhereWrk = "";
					if (sFilterWrk != "") {
						if (sWhereWrk != "") sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (sWhereWrk != "")
						sSqlWrk += " WHERE " + sWhereWrk;
					sSqlWrk += " ORDER BY [SocialNetworkName] Asc";
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						WebsiteInfoSocialNetwork.SocialNetworkID.ViewValue = drWrk["SocialNetworkName"];
					} else {
						WebsiteInfoSocialNetwork.SocialNetworkID.ViewValue = WebsiteInfoSocialNetwork.SocialNetworkID.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					WebsiteInfoSocialNetwork.SocialNetworkID.ViewValue = DBNull.Value;
				}
				WebsiteInfoSocialNetwork.SocialNetworkID.ViewCustomAttributes = "";

				// Link
				WebsiteInfoSocialNetwork.Link.ViewValue = WebsiteInfoSocialNetwork.Link.CurrentValue;
				WebsiteInfoSocialNetwork.Link.ViewCustomAttributes = "";

				// Sort
				WebsiteInfoSocialNetwork.Sort.ViewValue = WebsiteInfoSocialNetwork.Sort.CurrentValue;
				WebsiteInfoSocialNetwork.Sort.ViewCustomAttributes = "";

				// Show
				if (Convert.ToString(WebsiteInfoSocialNetwork.Show.CurrentValue) == "1") {
					WebsiteInfoSocialNetwork.Show.ViewValue = Interaction.IIf(WebsiteInfoSocialNetwork.Show.FldTagCaption(1) != "", WebsiteInfoSocialNetwork.Show.FldTagCaption(1), "Y");
				} else {
					WebsiteInfoSocialNetwork.Show.ViewValue = Interaction.IIf(WebsiteInfoSocialNetwork.Show.FldTagCaption(2) != "", WebsiteInfoSocialNetwork.Show.FldTagCaption(2), "N");
				}
				WebsiteInfoSocialNetwork.Show.ViewCustomAttributes = "";

				// UserID_Add
				if (ew_NotEmpty(WebsiteInfoSocialNetwork.UserID_Add.CurrentValue)) {
					sFilterWrk = "[UserID] = " + ew_AdjustSql(WebsiteInfoSocialNetwork.UserID_Add.CurrentValue) + "";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
					sWhereWrk = "";
					if (sFilterWrk != "") {
						if (sWhereWrk != "") sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (sWhereWrk != "")
						sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						WebsiteInfoSocialNetwork.UserID_Add.ViewValue = drWrk["FullName"];
					} else {
						WebsiteInfoSocialNetwork.UserID_Add.ViewValue = WebsiteInfoSocialNetwork.UserID_Add.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					WebsiteInfoSocialNetwork.UserID_Add.ViewValue = DBNull.Value;
				}
				WebsiteInfoSocialNetwork.UserID_Add.ViewCustomAttributes = "";

				// Date_Add
				WebsiteInfoSocialNetwork.Date_Add.ViewValue = WebsiteInfoSocialNetwork.Date_Add.CurrentValue;
				WebsiteInfoSocialNetwork.Date_Add.ViewValue = ew_FormatDateTime(WebsiteInfoSocialNetwork.Date_Add.ViewValue, 11);
				WebsiteInfoSocialNetwork.Date_Add.ViewCustomAttributes = "";

				// UserID_Edit
				if (ew_NotEmpty(WebsiteInfoSocialNetwork.UserID_Edit.CurrentValue)) {
					sFilterWrk = "[UserID] = " + ew_AdjustSql(WebsiteInfoSocialNetwork.UserID_Edit.CurrentValue) + "";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
					sWhereWrk = "";
					if (sFilterWrk != "") {
						if (sWhereWrk != "") sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (sWhereWrk != "")
						sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						WebsiteInfoSocialNetwork.UserID_Edit.ViewValue = drWrk["FullName"];
					} else {
						WebsiteInfoSocialNetwork.UserID_Edit.ViewValue = WebsiteInfoSocialNetwork.UserID_Edit.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					WebsiteInfoSocialNetwork.UserID_Edit.ViewValue = DBNull.Value;
				}
				WebsiteInfoSocialNetwork.UserID_Edit.ViewCustomAttributes = "";

				// Date_Edit
				WebsiteInfoSocialNetwork.Date_Edit.ViewValue = WebsiteInfoSocialNetwork.Date_Edit.CurrentValue;
				WebsiteInfoSocialNetwork.Date_Edit.ViewValue = ew_FormatDateTime(WebsiteInfoSocialNetwork.Date_Edit.ViewValue, 11);
				WebsiteInfoSocialNetwork.Date_Edit.ViewCustomAttributes = "";

				// SocialNetworkID
				WebsiteInfoSocialNetwork.SocialNetworkID.LinkCustomAttributes = "";
				WebsiteInfoSocialNetwork.SocialNetworkID.HrefValue = "";
				WebsiteInfoSocialNetwork.SocialNetworkID.TooltipValue = "";

				// Link
				WebsiteInfoSocialNetwork.Link.LinkCustomAttributes = "";
				WebsiteInfoSocialNetwork.Link.HrefValue = "";
				WebsiteInfoSocialNetwork.Link.TooltipValue = "";

				// Sort
				WebsiteInfoSocialNetwork.Sort.LinkCustomAttributes = "";
				WebsiteInfoSocialNetwork.Sort.HrefValue = "";
				WebsiteInfoSocialNetwork.Sort.TooltipValue = "";

				// Show
				WebsiteInfoSocialNetwork.Show.LinkCustomAttributes = "";
				WebsiteInfoSocialNetwork.Show.HrefValue = "";
				WebsiteInfoSocialNetwork.Show.TooltipValue = "";

				// UserID_Add
				WebsiteInfoSocialNetwork.UserID_Add.LinkCustomAttributes = "";
				WebsiteInfoSocialNetwork.UserID_Add.HrefValue = "";
				WebsiteInfoSocialNetwork.UserID_Add.TooltipValue = "";

				// Date_Add
				WebsiteInfoSocialNetwork.Date_Add.LinkCustomAttributes = "";
				WebsiteInfoSocialNetwork.Date_Add.HrefValue = "";
				WebsiteInfoSocialNetwork.Date_Add.TooltipValue = "";
			} else if (WebsiteInfoSocialNetwork.RowType == EW_ROWTYPE_ADD) { // Add row

				// SocialNetworkID
				WebsiteInfoSocialNetwork.SocialNetworkID.EditCustomAttributes = "";
				sFilterWrk = "";
				sSqlWrk = "SELECT [SocialNetworkID], [SocialNetworkName] AS [DispFld], '' AS [Disp2Fld], '' AS [Disp3Fld], '' AS [Disp4Fld], '' AS [SelectFilterFld] FROM [dbo].[SocialNetwork]";
				sWhereWrk = "";
				if (sFilterWrk != "") {
					if (sWhereWrk != "") sWhereWrk += " AND ";
					sWhereWrk += "(" + sFilterWrk + ")";
				}
				if (sWhereWrk != "")
					sSqlWrk += " WHERE " + sWhereWrk;
				sSqlWrk += " ORDER BY [SocialNetworkName] Asc";
				alwrk = Conn.GetRows(sSqlWrk);
				alwrk.Insert(0, new OrderedDictionary());
				((OrderedDictionary) alwrk[0]).Add("0", "");
				((OrderedDictionary) alwrk[0]).Add("1", Language.Phrase("PleaseSelect"));
				WebsiteInfoSocialNetwork.SocialNetworkID.EditValue = alwrk;

				// Link
				WebsiteInfoSocialNetwork.Link.EditCustomAttributes = "";
				WebsiteInfoSocialNetwork.Link.EditValue = ew_HtmlEncode(WebsiteInfoSocialNetwork.Link.CurrentValue);

				// Sort
				WebsiteInfoSocialNetwork.Sort.EditCustomAttributes = "";
				WebsiteInfoSocialNetwork.Sort.EditValue = ew_HtmlEncode(WebsiteInfoSocialNetwork.Sort.CurrentValue);

				// Show
				WebsiteInfoSocialNetwork.Show.EditCustomAttributes = "";
				alwrk = new ArrayList();
				odwrk = new OrderedDictionary();
				odwrk.Add("0", "1");
				odwrk.Add("1", Interaction.IIf(ew_NotEmpty(WebsiteInfoSocialNetwork.Show.FldTagCaption(1)), WebsiteInfoSocialNetwork.Show.FldTagCaption(1), "Yes"));
				alwrk.Add(odwrk);
				odwrk = new OrderedDictionary();
				odwrk.Add("0", "0");
				odwrk.Add("1", Interaction.IIf(ew_NotEmpty(WebsiteInfoSocialNetwork.Show.FldTagCaption(2)), WebsiteInfoSocialNetwork.Show.FldTagCaption(2), "No"));
				alwrk.Add(odwrk);
				WebsiteInfoSocialNetwork.Show.EditValue = alwrk;

				// Edit refer script
				// SocialNetworkID

				WebsiteInfoSocialNetwork.SocialNetworkID.HrefValue = "";

				// Link
				WebsiteInfoSocialNetwork.Link.HrefValue = "";

				// Sort
				WebsiteInfoSocialNetwork.Sort.HrefValue = "";

				// Show
				WebsiteInfoSocialNetwork.Show.HrefValue = "";

				// UserID_Add
				WebsiteInfoSocialNetwork.UserID_Add.HrefValue = "";

				// Date_Add
				WebsiteInfoSocialNetwork.Date_Add.HrefValue = "";
			}
			if (WebsiteInfoSocialNetwork.RowType == EW_ROWTYPE_ADD || WebsiteInfoSocialNetwork.RowType == EW_ROWTYPE_EDIT || WebsiteInfoSocialNetwork.RowType == EW_ROWTYPE_SEARCH) // Add/Edit/Search row
				WebsiteInfoSocialNetwork.SetupFieldTitles();

			// Call Row Rendered event
			if (WebsiteInfoSocialNetwork.RowType != EW_ROWTYPE_AGGREGATEINIT)
				WebsiteInfoSocialNetwork.Row_Rendered();
		}

		// Validate form
		public bool ValidateForm() {

			// Initialize form error message
			gsFormError = "";

			// Validate fields
			if (ew_Empty(WebsiteInfoSocialNetwork.SocialNetworkID.FormValue)) {
				ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + WebsiteInfoSocialNetwork.SocialNetworkID.FldCaption);
			}
			if (ew_Empty(WebsiteInfoSocialNetwork.Link.FormValue)) {
				ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + WebsiteInfoSocialNetwork.Link.FldCaption);
			}
			if (!ew_CheckInteger(Conversions.ToString(WebsiteInfoSocialNetwork.Sort.FormValue))) {
				ew_AddMessage(ref gsFormError, WebsiteInfoSocialNetwork.Sort.FldErrMsg);
			}

			// Return validate result
			bool ValidateForm = (gsFormError == "");

			// Call Form Custom Validate event
			string sFormCustomError = "";
			ValidateForm = ValidateForm && Form_CustomValidate(ref sFormCustomError);
			ew_AddMessage(ref gsFormError, sFormCustomError);
			return ValidateForm;
		}

		// Function Add(New) Row
		public  bool AddRow(OrderedDictionary RsOld)
		{

			// Call Row Inserting event
			bool bInsertRow = true;
			OrderedDictionary rsnew = new OrderedDictionary();
			try {
				// SocialNetworkID

				WebsiteInfoSocialNetwork.SocialNetworkID.SetDbValue(ref rsnew, WebsiteInfoSocialNetwork.SocialNetworkID.CurrentValue, 0, false);

				// Link
				WebsiteInfoSocialNetwork.Link.SetDbValue(ref rsnew, WebsiteInfoSocialNetwork.Link.CurrentValue, System.DBNull.Value, false);

				// Sort
				WebsiteInfoSocialNetwork.Sort.SetDbValue(ref rsnew, WebsiteInfoSocialNetwork.Sort.CurrentValue, System.DBNull.Value, false);

				// Show
				WebsiteInfoSocialNetwork.Show.SetDbValue(ref rsnew, ew_ConvertToBool(WebsiteInfoSocialNetwork.Show.CurrentValue), System.DBNull.Value, false);

				// UserID_Add
				WebsiteInfoSocialNetwork.UserID_Add.DbValue = AspNetMaker9_Travel_System_Centralized.CurrentUserID();
				rsnew["UserID_Add"] = WebsiteInfoSocialNetwork.UserID_Add.DbValue;

				// Date_Add
				WebsiteInfoSocialNetwork.Date_Add.DbValue = ew_CurrentDateTime();
				rsnew["Date_Add"] = WebsiteInfoSocialNetwork.Date_Add.DbValue;
			} catch (Exception e) {
				FailureMessage = e.Message;
				return false;
			}
			if (WebsiteInfoSocialNetwork.Row_Inserting(RsOld, ref rsnew)) {
				try {
					WebsiteInfoSocialNetwork.Insert(ref rsnew);
					bInsertRow = true;
				} catch (Exception e) {
					FailureMessage = e.Message;
					bInsertRow = false;
				}
			} else {
				if (WebsiteInfoSocialNetwork.CancelMessage != "") {
					FailureMessage = WebsiteInfoSocialNetwork.CancelMessage;
					WebsiteInfoSocialNetwork.CancelMessage = "";
				} else {
					FailureMessage = Language.Phrase("InsertCancelled");
				}
				bInsertRow = false;
			}
			if (bInsertRow) {

				// Get insert id if necessary
				WebsiteInfoSocialNetwork.ID.DbValue = Conn.GetLastInsertId();
				rsnew["ID"] = WebsiteInfoSocialNetwork.ID.DbValue;
			}

			// Call Row Inserted event
			if (bInsertRow)
				WebsiteInfoSocialNetwork.Row_Inserted(RsOld, rsnew);
			return bInsertRow;
		} // End Function AddRow
		#region  -- User Interface Functions --

		//
		// Page Load event
		//
		public void Page_Load() {
		}

		//
		// Page Unload event
		//
		public void Page_Unload() {
		}

		//
		// Page Redirecting event
		//
		public void Page_Redirecting(ref string url) {
		}

		// Message Showing event
		// type = ""|"success"|"failure"
		public void Message_Showing(ref string  msg, string type) {
		}

		// Page Data Rendering event
		public void Page_DataRendering(ref string  header) {
		}

		// Page Data Rendered event
		public void Page_DataRendered(ref string  footer) {
		}

		// Form Custom Validate event
		public bool Form_CustomValidate(ref string CustomError) {

			// Return error message in CustomError
			return true;
		}
		#endregion
	}
}

public partial class WebsiteInfoSocialNetworkadd : AspNetMaker9_Travel_System_Centralized {
	#region  -- Page Events --
	protected void Page_Load(object sender, System.EventArgs e)
	{

		// Page init (always call)
		AspNetMaker9_Travel_System_Centralized page = this;
		WebsiteInfoSocialNetwork_add = new WebsiteInfoSocialNetworkadd.cWebsiteInfoSocialNetwork_add(ref page);
		CurrentPage = WebsiteInfoSocialNetwork_add;
		WebsiteInfoSocialNetwork_add.Page_Init();

		// Buffer response
		Response.Buffer = true;
		ew_Header(false); // Prevent browser caching
		WebsiteInfoSocialNetwork_add.Page_Main();
	}

	// Unload page
	protected void Page_Unload(object sender, System.EventArgs e)
	{
		if (WebsiteInfoSocialNetwork_add != null) WebsiteInfoSocialNetwork_add.Dispose();
	}

	// Get Profile Object
	protected System.Web.Profile.DefaultProfile Profile {
		get {
			return (System.Web.Profile.DefaultProfile) Context.Profile;
		}
	}

	// Get Application object
	protected System.Web.HttpApplication ApplicationInstance {
		get {
			return Context.ApplicationInstance;
		}
	}
	#endregion
}
