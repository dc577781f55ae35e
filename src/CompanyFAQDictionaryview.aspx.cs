using System;

public class CompanyFAQDictionaryview : AspNetMaker9_Travel_System_Centralized, System.Web.SessionState.IRequiresSessionState {
    public cCompanyFAQDictionary_view CompanyFAQDictionary_view;

    protected void Page_Load(object sender, System.EventArgs e) {
        AspNetMaker9_Travel_System_Centralized page = this;
        CompanyFAQDictionary_view = new cCompanyFAQDictionary_view(ref page);
        AspNetMaker9_Travel_System_Centralized.CurrentPage = CompanyFAQDictionary_view;
        CompanyFAQDictionary_view.Page_Init();
        this.Response.Buffer = true;
        ew_Header(false);
        CompanyFAQDictionary_view.Page_Main();
    }

    protected void Page_Unload(object sender, System.EventArgs e) {
        if (CompanyFAQDictionary_view != null) CompanyFAQDictionary_view.Dispose();
    }

    #region cCompanyFAQDictionary_view

    public class cCompanyFAQDictionary_view : AspNetMakerPage, IDisposable {
        public string AddUrl;
        public string EditUrl;
        public string DeleteUrl;
        public string ListUrl;
        public string ExportPrintUrl;
        public string ExportHtmlUrl;
        public string ExportExcelUrl;
        public string ExportWordUrl;
        public string PageHeader;
        public string PageFooter;
        public System.Collections.Hashtable RecKey;
        public cListOptions ExportOptions;

