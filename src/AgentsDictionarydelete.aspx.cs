using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Web;

//
// ASP.NET page (AgentsDictionarydelete)
//
public partial class AgentsDictionarydelete : AspNetMaker9_Travel_System_Centralized {
    public AgentsDictionarydelete.cAgentsDictionary_delete AgentsDictionary_delete;

    //
    // Page Load
    //
    protected void Page_Load(object sender, System.EventArgs e) {
        AspNetMaker9_Travel_System_Centralized APage = this;
        AgentsDictionary_delete = new AgentsDictionarydelete.cAgentsDictionary_delete(ref APage);
        CurrentPage = AgentsDictionary_delete;
        AgentsDictionary_delete.Page_Init();
        Response.Buffer = true;
        ew_Header(false);
        AgentsDictionary_delete.Page_Main();
    }

    //
    // Page Unload
    //
    protected void Page_Unload(object sender, System.EventArgs e) {
        if (AgentsDictionary_delete != null)
            AgentsDictionary_delete.Dispose();
    }

    #region Page class

    // Page class
    public class cAgentsDictionary_delete : AspNetMakerPage, IDisposable {

        private System.Collections.ArrayList RsWrk;
        private System.Data.Common.DbDataReader drWrk;
        private string sSqlWrk;
        private string sWhereWrk;
        private string sFilterWrk;
        private string[] arwrk;
        private System.Collections.ArrayList alwrk;
        private System.Collections.Specialized.OrderedDictionary odwrk;
        private string[] armultiwrk;
        public string PageHeader;
        public string PageFooter;
        public int TotalRecs;
        public int RecCnt;
        public System.Collections.ArrayList RecKeys;

        // Message
        public string Message {
            get {
                return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Message"));
            }
            set {   
                string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
                ew_AddMessage(ref sMessage, value);
                set_ew_Session("Travel_System_Centralized_Message", sMessage);
            }
        }

        // Failure Message
        public string FailureMessage {
            get {
                return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
            }
            set {
                string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
                ew_AddMessage(ref sMessage, value);
                set_ew_Session("Travel_System_Centralized_Failure_Message", sMessage);
            }

        }

        // Success Message
        public string SuccessMessage {
            get {
                return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
            }
            set {
                string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
                ew_AddMessage(ref sMessage, value);
                set_ew_Session("Travel_System_Centralized_Success_Message", sMessage);
            }
        }

        // Show message
        public void ShowMessage()
        {
            string sMessage;

            // Message
            sMessage = Message;
            Message_Showing(ref sMessage, "");
            if (ew_NotEmpty(sMessage)) {
                ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
                set_ew_Session("Travel_System_Centralized_Message", "");
            }

            // Success message
            string sSuccessMessage = SuccessMessage;
            Message_Showing(ref sSuccessMessage, "success");
            if (ew_NotEmpty(sSuccessMessage)) {
                ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
                set_ew_Session("Travel_System_Centralized_Success_Message", "");
            }

            // Failure message
            sMessage = FailureMessage;
            Message_Showing(ref sMessage, "failure");
            if (ew_NotEmpty(sMessage)) {
                ew_Write("<p class=\"ewErrorMessage\">" + sMessage + "</p>");
                set_ew_Session("Travel_System_Centralized_Failure_Message", "");
            }
        }

        // Page URL
        public string PageUrl {
            get {
                string sUrl = ew_CurrentPage() + "?";
                if (AgentsDictionary.UseTokenInUrl)
                    sUrl += "t=" + AgentsDictionary.TableVar + "&"; // Add page token
                return sUrl;
            }
        }

        // Show Page Header
        public void ShowPageHeader()
        {
            string sHeader = PageHeader;
            Page_DataRendering(ref sHeader);
            if (ew_NotEmpty(sHeader)) // Header exists, display
                ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
        }

        // Show Page Footer
        public void ShowPageFooter()
        {
            string sFooter = PageFooter;
            Page_DataRendered(ref sFooter);
            if (ew_NotEmpty(sFooter)) // Footer exists, display
                ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
        }

