#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

public class ApplicationPhotoadd : AspNetMaker9_Travel_System_Centralized, IRequiresSessionState {
    public ApplicationPhotoadd.cApplicationPhoto_add ApplicationPhoto_add;

    //
    // Page_Load
    //
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Page Object
        AspNetMaker9_Travel_System_Centralized APage = this;
        ApplicationPhoto_add = new ApplicationPhotoadd.cApplicationPhoto_add(ref APage);
        CurrentPage = ApplicationPhoto_add;
        ApplicationPhoto_add.Page_Init();

        // Response buffering on
        Response.Buffer = true;

        // Header
        ew_Header(false);

        // Page main processing
        ApplicationPhoto_add.Page_Main();
    }

    //
    // Page_Unload
    //
    protected void Page_Unload(System.Object sender, System.EventArgs e)
    {
        if (ApplicationPhoto_add != null)
            ApplicationPhoto_add.Dispose();
    }

    //
    // Session Properties
    //

    // Profile
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    // ApplicationInstance
    protected new HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    /// <summary>
    /// Page class for ApplicationPhotoadd
    /// </summary>
    public class cApplicationPhoto_add : AspNetMakerPage, IDisposable {
        private ArrayList RsWrk;
        private DbDataReader drWrk;
        private string sSqlWrk;
        private string sWhereWrk;
        private string sFilterWrk;
        private string[] arwrk;
        private ArrayList alwrk;
        private OrderedDictionary odwrk;
        private string[] armultiwrk;
        public string PageHeader;
        public string PageFooter;
        public string DbMasterFilter;
        public string DbDetailFilter;
        public int Priv;
        public SqlDataReader OldRecordset;
        public bool CopyRecord;

        //
        // Page Properties
        //
        public string Message
        {
            get
            {
                return Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"), CultureInfo.InvariantCulture);
            }
            set
            {
                string msg = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"), CultureInfo.InvariantCulture);
                ew_AddMessage(ref msg, value);
                set_ew_Session("Travel_System_Centralized_Message", msg);
            }
        }

        public string FailureMessage
        {
            get
            {
                return Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"), CultureInfo.InvariantCulture);
            }
            set
            {
                string msg = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"), CultureInfo.InvariantCulture);
                ew_AddMessage(ref msg, value);
                set_ew_Session("Travel_System_Centralized_Failure_Message", msg);
            }
        }

        public string SuccessMessage
        {
            get
            {
                return Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"), CultureInfo.InvariantCulture);
            }
            set
            {
                string msg = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"), CultureInfo.InvariantCulture);
                ew_AddMessage(ref msg, value);
                set_ew_Session("Travel_System_Centralized_Success_Message", msg);
            }
        }

        public void ShowMessage()
        {
            string sMessage = Message;
            Message_Showing(ref sMessage, "");
            if (!ew_Empty(sMessage)) {
                ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
                set_ew_Session("Travel_System_Centralized_Message", ""); // Clear message in Session
            }
            string sSuccessMessage = SuccessMessage;
            Message_Showing(ref sSuccessMessage, "success");
            if (!ew_Empty(sSuccessMessage)) {
                ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
                set_ew_Session("Travel_System_Centralized_Success_Message", ""); // Clear message in session
            }
            string sErrorMessage = FailureMessage;
            Message_Showing(ref sErrorMessage, "failure");
            if (!ew_Empty(sErrorMessage)) {
                ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
                set_ew_Session("Travel_System_Centralized_Failure_Message", ""); // Clear message in Session
            }
        }

        public string PageUrl
        {
            get
            {
                string sUrl = ew_CurrentPage() + "?";
                if (ApplicationPhoto.UseTokenInUrl) sUrl += "t=" + ApplicationPhoto.TableVar + "&"; // add page token
                return sUrl;
            }
        }

        // Show Page Header
        public void ShowPageHeader()
        {
            string sHeader = PageHeader;
            Page_DataRendering(ref sHeader);
            if (ew_NotEmpty(sHeader))
                ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>"); // Header
        }

        // Show Page Footer
        public void ShowPageFooter()
        {
            string sFooter = PageFooter;
            Page_DataRendered(ref sFooter);
            if (ew_NotEmpty(sFooter))
                ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>"); // Footer
        }

        // Validate page request
        public bool IsPageRequest()
        {
            if (ApplicationPhoto.UseTokenInUrl) {
                bool bResult = false;
                if (ObjForm != null)
                    bResult = ApplicationPhoto.TableVar == Convert.ToString(ObjForm.GetValue("t"));
                if (ew_Get("t") != "")
                    bResult = ApplicationPhoto.TableVar == ew_Get("t");
                return bResult;
            } else {
                return true;
            }
        }

        // Page properties
        public ApplicationPhotoadd AspNetPage { get { return (ApplicationPhotoadd)m_ParentPage; } }

        public cApplicationPhoto ApplicationPhoto
        {
            get { return ParentPage.ApplicationPhoto; }
            set { ParentPage.ApplicationPhoto = value; }
        }

        public cApplication Application
        {
            get { return ParentPage.Application; }
            set { ParentPage.Application = value; }
        }

        public cUsers Users
        {
            get { return ParentPage.Users; }
            set { ParentPage.Users = value; }
        }

        //
        // Page class constructor
        //
        public cApplicationPhoto_add(ref AspNetMaker9_Travel_System_Centralized APage) {
            PageHeader = "";
            PageFooter = "";
            OldRecordset = null;
            m_ParentPage = APage;
            m_Page = this;
            m_PageID = "add";
            m_PageObjName = "ApplicationPhoto_add";
            m_PageObjTypeName = "cApplicationPhoto_add";
            AspNetMakerPage ThisPage = this;

            // Language object
            if (Language == null) Language = new cLanguage(ref ThisPage);

            // Table objects
            if (ApplicationPhoto == null) ApplicationPhoto = new cApplicationPhoto(ref ThisPage);
            if (Application == null) Application = new cApplication(ref ThisPage);
            if (Users == null) Users = new cUsers(ref ThisPage);
            m_TableName = "ApplicationPhoto";
            m_Table = ApplicationPhoto;

            // Table object (ApplicationPhoto)
            CurrentTable = ApplicationPhoto;

            // Connect to database
            if (Conn == null) Conn = new cConnection();
        }

        //
        // Page_Init
        //
        public void Page_Init() {
            AspNetMakerBase ThisBase = this;
            Security = new cAdvancedSecurity(ref ThisBase);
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
                Page_Terminate("ApplicationPhotolist.aspx");
            }
            Security.UserID_Loading();
            if (Security.IsLoggedIn()) Security.LoadUserID();
            Security.UserID_Loaded();

            // Create form object
            ObjForm = new cFormObj();

            // Page Load event
            ParentPage.Page_Loading();
            Page_Load();
        }

        public void Dispose()
        {
            Page_Terminate("");
        }

        //
        // Page_Terminate
        //
        /// <summary>
        /// Page terminating
        /// </summary>
        /// <param name="url">URL for direction redirection</param>
        public void Page_Terminate(string url)
        {
            Page_Unload();
            ParentPage.Page_Unloaded();

            // Page Unload event
            string sUrl = url;
            Page_Redirecting(ref sUrl);

            // Close connection
            Conn.Dispose();

            // Close recordsets
            ApplicationPhoto.Dispose();
            Application.Dispose();
            Users.Dispose();

            // Redirect
            if(ew_NotEmpty(sUrl)) {
                HttpContext.Current.Response.Clear();
                HttpContext.Current.Response.Redirect(sUrl);
            }
        }

        //
        // Page main processing
        //
        public void Page_Main() {
            SetUpMasterParms();
            if (!ew_Empty(ObjForm.GetValue("a_add"))) {
                ApplicationPhoto.CurrentAction = Convert.ToString(ObjForm.GetValue("a_add"), CultureInfo.InvariantCulture); // Get form action
                CopyRecord = LoadOldRecord(); // Load old recordset
                LoadFormValues(); // Load form values

                // Validate form
                if (!ValidateForm()) {
                    ApplicationPhoto.CurrentAction = "I"; // Form error, reset action
                    ApplicationPhoto.EventCancelled = true;
                    RestoreFormValues();
                    FailureMessage = gsFormError;
                }
            } else {
                CopyRecord = true;
                if (ew_Get("PhotoID") != "") {
                    ApplicationPhoto.PhotoID.QueryStringValue = ew_Get("PhotoID"); // Get primary key
                    ApplicationPhoto.SetKey("PhotoID", ApplicationPhoto.PhotoID.CurrentValue); // Set up key
                } else {
                    ApplicationPhoto.SetKey("PhotoID", ""); // Clear key
                    CopyRecord = false;
                }
                if (CopyRecord)
                    ApplicationPhoto.CurrentAction = "C"; // Copy record
                else {
                    ApplicationPhoto.CurrentAction = "I"; // Display blank record
                    LoadDefaultValues(); // Load default values
                }
            }

            // Perform action based on action code
            switch (ApplicationPhoto.CurrentAction) {
                case "I": // Blank record, no action required
                    break;
                case "C": // Copy an existing record
                    if (!LoadRow()) { // Load record based on key
                        if (ew_Empty(FailureMessage)) FailureMessage = Language.Phrase("NoRecord"); // No record found
                        Page_Terminate("ApplicationPhotolist.aspx"); // No matching record, return to list
                    }
                    break;
                case "A": // Add new record
                    ApplicationPhoto.SendEmail = true; // Send email on add success
                    if (AddRow(Conn.GetRow(ref OldRecordset))) { // Add successful
                        SuccessMessage = Language.Phrase("AddSuccess"); // Set up success message
                        string sReturnUrl = ApplicationPhoto.ReturnUrl;
                        if (ew_GetPageName(sReturnUrl) == "ApplicationPhotoview.aspx")
                            sReturnUrl = ApplicationPhoto.ViewUrl; // View paging, return to View page with keyurl directly
                        Page_Terminate(sReturnUrl); // Return to caller
                    } else { // Add failed
                        ApplicationPhoto.EventCancelled = true;
                        RestoreFormValues(); // Add failed, restore form values
                    }
                    break;
            }

            // Render row
            ApplicationPhoto.RowType = EW_ROWTYPE_ADD; // Render add type
            ApplicationPhoto.ResetAttrs();
            RenderRow();
        }

        //
        // Get upload files
        //
        public void GetUploadFiles()
        {

            // Get upload data
            int iOldIndex = ObjForm.Index;
            ObjForm.Index = 0;
            bool bConfirm = (ew_NotEmpty(ObjForm.GetValue("a_confirm")));
            ObjForm.Index = iOldIndex;
            ApplicationPhoto.Photo.Upload.Index = ObjForm.Index;
            ApplicationPhoto.Photo.Upload.RestoreDbFromSession();
            if (bConfirm)
                ApplicationPhoto.Photo.Upload.RestoreFromSession();
            else {
                cFormObj Form = ObjForm;
                ApplicationPhoto.Photo.Upload.SetForm(ref Form);
                ObjForm = Form;
                if (!ApplicationPhoto.Photo.Upload.UploadFile()) {
                    ew_Write(ApplicationPhoto.Photo.Upload.Message);
                    Page_Terminate("");
                    ew_End();
                }
                ApplicationPhoto.Photo.Upload.SaveToSession();
                ApplicationPhoto.Photo.CurrentValue = ApplicationPhoto.Photo.Upload.FileName;

            }
        }

        //
        // Load default values
        //
        public void LoadDefaultValues()
        {
            ApplicationPhoto.ApplicationID.CurrentValue = DBNull.Value;
            ApplicationPhoto.ApplicationID.OldValue = ApplicationPhoto.ApplicationID.CurrentValue;
            ApplicationPhoto.Name_AR.CurrentValue = DBNull.Value;
            ApplicationPhoto.Name_AR.OldValue = ApplicationPhoto.Name_AR.CurrentValue;
            ApplicationPhoto.Name_EN.CurrentValue = DBNull.Value;
            ApplicationPhoto.Name_EN.OldValue = ApplicationPhoto.Name_EN.CurrentValue;
            ApplicationPhoto.Photo.Upload.DbValue = DBNull.Value;
            ApplicationPhoto.Photo.OldValue = ApplicationPhoto.Photo.Upload.DbValue;
            ApplicationPhoto.Photo.CurrentValue = DBNull.Value;
            ApplicationPhoto.Sort.CurrentValue = 1;
            ApplicationPhoto.Show.CurrentValue = 1;
            ApplicationPhoto.UserID_Add.CurrentValue = DBNull.Value;
            ApplicationPhoto.UserID_Add.OldValue = ApplicationPhoto.UserID_Add.CurrentValue;
            ApplicationPhoto.Date_Add.CurrentValue = DBNull.Value;
            ApplicationPhoto.Date_Add.OldValue = ApplicationPhoto.Date_Add.CurrentValue;
        }

        //
        // Load form values
        //
        public void LoadFormValues()
        {

            // Load from form
            GetUploadFiles(); // Get upload files
            if (!ApplicationPhoto.ApplicationID.FldIsDetailKey) {
                ApplicationPhoto.ApplicationID.FormValue = ObjForm.GetValue("x_ApplicationID");
            }
            if (!ApplicationPhoto.Name_AR.FldIsDetailKey) {
                ApplicationPhoto.Name_AR.FormValue = ObjForm.GetValue("x_Name_AR");
            }
            if (!ApplicationPhoto.Name_EN.FldIsDetailKey) {
                ApplicationPhoto.Name_EN.FormValue = ObjForm.GetValue("x_Name_EN");
            }
            if (!ApplicationPhoto.Sort.FldIsDetailKey) {
                ApplicationPhoto.Sort.FormValue = ObjForm.GetValue("x_Sort");
            }
            if (!ApplicationPhoto.Show.FldIsDetailKey) {
                ApplicationPhoto.Show.FormValue = ObjForm.GetValue("x_Show");
            }
            if (!ApplicationPhoto.UserID_Add.FldIsDetailKey) {
                ApplicationPhoto.UserID_Add.FormValue = ObjForm.GetValue("x_UserID_Add");
            }
            if (!ApplicationPhoto.Date_Add.FldIsDetailKey) {
                ApplicationPhoto.Date_Add.FormValue = ObjForm.GetValue("x_Date_Add");
                if (ObjForm.HasValue("x_Date_Add"))
                    ApplicationPhoto.Date_Add.CurrentValue = ew_UnformatDateTime(ApplicationPhoto.Date_Add.CurrentValue, 11);
            }
        }

        //
        // Restore form values
        //
        public void RestoreFormValues()
        {
        LoadOldRecord();
            ApplicationPhoto.ApplicationID.CurrentValue = ApplicationPhoto.ApplicationID.FormValue;
            ApplicationPhoto.Name_AR.CurrentValue = ApplicationPhoto.Name_AR.FormValue;
            ApplicationPhoto.Name_EN.CurrentValue = ApplicationPhoto.Name_EN.FormValue;
            ApplicationPhoto.Sort.CurrentValue = ApplicationPhoto.Sort.FormValue;
            ApplicationPhoto.Show.CurrentValue = ApplicationPhoto.Show.FormValue;
            ApplicationPhoto.UserID_Add.CurrentValue = ApplicationPhoto.UserID_Add.FormValue;
            ApplicationPhoto.Date_Add.CurrentValue = ApplicationPhoto.Date_Add.FormValue;
            ApplicationPhoto.Date_Add.CurrentValue = ew_UnformatDateTime(ApplicationPhoto.Date_Add.CurrentValue, 11);
            ApplicationPhoto.PhotoID.CurrentValue = ApplicationPhoto.PhotoID.FormValue;
        }

        //
        //  Load row based on key values
        //
        public bool LoadRow()
        {
            string sFilter = ApplicationPhoto.KeyFilter;

            // Call Row Selecting event
            ApplicationPhoto.Row_Selecting(ref sFilter);

            // Load SQL based on filter
            ApplicationPhoto.CurrentFilter = sFilter;
            string sSql = ApplicationPhoto.SQL;
            bool bLoadRow = false;
            try {
                SqlDataReader drRow = Conn.GetTempDataReader(sSql);
                if (drRow.Read()) {
                    LoadRowValues(ref drRow); // Load row values
                    bLoadRow = true; // Load row
                }
            } catch (Exception e) {
                FailureMessage = e.Message;
                bLoadRow = false;
            } finally {
                Conn.CloseTempDataReader();
            }
            return bLoadRow;
        }

        //
        // Load row values from recordset
        //
        public void LoadRowValues(ref SqlDataReader dr)
        {
            OrderedDictionary row;
            if (dr == null) return;
            row = Conn.GetRow(ref dr);
            ApplicationPhoto.Row_Selected(ref row);
            ApplicationPhoto.PhotoID.DbValue = row["PhotoID"];
            ApplicationPhoto.ApplicationID.DbValue = row["ApplicationID"];
            ApplicationPhoto.Name_AR.DbValue = row["Name_AR"];
            ApplicationPhoto.Name_EN.DbValue = row["Name_EN"];
            ApplicationPhoto.Photo.Upload.DbValue = row["Photo"];
            ApplicationPhoto.Sort.DbValue = row["Sort"];
            ApplicationPhoto.Show.DbValue = (ew_ConvertToBool(row["Show"]) ? "1" : "0");
            ApplicationPhoto.UserID_Add.DbValue = row["UserID_Add"];
            ApplicationPhoto.Date_Add.DbValue = row["Date_Add"];
            ApplicationPhoto.UserID_Edit.DbValue = row["UserID_Edit"];
            ApplicationPhoto.Date_Edit.DbValue = row["Date_Edit"];
        }

        //
        // Load old record
        //
        public bool LoadOldRecord()
        {

            // Load key values from Session
            bool bValidKey = true;
            if (ew_NotEmpty(ApplicationPhoto.GetKey("PhotoID")))
                ApplicationPhoto.PhotoID.CurrentValue = ApplicationPhoto.GetKey("PhotoID"); // PhotoID

            else
                bValidKey = false;

            // Load old recordset
            if (bValidKey) {
                ApplicationPhoto.CurrentFilter = ApplicationPhoto.KeyFilter;
                string sSql = ApplicationPhoto.SQL;
                OldRecordset = Conn.GetTempDataReader(sSql);
                if ((OldRecordset != null) && OldRecordset.Read()) {
                    LoadRowValues(ref OldRecordset); // Load row values
                    return true;
                }
            } else {
                OldRecordset = null;
            }
            return bValidKey;
        }

        //
        // Render row values based on field settings
        //
        public void RenderRow()
        {

            // Call Row_Rendering event
            ApplicationPhoto.Row_Rendering();

            // View row
            if (ApplicationPhoto.RowType == EW_ROWTYPE_VIEW) {

                // ApplicationID
                if (ew_NotEmpty(ApplicationPhoto.ApplicationID.CurrentValue)) {
                    sFilterWrk = "[ApplicationID] = '" + ew_AdjustSql(ApplicationPhoto.ApplicationID.CurrentValue) + "'";
                sSqlWrk = "SELECT [ApplicationName] FROM [dbo].[Application]";
                sWhereWrk = "";
                if (sFilterWrk != "") {
                    if (sWhereWrk != "") sWhereWrk += " AND ";
                    sWhereWrk += "(" + sFilterWrk + ")";
                }
                if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
                    sSqlWrk += " ORDER BY [ApplicationName] Asc";
                    drWrk = Conn.GetTempDataReader(sSqlWrk);
                    if (drWrk.Read()) {
                        ApplicationPhoto.ApplicationID.ViewValue = drWrk["ApplicationName"];
                    } else {
                        ApplicationPhoto.ApplicationID.ViewValue = ApplicationPhoto.ApplicationID.CurrentValue;
                    }
                    Conn.CloseTempDataReader();
                } else {
                    ApplicationPhoto.ApplicationID.ViewValue = DBNull.Value;
                }
                ApplicationPhoto.ApplicationID.ViewCustomAttributes = "";

                // Name_AR
                ApplicationPhoto.Name_AR.ViewValue = ApplicationPhoto.Name_AR.CurrentValue;
                ApplicationPhoto.Name_AR.ViewCustomAttributes = "";

                // Name_EN
                ApplicationPhoto.Name_EN.ViewValue = ApplicationPhoto.Name_EN.CurrentValue;
                ApplicationPhoto.Name_EN.ViewCustomAttributes = "";

                // Photo
                if (!Convert.IsDBNull(ApplicationPhoto.Photo.Upload.DbValue)) {
                    ApplicationPhoto.Photo.ViewValue = ApplicationPhoto.Photo.Upload.DbValue;
                } else {
                    ApplicationPhoto.Photo.ViewValue = "";
                }
                ApplicationPhoto.Photo.ViewCustomAttributes = "";

                // Sort
                ApplicationPhoto.Sort.ViewValue = ApplicationPhoto.Sort.CurrentValue;
                ApplicationPhoto.Sort.ViewCustomAttributes = "";

                // Show
                if (Convert.ToString(ApplicationPhoto.Show.CurrentValue) == "1") {
                    ApplicationPhoto.Show.ViewValue = ((ApplicationPhoto.Show.FldTagCaption(1) != "") ? ApplicationPhoto.Show.FldTagCaption(1) : "Y");
                } else {
                    ApplicationPhoto.Show.ViewValue = ((ApplicationPhoto.Show.FldTagCaption(2) != "") ? ApplicationPhoto.Show.FldTagCaption(2) : "N");
                }
                ApplicationPhoto.Show.ViewCustomAttributes = "";

                // UserID_Add
                if (ew_NotEmpty(ApplicationPhoto.UserID_Add.CurrentValue)) {
                    sFilterWrk = "[UserID] = '" + ew_AdjustSql(ApplicationPhoto.UserID_Add.CurrentValue) + "'";
                sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
                sWhereWrk = "";
                if (sFilterWrk != "") {
                    if (sWhereWrk != "") sWhereWrk += " AND ";
                    sWhereWrk += "(" + sFilterWrk + ")";
                }
                if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
                    drWrk = Conn.GetTempDataReader(sSqlWrk);
                    if (drWrk.Read()) {
                        ApplicationPhoto.UserID_Add.ViewValue = drWrk["FullName"];
                    } else {
                        ApplicationPhoto.UserID_Add.ViewValue = ApplicationPhoto.UserID_Add.CurrentValue;
                    }
                    Conn.CloseTempDataReader();
                } else {
                    ApplicationPhoto.UserID_Add.ViewValue = DBNull.Value;
                }
                ApplicationPhoto.UserID_Add.ViewCustomAttributes = "";

                // Date_Add
                ApplicationPhoto.Date_Add.ViewValue = ApplicationPhoto.Date_Add.CurrentValue;
                ApplicationPhoto.Date_Add.ViewValue = ew_FormatDateTime(ApplicationPhoto.Date_Add.ViewValue, 11);
                ApplicationPhoto.Date_Add.ViewCustomAttributes = "";

                // UserID_Edit
                if (ew_NotEmpty(ApplicationPhoto.UserID_Edit.CurrentValue)) {
                    sFilterWrk = "[UserID] = '" + ew_AdjustSql(ApplicationPhoto.UserID_Edit.CurrentValue) + "'";
                sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
                sWhereWrk = "";
                if (sFilterWrk != "") {
                    if (sWhereWrk != "") sWhereWrk += " AND ";
                    sWhereWrk += "(" + sFilterWrk + ")";
                }
                if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
                    drWrk = Conn.GetTempDataReader(sSqlWrk);
                    if (drWrk.Read()) {
                        ApplicationPhoto.UserID_Edit.ViewValue = drWrk["FullName"];
                    } else {
                        ApplicationPhoto.UserID_Edit.ViewValue = ApplicationPhoto.UserID_Edit.CurrentValue;
                    }
                    Conn.CloseTempDataReader();
                } else {
                    ApplicationPhoto.UserID_Edit.ViewValue = DBNull.Value;
                }
                ApplicationPhoto.UserID_Edit.ViewCustomAttributes = "";

                // Date_Edit
                ApplicationPhoto.Date_Edit.ViewValue = ApplicationPhoto.Date_Edit.CurrentValue;
                ApplicationPhoto.Date_Edit.ViewValue = ew_FormatDateTime(ApplicationPhoto.Date_Edit.ViewValue, 11);
                ApplicationPhoto.Date_Edit.ViewCustomAttributes = "";

                // ApplicationID
                ApplicationPhoto.ApplicationID.LinkCustomAttributes = "";
                ApplicationPhoto.ApplicationID.HrefValue = "";
                ApplicationPhoto.ApplicationID.TooltipValue = "";

                // Name_AR
                ApplicationPhoto.Name_AR.LinkCustomAttributes = "";
                ApplicationPhoto.Name_AR.HrefValue = "";
                ApplicationPhoto.Name_AR.TooltipValue = "";

                // Name_EN
                ApplicationPhoto.Name_EN.LinkCustomAttributes = "";
                ApplicationPhoto.Name_EN.HrefValue = "";
                ApplicationPhoto.Name_EN.TooltipValue = "";

                // Photo
                ApplicationPhoto.Photo.LinkCustomAttributes = "";
                if (!Convert.IsDBNull(ApplicationPhoto.Photo.Upload.DbValue)) {
                    ApplicationPhoto.Photo.HrefValue = ew_UploadPathEx(Convert.ToString(false), ApplicationPhoto.Photo.UploadPath) + ((ew_NotEmpty(ApplicationPhoto.Photo.ViewValue)) ?
                        Convert.ToString(ApplicationPhoto.Photo.ViewValue) : Convert.ToString(ApplicationPhoto.Photo.CurrentValue)); // Add prefix/suffix
                    ApplicationPhoto.Photo.LinkAttrs["target"] = "_blank"; // Add target
                    if (ApplicationPhoto.Export != "")
                        ApplicationPhoto.Photo.HrefValue = ew_ConvertFullUrl(ApplicationPhoto.Photo.HrefValue);
                } else {
                    ApplicationPhoto.Photo.HrefValue = "";
                }
                ApplicationPhoto.Photo.TooltipValue = "";

                // Sort
                ApplicationPhoto.Sort.LinkCustomAttributes = "";
                ApplicationPhoto.Sort.HrefValue = "";
                ApplicationPhoto.Sort.TooltipValue = "";

                // Show
                ApplicationPhoto.Show.LinkCustomAttributes = "";
                ApplicationPhoto.Show.HrefValue = "";
                ApplicationPhoto.Show.TooltipValue = "";

                // UserID_Add
                ApplicationPhoto.UserID_Add.LinkCustomAttributes = "";
                ApplicationPhoto.UserID_Add.HrefValue = "";
                ApplicationPhoto.UserID_Add.TooltipValue = "";

                // Date_Add
                ApplicationPhoto.Date_Add.LinkCustomAttributes = "";
                ApplicationPhoto.Date_Add.HrefValue = "";
                ApplicationPhoto.Date_Add.TooltipValue = "";
            } else if (ApplicationPhoto.RowType == EW_ROWTYPE_ADD) { // Add row

                // ApplicationID
                ApplicationPhoto.ApplicationID.EditCustomAttributes = "";
                if (ew_NotEmpty(ApplicationPhoto.ApplicationID.SessionValue)) {
                    ApplicationPhoto.ApplicationID.CurrentValue = ApplicationPhoto.ApplicationID.SessionValue;
                    if (ew_NotEmpty(ApplicationPhoto.ApplicationID.CurrentValue)) {
                        sFilterWrk = "[ApplicationID] = '" + ew_AdjustSql(ApplicationPhoto.ApplicationID.CurrentValue) + "'";
                    sSqlWrk = "SELECT [ApplicationName] FROM [dbo].[Application]";
                    sWhereWrk = "";
                    if (sFilterWrk != "") {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + sFilterWrk + ")";
                    }
                    if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
                        sSqlWrk += " ORDER BY [ApplicationName] Asc";
                        drWrk = Conn.GetTempDataReader(sSqlWrk);
                        if (drWrk.Read()) {
                            ApplicationPhoto.ApplicationID.ViewValue = drWrk["ApplicationName"];
                        } else {
                            ApplicationPhoto.ApplicationID.ViewValue = ApplicationPhoto.ApplicationID.CurrentValue;
                        }
                        Conn.CloseTempDataReader();
                    } else {
                        ApplicationPhoto.ApplicationID.ViewValue = DBNull.Value;
                    }
                    ApplicationPhoto.ApplicationID.ViewCustomAttributes = "";
                } else {
                sFilterWrk = "";
                sSqlWrk = "SELECT [ApplicationID], [ApplicationName] AS [DispFld], '' AS [Disp2Fld], '' AS [Disp3Fld], '' AS [Disp4Fld], '' AS [SelectFilterFld] FROM [dbo].[Application]";
                sWhereWrk = "";
                if (sFilterWrk != "") {
                    if (sWhereWrk != "") sWhereWrk += " AND ";
                    sWhereWrk += "(" + sFilterWrk + ")";
                }
                if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
                sSqlWrk += " ORDER BY [ApplicationName] Asc";
                    alwrk = Conn.GetRows(sSqlWrk);
                    alwrk.Insert(0, new OrderedDictionary());
                    ((OrderedDictionary)alwrk[0]).Add("0", "");
                    ((OrderedDictionary)alwrk[0]).Add("1", Language.Phrase("PleaseSelect"));
                    ApplicationPhoto.ApplicationID.EditValue = alwrk;
                }

                // Name_AR
                ApplicationPhoto.Name_AR.EditCustomAttributes = "";
                ApplicationPhoto.Name_AR.EditValue = ew_HtmlEncode(ApplicationPhoto.Name_AR.CurrentValue);

                // Name_EN
                ApplicationPhoto.Name_EN.EditCustomAttributes = "";
                ApplicationPhoto.Name_EN.EditValue = ew_HtmlEncode(ApplicationPhoto.Name_EN.CurrentValue);

                // Photo
                ApplicationPhoto.Photo.EditCustomAttributes = "";
                if (!Convert.IsDBNull(ApplicationPhoto.Photo.Upload.DbValue)) {
                    ApplicationPhoto.Photo.EditValue = ApplicationPhoto.Photo.Upload.DbValue;
                } else {
                    ApplicationPhoto.Photo.EditValue = "";
                }

                // Sort
                ApplicationPhoto.Sort.EditCustomAttributes = "";
                ApplicationPhoto.Sort.EditValue = ew_HtmlEncode(ApplicationPhoto.Sort.CurrentValue);

                // Show
                ApplicationPhoto.Show.EditCustomAttributes = "";
                alwrk = new ArrayList();
                odwrk = new OrderedDictionary();
                odwrk.Add("0", "1");
                odwrk.Add("1", (ew_NotEmpty(ApplicationPhoto.Show.FldTagCaption(1))) ? ApplicationPhoto.Show.FldTagCaption(1) : "Yes");
                alwrk.Add(odwrk);
                odwrk = new OrderedDictionary();
                odwrk.Add("0", "0");
                odwrk.Add("1", (ew_NotEmpty(ApplicationPhoto.Show.FldTagCaption(2))) ? ApplicationPhoto.Show.FldTagCaption(2) : "No");
                alwrk.Add(odwrk);
                ApplicationPhoto.Show.EditValue = alwrk;

                // Edit refer script
                // ApplicationID

                ApplicationPhoto.ApplicationID.HrefValue = "";

                // Name_AR
                ApplicationPhoto.Name_AR.HrefValue = "";

                // Name_EN
                ApplicationPhoto.Name_EN.HrefValue = "";

                // Photo
                if (!Convert.IsDBNull(ApplicationPhoto.Photo.Upload.DbValue)) {
                    ApplicationPhoto.Photo.HrefValue = ew_UploadPathEx(Convert.ToString(false), ApplicationPhoto.Photo.UploadPath) + ((ew_NotEmpty(ApplicationPhoto.Photo.EditValue)) ?
                        Convert.ToString(ApplicationPhoto.Photo.EditValue) : Convert.ToString(ApplicationPhoto.Photo.CurrentValue)); // Add prefix/suffix
                    ApplicationPhoto.Photo.LinkAttrs["target"] = "_blank"; // Add target
                    if (ApplicationPhoto.Export != "")
                        ApplicationPhoto.Photo.HrefValue = ew_ConvertFullUrl(ApplicationPhoto.Photo.HrefValue);
                } else {
                    ApplicationPhoto.Photo.HrefValue = "";
                }

                // Sort
                ApplicationPhoto.Sort.HrefValue = "";

                // Show
                ApplicationPhoto.Show.HrefValue = "";

                // UserID_Add
                ApplicationPhoto.UserID_Add.HrefValue = "";

                // Date_Add
                ApplicationPhoto.Date_Add.HrefValue = "";
            }

            // Set up field titles
            if (ApplicationPhoto.RowType == EW_ROWTYPE_ADD || ApplicationPhoto.RowType == EW_ROWTYPE_EDIT || ApplicationPhoto.RowType == EW_ROWTYPE_SEARCH)
                ApplicationPhoto.SetupFieldTitles();

            // Call Row Rendered event
            if (ApplicationPhoto.RowType != EW_ROWTYPE_AGGREGATEINIT)
                ApplicationPhoto.Row_Rendered();
        }
        //
        // Validate form
        //
        public bool ValidateForm()
        {

            // Initialize form error message
            AspNetMaker9_Travel_System_Centralized.gsFormError = "";

            // Check Photo
            if (!ew_CheckFileType(ApplicationPhoto.Photo.Upload.FileName))
                ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, Language.Phrase("WrongFileType"));
            if (ApplicationPhoto.Photo.Upload.FileSize > 0 && ApplicationPhoto.Photo.Upload.FileSize > 2000000)
                ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, Language.Phrase("MaxFileSize").Replace("%s", Convert.ToString(2000000)));
            if (ew_Empty(ApplicationPhoto.ApplicationID.FormValue)) {
                ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, Language.Phrase("EnterRequiredField") + " - " + ApplicationPhoto.ApplicationID.FldCaption);
            }
            if (ew_Empty(ApplicationPhoto.Name_AR.FormValue)) {
                ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, Language.Phrase("EnterRequiredField") + " - " + ApplicationPhoto.Name_AR.FldCaption);
            }
            if (ApplicationPhoto.Photo.Upload.Action == "3" && Convert.IsDBNull(ApplicationPhoto.Photo.Upload.Value)) {
                ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, Language.Phrase("EnterRequiredField") + " - " + ApplicationPhoto.Photo.FldCaption);
            }
            if (!ew_CheckInteger(Convert.ToString(ApplicationPhoto.Sort.FormValue))) {
                ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, ApplicationPhoto.Sort.FldErrMsg);
            }

            // Return validate result
            bool ValidateForm = (ew_Empty(AspNetMaker9_Travel_System_Centralized.gsFormError));

            // Call Form_CustomValidate event
            string sFormCustomError = "";
            ValidateForm = ValidateForm && Form_CustomValidate(ref sFormCustomError);
            ew_AddMessage(ref AspNetMaker9_Travel_System_Centralized.gsFormError, sFormCustomError);
            return ValidateForm;
        }

        //
        // Add new record
        //
        public bool AddRow(OrderedDictionary RsOld)
        {

            // Check Insert
            bool bResult = false;
            OrderedDictionary rs = new OrderedDictionary();
            try {
                ApplicationPhoto.ApplicationID.SetDbValue(ref rs, ApplicationPhoto.ApplicationID.CurrentValue, 0, false);
                ApplicationPhoto.Name_AR.SetDbValue(ref rs, ApplicationPhoto.Name_AR.CurrentValue, DBNull.Value, false);
                ApplicationPhoto.Name_EN.SetDbValue(ref rs, ApplicationPhoto.Name_EN.CurrentValue, DBNull.Value, false);
                if (ApplicationPhoto.Photo.Upload.Action == "1") { // Keep
                    if (RsOld != null) rs["Photo"] = RsOld["Photo"];
                } else if (ApplicationPhoto.Photo.Upload.Action == "2" || ApplicationPhoto.Photo.Upload.Action == "3") { // Update/Remove
                    if (Convert.IsDBNull(ApplicationPhoto.Photo.Upload.Value)) {
                        rs["Photo"] = DBNull.Value;
                    } else {
                        rs["Photo"] = ew_UploadFileNameEx(ew_UploadPathEx(Convert.ToString(true), ApplicationPhoto.Photo.UploadPath), ApplicationPhoto.Photo.Upload.FileName); // Update file name only
                    }
                }
                ApplicationPhoto.Sort.SetDbValue(ref rs, ApplicationPhoto.Sort.CurrentValue, DBNull.Value, false);
                ApplicationPhoto.Show.SetDbValue(ref rs, ew_ConvertToBool(ApplicationPhoto.Show.CurrentValue), DBNull.Value, false);
                ApplicationPhoto.UserID_Add.DbValue = CurrentUserID();
                rs["UserID_Add"] = ApplicationPhoto.UserID_Add.DbValue;
                ApplicationPhoto.Date_Add.DbValue = ew_CurrentDateTime();
                rs["Date_Add"] = ApplicationPhoto.Date_Add.DbValue;
            } catch (Exception e) {
                FailureMessage = e.Message;
                return false;
            }

            // Call Row Inserting event
            bResult = ApplicationPhoto.Row_Inserting(RsOld, ref rs);
            if (bResult) {

                // Save upload file
                if (!Convert.IsDBNull(ApplicationPhoto.Photo.Upload.Value))
                    if (ew_SameText(ApplicationPhoto.Photo.Upload.FileName, ApplicationPhoto.Photo.Upload.DbValue)) {
                        ApplicationPhoto.Photo.Upload.SaveToFile(ApplicationPhoto.Photo.UploadPath, Convert.ToString(rs["Photo"]), true); // Just replace
                        ApplicationPhoto.Photo.Upload.DbValue = ""; // No need to save file to Db
                    } else {
                        ApplicationPhoto.Photo.Upload.SaveToFile(ApplicationPhoto.Photo.UploadPath, Convert.ToString(rs["Photo"]), false);
                    }
                if (ApplicationPhoto.Photo.Upload.Action == "2" || ApplicationPhoto.Photo.Upload.Action == "3") // Update/Remove current file
                    if (ew_NotEmpty(ApplicationPhoto.Photo.Upload.DbValue))
                        ew_DeleteFile(ew_UploadPathEx(Convert.ToString(true), ApplicationPhoto.Photo.UploadPath) + ApplicationPhoto.Photo.Upload.DbValue);
                try {
                    ApplicationPhoto.Insert(ref rs);
                    bResult = true;
                } catch (Exception e) {
                    FailureMessage = e.Message;
                    bResult = false;
                }
            } else {
                if (ApplicationPhoto.CancelMessage != "") {
                    FailureMessage = ApplicationPhoto.CancelMessage;
                    ApplicationPhoto.CancelMessage = "";
                } else {
                    FailureMessage = Language.Phrase("InsertCancelled");
                }
                bResult = false;
            }
            if (bResult) {
                ApplicationPhoto.PhotoID.DbValue = Conn.GetLastInsertId();
                rs["PhotoID"] = ApplicationPhoto.PhotoID.DbValue;
            }

            // Call Row Inserted event
            if (bResult)
                ApplicationPhoto.Row_Inserted(RsOld, rs);
            ApplicationPhoto.Photo.Upload.RemoveFromSession();
            return bResult;
        }

        // Set up master/detail based on QueryString
        public void SetUpMasterParms() {
            // Hide foreign keys
            bool bValidMaster = false;
            string sMasterTblVar = "";
            if (ew_Get("showmaster") != "") {
                sMasterTblVar = ew_Get("showmaster");
                if (sMasterTblVar == "") {
                    bValidMaster = true;
                    DbMasterFilter = "";
                    DbDetailFilter = "";
                }
                if (sMasterTblVar == "Application") {
                    bValidMaster = true;
                    if (ew_Get("ApplicationID") != "") {
                        Application.ApplicationID.QueryStringValue = ew_Get("ApplicationID");
                        ApplicationPhoto.ApplicationID.QueryStringValue = Application.ApplicationID.QueryStringValue;
                        ApplicationPhoto.ApplicationID.SessionValue = ApplicationPhoto.ApplicationID.QueryStringValue;
                        if (!Information.IsNumeric(Application.ApplicationID.QueryStringValue)) bValidMaster = false;
                    } else {
                        bValidMaster = false;
                    }
                }
            }

            // Update URL
            if (bValidMaster) {
                ApplicationPhoto.CurrentMasterTable = sMasterTblVar;
                if (sMasterTblVar != "Application" && Convert.ToString(ApplicationPhoto.ApplicationID.QueryStringValue) == "") ApplicationPhoto.ApplicationID.SessionValue = "";
            }
            DbMasterFilter = ApplicationPhoto.MasterFilter; // Get master filter
            DbDetailFilter = ApplicationPhoto.DetailFilter; // Get detail filter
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
        public void Page_Redirecting(ref string url)
        {
        }

        // Message Showing event
        // type = ""|"success"|"failure"
        public void Message_Showing(ref string msg, string type)
        {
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
        public bool Form_CustomValidate(ref string CustomError)
        {
            // Return error message in CustomError
            return true;
        }
    }
}
#pragma warning restore 1591
