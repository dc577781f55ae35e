using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Specialized;

public partial class Usersdelete : AspNetMaker9_Travel_System_Centralized {

    public cUsers_delete Users_delete;

    protected void Page_Load(object sender, EventArgs e) {
        AspNetMaker9_Travel_System_Centralized page = this;
        Users_delete = new cUsers_delete(ref page);
        CurrentPage = Users_delete;
        Users_delete.Page_Init();
        Response.Buffer = true;
        ew_Header(false);
        Users_delete.Page_Main();
    }

    protected void Page_Unload(object sender, EventArgs e) {
        if (Users_delete != null) Users_delete.Dispose();
    }

    #region cUsers_delete

    public class cUsers_delete : AspNetMakerPage, IDisposable {
        public string Message {
            get { return Convert.ToString(HttpContext.Current.Session["Travel_System_Centralized_Message"]); }
            set { string sMsg = Convert.ToString(HttpContext.Current.Session["Travel_System_Centralized_Message"]);
                ew_AddMessage(ref sMsg, value);
                HttpContext.Current.Session["Travel_System_Centralized_Message"] = sMsg; }
        }

        public string FailureMessage {
            get { return Convert.ToString(HttpContext.Current.Session["Travel_System_Centralized_Failure_Message"]); }
            set { string sMsg = Convert.ToString(HttpContext.Current.Session["Travel_System_Centralized_Failure_Message"]);
                ew_AddMessage(ref sMsg, value);
                HttpContext.Current.Session["Travel_System_Centralized_Failure_Message"] = sMsg; }
        }

        public string SuccessMessage {
            get { return Convert.ToString(HttpContext.Current.Session["Travel_System_Centralized_Success_Message"]); }
            set { string sMsg = Convert.ToString(HttpContext.Current.Session["Travel_System_Centralized_Success_Message"]);
                ew_AddMessage(ref sMsg, value);
                HttpContext.Current.Session["Travel_System_Centralized_Success_Message"] = sMsg; }
        }

        public void ShowMessage() {
            string sMessage, sSuccessMessage, sFailureMessage;
            sMessage = Message;
            Message_Showing(ref sMessage, "");
            if (ew_NotEmpty(sMessage)) {
                ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
                HttpContext.Current.Session["Travel_System_Centralized_Message"] = ""; // Clear message in Session
            }
            sSuccessMessage = SuccessMessage;
            Message_Showing(ref sSuccessMessage, "success");
            if (ew_NotEmpty(sSuccessMessage)) {
                ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
                HttpContext.Current.Session["Travel_System_Centralized_Success_Message"] = ""; // Clear message in Session
            }
            sFailureMessage = FailureMessage;
            Message_Showing(ref sFailureMessage, "failure");
            if (ew_NotEmpty(sFailureMessage)) {
                ew_Write("<p class=\"ewErrorMessage\">" + sFailureMessage + "</p>");
                HttpContext.Current.Session["Travel_System_Centralized_Failure_Message"] = ""; // Clear message in Session
            }
        }

        private ArrayList RsWrk;
        private DbDataReader drWrk;
        private string sSqlWrk;
        private string sWhereWrk;
        private string sFilterWrk;
        private string[] arwrk;
        private ArrayList alwrk;
        private OrderedDictionary odwrk;
        private string[] armultiwrk;
        public string PageHeader = "";
        public string PageFooter = "";
        public int TotalRecs = 0;
        public int RecCnt;
        public ArrayList RecKeys;
        public SqlDataReader Recordset;

        public string PageUrl {
            get {
                string url;
                url = ew_CurrentPage() + "?";
                if (Users.UseTokenInUrl) url += "t=" + Users.TableVar + "&"; // Add page token
                return url;
            }
        }

        public void ShowPageHeader() {
            string sHeader = PageHeader;
            this.Page_DataRendering(ref sHeader);
            if (ew_NotEmpty(sHeader)) // Header exists, display
                ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
        }

        public void ShowPageFooter() {
            string sFooter = PageFooter;
            this.Page_DataRendered(ref sFooter);
            if (ew_NotEmpty(sFooter)) // Footer exists, display
                ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
        }

