using System;

public class CompanyAwardsview : AspNetMaker9_Travel_System_Centralized, System.Web.SessionState.IRequiresSessionState {
    public cCompanyAwards_view CompanyAwards_view;
    [System.Diagnostics.DebuggerNonUserCode]
    public CompanyAwardsview() {
    }
    protected System.Web.Profile.DefaultProfile Profile
    {
        get {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance {
        get {
            return Context.ApplicationInstance;
        }
    }
    protected void Page_Load(object sender, System.EventArgs e) {
        AspNetMaker9_Travel_System_Centralized page = this;
        CompanyAwards_view = new cCompanyAwards_view(ref page);
        AspNetMaker9_Travel_System_Centralized.CurrentPage = CompanyAwards_view;
        CompanyAwards_view.Page_Init();
        this.Response.Buffer = true;
        ew_Header(false);
        CompanyAwards_view.Page_Main();
    }
    protected void Page_Unload(object sender, System.EventArgs e) {
        if (CompanyAwards_view != null) CompanyAwards_view.Dispose();
    }

    #region cCompanyAwards_view

    public class cCompanyAwards_view : AspNetMakerPage, IDisposable {
        private System.Collections.ArrayList RsWrk;
        private System.Data.Common.DbDataReader drWrk;
        private string sSqlWrk;
        private string sWhereWrk;
        private string sFilterWrk;
        private string[] arwrk;
        private System.Collections.ArrayList alwrk;
        private System.Collections.Specialized.OrderedDictionary odwrk;
        private string[] armultiwrk;
        public string AddUrl;
        public string EditUrl;
        public string CopyUrl;
        public string DeleteUrl;
        public string ViewUrl;
        public string ListUrl;
        public string ExportPrintUrl;
        public string ExportHtmlUrl;
        public string ExportExcelUrl;
        public string ExportWordUrl;
        public string ExportXmlUrl;
        public string ExportCsvUrl;
        public string ExportPdfUrl;
        public string InlineAddUrl;
        public string InlineCopyUrl;
        public string InlineEditUrl;
        public string GridAddUrl;
        public string GridEditUrl;
        public string MultiDeleteUrl;
        public string MultiUpdateUrl;
        public string PageHeader;
        public string PageFooter;
        public int DisplayRecs;
        public int StartRec;
        public int StopRec;
        public int TotalRecs;
        public int RecRange;
        public int RecCnt;
        public System.Collections.Hashtable RecKey;
        public string SearchWhere;
        public string DbMasterFilter;
        public string DbDetailFilter;
        public bool MasterRecordExists;
        public cListOptions ExportOptions;
        public object Pager;

        // Message
        public string Message
        {
            get {
                return Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
            }
            set {
                string msg = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
                ew_AddMessage(ref msg, value);
                set_ew_Session("Travel_System_Centralized_Message", msg);
            }
        }

        // FailureMessage
        public string FailureMessage
        {
            get {
                return Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
            }
            set {
                string msg = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
                ew_AddMessage(ref msg, value);
                set_ew_Session("Travel_System_Centralized_Failure_Message", msg);
            }
        }

        // SuccessMessage
        public string SuccessMessage
        {
            get {
                return Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
            }
            set {
                string msg = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
                ew_AddMessage(ref msg, value);
                set_ew_Session("Travel_System_Centralized_Success_Message", msg);
            }
        }

        // ShowMessage
        public void ShowMessage()
        {
            string failure = "";
            string Message = this.Message;
            Message_Showing(ref Message, "");
            if (ew_NotEmpty(Message)) {
                ew_Write("<p class=\"ewMessage\">" + Message + "</p>");
                set_ew_Session("Travel_System_Centralized_Message", ""); // Clear message
            }
            string success = this.SuccessMessage;
            Message_Showing(ref success, "success");
            if (ew_NotEmpty(success)) {
                ew_Write("<p class=\"ewSuccessMessage\">" + success + "</p>");
                set_ew_Session("Travel_System_Centralized_Success_Message", ""); // Clear message
            }
            failure = this.FailureMessage;
            Message_Showing(ref failure, "failure");
            if (ew_NotEmpty(failure)) {
                ew_Write("<p class=\"ewErrorMessage\">" + failure + "</p>");
                set_ew_Session("Travel_System_Centralized_Failure_Message", ""); // Clear message
            }
        }

        // PageUrl
        public string PageUrl
        {
            get {
                string sUrl = ew_CurrentPage() + "?";
                if (CompanyAwards.UseTokenInUrl) sUrl += "t=" + CompanyAwards.TableVar + "&"; // Add page token
                return sUrl;
            }
        }

        // ShowPageHeader
        public void ShowPageHeader()
        {
            string header = PageHeader;
            Page_DataRendering(ref header);
            if (ew_NotEmpty(header)) // Header exists, display
                ew_Write("<p class=\"aspnetmaker\">" + header + "</p>");
        }

        // ShowPageFooter
        public void ShowPageFooter()
        {
            string footer = PageFooter;
            Page_DataRendered(ref footer);
            if (ew_NotEmpty(footer)) // Footer exists, display
                ew_Write("<p class=\"aspnetmaker\">" + footer + "</p>");
        }

        // Is page request
        public bool IsPageRequest() {
            if (CompanyAwards.UseTokenInUrl) {
                bool IsPageRequest = false;
                if (ObjForm != null) IsPageRequest = (CompanyAwards.TableVar == (string)ObjForm.GetValue("t"));
                if (ew_Get("t") != "") IsPageRequest = (CompanyAwards.TableVar == ew_Get("t"));
                return IsPageRequest;
            } else {
                return true;
            }
        }

        // ASP.NET page object
        public CompanyAwardsview AspNetPage
        {
            get {
                return (CompanyAwardsview)m_ParentPage;
            }
        }

        // CompanyAwards
        public cCompanyAwards CompanyAwards
        {
            get {
                return ParentPage.CompanyAwards;
            }
            set {
                ParentPage.CompanyAwards = value;
            }
        }

        // Users
        public cUsers Users
        {
            get {
                return ParentPage.Users;
            }
            set {
                ParentPage.Users = value;
            }
        }

        // Constructor
        public cCompanyAwards_view(ref AspNetMaker9_Travel_System_Centralized APage) {
            AddUrl = "";
            EditUrl = "";
            CopyUrl = "";
            DeleteUrl = "";
            ViewUrl = "";
            ListUrl = "";
            ExportPrintUrl = "";
            ExportHtmlUrl = "";
            ExportExcelUrl = "";
            ExportWordUrl = "";
            ExportXmlUrl = "";
            ExportCsvUrl = "";
            ExportPdfUrl = "";
            InlineAddUrl = "";
            InlineCopyUrl = "";
            InlineEditUrl = "";
            GridAddUrl = "";
            GridEditUrl = "";
            MultiDeleteUrl = "";
            MultiUpdateUrl = "";
            PageHeader = "";
            PageFooter = "";
            RecKey = new System.Collections.Hashtable();
            SearchWhere = "";
            m_ParentPage = APage;
            m_Page = this;

            // Page ID
            m_PageID = "view";

            // Page object name
            m_PageObjName = "CompanyAwards_view";

            // Page object type name
            m_PageObjTypeName = "cCompanyAwards_view";

            AspNetMakerPage thisPage;

            // Language object
            if (Language == null) {
                thisPage = this;
                Language = new cLanguage(ref thisPage);
            }

            // Table object (CompanyAwards)
            if (CompanyAwards == null) {
                thisPage = this;
                CompanyAwards = new cCompanyAwards(ref thisPage);
            }

            // Table object (Users)
            if (Users == null) {
                thisPage = this;
                Users = new cUsers(ref thisPage);
            }

            // Table name
            m_TableName = "CompanyAwards";

            // Table
            m_Table = CompanyAwards;

            // Set up table class object
            AspNetMaker9_Travel_System_Centralized.CurrentTable = CompanyAwards;

            // Export URLs
            string sUrlParm = "";
            if (ew_NotEmpty(ew_Get("AwardsID"))) {
                RecKey["AwardsID"] = ew_Get("AwardsID");
                sUrlParm += "&AwardsID=" + ew_UrlEncode(RecKey["AwardsID"]);
            }
            ExportPrintUrl = PageUrl + "export=print" + sUrlParm;
            ExportHtmlUrl = PageUrl + "export=html" + sUrlParm;
            ExportExcelUrl = PageUrl + "export=excel" + sUrlParm;
            ExportWordUrl = PageUrl + "export=word" + sUrlParm;
            ExportXmlUrl = PageUrl + "export=xml" + sUrlParm;
            ExportCsvUrl = PageUrl + "export=csv" + sUrlParm;
            ExportPdfUrl = PageUrl + "export=pdf" + sUrlParm;

            // Open connection
            if (Conn == null) Conn = new cConnection();

            // Export options
            ExportOptions = new cListOptions();
            ExportOptions.Tag = "span";
            ExportOptions.Separator = "&nbsp;&nbsp;";
        }

        // Page_Init
        public void Page_Init() {

            // Security
            AspNetMakerBase basePage = this;
            Security = new cAdvancedSecurity(ref basePage);
            if (!Security.IsLoggedIn()) Security.AutoLogin();

            // Session timeout
            if (!Security.IsLoggedIn()) {
                Security.SaveLastUrl();
                Page_Terminate("login.aspx");
            }
            Security.TablePermission_Loading();
            Security.LoadCurrentUserLevel(this.TableName);
            Security.TablePermission_Loaded();
            if (!Security.IsLoggedIn()) {
                Security.SaveLastUrl();
                Page_Terminate("login.aspx");
            }

            // Check permission
            if (!Security.CanView) {
                Security.SaveLastUrl();
                Page_Terminate("CompanyAwardslist.aspx");
            }
            Security.UserID_Loading();
            if (Security.IsLoggedIn()) Security.LoadUserID();
            Security.UserID_Loaded();

            // Export
            if (ew_Get("export") != "") {
                CompanyAwards.Export = ew_Get("export");
            } else if (ew_Post("exporttype") != "") {
                CompanyAwards.Export = ew_Post("exporttype");
            } else {
                CompanyAwards.ExportReturnUrl = ew_CurrentUrl();
            }
            gsExport = CompanyAwards.Export; // Get export parameter, used in header
            gsExportFile = CompanyAwards.TableVar; // Get export file, used in header
            string sHeaderContentType = Convert.ToString(Microsoft.VisualBasic.Interaction.IIf(ew_NotEmpty("utf-8"), ";charset=utf-8", ""));
            if (ew_Get("AwardsID") != "") {
                if (gsExportFile != "") gsExportFile += "_";
                gsExportFile += ew_Get("AwardsID");
            }

            // Setup export options
            SetupExportOptions();

            // Call Page Loading event
            ParentPage.Page_Loading();
            this.Page_Load();
        }

        // Dispose
        public void Dispose() {
            Page_Terminate("");
        }

        // Page_Terminate
        public void Page_Terminate(string url) {

            // Page Unload event
            Page_Unload();

            // Call Page Unloaded event
            ParentPage.Page_Unloaded();

            // Page Redirecting event
            string sUrl = url;
            Page_Redirecting(ref sUrl);

            // Close connection
            Conn.Dispose();
            CompanyAwards.Dispose();
            Users.Dispose();

            // Go to URL if specified
            if (ew_NotEmpty(sUrl)) {
                System.Web.HttpContext.Current.Response.Clear();
                System.Web.HttpContext.Current.Response.Redirect(sUrl);
            }
        }

        // Page main processing
        public void Page_Main()
        {

            // Set up master/detail parameters
            bool bFailureRedirect;
            string sRedirectUrl = "";
            bFailureRedirect = false;

            // Load current record
            if (IsPageRequest()) { // Handle pageload
                if (ew_Get("AwardsID") != "") {
                    CompanyAwards.AwardsID.QueryStringValue = ew_Get("AwardsID");
                    RecKey["AwardsID"] = CompanyAwards.AwardsID.QueryStringValue;
                } else {
                    sRedirectUrl = "CompanyAwardslist.aspx"; // Return to list
                }
                CompanyAwards.CurrentAction = "I";
                if (CompanyAwards.CurrentAction == "I") { // Get a record to display
                    if (!LoadRow()) { // Load record based on key
                        if (ew_Empty(SuccessMessage) && ew_Empty(FailureMessage)) FailureMessage = this.Language.Phrase("NoRecord"); // Set no record message
                        sRedirectUrl = "CompanyAwardslist.aspx"; // No matching record, return to list
                    }
                }
            } else {
                sRedirectUrl = "CompanyAwardslist.aspx"; // Not page request, return to list
            }
            if (sRedirectUrl != "") Page_Terminate(sRedirectUrl);

            // Render row
            CompanyAwards.RowType = EW_ROWTYPE_VIEW; // View
            CompanyAwards.ResetAttrs();
            RenderRow();
        }

        // Set up starting record parameters
        public void SetUpStartRec() {

            // Exit if DisplayRecs = 0
            if (DisplayRecs == 0) return;
            if (IsPageRequest()) { // Validate request
                string sStart = ew_Get("start");
                if (sStart != "" && Microsoft.VisualBasic.Information.IsNumeric(sStart)) {
                    StartRec = ew_ConvertToInt(sStart);
                    CompanyAwards.StartRecordNumber = StartRec;
                } else if (ew_Get("pageno") != "" && Microsoft.VisualBasic.Information.IsNumeric(ew_Get("pageno"))) {
                    int nPageNo = ew_ConvertToInt(ew_Get("pageno"));
                    StartRec = (nPageNo - 1) * DisplayRecs + 1;
                    if (StartRec <= 0) {
                        StartRec = 1;
                    } else if (StartRec >= ((TotalRecs - 1) / DisplayRecs) * DisplayRecs + 1) {
                        StartRec = ((TotalRecs - 1) / DisplayRecs) * DisplayRecs + 1;
                    }
                    CompanyAwards.StartRecordNumber = StartRec;
                }
            }
            StartRec = CompanyAwards.StartRecordNumber;

            // Check if correct start record counter
            if (StartRec <= 0) { // Avoid invalid start record counter
                StartRec = 1; // Reset start record counter
                CompanyAwards.StartRecordNumber = StartRec;
            } else if (StartRec > TotalRecs) { // Avoid starting record > total records
                StartRec = ((TotalRecs - 1) / DisplayRecs) * DisplayRecs + 1; // Point to last page first record
                CompanyAwards.StartRecordNumber = StartRec;
            } else if ((StartRec - 1) % DisplayRecs != 0) {
                StartRec = ((StartRec - 1) / DisplayRecs) * DisplayRecs + 1; // Point to page boundary
                CompanyAwards.StartRecordNumber = StartRec;
            }
        }

        // Load row based on key values
        public bool LoadRow()
        {
            System.Data.SqlClient.SqlDataReader drRow = null;
            string sFilter = CompanyAwards.KeyFilter;

            // Call Row Selecting event
            CompanyAwards.Row_Selecting(ref sFilter);

            // Load SQL based on filter
            CompanyAwards.CurrentFilter = sFilter;
            string sSql = CompanyAwards.SQL;
            try {
                drRow = this.Conn.GetTempDataReader(sSql);
                if (!drRow.Read()) {
                    return false;
                }
                // Load rs into variables
                LoadRowValues(ref drRow);
                return true;
            } catch (Exception e) {
                FailureMessage = e.Message;
                return false;
            } finally {
                this.Conn.CloseTempDataReader();
            }
        }

        // Load row values from recordset
        public void LoadRowValues(ref System.Data.SqlClient.SqlDataReader dr)
        {
            if (dr == null) return;

            // Call Row Selected event
            System.Collections.Specialized.OrderedDictionary row = this.Conn.GetRow(ref dr);
            CompanyAwards.Row_Selected(ref row);
            CompanyAwards.AwardsID.DbValue = row["AwardsID"];
            CompanyAwards.CompanyID.DbValue = row["CompanyID"];
            CompanyAwards.Name_Unused.DbValue = row["Name_Unused"];
            CompanyAwards.Domain.DbValue = row["Domain"];
            CompanyAwards.Photo.Upload.DbValue = row["Photo"];
            CompanyAwards.Sort.DbValue = row["Sort"];
            CompanyAwards.Show.DbValue = ew_ConvertToBool(row["Show"]) ? "1" : "0";
            CompanyAwards.UserID_Add.DbValue = row["UserID_Add"];
            CompanyAwards.Date_Add.DbValue = row["Date_Add"];
            CompanyAwards.UserID_Edit.DbValue = row["UserID_Edit"];
            CompanyAwards.Date_Edit.DbValue = row["Date_Edit"];
        }

        // Render row values based on field settings
        public void RenderRow()
        {
            AddUrl = CompanyAwards.AddUrl;
            EditUrl = CompanyAwards.EditUrl;
            CopyUrl = CompanyAwards.CopyUrl;
            DeleteUrl = CompanyAwards.DeleteUrl;
            ListUrl = CompanyAwards.ListUrl;

            // Call Row_Rendering event
            CompanyAwards.Row_Rendering();
            if (CompanyAwards.RowType == EW_ROWTYPE_VIEW) { // View row

                // CompanyID
                if (ew_NotEmpty(CompanyAwards.CompanyID.CurrentValue)) {
                    sFilterWrk = "[CompanyID] = " + ew_AdjustSql(CompanyAwards.CompanyID.CurrentValue) + "";
                    sSqlWrk = "SELECT [Name_Unused] FROM [dbo].[Company]";
                    sWhereWrk = "";
                    AspNetMaker9_Travel_System_Centralized.sLookupTblFilter = "[CompanyID] >= 0";
                    if (ew_NotEmpty(AspNetMaker9_Travel_System_Centralized.sLookupTblFilter)) {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + AspNetMaker9_Travel_System_Centralized.sLookupTblFilter + ")";
                    }
                    if (sFilterWrk != "") {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + sFilterWrk + ")";
                    }
                    if (sWhereWrk != "")
                        sSqlWrk += " WHERE " + sWhereWrk;
                    sSqlWrk += " ORDER BY [Name_Unused] Asc";
                    drWrk = this.Conn.GetTempDataReader(sSqlWrk);
                    if (drWrk.Read()) {
                        CompanyAwards.CompanyID.ViewValue = drWrk["Name_Unused"];
                    } else {
                        CompanyAwards.CompanyID.ViewValue = CompanyAwards.CompanyID.CurrentValue;
                    }
                    this.Conn.CloseTempDataReader();
                } else {
                    CompanyAwards.CompanyID.ViewValue = DBNull.Value;
                }
                CompanyAwards.CompanyID.ViewCustomAttributes = "";

                // Name_Unused
                CompanyAwards.Name_Unused.ViewValue = CompanyAwards.Name_Unused.CurrentValue;
                CompanyAwards.Name_Unused.ViewCustomAttributes = "";

                // Domain
                CompanyAwards.Domain.ViewValue = CompanyAwards.Domain.CurrentValue;
                CompanyAwards.Domain.ViewCustomAttributes = "class='ViewtohideDomin'";

                // Photo
                if (!Microsoft.VisualBasic.Information.IsDBNull(CompanyAwards.Photo.Upload.DbValue)) {
                    CompanyAwards.Photo.ViewValue = CompanyAwards.Photo.Upload.DbValue;
                } else {
                    CompanyAwards.Photo.ViewValue = "";
                }
                CompanyAwards.Photo.ViewCustomAttributes = "class='ViewPhotoLink'";

                // Sort
                CompanyAwards.Sort.ViewValue = CompanyAwards.Sort.CurrentValue;
                CompanyAwards.Sort.ViewCustomAttributes = "";

                // Show
                if (Convert.ToString(CompanyAwards.Show.CurrentValue) == "1") {
                    CompanyAwards.Show.ViewValue = Microsoft.VisualBasic.Interaction.IIf(CompanyAwards.Show.FldTagCaption(1) != "", CompanyAwards.Show.FldTagCaption(1), "Y");
                } else {
                    CompanyAwards.Show.ViewValue = Microsoft.VisualBasic.Interaction.IIf(CompanyAwards.Show.FldTagCaption(2) != "", CompanyAwards.Show.FldTagCaption(2),"N");
                }
                CompanyAwards.Show.ViewCustomAttributes = "";

                // UserID_Add
                if (ew_NotEmpty(CompanyAwards.UserID_Add.CurrentValue)) {
                    sFilterWrk = "[UserID] = " + ew_AdjustSql(CompanyAwards.UserID_Add.CurrentValue) + "";
                    sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
                    sWhereWrk = "";
                    if (sFilterWrk != "") {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + sFilterWrk + ")";
                    }
                    if (sWhereWrk != "")
                        sSqlWrk += " WHERE " + sWhereWrk;
                    drWrk = this.Conn.GetTempDataReader(sSqlWrk);
                    if (drWrk.Read()) {
                        CompanyAwards.UserID_Add.ViewValue = drWrk["FullName"];
                    } else {
                        CompanyAwards.UserID_Add.ViewValue = CompanyAwards.UserID_Add.CurrentValue;
                    }
                    this.Conn.CloseTempDataReader();
                } else {
                    CompanyAwards.UserID_Add.ViewValue = DBNull.Value;
                }
                CompanyAwards.UserID_Add.ViewCustomAttributes = "";

                // Date_Add
                CompanyAwards.Date_Add.ViewValue = CompanyAwards.Date_Add.CurrentValue;
                CompanyAwards.Date_Add.ViewValue = ew_FormatDateTime(CompanyAwards.Date_Add.ViewValue, 11);
                CompanyAwards.Date_Add.ViewCustomAttributes = "";

                // UserID_Edit
                if (ew_NotEmpty(CompanyAwards.UserID_Edit.CurrentValue)) {
                    sFilterWrk = "[UserID] = " + ew_AdjustSql(CompanyAwards.UserID_Edit.CurrentValue) + "";
                    sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
                    sWhereWrk = "";
                    if (sFilterWrk != "") {
                        if (sWhereWrk != "") sWhereWrk += " AND ";
                        sWhereWrk += "(" + sFilterWrk + ")";
                    }
                    if (sWhereWrk != "")
                        sSqlWrk += " WHERE " + sWhereWrk;
                    drWrk = this.Conn.GetTempDataReader(sSqlWrk);
                    if (drWrk.Read()) {
                        CompanyAwards.UserID_Edit.ViewValue = drWrk["FullName"];
                    } else {
                        CompanyAwards.UserID_Edit.ViewValue = CompanyAwards.UserID_Edit.CurrentValue;
                    }
                    this.Conn.CloseTempDataReader();
                } else {
                    CompanyAwards.UserID_Edit.ViewValue = DBNull.Value;
                }
                CompanyAwards.UserID_Edit.ViewCustomAttributes = "";

                // Date_Edit
                CompanyAwards.Date_Edit.ViewValue = CompanyAwards.Date_Edit.CurrentValue;
                CompanyAwards.Date_Edit.ViewValue = ew_FormatDateTime(CompanyAwards.Date_Edit.ViewValue, 11);
                CompanyAwards.Date_Edit.ViewCustomAttributes = "";

                // Name_Unused
                CompanyAwards.Name_Unused.LinkCustomAttributes = "";
                CompanyAwards.Name_Unused.HrefValue = "";
                CompanyAwards.Name_Unused.TooltipValue = "";

                // Domain
                CompanyAwards.Domain.LinkCustomAttributes = "";
                CompanyAwards.Domain.HrefValue = "";
                CompanyAwards.Domain.TooltipValue = "";

                // Photo
                CompanyAwards.Photo.LinkCustomAttributes = "";
                if (!Microsoft.VisualBasic.Information.IsDBNull(CompanyAwards.Photo.Upload.DbValue)) {
                    CompanyAwards.Photo.HrefValue = ew_UploadPathEx(Convert.ToString(false), CompanyAwards.Photo.UploadPath) + (ew_NotEmpty(CompanyAwards.Photo.ViewValue) ? Convert.ToString(CompanyAwards.Photo.ViewValue) : Convert.ToString(CompanyAwards.Photo.CurrentValue));
                    CompanyAwards.Photo.LinkAttrs["target"] = "_blank"; // Add target
                    if (CompanyAwards.Export != "") CompanyAwards.Photo.HrefValue = ew_ConvertFullUrl(CompanyAwards.Photo.HrefValue);
                } else {
                    CompanyAwards.Photo.HrefValue = "";
                }
                CompanyAwards.Photo.TooltipValue = "";

                // Sort
                CompanyAwards.Sort.LinkCustomAttributes = "";
                CompanyAwards.Sort.HrefValue = "";
                CompanyAwards.Sort.TooltipValue = "";

                // Show
                CompanyAwards.Show.LinkCustomAttributes = "";
                CompanyAwards.Show.HrefValue = "";
                CompanyAwards.Show.TooltipValue = "";

                // UserID_Add
                CompanyAwards.UserID_Add.LinkCustomAttributes = "";
                CompanyAwards.UserID_Add.HrefValue = "";
                CompanyAwards.UserID_Add.TooltipValue = "";

                // Date_Add
                CompanyAwards.Date_Add.LinkCustomAttributes = "";
                CompanyAwards.Date_Add.HrefValue = "";
                CompanyAwards.Date_Add.TooltipValue = "";

                // UserID_Edit
                CompanyAwards.UserID_Edit.LinkCustomAttributes = "";
                CompanyAwards.UserID_Edit.HrefValue = "";
                CompanyAwards.UserID_Edit.TooltipValue = "";

                // Date_Edit
                CompanyAwards.Date_Edit.LinkCustomAttributes = "";
                CompanyAwards.Date_Edit.HrefValue = "";
                CompanyAwards.Date_Edit.TooltipValue = "";
            }

            // Call Row Rendered event
            if (CompanyAwards.RowType != EW_ROWTYPE_AGGREGATEINIT) CompanyAwards.Row_Rendered(); // Not aggregate init
        }

        // Setup export options
        public void SetupExportOptions()
        {

            // Printer friendly
            cListOption item = ExportOptions.Add("print");
            item.Body = "<a href=\"" + ExportPrintUrl + "\">" + this.Language.Phrase("PrinterFriendly") + "</a>";
            item.Visible = true;

            // Export to Excel
            item = ExportOptions.Add("excel");
            item.Body = "<a href=\"" + ExportExcelUrl + "\">" + this.Language.Phrase("ExportToExcel") + "</a>";
            item.Visible = false;

            // Export to Word
            item = ExportOptions.Add("word");
            item.Body = "<a href=\"" + ExportWordUrl + "\">" + this.Language.Phrase("ExportToWord") + "</a>";
            item.Visible = false;

            // Export to Html
            item = ExportOptions.Add("html");
            item.Body = "<a href=\"" + ExportHtmlUrl + "\">" + this.Language.Phrase("ExportToHtml") + "</a>";
            item.Visible = false;

            // Export to Xml
            item = ExportOptions.Add("xml");
            item.Body = "<a href=\"" + ExportXmlUrl + "\">" + this.Language.Phrase("ExportToXml") + "</a>";
            item.Visible = false;

            // Export to Csv
            item = ExportOptions.Add("csv");
            item.Body = "<a href=\"" + ExportCsvUrl + "\">" + this.Language.Phrase("ExportToCsv") + "</a>";
            item.Visible = false;

            // Export to Pdf
            item = ExportOptions.Add("pdf");
            item.Body = "<a href=\"" + ExportPdfUrl + "\">" + this.Language.Phrase("ExportToPDF") + "</a>";
            item.Visible = false;

            // Export to Email
            item = ExportOptions.Add("email");
            item.Body = "<a name=\"emf_CompanyAwards\" id=\"emf_CompanyAwards\" href=\"javascript:void(0)\" onclick=\"ew_EmailDialogShow({lnk:'emf_CompanyAwards',hdr:ewLanguage.Phrase('ExportToEmail'),key:" + ew_ArrayToJsonAttr(RecKey) + ",sel:false})\">" + this.Language.Phrase("ExportToEmail") + "</a>";
            item.Visible = false;

            // Hide all options when exporting
            if (ew_NotEmpty(CompanyAwards.Export)) ExportOptions.HideAllOptions();
        }

        // Export PDF
        public void ExportPDF(string html) {
            ew_DeleteTmpImages();
            ew_Write("Missing PDF Export extension.");
            ew_End();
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

        // Page Render event
        public void Page_DataRendering(ref string header)
        {
        }

        // Page Data Rendered event
        public void Page_DataRendered(ref string footer)
        {
        }
    }
    #endregion

}