        // Is page request
        public bool IsPageRequest()
        {
            if (AgentsDictionary.UseTokenInUrl) {
                bool blnPageRequest = false;
                if (ObjForm != null)
                    blnPageRequest = Operators.ConditionalCompareObjectEqual(AgentsDictionary.TableVar, ObjForm.GetValue("t"), false);
                if ( ew_Get("t") != "")
                    blnPageRequest = (AgentsDictionary.TableVar == ew_Get("t"));
                return blnPageRequest;
            } else {
                return true;
            }
        }

        #region Page Class Constructor

        public AgentsDictionarydelete AspNetPage {
            get { return (AgentsDictionarydelete)m_ParentPage; }
        }

        public AspNetMaker9_Travel_System_Centralized.cAgentsDictionary AgentsDictionary {
            get { return ParentPage.AgentsDictionary; }
            set { ParentPage.AgentsDictionary = value; }
        }

        public AspNetMaker9_Travel_System_Centralized.cUsers Users {
            get { return ParentPage.Users; }
            set { ParentPage.Users = value; }
        }

        //
        // Page class constructor
        //
        public cAgentsDictionary_delete(ref AspNetMaker9_Travel_System_Centralized APage) {
            PageHeader = "";
            PageFooter = "";
            m_ParentPage = APage;
            m_Page = this;
            m_PageID = "delete";
            m_PageObjName = "AgentsDictionary_delete";
            m_PageObjTypeName = "cAgentsDictionary_delete";
            AspNetMakerPage pageRef;

            // Language object
            if (Language == null) {
                pageRef = this;
                Language = new cLanguage(ref pageRef);
            }

            // Table object (AgentsDictionary)
            if (AgentsDictionary == null) {
                pageRef = this;
                AgentsDictionary = new cAgentsDictionary(ref pageRef);
            }

            // Table object (Users)
            if (Users == null) {
                pageRef = this;
                Users = new cUsers(ref pageRef);
            }

            // Table object (AgentsDictionary)
            m_TableName = "AgentsDictionary";
            m_Table = AgentsDictionary;
            CurrentTable = AgentsDictionary; // Save ref to current table

            // Connect to database
            if (Conn == null)
                Conn = new AspNetMaker9_Travel_System_Centralized.cConnection();
        }

        #endregion

        #region Page initializing

        //Page Init
        public void Page_Init()
        {

            // Security
            AspNetMakerBase basePage = this;
            Security = new cAdvancedSecurity(ref basePage);
            if (!Security.IsLoggedIn())
                Security.AutoLogin();
            if (!Security.IsLoggedIn()) {
                Security.SaveLastUrl();
                Page_Terminate("login.aspx");
            }

            // Check permission
            Security.TablePermission_Loading();
            Security.LoadCurrentUserLevel(this.TableName);
            Security.TablePermission_Loaded();
            if (!Security.IsLoggedIn()) {
                Security.SaveLastUrl();
                Page_Terminate("login.aspx");
            }
            if (!Security.CanDelete) {
                Security.SaveLastUrl();
                Page_Terminate("AgentsDictionarylist.aspx");
            }
            Security.UserID_Loading();
            if (Security.IsLoggedIn())
                Security.LoadUserID();
            Security.UserID_Loaded();
            ParentPage.Page_Loading();

            // Page Load event
            Page_Load();
        }

        #endregion

        public void Dispose()
        {
            Page_Terminate("");
        }

        // Terminate page
        public void Page_Terminate(string url)
        {

            // Page unload event
            Page_Unload();
            ParentPage.Page_Unloaded();

            // Global page redirecting event
            string sRedirect = url;
            Page_Redirecting(ref sRedirect);
            this.Conn.Dispose();
            AgentsDictionary.Dispose();
            Users.Dispose();
            if (ew_NotEmpty(sRedirect)) {
                HttpContext.Current.Response.Clear();
                HttpContext.Current.Response.Redirect(sRedirect);
            }
        }

        // Recordset
        public System.Data.SqlClient.SqlDataReader Recordset;