        // -----------------------------------------
        //  Validate page request
        // -----------------------------------------
        public bool IsPageRequest() {
            if (Users.UseTokenInUrl) {
                bool bPageRequest = false;
                if (ObjForm != null)
                    bPageRequest = ( Users.TableVar == Convert.ToString(ObjForm.GetValue("t"))); // Main table name
                if (ew_Get("t") != "")
                    bPageRequest = (Users.TableVar == ew_Get("t")); // Main table name
                return bPageRequest;
            } else {
                return true;
            }
        }

        public Usersdelete AspNetPage {
            get { return (Usersdelete)m_ParentPage; }
        }

        #region Users
        //
        // Table class (Users)
        //
        public cUsers Users {
            get { return ParentPage.Users; }
            set { ParentPage.Users = value; }
        }

        #endregion
        //
        // Page class constructor
        //
        public cUsers_delete(ref AspNetMaker9_Travel_System_Centralized APage) {
            m_ParentPage = APage;
            m_Page = this;
            m_PageID = "delete";
            m_PageObjName = "Users_delete";
            m_PageObjTypeName = "cUsers_delete";

            #region
            // Initialize language object
            AspNetMakerPage pg;
            if (Language == null) {
                pg = this;
                Language = new cLanguage(ref pg);
            }

            // Initialize table object
            if (Users == null) {
                pg = this;
                Users = new cUsers(ref pg);
            }

            #endregion
            // Table name (for backward compatibility)
            m_TableName = "Users";

            #region
            // Table object (Users)
            m_Table = Users;
            CurrentTable = Users;

            #endregion
            if (Conn == null) Conn = new cConnection();
        }

        // -----------------------------------------
        // Page_Init
        public void Page_Init() {                       
            // Security
            AspNetMakerBase pg = this;
            Security = new cAdvancedSecurity(ref pg);
            if (!Security.IsLoggedIn()) Security.AutoLogin();
            if (!Security.IsLoggedIn()) {
                Security.SaveLastUrl();
                Page_Terminate("login.aspx");
            }
            #region
            Security.TablePermission_Loading();
            Security.LoadCurrentUserLevel(this.TableName);
            Security.TablePermission_Loaded();
            if (!Security.IsLoggedIn()) {
                Security.SaveLastUrl();
                Page_Terminate("login.aspx");
            }
            if (!Security.CanDelete) {
                Security.SaveLastUrl();
                Page_Terminate("Userslist.aspx");
            }
            #endregion
            Security.UserID_Loading();
            if (Security.IsLoggedIn()) Security.LoadUserID();
            Security.UserID_Loaded();
            if (Security.IsLoggedIn() && ew_Empty(Security.CurrentUserID)) {
                HttpContext.Current.Session["Travel_System_Centralized_Failure_Message"] = Language.Phrase("NoPermission"); // Set no permission
                Page_Terminate("Userslist.aspx");
            }

            ParentPage.Page_Loading(); // Page Loading event

            this.Page_Load(); // Page Load event

        }

        // -----------------------------------------
        // Page_Terminate
        // Terminate page
        public void Dispose() {
            this.Page_Terminate("");
        }

        public void Page_Terminate(string url) {

            // Page Unload event
            this.Page_Unload();

            ParentPage.Page_Unloaded();

            // Global Page Unloaded event (if any)
            string sRedirectUrl = url;
            Page_Redirecting(ref sRedirectUrl);

            // Close connection
            Conn.Dispose();

            #region
            // Table object dispose
            Users.Dispose();

            #endregion

            // Go to URL if specified
            if (ew_NotEmpty(sRedirectUrl)){
                HttpContext.Current.Response.Clear();
                HttpContext.Current.Response.Redirect(sRedirectUrl);
            }
        }

        // -----------------------------------------
        // Page main
        public void Page_Main() {            
            // Set up Record Set
            RecKeys = Users.GetRecordKeys();

            // Set up filter (SQL WHERE clause)
            string sFilter = Users.GetKeyFilter();
            if (ew_Empty(sFilter))
                this.Page_Terminate("Userslist.aspx"); // Prevent SQL injection, return to list
            Users.CurrentFilter = sFilter;

            if (ew_Post("a_delete") != ""){
                Users.CurrentAction = ew_Post("a_delete");
            } else {
                Users.CurrentAction = "I";	// Display with input box
            }

            switch (Users.CurrentAction) {
                case "D":
                    Users.SendEmail = true; // Send email on update success
                    if (this.DeleteRows()) { // Delete rows
                        SuccessMessage = Language.Phrase("DeleteSuccess"); // Set up success message
                        // Go back to return url
                        Page_Terminate(Users.ReturnUrl);
                    }
                    break;
            } // Case
        }

