using System;
using System.Web;
using Microsoft.VisualBasic;

public partial class MailingListedit {

public class cMailingList_edit : AspNetMakerPage, IDisposable {

private System.Collections.ArrayList RsWrk;
private System.Data.Common.DbDataReader drWrk;
private string sSqlWrk;
private string sWhereWrk;
private string sFilterWrk;
private string[] arwrk;
private System.Collections.ArrayList alwrk;
System.Collections.Specialized.OrderedDictionary odwrk;
private string[] armultiwrk;



public string PageHeader;
public string PageFooter;

// Public

public string DbMasterFilter;
public string DbDetailFilter;

public string Message
{
get
{
return ((string)(get_ew_Session("Travel_System_Centralized_Message")));
}
set
{
string msgstring;
msgstring = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
ew_AddMessage(ref msgstring, value);
set_ew_Session("Travel_System_Centralized_Message", msgstring);
}
}

public string FailureMessage
{
get
{
return ((string)(get_ew_Session("Travel_System_Centralized_Failure_Message")));
}
set
{
string msgstring;
msgstring = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
ew_AddMessage(ref msgstring, value);
set_ew_Session("Travel_System_Centralized_Failure_Message", msgstring);
}
}

public string SuccessMessage
{
get
{
return ((string)(get_ew_Session("Travel_System_Centralized_Success_Message")));
}
set
{
string msgstring;
msgstring = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
ew_AddMessage(ref msgstring, value);
set_ew_Session("Travel_System_Centralized_Success_Message", msgstring);
}
}

public void ShowMessage()
{

string msg;
msg = this.Message;
Message_Showing(ref msg, "");
if (ew_NotEmpty(msg)) {
	ew_Write("<p class=\"ewMessage\">" + msg + "</p>");
	set_ew_Session("Travel_System_Centralized_Message", "");
};

// Success message
msg = this.SuccessMessage;
Message_Showing(ref msg, "success");
if (ew_NotEmpty(msg)) {
	ew_Write("<p class=\"ewSuccessMessage\">" + msg + "</p>");
	set_ew_Session("Travel_System_Centralized_Success_Message", "");
}

// Failure message
msg = this.FailureMessage;
Message_Showing(ref msg, "failure");
if (ew_NotEmpty(msg)) {
	ew_Write("<p class=\"ewErrorMessage\">" + msg + "</p>");
	set_ew_Session("Travel_System_Centralized_Failure_Message", "");
}
}

public string PageUrl {
get {
	string PageUrl = ew_CurrentPage() + "?";
	if (MailingList.UseTokenInUrl) PageUrl += "t=" + MailingList.TableVar + "&"; // add page token
	return PageUrl;
}
}

public void ShowPageHeader() {
	string sHeader = PageHeader;
	Page_DataRendering(ref sHeader);
	if (ew_NotEmpty(sHeader)) { // header exists
		ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
	}
}

public void ShowPageFooter() {
	string sFooter = PageFooter;
	Page_DataRendered(ref sFooter);
	if (ew_NotEmpty(sFooter)) { // footer exists
		ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
	}
}

//
// Is page request
//
public bool IsPageRequest() {
	if (MailingList.UseTokenInUrl) {
		bool bPageRequest = false;
		if (ObjForm != null)
			bPageRequest = (MailingList.TableVar == Convert.ToString(ObjForm.GetValue("t")));
		if (ew_Get("t") != "")
			bPageRequest = (MailingList.TableVar == ew_Get("t"));
		return bPageRequest;
	} else {
		return true;
	}
}

public new MailingListedit AspNetPage {
get { return (MailingListedit)m_ParentPage; }}


public new cMailingList MailingList {
get { return this.ParentPage.MailingList; }
set { this.ParentPage.MailingList = value; }
}

public new cUsers Users {
get { return this.ParentPage.Users; }
set { this.ParentPage.Users = value; }
}

//
// Constructor
//
public cMailingList_edit(ref AspNetMaker9_Travel_System_Centralized APage) {
PageHeader = "";
PageFooter = "";
m_ParentPage = APage;
m_Page = this;

// PageID
m_PageID = "edit";

// Page object name
m_PageObjName = "MailingList_edit";

// PageObjTypeName
m_PageObjTypeName = "cMailingList_edit";

// Table name
AspNetMakerPage thisPage;
if (Language == null) { thisPage = this; Language = new cLanguage(ref thisPage); }
if (MailingList == null) { thisPage = this; MailingList = new cMailingList(ref thisPage); }
if (Users == null) { thisPage = this; Users = new cUsers(ref thisPage); }
m_TableName = "MailingList";
m_Table = MailingList;

// Current table
CurrentTable = MailingList;
if (Conn == null) Conn = new cConnection(); // Initialize connection object 

}

//
// Page_init
//
public void Page_Init() {

	// Security
	AspNetMakerBase thisPage = this;
	Security = new cAdvancedSecurity(ref thisPage);
	if (! Security.IsLoggedIn()) Security.AutoLogin();
	if (! Security.IsLoggedIn()) { 
		Security.SaveLastUrl();
		this.Page_Terminate("login.aspx"); 
	}
	Security.TablePermission_Loading();
	Security.LoadCurrentUserLevel(this.TableName);
	Security.TablePermission_Loaded();
	if (! Security.IsLoggedIn()) { 
		Security.SaveLastUrl();
		this.Page_Terminate("login.aspx"); 
	}
	if (! Security.CanEdit) { 
		Security.SaveLastUrl();
		this.Page_Terminate("MailingListlist.aspx"); 
	}
	Security.UserID_Loading();
	if (Security.IsLoggedIn()) Security.LoadUserID();
	Security.UserID_Loaded();

	ObjForm = new cFormObj();

	// Global page loading event
	ParentPage.Page_Loading();

	// Page load event, used in current page
	Page_Load();
}

//
// Page_Terminate
//
public void Dispose() {
	Page_Terminate("");
}
public void Page_Terminate(string url) {
	Page_Unload();

	// Global page unloaded event
	ParentPage.Page_Unloaded();

	// Page Redirecting event
	Page_Redirecting(ref url);

	// Close connection
	Conn.Dispose();
	MailingList.Dispose();
	Users.Dispose();

	// Go to URL if specified
	if (ew_NotEmpty(url)) {
		HttpContext.Current.Response.Clear();
		HttpContext.Current.Response.Redirect(url);
	}
}
//
// Page Main
//
//-----------------------------------------------------------------------------
public void Page_Main() {

	// Load key from QueryString
	if (ew_Get("MailingID") != "") {
		MailingList.MailingID.QueryStringValue = ew_Get("MailingID"); // Get key from QueryString
	}

	// Process form if post back
	if (Convert.ToString(ObjForm.GetValue("a_edit")) != "") {
		MailingList.CurrentAction = ObjForm.GetValue("a_edit").ToString(); // Get action
		LoadFormValues(); // Get form values
		if (! ValidateForm()) {
			MailingList.CurrentAction = ""; // Form error, reset action
			FailureMessage = gsFormError;
			MailingList.EventCancelled = true;
			RestoreFormValues();
		}
	} else {
		MailingList.CurrentAction = "I"; // Default action is display
	}

	// Check if valid key
	if (ew_Empty(MailingList.MailingID.CurrentValue)) 
		Page_Terminate("MailingListlist.aspx");
	switch (MailingList.CurrentAction) {
		case "I": // Get a record to display
			if (!LoadRow()) { // Load record based on key
				if (ew_Empty(FailureMessage)) FailureMessage = Language.Phrase("NoRecord"); // No record found
				Page_Terminate("MailingListlist.aspx"); // No matching record, return to list
			}
			break;
		case "U": // Update
			MailingList.SendEmail = true; // Send email on update success
			if (EditRow()) { // Update record based on key
				SuccessMessage = Language.Phrase("UpdateSuccess"); // Update success
				string sReturnUrl = MailingList.ReturnUrl;
				Page_Terminate(sReturnUrl); // Return to caller
			} else {
				MailingList.EventCancelled = true; // Event cancelled
				RestoreFormValues(); // Restore form values if update failed
			}
			break;
	} // End Switch

	// Render row
	MailingList.RowType = EW_ROWTYPE_EDIT; // Render edit
	MailingList.ResetAttrs();
	RenderRow();
}

//
// Get upload files
//
public void GetUploadFiles() {
	bool bConfirm;
	int index = ObjForm.Index; // Save form index
	ObjForm.Index = 0;
	bConfirm = ew_NotEmpty(ObjForm.GetValue("a_confirm"));
	ObjForm.Index = index; // Restore form index
}
//
// Load form values
//
public void LoadFormValues() {

	// Load from form
	if (! MailingList.RegisterDate.FldIsDetailKey) {
		MailingList.RegisterDate.FormValue = ObjForm.GetValue("x_RegisterDate");
		if (ObjForm.HasValue("x_RegisterDate")) MailingList.RegisterDate.CurrentValue = ew_UnformatDateTime(MailingList.RegisterDate.CurrentValue, 7);
	}
	if (! MailingList.zName.FldIsDetailKey) {
		MailingList.zName.FormValue = ObjForm.GetValue("x_zName");
	}
	if (! MailingList.CompanyName.FldIsDetailKey) {
		MailingList.CompanyName.FormValue = ObjForm.GetValue("x_CompanyName");
	}
	if (! MailingList.MobileNo.FldIsDetailKey) {
		MailingList.MobileNo.FormValue = ObjForm.GetValue("x_MobileNo");
	}
	if (! MailingList.zEmail.FldIsDetailKey) {
		MailingList.zEmail.FormValue = ObjForm.GetValue("x_zEmail");
	}
	if (! MailingList.Active.FldIsDetailKey) {
		MailingList.Active.FormValue = ObjForm.GetValue("x_Active");
	}
	if (! MailingList.Remove.FldIsDetailKey) {
		MailingList.Remove.FormValue = ObjForm.GetValue("x_Remove");
	}
	if (! MailingList.MailingID.FldIsDetailKey) {
		MailingList.MailingID.FormValue = ObjForm.GetValue("x_MailingID");
	}
}
//
// Restore form values
//
public void RestoreFormValues() {
	LoadRow();
	MailingList.RegisterDate.CurrentValue = MailingList.RegisterDate.FormValue;
	MailingList.RegisterDate.CurrentValue = ew_UnformatDateTime(MailingList.RegisterDate.CurrentValue, 7);
	MailingList.zName.CurrentValue = MailingList.zName.FormValue;
	MailingList.CompanyName.CurrentValue = MailingList.CompanyName.FormValue;
	MailingList.MobileNo.CurrentValue = MailingList.MobileNo.FormValue;
	MailingList.zEmail.CurrentValue = MailingList.zEmail.FormValue;
	MailingList.Active.CurrentValue = MailingList.Active.FormValue;
	MailingList.Remove.CurrentValue = MailingList.Remove.FormValue;
	MailingList.MailingID.CurrentValue = MailingList.MailingID.FormValue;
}
//
// Load row
//
//-----------------------------------------------------------------------------
public bool LoadRow() {
	System.Data.SqlClient.SqlDataReader drRow;

	// Set up filter (SQL WHERE clause) and get return SQL
	string sFilter = MailingList.KeyFilter;

	// Call Row Selecting event
	MailingList.Row_Selecting(ref sFilter);
	MailingList.CurrentFilter = sFilter;
	string sSql = MailingList.SQL;
	try {
		drRow = Conn.GetTempDataReader(sSql);
		if (! drRow.Read()) return false;
		LoadRowValues(ref drRow); // Load row values
		return true;
	}
	catch (Exception e) {
		FailureMessage = e.Message;
		return false;
	}
	finally {
		Conn.CloseTempDataReader();
	}
}

//
// Load row values from recordset
//
public void LoadRowValues(ref System.Data.SqlClient.SqlDataReader dr) {

	// Call Row Selected event
	System.Collections.Specialized.OrderedDictionary rsRow;
	if (dr == null) {
		return;
	}
	rsRow = Conn.GetRow(ref dr);
	MailingList.Row_Selected(ref rsRow);
	MailingList.MailingID.DbValue = rsRow["MailingID"];
	MailingList.RegisterDate.DbValue = rsRow["RegisterDate"];
	MailingList.zName.DbValue = rsRow["Name"];
	MailingList.CompanyName.DbValue = rsRow["CompanyName"];
	MailingList.MobileNo.DbValue = rsRow["MobileNo"];
	MailingList.zEmail.DbValue = rsRow["Email"];
	MailingList.Active.DbValue = Interaction.IIf(ew_ConvertToBool(rsRow["Active"]), "1", "0");
	MailingList.Remove.DbValue = Interaction.IIf(ew_ConvertToBool(rsRow["Remove"]), "1", "0");
}
//
// Render row values based on field settings
//
//-----------------------------------------------------------------------------
public void RenderRow() {

	// Call Row Rendering event
	MailingList.Row_Rendering();

	// Common render codes for all row types
	// RegisterDate

	// zName
	// CompanyName
	// MobileNo
	// zEmail
	// Active
	// Remove
	// View row

	if (MailingList.RowType == EW_ROWTYPE_VIEW) { // View row

		// RegisterDate
		MailingList.RegisterDate.ViewValue = MailingList.RegisterDate.CurrentValue;
		MailingList.RegisterDate.ViewValue = ew_FormatDateTime(MailingList.RegisterDate.ViewValue, 7);
		MailingList.RegisterDate.ViewCustomAttributes = "";

		// zName
		MailingList.zName.ViewValue = MailingList.zName.CurrentValue;
		MailingList.zName.ViewCustomAttributes = "";

		// CompanyName
		MailingList.CompanyName.ViewValue = MailingList.CompanyName.CurrentValue;
		MailingList.CompanyName.ViewCustomAttributes = "";

		// MobileNo
		MailingList.MobileNo.ViewValue = MailingList.MobileNo.CurrentValue;
		MailingList.MobileNo.ViewCustomAttributes = "";

		// zEmail
		MailingList.zEmail.ViewValue = MailingList.zEmail.CurrentValue;
		MailingList.zEmail.ViewCustomAttributes = "";

		// Active
		if ((Convert.ToString(MailingList.Active.CurrentValue) == "1")) {
			MailingList.Active.ViewValue = Interaction.IIf(MailingList.Active.FldTagCaption(1) != "", MailingList.Active.FldTagCaption(1), "Y");
		} else {
			MailingList.Active.ViewValue = Interaction.IIf(MailingList.Active.FldTagCaption(2) != "", MailingList.Active.FldTagCaption(2), "N");
		}
		MailingList.Active.ViewCustomAttributes = "";

		// Remove
		if ((Convert.ToString(MailingList.Remove.CurrentValue) == "1")) {
			MailingList.Remove.ViewValue = Interaction.IIf(MailingList.Remove.FldTagCaption(1) != "", MailingList.Remove.FldTagCaption(1), "Y");
		} else {
			MailingList.Remove.ViewValue = Interaction.IIf(MailingList.Remove.FldTagCaption(2) != "", MailingList.Remove.FldTagCaption(2), "N");
		}
		MailingList.Remove.ViewCustomAttributes = "";

		// RegisterDate
		MailingList.RegisterDate.LinkCustomAttributes = "";
		MailingList.RegisterDate.HrefValue = "";
		MailingList.RegisterDate.TooltipValue = "";

		// zName
		MailingList.zName.LinkCustomAttributes = "";
		MailingList.zName.HrefValue = "";
		MailingList.zName.TooltipValue = "";

		// CompanyName
		MailingList.CompanyName.LinkCustomAttributes = "";
		MailingList.CompanyName.HrefValue = "";
		MailingList.CompanyName.TooltipValue = "";

		// MobileNo
		MailingList.MobileNo.LinkCustomAttributes = "";
		MailingList.MobileNo.HrefValue = "";
		MailingList.MobileNo.TooltipValue = "";

		// zEmail
		MailingList.zEmail.LinkCustomAttributes = "";
		if (! Information.IsDBNull(MailingList.zEmail.CurrentValue)) {
			MailingList.zEmail.HrefValue = "mailto:" + Interaction.IIf(ew_NotEmpty(MailingList.zEmail.ViewValue), Convert.ToString(MailingList.zEmail.ViewValue), Convert.ToString(MailingList.zEmail.CurrentValue)); // Add prefix/suffix
			MailingList.zEmail.LinkAttrs["target"] = "_blank"; // Add target
			if (MailingList.Export != "") MailingList.zEmail.HrefValue = ew_ConvertFullUrl(MailingList.zEmail.HrefValue);
		} else {
			MailingList.zEmail.HrefValue = "";
		}
		MailingList.zEmail.TooltipValue = "";

		// Active
		MailingList.Active.LinkCustomAttributes = "";
		MailingList.Active.HrefValue = "";
		MailingList.Active.TooltipValue = "";

		// Remove
		MailingList.Remove.LinkCustomAttributes = "";
		MailingList.Remove.HrefValue = "";
		MailingList.Remove.TooltipValue = "";
	} else if (MailingList.RowType == EW_ROWTYPE_EDIT) { // Edit row

		// RegisterDate
		MailingList.RegisterDate.EditCustomAttributes = "";
		MailingList.RegisterDate.EditValue = ew_FormatDateTime(MailingList.RegisterDate.CurrentValue, 7);

		// zName
		MailingList.zName.EditCustomAttributes = "";
		MailingList.zName.EditValue = ew_HtmlEncode(MailingList.zName.CurrentValue);

		// CompanyName
		MailingList.CompanyName.EditCustomAttributes = "";
		MailingList.CompanyName.EditValue = ew_HtmlEncode(MailingList.CompanyName.CurrentValue);

		// MobileNo
		MailingList.MobileNo.EditCustomAttributes = "";
		MailingList.MobileNo.EditValue = ew_HtmlEncode(MailingList.MobileNo.CurrentValue);

		// zEmail
		MailingList.zEmail.EditCustomAttributes = "";
		MailingList.zEmail.EditValue = ew_HtmlEncode(MailingList.zEmail.CurrentValue);

		// Active
		MailingList.Active.EditCustomAttributes = "";
		alwrk = new System.Collections.ArrayList();
		odwrk = new System.Collections.Specialized.OrderedDictionary();
		odwrk.Add("0", "1");
		odwrk.Add("1", Interaction.IIf(ew_NotEmpty(MailingList.Active.FldTagCaption(1)), MailingList.Active.FldTagCaption(1), "Yes"));
		alwrk.Add(odwrk);
		odwrk = new System.Collections.Specialized.OrderedDictionary();
		odwrk.Add("0", "0");
		odwrk.Add("1", Interaction.IIf(ew_NotEmpty(MailingList.Active.FldTagCaption(2)), MailingList.Active.FldTagCaption(2), "No"));
		alwrk.Add(odwrk);
		MailingList.Active.EditValue = alwrk;

		// Remove
		MailingList.Remove.EditCustomAttributes = "";
		alwrk = new System.Collections.ArrayList();
		odwrk = new System.Collections.Specialized.OrderedDictionary();
		odwrk.Add("0", "1");
		odwrk.Add("1", Interaction.IIf(ew_NotEmpty(MailingList.Remove.FldTagCaption(1)), MailingList.Remove.FldTagCaption(1), "Yes"));
		alwrk.Add(odwrk);
		odwrk = new System.Collections.Specialized.OrderedDictionary();
		odwrk.Add("0", "0");
		odwrk.Add("1", Interaction.IIf(ew_NotEmpty(MailingList.Remove.FldTagCaption(2)), MailingList.Remove.FldTagCaption(2), "No"));
		alwrk.Add(odwrk);
		MailingList.Remove.EditValue = alwrk;

		// RegisterDate
		MailingList.RegisterDate.HrefValue = "";

		// zName
		MailingList.zName.HrefValue = "";

		// CompanyName
		MailingList.CompanyName.HrefValue = "";

		// MobileNo
		MailingList.MobileNo.HrefValue = "";

		// zEmail
		if (! Information.IsDBNull(MailingList.zEmail.CurrentValue)) {
			MailingList.zEmail.HrefValue = "mailto:" + Interaction.IIf(ew_NotEmpty(MailingList.zEmail.EditValue), Convert.ToString(MailingList.zEmail.EditValue), Convert.ToString(MailingList.zEmail.CurrentValue)); // Add prefix/suffix
			MailingList.zEmail.LinkAttrs["target"] = "_blank"; // Add target
			if (MailingList.Export != "") MailingList.zEmail.HrefValue = ew_ConvertFullUrl(MailingList.zEmail.HrefValue);
		} else {
			MailingList.zEmail.HrefValue = "";
		}

		// Active
		MailingList.Active.HrefValue = "";

		// Remove
		MailingList.Remove.HrefValue = "";
	}
	if (MailingList.RowType == EW_ROWTYPE_ADD ||
		MailingList.RowType == EW_ROWTYPE_EDIT ||
		MailingList.RowType == EW_ROWTYPE_SEARCH) // Update field titles
		MailingList.SetupFieldTitles();
	if (MailingList.RowType != EW_ROWTYPE_AGGREGATEINIT) MailingList.Row_Rendered();
}
//
// Validate form
//
public bool ValidateForm() {

	// Initialize form error message
	gsFormError = "";

	// Check if validation required
	if (ew_Empty(MailingList.RegisterDate.FormValue)) ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + MailingList.RegisterDate.FldCaption);
	if (! ew_CheckEuroDate(Convert.ToString(MailingList.RegisterDate.FormValue))) ew_AddMessage(ref gsFormError, MailingList.RegisterDate.FldErrMsg);
	if (! ew_CheckEmail(Convert.ToString(MailingList.zEmail.FormValue))) ew_AddMessage(ref gsFormError, MailingList.zEmail.FldErrMsg);
	bool ValidateForm = ew_Empty(gsFormError);