        //
        // Page main
        //
        public void Page_Main()
        {

            // Load key parameters
            RecKeys = AgentsDictionary.GetRecordKeys(); // Load record keys
            string sFilter = AgentsDictionary.GetKeyFilter();
            if (ew_Empty(sFilter)) // Nothing to delete
                Page_Terminate("AgentsDictionarylist.aspx");
            AgentsDictionary.CurrentFilter = sFilter;

            // Get action
            if (ew_Post("a_delete") != "")
                AgentsDictionary.CurrentAction = ew_Post("a_delete");
            else
                AgentsDictionary.CurrentAction = "I"; // Display record
            switch (AgentsDictionary.CurrentAction) {
                case "D": // Delete

                    // SendEmail
                    AgentsDictionary.SendEmail = true;
                    if (DeleteRows()) // Delete rows
                    {
                        SuccessMessage = Language.Phrase("DeleteSuccess"); // Set up success message
                        Page_Terminate(AgentsDictionary.ReturnUrl); // Return to caller
                    }
                    break;
            }
        }

        //
        // Load recordset
        //
        public System.Data.SqlClient.SqlDataReader LoadRecordset()
        {

            // Call Recordset Selecting event
            string sTmp = AgentsDictionary.CurrentFilter;
            AgentsDictionary.Recordset_Selecting(ref sTmp);
            AgentsDictionary.CurrentFilter = sTmp;

            // Load List page SQL
            string sSql = AgentsDictionary.ListSQL;

            // Load recordset
            TotalRecs = -1;

            // Load total count
            try {
                string sCnt = AgentsDictionary.SelectCountSQL;
                TotalRecs = Conversions.ToInteger(Conn.ExecuteScalar(sCnt));
            } catch (Exception ex) {
                TotalRecs = -1;
            }
            System.Data.SqlClient.SqlDataReader drTmp = Conn.GetDataReader(sSql);
            if (TotalRecs < 0 && drTmp != null) {
                if (drTmp.HasRows) {
                    TotalRecs = 0;
                    while (drTmp.Read())
                        TotalRecs++;
                    drTmp.Close();
                    drTmp = Conn.GetDataReader(sSql);
                }
            }

            // Call Recordset Selected event
            AgentsDictionary.Recordset_Selected(drTmp);
            return drTmp;
        }

        //
        // Load row
        //
        public bool LoadRow()
        {
            System.Data.SqlClient.SqlDataReader drTmp = null;
            string sSql;
            bool functionReturnValue = false;

            // Call Row Selecting event
            string sTmp = AgentsDictionary.KeyFilter;
            AgentsDictionary.Row_Selecting(ref sTmp);
            AgentsDictionary.CurrentFilter = sTmp;

            // Load SQL based on filter
            sSql = AgentsDictionary.SQL;
            try {
                drTmp = Conn.GetTempDataReader(sSql);
                if (!drTmp.Read()) {
                    functionReturnValue = false;
                    return functionReturnValue;
                }
                LoadRowValues(ref drTmp);
                functionReturnValue = true;
            } catch (Exception ex) {
                functionReturnValue = false;
            } finally {
                Conn.CloseTempDataReader();
            }
            return functionReturnValue;
        }

        //
        // Load row values
        //
        public void LoadRowValues(ref System.Data.SqlClient.SqlDataReader dr)
        {
            if (dr == null)
                return;

            // Get the field contents
            System.Collections.Specialized.OrderedDictionary row = Conn.GetRow(ref dr);
            // Call Row_Selected event

            AgentsDictionary.Row_Selected(ref row);
            AgentsDictionary.DictionaryID.DbValue = row["DictionaryID"];
            AgentsDictionary.AgentID.DbValue = row["AgentID"];
            AgentsDictionary.LanguageID.DbValue = row["LanguageID"];
            AgentsDictionary.AgentName.DbValue = row["AgentName"];
            AgentsDictionary.UserID_Add.DbValue = row["UserID_Add"];
            AgentsDictionary.Date_Add.DbValue = row["Date_Add"];
            AgentsDictionary.UserID_Edit.DbValue = row["UserID_Edit"];
            AgentsDictionary.Date_Edit.DbValue = row["Date_Edit"];
        }