        // Load Recordset
        public SqlDataReader LoadRecordset() {
            SqlDataReader rs;
            string sFilter = Users.CurrentFilter;

            // Call Recordset Selecting event
            Users.Recordset_Selecting(ref sFilter);

            // Set up filter (SQL WHERE clause) and get return SQL
            Users.CurrentFilter = sFilter;
            string sSql = Users.ListSQL;
            TotalRecs = -1;
            try {
                string sCountSQL = Users.SelectCountSQL;
                TotalRecs = Convert.ToInt32(Conn.ExecuteScalar(sCountSQL));
            }
            catch (Exception ex) {
                TotalRecs = -1;
            }
            rs = Conn.GetDataReader(sSql);
            if (TotalRecs < 0 && rs != null && rs.HasRows) {
                TotalRecs = 0;
                while (rs.Read()) {
                    TotalRecs++;
                }
                rs.Close();
                rs = Conn.GetDataReader(sSql);
            }
            Users.Recordset_Selected(rs);
            return rs;
        }

        // Load row
        public bool LoadRow() {
            SqlDataReader rs = null;
            string sFilter = Users.KeyFilter;

            // Call Row Selecting event
            Users.Row_Selecting(ref sFilter);

            // Set up filter (SQL WHERE clause) and get return SQL
            Users.CurrentFilter = sFilter;
            string sSql = Users.SQL;
            try {
                rs = Conn.GetTempDataReader(sSql);
                if (!rs.Read()) return false;
                LoadRowValues(ref rs); // Load row values
                return true;
            } catch  {
                return false;
            } finally {
               Conn.CloseTempDataReader();
            }
        }

        // Load row values from recordset
        public void LoadRowValues(ref SqlDataReader dr) {
            if (dr == null) return;

            // Call Row Selected event
            OrderedDictionary row = Conn.GetRow(ref dr );
            Users.Row_Selected(ref row);
            Users.UserID.DbValue = row["UserID"];
            Users.FullName.DbValue = row["FullName"];
            Users.JobTitle.DbValue = row["JobTitle"];
            Users.zEmail.DbValue = row["Email"];
            Users.Mobile.DbValue = row["Mobile"];
            Users.Username.DbValue = row["Username"];
            Users.Password.DbValue = row["Password"];
            Users.UserLevel.DbValue = row["UserLevel"];
            Users.AgentID.DbValue = row["AgentID"];
            Users.CompanyID.DbValue = row["CompanyID"];
            Users.UserTypeID.DbValue = row["UserTypeID"];
        }