	// Call Form Custom Validate event
	string sFormCustomError = "";
	ValidateForm = ValidateForm && Form_CustomValidate(ref sFormCustomError);
	ew_AddMessage(ref gsFormError, sFormCustomError);

	// Return validate result
	return ValidateForm;
}
//
// Update record based on key values
//
public bool EditRow() {
	bool EditRow;
	System.Data.SqlClient.SqlDataReader drRowset = null;
	System.Collections.Specialized.OrderedDictionary rsnew = new System.Collections.Specialized.OrderedDictionary();
	MailingList.CurrentFilter = MailingList.KeyFilter;
	string sSql = MailingList.SQL;
	try {
		drRowset = Conn.GetDataReader(sSql);
	}
	catch (Exception ex) {
		FailureMessage = ex.Message;
		if (drRowset != null) drRowset.Close();
		return false;
	}
	if (! drRowset.Read()) {
		drRowset.Close();
		return false;
	}
	System.Collections.Specialized.OrderedDictionary rsold;
	try {
		rsold = Conn.GetRow(ref drRowset);
		MailingList.RegisterDate.SetDbValue(ref rsnew, ew_UnformatDateTime(MailingList.RegisterDate.CurrentValue, 7), System.DBNull.Value, MailingList.RegisterDate.ReadOnly);
		MailingList.zName.SetDbValue(ref rsnew, MailingList.zName.CurrentValue, System.DBNull.Value, MailingList.zName.ReadOnly);
		MailingList.CompanyName.SetDbValue(ref rsnew, MailingList.CompanyName.CurrentValue, System.DBNull.Value, MailingList.CompanyName.ReadOnly);
		MailingList.MobileNo.SetDbValue(ref rsnew, MailingList.MobileNo.CurrentValue, System.DBNull.Value, MailingList.MobileNo.ReadOnly);
		MailingList.zEmail.SetDbValue(ref rsnew, MailingList.zEmail.CurrentValue, System.DBNull.Value, MailingList.zEmail.ReadOnly);
		MailingList.Active.SetDbValue(ref rsnew, ew_ConvertToBool(MailingList.Active.CurrentValue), System.DBNull.Value, MailingList.Active.ReadOnly);
		MailingList.Remove.SetDbValue(ref rsnew, ew_ConvertToBool(MailingList.Remove.CurrentValue), System.DBNull.Value, MailingList.Remove.ReadOnly);
	}
	catch (Exception ex) {
		FailureMessage = ex.Message;
		drRowset.Close();
		return false;
	}
	drRowset.Close();

	// Call Row Updating event
	if (MailingList.Row_Updating(rsold, ref rsnew)) {
		try {
			if (rsnew.Count > 0)
				EditRow = MailingList.Update(ref rsnew) > 0;
			else
				EditRow = true; // No field to update
		}
		catch (Exception ex) {
			FailureMessage = ex.Message;
			return false;
		}
	} else {
		if (MailingList.CancelMessage != "") {
			FailureMessage = MailingList.CancelMessage;
			MailingList.CancelMessage = "";
		} else {
			FailureMessage = Language.Phrase("UpdateCancelled");
		}
		EditRow = false;
	}
	if (EditRow) {
		MailingList.Row_Updated(rsold, rsnew);
	}
	return EditRow;
}

// Page Load event
public void Page_Load() {
}

// Page Unload event
public void Page_Unload() {
}

// Page Redirecting event
public void Page_Redirecting(ref string url) {
}

// Message Showing event
public void Message_Showing(ref string msg, string type) {
}

// Page Data Rendering event
public void Page_DataRendering(ref string header) {
}

// Page Data Rendered event
public void Page_DataRendered(ref string footer) {
}

// Form Custom Validate event
public bool Form_CustomValidate(ref string CustomError) {

	// Return error message in CustomError
	return true;
}
} // End cMailingList_edit Class
} // End MailingListedit Partial Class