        //
        // Render row values based on field settings
        //
        public void RenderRow()
        {

            // Call Row_Rendering event
            AgentsDictionary.Row_Rendering();

            // Common render codes for all row types
            // DictionaryID
            // AgentID
            // LanguageID
            // AgentName
            // UserID_Add
            // Date_Add
            // UserID_Edit
            // Date_Edit

            AgentsDictionary.DictionaryID.CellCssStyle = "white-space: nowrap;";
            if (AgentsDictionary.RowType == EW_ROWTYPE_VIEW) { // View row

                // DictionaryID
                AgentsDictionary.DictionaryID.ViewValue = AgentsDictionary.DictionaryID.CurrentValue;
                AgentsDictionary.DictionaryID.ViewCustomAttributes = "";

                // AgentID
                AgentsDictionary.AgentID.ViewValue = AgentsDictionary.AgentID.CurrentValue;
                AgentsDictionary.AgentID.ViewCustomAttributes = "";

                // LanguageID
                AgentsDictionary.LanguageID.ViewValue = AgentsDictionary.LanguageID.CurrentValue;
                AgentsDictionary.LanguageID.ViewCustomAttributes = "";

                // AgentName
                AgentsDictionary.AgentName.ViewValue = AgentsDictionary.AgentName.CurrentValue;
                AgentsDictionary.AgentName.ViewCustomAttributes = "";

                // UserID_Add
                if (ew_NotEmpty(AgentsDictionary.UserID_Add.CurrentValue)) {
                    sFilterWrk = "[UserID] = " + ew_AdjustSql(AgentsDictionary.UserID_Add.CurrentValue) + "";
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
                        AgentsDictionary.UserID_Add.ViewValue = drWrk["FullName"];
                    } else {
                        AgentsDictionary.UserID_Add.ViewValue = AgentsDictionary.UserID_Add.CurrentValue;
                    }
                    Conn.CloseTempDataReader();
                } else {
                    AgentsDictionary.UserID_Add.ViewValue = DBNull.Value;
                }
                AgentsDictionary.UserID_Add.ViewCustomAttributes = "";

                // Date_Add
                AgentsDictionary.Date_Add.ViewValue = AgentsDictionary.Date_Add.CurrentValue;
                AgentsDictionary.Date_Add.ViewValue = ew_FormatDateTime(AgentsDictionary.Date_Add.ViewValue, 11);
                AgentsDictionary.Date_Add.ViewCustomAttributes = "";

                // UserID_Edit
                if (ew_NotEmpty(AgentsDictionary.UserID_Edit.CurrentValue)) {
                    sFilterWrk = "[UserID] = " + ew_AdjustSql(AgentsDictionary.UserID_Edit.CurrentValue) + "";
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
                        AgentsDictionary.UserID_Edit.ViewValue = drWrk["FullName"];
                    } else {
                        AgentsDictionary.UserID_Edit.ViewValue = AgentsDictionary.UserID_Edit.CurrentValue;
                    }
                    Conn.CloseTempDataReader();
                } else {
                    AgentsDictionary.UserID_Edit.ViewValue = DBNull.Value;
                }
                AgentsDictionary.UserID_Edit.ViewCustomAttributes = "";

                // Date_Edit
                AgentsDictionary.Date_Edit.ViewValue = AgentsDictionary.Date_Edit.CurrentValue;
                AgentsDictionary.Date_Edit.ViewValue = ew_FormatDateTime(AgentsDictionary.Date_Edit.ViewValue, 11);
                AgentsDictionary.Date_Edit.ViewCustomAttributes = "";

                // AgentID
                AgentsDictionary.AgentID.LinkCustomAttributes = "";
                AgentsDictionary.AgentID.HrefValue = "";
                AgentsDictionary.AgentID.TooltipValue = "";

                // LanguageID
                AgentsDictionary.LanguageID.LinkCustomAttributes = "";
                AgentsDictionary.LanguageID.HrefValue = "";
                AgentsDictionary.LanguageID.TooltipValue = "";

                // AgentName
                AgentsDictionary.AgentName.LinkCustomAttributes = "";
                AgentsDictionary.AgentName.HrefValue = "";
                AgentsDictionary.AgentName.TooltipValue = "";

                // UserID_Add
                AgentsDictionary.UserID_Add.LinkCustomAttributes = "";
                AgentsDictionary.UserID_Add.HrefValue = "";
                AgentsDictionary.UserID_Add.TooltipValue = "";