        //  Render row values based on field settings
        public void RenderRow() {
            Users.Row_Rendering();

            if (Users.RowType == EW_ROWTYPE_VIEW) { // View row
                // FullName
                Users.FullName.ViewValue = Users.FullName.CurrentValue;
                Users.FullName.ViewCustomAttributes = "";

                // JobTitle
                Users.JobTitle.ViewValue = Users.JobTitle.CurrentValue;
                Users.JobTitle.ViewCustomAttributes = "";

                // Email
                Users.zEmail.ViewValue = Users.zEmail.CurrentValue;
                Users.zEmail.ViewCustomAttributes = "";

                // Mobile
                Users.Mobile.ViewValue = Users.Mobile.CurrentValue;
                Users.Mobile.ViewCustomAttributes = "";

                // Username
                Users.Username.ViewValue = Users.Username.CurrentValue;
                Users.Username.ViewCustomAttributes = "";

                // Password
                Users.Password.ViewValue = "********";
                Users.Password.ViewCustomAttributes = "";

                // UserLevel
                if ((Security.CurrentUserLevel & EW_ALLOW_ADMIN) == EW_ALLOW_ADMIN) {
                    if (ew_NotEmpty(Users.UserLevel.CurrentValue)) {
                        sFilterWrk = "[UserLevelID] = " + ew_AdjustSql(Users.UserLevel.CurrentValue) + "";
                        sSqlWrk = "SELECT [UserLevelName] FROM [dbo].[UserLevels]";
                        sWhereWrk = "";
                        if (sFilterWrk != "") {
                            if (sWhereWrk != "") sWhereWrk += " AND ";
                            sWhereWrk += "(" + sFilterWrk + ")";
                        }
                        if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
                        drWrk = Conn.GetTempDataReader(sSqlWrk);	
                        if (drWrk.Read()) {
                            Users.UserLevel.ViewValue = drWrk["UserLevelName"];
                        } else {
                            Users.UserLevel.ViewValue = Users.UserLevel.CurrentValue;
                        }
                        Conn.CloseTempDataReader();
                    } else {
                        Users.UserLevel.ViewValue = System.DBNull.Value;
                    }
                } else {
                    Users.UserLevel.ViewValue = "********";
                }
                Users.UserLevel.ViewCustomAttributes = "";

                // AgentID
                if (ew_NotEmpty(Users.AgentID.CurrentValue)) {
                    sFilterWrk = "[AgentID] = " + ew_AdjustSql(Users.AgentID.CurrentValue) + "";
                    sSqlWrk = "SELECT [AgentName_Unused] FROM [dbo].[Agents]";
                    sWhereWrk = "";
                    if (sFilterWrk != "") {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + sFilterWrk + ")";
                    }
                    if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
                    sSqlWrk += " ORDER BY [AgentName_Unused] Asc";
                    drWrk = Conn.GetTempDataReader(sSqlWrk);	
                    if (drWrk.Read()) {
                        Users.AgentID.ViewValue = drWrk["AgentName_Unused"];
                    } else {
                        Users.AgentID.ViewValue = Users.AgentID.CurrentValue;
                    }
                    Conn.CloseTempDataReader();
                } else {
                    Users.AgentID.ViewValue = System.DBNull.Value;
                }
                Users.AgentID.ViewCustomAttributes = "";

                // CompanyID
                if (ew_NotEmpty(Users.CompanyID.CurrentValue)) {
                    sFilterWrk = "[CompanyID] = " + ew_AdjustSql(Users.CompanyID.CurrentValue) + "";
                    sSqlWrk = "SELECT [Name_Unused] FROM [dbo].[Company]";
                    sWhereWrk = "";
                    sLookupTblFilter = "[CompanyID] >= 0"; // Set up filter in Lookup SQL
                    if (ew_NotEmpty(sLookupTblFilter)) {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + sLookupTblFilter + ")";
                    }
                    if (sFilterWrk != "") {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + sFilterWrk + ")";
                    }
                    if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
                    sSqlWrk += " ORDER BY [Name_Unused] Asc";
                    drWrk = Conn.GetTempDataReader(sSqlWrk);	
                    if (drWrk.Read()) {
                        Users.CompanyID.ViewValue = drWrk["Name_Unused"];
                    } else {
                        Users.CompanyID.ViewValue = Users.CompanyID.CurrentValue;
                    }
                    Conn.CloseTempDataReader();
                } else {
                    Users.CompanyID.ViewValue = System.DBNull.Value;
                }
                Users.CompanyID.ViewCustomAttributes = "";

                // UserTypeID
                if (ew_NotEmpty(Users.UserTypeID.CurrentValue)) {
                    sFilterWrk = "[UserTypeID] = " + ew_AdjustSql(Users.UserTypeID.CurrentValue) + "";
                    sSqlWrk = "SELECT [UserTypeName] FROM [dbo].[UserType]";
                    sWhereWrk = "";
                    sLookupTblFilter = "[Show] = 1"; // Set up filter in Lookup SQL
                    if (ew_NotEmpty(sLookupTblFilter)) {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + sLookupTblFilter + ")";
                    }
                    if (sFilterWrk != "") {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + sFilterWrk + ")";
                    }
                    if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
                    sSqlWrk += " ORDER BY [UserTypeName] Asc";
                    drWrk = Conn.GetTempDataReader(sSqlWrk);	
                    if (drWrk.Read()) {
                        Users.UserTypeID.ViewValue = drWrk["UserTypeName"];
                    } else {
                        Users.UserTypeID.ViewValue = Users.UserTypeID.CurrentValue;
                    }
                    Conn.CloseTempDataReader();
                } else {
                    Users.UserTypeID.ViewValue = System.DBNull.Value;
                }
                Users.UserTypeID.ViewCustomAttributes = "";

                // FullName
                Users.FullName.LinkCustomAttributes = "";
                Users.FullName.HrefValue = "";
                Users.FullName.TooltipValue = "";

                // JobTitle
                Users.JobTitle.LinkCustomAttributes = "";
                Users.JobTitle.HrefValue = "";
                Users.JobTitle.TooltipValue = "";

                // Mobile
                Users.Mobile.LinkCustomAttributes = "";
                Users.Mobile.HrefValue = "";
                Users.Mobile.TooltipValue = "";

                // Username
                Users.Username.LinkCustomAttributes = "";
                Users.Username.HrefValue = "";
                Users.Username.TooltipValue = "";

                // UserLevel
                Users.UserLevel.LinkCustomAttributes = "";
                Users.UserLevel.HrefValue = "";
                Users.UserLevel.TooltipValue = "";

                // AgentID
                Users.AgentID.LinkCustomAttributes = "";
                Users.AgentID.HrefValue = "";
                Users.AgentID.TooltipValue = "";

                // CompanyID
                Users.CompanyID.LinkCustomAttributes = "";
                Users.CompanyID.HrefValue = "";
                Users.CompanyID.TooltipValue = "";

                // UserTypeID
                Users.UserTypeID.LinkCustomAttributes = "";
                Users.UserTypeID.HrefValue = "";
                Users.UserTypeID.TooltipValue = "";
            }

            // Call Row Rendered event
            if (Users.RowType != EW_ROWTYPE_AGGREGATEINIT)
                Users.Row_Rendered();
        }