        // Message
        public string Message
        {
            get {
                return Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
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
        }

        // ShowMessage
        public void ShowMessage()
        {
            if (ew_NotEmpty(Message)) {
                ew_Write("<p class=\"ewMessage\">" + Message + "</p>");
                set_ew_Session("Travel_System_Centralized_Message", ""); // Clear message
            }
            if (ew_NotEmpty(SuccessMessage)) {
                ew_Write("<p class=\"ewSuccessMessage\">" + SuccessMessage + "</p>");
                set_ew_Session("Travel_System_Centralized_Success_Message", ""); // Clear message
            }
            if (ew_NotEmpty(FailureMessage)) {
                ew_Write("<p class=\"ewErrorMessage\">" + FailureMessage + "</p>");
                set_ew_Session("Travel_System_Centralized_Failure_Message", ""); // Clear message
            }
        }

        // PageUrl
        public string PageUrl
        {
            get {
                string sUrl = ew_CurrentPage() + "?";
                if (CompanyFAQDictionary.UseTokenInUrl) sUrl += "t=" + CompanyFAQDictionary.TableVar + "&"; // Add page token
                return sUrl;
            }
        }

        // ShowPageHeader
        public void ShowPageHeader()
        {
            if (ew_NotEmpty(PageHeader)) // Header exists, display
                ew_Write("<p class=\"aspnetmaker\">" + PageHeader + "</p>");
        }

        // ShowPageFooter
        public void ShowPageFooter()
        {
            if (ew_NotEmpty(PageFooter)) // Footer exists, display
                ew_Write("<p class=\"aspnetmaker\">" + PageFooter + "</p>");
        }

        // CompanyFAQDictionary
        public cCompanyFAQDictionary CompanyFAQDictionary
        {
            get {
                return ParentPage.CompanyFAQDictionary;
            }
            set {
                ParentPage.CompanyFAQDictionary = value;
            }
        }

        // Constructor
        public cCompanyFAQDictionary_view(ref AspNetMaker9_Travel_System_Centralized APage) {
            PageHeader = "";
            PageFooter = "";
            RecKey = new System.Collections.Hashtable();
            m_ParentPage = APage;
            m_Page = this;

            // Page ID
            m_PageID = "view";

            // Page object name
            m_PageObjName = "CompanyFAQDictionary_view";

            // Page object type name
            m_PageObjTypeName = "cCompanyFAQDictionary_view";

            AspNetMakerPage thisPage;

            // Language object
            if (Language == null) {
                thisPage = this;
                Language = new cLanguage(ref thisPage);
            }

            // Table object (CompanyFAQDictionary)
            if (CompanyFAQDictionary == null) {
                thisPage = this;
                CompanyFAQDictionary = new cCompanyFAQDictionary(ref thisPage);
            }

            // Table name
            m_TableName = "CompanyFAQDictionary";

            // Table
            m_Table = CompanyFAQDictionary;

            // Set up table class object
            AspNetMaker9_Travel_System_Centralized.CurrentTable = CompanyFAQDictionary;

            // Export URLs
            string sUrlParm = "";
            if (ew_NotEmpty(ew_Get("FAQID"))) {
                RecKey["FAQID"] = ew_Get("FAQID");
                sUrlParm += "&FAQID=" + ew_UrlEncode(RecKey["FAQID"]);
            }
            ExportPrintUrl = PageUrl + "export=print" + sUrlParm;
            ExportHtmlUrl = PageUrl + "export=html" + sUrlParm;
            ExportExcelUrl = PageUrl + "export=excel" + sUrlParm;
            ExportWordUrl = PageUrl + "export=word" + sUrlParm;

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
            Security.LoadCurrentUserLevel(this.TableName);
            if (!Security.IsLoggedIn()) {
                Security.SaveLastUrl();
                Page_Terminate("login.aspx");
            }

            // Check permission
            if (!Security.CanView) {
                Security.SaveLastUrl();
                Page_Terminate("CompanyFAQDictionarylist.aspx");
            }

            // Export
            if (ew_Get("export") != "") {
                CompanyFAQDictionary.Export = ew_Get("export");
            } else if (ew_Post("exporttype") != "") {
                CompanyFAQDictionary.Export = ew_Post("exporttype");
            } else {
                CompanyFAQDictionary.ExportReturnUrl = ew_CurrentUrl();
            }
            gsExport = CompanyFAQDictionary.Export; // Get export parameter, used in header
            gsExportFile = CompanyFAQDictionary.TableVar; // Get export file, used in header
            if (ew_Get("FAQID") != "") {
                if (gsExportFile != "") gsExportFile += "_";
                gsExportFile += ew_Get("FAQID");
            }

            // Setup export options
            SetupExportOptions();
        }

        // Dispose
        public void Dispose() {
            Page_Terminate("");
        }

        // Page_Terminate
        public void Page_Terminate(string url) {

            // Close connection
            Conn.Dispose();
            CompanyFAQDictionary.Dispose();

            // Go to URL if specified
            if (ew_NotEmpty(url)) {
                System.Web.HttpContext.Current.Response.Clear();
                System.Web.HttpContext.Current.Response.Redirect(url);
            }
        }

        // Page main processing
        public void Page_Main()
        {
            string sRedirectUrl = "";

            // Load current record
            if (ew_Get("FAQID") != "") {
                CompanyFAQDictionary.FAQID.QueryStringValue = ew_Get("FAQID");
                RecKey["FAQID"] = CompanyFAQDictionary.FAQID.QueryStringValue;
            } else {
                sRedirectUrl = "CompanyFAQDictionarylist.aspx"; // Return to list
            }
            CompanyFAQDictionary.CurrentAction = "I";
            if (!LoadRow()) { // Load record based on key
                if (ew_Empty(SuccessMessage) && ew_Empty(FailureMessage)) FailureMessage = this.Language.Phrase("NoRecord"); // Set no record message
                sRedirectUrl = "CompanyFAQDictionarylist.aspx"; // No matching record, return to list
            }
            if (sRedirectUrl != "") Page_Terminate(sRedirectUrl);

            // Render row
            CompanyFAQDictionary.RowType = EW_ROWTYPE_VIEW;
            CompanyFAQDictionary.ResetAttrs();
            RenderRow();
        }

        // Load row based on key values
        public bool LoadRow()
        {
            System.Data.SqlClient.SqlDataReader drRow = null;
            string sFilter = CompanyFAQDictionary.KeyFilter;

            // Call Row Selecting event
            CompanyFAQDictionary.Row_Selecting(ref sFilter);

            // Load SQL based on filter
            CompanyFAQDictionary.CurrentFilter = sFilter;
            string sSql = CompanyFAQDictionary.SQL;
            try {
                drRow = this.Conn.GetTempDataReader(sSql);
                if (!drRow.Read()) {
                    return false;
                }
                LoadRowValues(ref drRow); // Load rs into variables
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
            CompanyFAQDictionary.Row_Selected(ref row);
            CompanyFAQDictionary.FAQID.DbValue = row["FAQID"];
            CompanyFAQDictionary.LanguageID.DbValue = row["LanguageID"];
            CompanyFAQDictionary.Question.DbValue = row["Question"];
            CompanyFAQDictionary.Answer.DbValue = row["Answer"];
            CompanyFAQDictionary.UserID_Add.DbValue = row["UserID_Add"];
            CompanyFAQDictionary.Date_Add.DbValue = row["Date_Add"];
            CompanyFAQDictionary.UserID_Edit.DbValue = row["UserID_Edit"];
            CompanyFAQDictionary.Date_Edit.DbValue = row["Date_Edit"];
        }

        // Look up one value: the first column of the lookup SQL, or the value itself if no row matches
        private object LookupValue(object Value, string sFilter, string sSql, string sOrderBy)
        {
            if (ew_Empty(Value)) return DBNull.Value;
            string sSqlWrk = sSql + " WHERE (" + sFilter + ew_AdjustSql(Value) + ")" + sOrderBy;
            try {
                System.Data.SqlClient.SqlDataReader drWrk = this.Conn.GetTempDataReader(sSqlWrk);
                return drWrk.Read() ? drWrk[0] : Value;
            } finally {
                this.Conn.CloseTempDataReader();
            }
        }

        // Render row values based on field settings
        public void RenderRow()
        {
            AddUrl = CompanyFAQDictionary.AddUrl;
            EditUrl = CompanyFAQDictionary.EditUrl;
            DeleteUrl = CompanyFAQDictionary.DeleteUrl;
            ListUrl = CompanyFAQDictionary.ListUrl;

            // Call Row_Rendering event
            CompanyFAQDictionary.Row_Rendering();
            if (CompanyFAQDictionary.RowType == EW_ROWTYPE_VIEW) { // View row

                // FAQID
                CompanyFAQDictionary.FAQID.ViewValue = CompanyFAQDictionary.FAQID.CurrentValue;
                CompanyFAQDictionary.FAQID.ViewCustomAttributes = "";

                // LanguageID
                CompanyFAQDictionary.LanguageID.ViewValue = LookupValue(CompanyFAQDictionary.LanguageID.CurrentValue, "[LanguageID] = ", "SELECT [LanguageName] FROM [dbo].[Language]", " ORDER BY [LanguageName] Asc");
                CompanyFAQDictionary.LanguageID.ViewCustomAttributes = "";

                // Question
                CompanyFAQDictionary.Question.ViewValue = CompanyFAQDictionary.Question.CurrentValue;
                CompanyFAQDictionary.Question.ViewCustomAttributes = "";

                // Answer
                CompanyFAQDictionary.Answer.ViewValue = CompanyFAQDictionary.Answer.CurrentValue;
                CompanyFAQDictionary.Answer.ViewCustomAttributes = "";

                // UserID_Add
                CompanyFAQDictionary.UserID_Add.ViewValue = LookupValue(CompanyFAQDictionary.UserID_Add.CurrentValue, "[UserID] = ", "SELECT [FullName] FROM [dbo].[Users]", "");
                CompanyFAQDictionary.UserID_Add.ViewCustomAttributes = "";

                // Date_Add
                CompanyFAQDictionary.Date_Add.ViewValue = ew_FormatDateTime(CompanyFAQDictionary.Date_Add.CurrentValue, 11);
                CompanyFAQDictionary.Date_Add.ViewCustomAttributes = "";

                // UserID_Edit
                CompanyFAQDictionary.UserID_Edit.ViewValue = LookupValue(CompanyFAQDictionary.UserID_Edit.CurrentValue, "[UserID] = ", "SELECT [FullName] FROM [dbo].[Users]", "");
                CompanyFAQDictionary.UserID_Edit.ViewCustomAttributes = "";

                // Date_Edit
                CompanyFAQDictionary.Date_Edit.ViewValue = ew_FormatDateTime(CompanyFAQDictionary.Date_Edit.CurrentValue, 11);
                CompanyFAQDictionary.Date_Edit.ViewCustomAttributes = "";
            }

            // Call Row Rendered event
            CompanyFAQDictionary.Row_Rendered();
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

            // Hide all options when exporting
            if (ew_NotEmpty(CompanyFAQDictionary.Export)) ExportOptions.HideAllOptions();
        }
    }
    #endregion

}