                // Date_Add
                AgentsDictionary.Date_Add.LinkCustomAttributes = "";
                AgentsDictionary.Date_Add.HrefValue = "";
                AgentsDictionary.Date_Add.TooltipValue = "";

                // UserID_Edit
                AgentsDictionary.UserID_Edit.LinkCustomAttributes = "";
                AgentsDictionary.UserID_Edit.HrefValue = "";
                AgentsDictionary.UserID_Edit.TooltipValue = "";

                // Date_Edit
                AgentsDictionary.Date_Edit.LinkCustomAttributes = "";
                AgentsDictionary.Date_Edit.HrefValue = "";
                AgentsDictionary.Date_Edit.TooltipValue = "";
            }
            if (AgentsDictionary.RowType != EW_ROWTYPE_AGGREGATEINIT) // Not aggregate init row
                AgentsDictionary.Row_Rendered();
        }

        //
        // Delete records based on current filter
        //
        public bool DeleteRows()
        {
            bool functionReturnValue = false;

            string sKey = "";
            bool DeleteRows = true;
            System.Data.SqlClient.SqlDataReader drTmp = null;
            System.Data.SqlClient.SqlDataReader dr = null;
            try {
                string sSql = AgentsDictionary.SQL;
                drTmp = Conn.GetDataReader(sSql);
                if (drTmp == null) {
                    functionReturnValue = false; // No record deleted
                    return functionReturnValue;
                }
                if (!drTmp.HasRows) {
                    FailureMessage = Language.Phrase("NoRecord"); // No record found
                    drTmp.Close();
                    drTmp.Dispose();
                    functionReturnValue = false; // No record deleted
                    return functionReturnValue;
                }
            } catch (Exception ex) {
                FailureMessage = ex.Message;
                functionReturnValue = false;
                return functionReturnValue;
            }
            if (!Security.CanDelete) {
                FailureMessage = Language.Phrase("NoDeletePermission"); // No delete permission
                functionReturnValue = false; // No record deleted
                return functionReturnValue;
            }

            // Clone old rows
            ArrayList rsold = Conn.GetRows(ref drTmp);
            drTmp.Close();
            drTmp.Dispose();

            // Call row deleting event
            Conn.BeginTrans();
            if (DeleteRows) {
                foreach (System.Collections.Specialized.OrderedDictionary row in rsold) {
                    DeleteRows = AgentsDictionary.Row_Deleting(row);
                    if (!DeleteRows)
                        break;
                }
            }

            // Delete rows
            if (DeleteRows) {
                sKey = "";
                foreach (System.Collections.Specialized.OrderedDictionary row in rsold) {
                    string sThisKey = "";
                    if (sThisKey != "") sThisKey += ",";
                    sThisKey += Convert.ToString(row["DictionaryID"]);
                    try {
                        System.Collections.Specialized.OrderedDictionary rowWrk = row;
                        AgentsDictionary.Delete(ref rowWrk); // Delete
                    } catch (Exception ex) {
                        FailureMessage = ex.Message;
                        Conn.RollbackTrans(); // Rollback changes
                        functionReturnValue = false;
                        return functionReturnValue;
                    }
                    if (sKey != "") sKey += ", ";
                    sKey += sThisKey;
                }
            } else {

                // Set up error message
                if (ew_NotEmpty(AgentsDictionary.CancelMessage)) {
                    FailureMessage = AgentsDictionary.CancelMessage;
                    AgentsDictionary.CancelMessage = "";
                } else {
                    FailureMessage = Language.Phrase("DeleteCancelled");
                }
            }
            if (DeleteRows) {
                Conn.CommitTrans(); // Commit the changes
                foreach (System.Collections.Specialized.OrderedDictionary row in rsold) {
                    AgentsDictionary.Row_Deleted(row);
                }
            } else {
                Conn.RollbackTrans(); // Rollback changes
            }
            functionReturnValue = DeleteRows;
            return functionReturnValue;
        }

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

        //
        // Message Showing event
        // type = "" - message, "success" - success message, "failure" - failure message
        //
        public void Message_Showing(ref string msg, string type) {
        }

        // Page Data Rendering event
        public void Page_DataRendering(ref string header) {
        }

        // Page Data Rendered event
        public void Page_DataRendered(ref string footer) {
        }
    }
    #endregion
}