        // Delete records based on current filter
        public bool DeleteRows() {
            bool DeleteRows = true;
            SqlDataReader rs = null;
            try {
                string sSql = Users.SQL;
                rs = Conn.GetDataReader(sSql);
                if (rs == null) {
                    return false;
                } else if (!rs.HasRows) {
                    FailureMessage = Language.Phrase("NoRecord"); // No record found
                    rs.Close();
                    rs.Dispose();
                    return false;
                }
            } catch (Exception e) {
                FailureMessage = e.Message;
                return false;
            }
            if (!Security.CanDelete) {
                FailureMessage = Language.Phrase("NoDeletePermission"); // No delete permission
                return false;
            }

            // Clone old rows
            ArrayList rsold = Conn.GetRows(ref rs);
            rs.Close();
            rs.Dispose();
            Conn.BeginTrans();

            // Call row deleting event
            if (DeleteRows) {
                foreach (OrderedDictionary row in rsold) {
                    DeleteRows = Users.Row_Deleting(row);
                    if (!DeleteRows)
                        break;
                }
            }
            if (DeleteRows) {
                string sKey = "";
                string sThisKey;
                foreach (OrderedDictionary row in rsold) {
                    sThisKey = "";
                    sThisKey += Convert.ToString(row["UserID"]);
                    try {
                        OrderedDictionary rowDelete = row;
                        Users.Delete(ref rowDelete); // Delete
                    } catch (Exception e) {
                        FailureMessage = e.Message;
                        Conn.RollbackTrans(); // Rollback changes
                        return false;
                    }
                    if (sKey != "") sKey += ", ";
                    sKey += sThisKey;
                }
            } else {

                // Set up error message
                if (ew_NotEmpty(Users.CancelMessage)) {
                    FailureMessage = Users.CancelMessage;
                    Users.CancelMessage = "";
                } else {
                    FailureMessage = Language.Phrase("DeleteCancelled");
                }
            }
            if (DeleteRows) {
                Conn.CommitTrans(); // Commit the changes
            } else {
                Conn.RollbackTrans(); // Rollback changes
            }

            // Call Row Deleted event
            if (DeleteRows) {
                foreach (OrderedDictionary row in rsold) {
                    Users.Row_Deleted(row);
                }
            }
            return DeleteRows;
        }
        #region Page Class event functions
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
        // type = ""|"success"|"failure"
        public void Message_Showing(ref string msg, string type) {
        }

        // Page Data Rendering event
        public void Page_DataRendering(ref string header) {
        }

        // Page Data Rendered event
        public void Page_DataRendered(ref string footer) {
        }
        #endregion
    }
    #endregion
} // End of class
