using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.Profile;
using Microsoft.VisualBasic.CompilerServices;

public class ClientContactTypedelete : AspNetMaker9_Travel_System_Centralized, System.Web.SessionState.IRequiresSessionState
{
    public cClientContactType_delete ClientContactType_delete;

    //
    // Page_Load event
    //
    protected void Page_Load(object sender, EventArgs e)
    {
        AspNetMaker9_Travel_System_Centralized thisPage = this;
        ClientContactType_delete = new cClientContactType_delete(ref thisPage);
        AspNetMaker9_Travel_System_Centralized.CurrentPage = ClientContactType_delete;
        ClientContactType_delete.Page_Init();
        Response.Buffer = true;
        AspNetMaker9_Travel_System_Centralized.ew_Header(false);
        ClientContactType_delete.Page_Main();
    }

    //
    // Page_Unload event
    //
    protected void Page_Unload(object sender, EventArgs e)
    {
        if (ClientContactType_delete != null)
        {
            ClientContactType_delete.Dispose();
        }
    }

    //
    // Profile class
    //
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }

    //
    // Page class
    //
    public class cClientContactType_delete : AspNetMaker9_Travel_System_Centralized.AspNetMakerPage, IDisposable
    {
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
        public int TotalRecs;
        public int RecCnt;
        public ArrayList RecKeys;
        public SqlDataReader Recordset;

        //
        // Message
        //
        public string Message
        {
            get
            {
                return Conversions.ToString(AspNetMaker9_Travel_System_Centralized.get_ew_Session("Travel_System_Centralized_Message"));
            }
            set
            {
                string sMessage = Convert.ToString(AspNetMaker9_Travel_System_Centralized.get_ew_Session("Travel_System_Centralized_Message"));
                AspNetMaker9_Travel_System_Centralized.ew_AddMessage(ref sMessage, value);
                AspNetMaker9_Travel_System_Centralized.set_ew_Session("Travel_System_Centralized_Message", sMessage);
            }
        }

        //
        // Failure message
        //
        public string FailureMessage
        {
            get
            {
                return Conversions.ToString(AspNetMaker9_Travel_System_Centralized.get_ew_Session("Travel_System_Centralized_Failure_Message"));
            }
            set
            {
                string sMessage = Convert.ToString(AspNetMaker9_Travel_System_Centralized.get_ew_Session("Travel_System_Centralized_Failure_Message"));
                AspNetMaker9_Travel_System_Centralized.ew_AddMessage(ref sMessage, value);
                AspNetMaker9_Travel_System_Centralized.set_ew_Session("Travel_System_Centralized_Failure_Message", sMessage);
            }
        }

        //
        // Success message
        //
        public string SuccessMessage
        {
            get
            {
                return Conversions.ToString(AspNetMaker9_Travel_System_Centralized.get_ew_Session("Travel_System_Centralized_Success_Message"));
            }
            set
            {
                string sMessage = Convert.ToString(AspNetMaker9_Travel_System_Centralized.get_ew_Session("Travel_System_Centralized_Success_Message"));
                AspNetMaker9_Travel_System_Centralized.ew_AddMessage(ref sMessage, value);
                AspNetMaker9_Travel_System_Centralized.set_ew_Session("Travel_System_Centralized_Success_Message", sMessage);
            }
        }

        //
        // Show message
        //
        public void ShowMessage()
        {
            string sMessage = Message;
            Message_Showing(ref sMessage, "");
            if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sMessage))
            {
                AspNetMaker9_Travel_System_Centralized.ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
                AspNetMaker9_Travel_System_Centralized.set_ew_Session("Travel_System_Centralized_Message", "");
            }

            string sSuccessMessage = SuccessMessage;
            Message_Showing(ref sSuccessMessage, "success");
            if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sSuccessMessage))
            {
                AspNetMaker9_Travel_System_Centralized.ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
                AspNetMaker9_Travel_System_Centralized.set_ew_Session("Travel_System_Centralized_Success_Message", "");
            }

            string sErrorMessage = FailureMessage;
            Message_Showing(ref sErrorMessage, "failure");
            if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sErrorMessage))
            {
                AspNetMaker9_Travel_System_Centralized.ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
                AspNetMaker9_Travel_System_Centralized.set_ew_Session("Travel_System_Centralized_Failure_Message", "");
            }
        }

        //
        // Page URL
        //
        public string PageUrl
        {
            get
            {
                string sUrl = AspNetMaker9_Travel_System_Centralized.ew_CurrentPage() + "?";
                if (ClientContactType.UseTokenInUrl)
                    sUrl = sUrl + "t=" + ClientContactType.TableVar + "&";
                return sUrl;
            }
        }

        //
        // Show page header
        //
        public void ShowPageHeader()
        {
            string sHeader = PageHeader;
            Page_DataRendering(ref sHeader);
            if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sHeader))
                AspNetMaker9_Travel_System_Centralized.ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
        }

        //
        // Show page footer
        //
        public void ShowPageFooter()
        {
            string sFooter = PageFooter;
            Page_DataRendered(ref sFooter);
            if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sFooter))
                AspNetMaker9_Travel_System_Centralized.ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
        }

        //
        // Validate page request
        //
        public bool IsPageRequest()
        {
            if (ClientContactType.UseTokenInUrl)
            {
                bool bResult = false;
                if (ObjForm != null)
                    bResult = Operators.ConditionalCompareObjectEqual(ClientContactType.TableVar, ObjForm.GetValue("t"), false);
                if (!string.IsNullOrEmpty(AspNetMaker9_Travel_System_Centralized.ew_Get("t")))
                    bResult = Operators.CompareString(ClientContactType.TableVar, AspNetMaker9_Travel_System_Centralized.ew_Get("t"), false) == 0;
                return bResult;
            }
            else
            {
                return true;
            }
        }

        //
        // ASP.NET page object
        //
        public ClientContactTypedelete AspNetPage
        {
            get
            {
                return (ClientContactTypedelete)m_ParentPage;
            }
        }

        //
        // Table object (ClientContactType)
        //
        public AspNetMaker9_Travel_System_Centralized.cClientContactType ClientContactType
        {
            get
            {
                return ParentPage.ClientContactType;
            }
            set
            {
                ParentPage.ClientContactType = value;
            }
        }

        //
        // Table object (Users)
        //
        public AspNetMaker9_Travel_System_Centralized.cUsers Users
        {
            get
            {
                return ParentPage.Users;
            }
            set
            {
                ParentPage.Users = value;
            }
        }

        //
        // Page class constructor
        //
        public cClientContactType_delete(ref AspNetMaker9_Travel_System_Centralized APage)
        {
            PageHeader = "";
            PageFooter = "";
            m_ParentPage = APage;
            m_Page = this;
            m_PageID = "delete";
            m_PageObjName = "ClientContactType_delete";
            m_PageObjTypeName = "cClientContactType_delete";

            AspNetMaker9_Travel_System_Centralized.AspNetMakerPage PageWrk;

            // Initialize language object
            if (Language == null)
            {
                PageWrk = this;
                Language = new AspNetMaker9_Travel_System_Centralized.cLanguage(ref PageWrk);
            }

            // Initialize table object (ClientContactType)
            if (ClientContactType == null)
            {
                PageWrk = this;
                ClientContactType = new AspNetMaker9_Travel_System_Centralized.cClientContactType(ref PageWrk);
            }

            // Initialize table object (Users)
            if (Users == null)
            {
                PageWrk = this;
                Users = new AspNetMaker9_Travel_System_Centralized.cUsers(ref PageWrk);
            }

            // Table name
            m_TableName = "ClientContactType";

            // Initialize table object
            m_Table = ClientContactType;
            AspNetMaker9_Travel_System_Centralized.CurrentTable = ClientContactType;

            // Open connection
            if (Conn == null)
                Conn = new AspNetMaker9_Travel_System_Centralized.cConnection();
        }

        //
        // Page_Init
        //
        public void Page_Init()
        {
            // Security
            AspNetMaker9_Travel_System_Centralized.AspNetMakerBase PageBase = this;
            Security = new AspNetMaker9_Travel_System_Centralized.cAdvancedSecurity(ref PageBase);
            if (!Security.IsLoggedIn())
                Security.AutoLogin();
            if (!Security.IsLoggedIn())
            {
                Security.SaveLastUrl();
                Page_Terminate("login.aspx");
            }
            Security.TablePermission_Loading();
            Security.LoadCurrentUserLevel(TableName);
            Security.TablePermission_Loaded();
            if (!Security.IsLoggedIn())
            {
                Security.SaveLastUrl();
                Page_Terminate("login.aspx");
            }
            if (!Security.CanDelete)
            {
                Security.SaveLastUrl();
                Page_Terminate("ClientContactTypelist.aspx");
            }
            Security.UserID_Loading();
            if (Security.IsLoggedIn())
                Security.LoadUserID();
            Security.UserID_Loaded();

            // Global page loading event
            ParentPage.Page_Loading();

            // Page load event
            Page_Load();
        }

        //
        // Class terminate
        //
        public void Dispose()
        {
            Page_Terminate("");
        }

        //
        // Page_Terminate
        //
        public void Page_Terminate(string url)
        {
            // Page unload event
            Page_Unload();

            // Global page unloaded event
            ParentPage.Page_Unloaded();

            string sRedirectUrl = url;
            Page_Redirecting(ref sRedirectUrl);

            // Close connection
            Conn.Dispose();
            ClientContactType.Dispose();
            Users.Dispose();

            // Go to URL if specified
            if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sRedirectUrl))
            {
                HttpContext.Current.Response.Clear();
                HttpContext.Current.Response.Redirect(sRedirectUrl);
            }
        }

        //
        // Page main
        //
        public void Page_Main()
        {
            // Load key parameters
            RecKeys = ClientContactType.GetRecordKeys();
            string sFilter = ClientContactType.GetKeyFilter();
            if (AspNetMaker9_Travel_System_Centralized.ew_Empty(sFilter))
                Page_Terminate("ClientContactTypelist.aspx");

            // Set up filter (SQL WHERE clause)
            ClientContactType.CurrentFilter = sFilter;

            // Get action
            if (!string.IsNullOrEmpty(AspNetMaker9_Travel_System_Centralized.ew_Post("a_delete")))
            {
                ClientContactType.CurrentAction = AspNetMaker9_Travel_System_Centralized.ew_Post("a_delete");
            }
            else
            {
                ClientContactType.CurrentAction = "I"; // Display record
            }

            if (ClientContactType.CurrentAction == "D") // Delete
            {
                ClientContactType.SendEmail = true;
                if (DeleteRows())
                {
                    SuccessMessage = Language.Phrase("DeleteSuccess");
                    Page_Terminate(ClientContactType.ReturnUrl);
                }
            }
        }

        //
        // Load recordset
        //
        public SqlDataReader LoadRecordset()
        {
            // Recordset selecting event
            string sFilter = ClientContactType.CurrentFilter;
            ClientContactType.Recordset_Selecting(ref sFilter);
            ClientContactType.CurrentFilter = sFilter;

            // Load list page SQL
            string sSql = ClientContactType.ListSQL;

            // Count
            TotalRecs = -1;
            try
            {
                string sCntSql = ClientContactType.SelectCountSQL;
                TotalRecs = Conversions.ToInteger(Conn.ExecuteScalar(sCntSql));
            }
            catch
            {
                TotalRecs = -1;
            }

            // Load recordset
            SqlDataReader Rs = Conn.GetDataReader(sSql);
            if (TotalRecs < 0 && Rs != null && Rs.HasRows)
            {
                TotalRecs = 0;
                while (Rs.Read())
                    TotalRecs += 1;
                Rs.Close();
                Rs = Conn.GetDataReader(sSql);
            }

            // Recordset selected event
            ClientContactType.Recordset_Selected(Rs);
            return Rs;
        }

        //
        // Load row based on key values
        //
        public bool LoadRow()
        {
            SqlDataReader RsRow = null;
            string sFilter = ClientContactType.KeyFilter;

            // Row selecting event
            ClientContactType.Row_Selecting(ref sFilter);

            // Load SQL based on filter
            ClientContactType.CurrentFilter = sFilter;
            string sSql = ClientContactType.SQL;

            // Write SQL for debug
            try
            {
                RsRow = Conn.GetTempDataReader(sSql);
                if (!RsRow.Read())
                    return false;
                LoadRowValues(ref RsRow); // Load row values
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                Conn.CloseTempDataReader();
            }
        }

        //
        // Load row values from recordset
        //
        public void LoadRowValues(ref SqlDataReader dr)
        {
            if (dr == null)
                return;

            OrderedDictionary row = Conn.GetRow(ref dr);

            // Call Row Selected event
            ClientContactType.Row_Selected(ref row);
            ClientContactType.ClientContactTypeID.DbValue = row["ClientContactTypeID"];
            ClientContactType.TypeName.DbValue = row["TypeName"];
            ClientContactType.Sort.DbValue = row["Sort"];
            ClientContactType.Show.DbValue = AspNetMaker9_Travel_System_Centralized.ew_ConvertToBool(row["Show"]) ? "1" : "0";
        }

        //
        // Render row values based on field settings
        //
        public void RenderRow()
        {
            // Call Row_Rendering event
            ClientContactType.Row_Rendering();

            if (ClientContactType.RowType == EW_ROWTYPE_VIEW) // View row
            {
                // TypeName
                ClientContactType.TypeName.ViewValue = ClientContactType.TypeName.CurrentValue;
                ClientContactType.TypeName.ViewCustomAttributes = "";

                // Sort
                ClientContactType.Sort.ViewValue = ClientContactType.Sort.CurrentValue;
                ClientContactType.Sort.ViewCustomAttributes = "";

                // Show
                if (Convert.ToString(ClientContactType.Show.CurrentValue) == "1")
                {
                    ClientContactType.Show.ViewValue = (ClientContactType.Show.FldTagCaption(1) != "") ? ClientContactType.Show.FldTagCaption(1) : "Y";
                }
                else
                {
                    ClientContactType.Show.ViewValue = (ClientContactType.Show.FldTagCaption(2) != "") ? ClientContactType.Show.FldTagCaption(2) : "N";
                }
                ClientContactType.Show.ViewCustomAttributes = "";

                // TypeName
                ClientContactType.TypeName.LinkCustomAttributes = "";
                ClientContactType.TypeName.HrefValue = "";
                ClientContactType.TypeName.TooltipValue = "";

                // Sort
                ClientContactType.Sort.LinkCustomAttributes = "";
                ClientContactType.Sort.HrefValue = "";
                ClientContactType.Sort.TooltipValue = "";

                // Show
                ClientContactType.Show.LinkCustomAttributes = "";
                ClientContactType.Show.HrefValue = "";
                ClientContactType.Show.TooltipValue = "";
            }

            // Row Rendered event
            if (ClientContactType.RowType != EW_ROWTYPE_AGGREGATEINIT)
                ClientContactType.Row_Rendered();
        }

        //
        // Delete records based on current filter
        //
        public bool DeleteRows()
        {
            bool bDelete = true;
            SqlDataReader RsDelete = null;
            ArrayList RsOld;

            try
            {
                string sSql = ClientContactType.SQL;
                RsDelete = Conn.GetDataReader(sSql);
                if (RsDelete == null)
                {
                    return false;
                }
                if (!RsDelete.HasRows)
                {
                    FailureMessage = Language.Phrase("NoRecord"); // No record found
                    RsDelete.Close();
                    RsDelete.Dispose();
                    return false;
                }
            }
            catch (Exception e)
            {
                FailureMessage = e.Message;
                return false;
            }

            // Check if delete allowed
            if (!Security.CanDelete)
            {
                FailureMessage = Language.Phrase("NoDeletePermission"); // No delete permission
                return false;
            }

            // Clone old rows
            RsOld = Conn.GetRows(ref RsDelete);
            RsDelete.Close();
            RsDelete.Dispose();

            Conn.BeginTrans();

            // Call row deleting event
            if (bDelete)
            {
                foreach (OrderedDictionary Row in RsOld)
                {
                    bDelete = ClientContactType.Row_Deleting(Row);
                    if (!bDelete)
                        break;
                }
            }

            if (bDelete)
            {
                foreach (OrderedDictionary Row in RsOld)
                {
                    OrderedDictionary RowDelete = Row;
                    try
                    {
                        ClientContactType.Delete(ref RowDelete);
                    }
                    catch (Exception e)
                    {
                        FailureMessage = e.Message; // Set up error message
                        Conn.RollbackTrans(); // Rollback changes
                        return false;
                    }
                }
            }
            else
            {
                // Set up error message
                if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(ClientContactType.CancelMessage))
                {
                    FailureMessage = ClientContactType.CancelMessage;
                    ClientContactType.CancelMessage = "";
                }
                else
                {
                    FailureMessage = Language.Phrase("DeleteCancelled");
                }
            }

            if (bDelete)
            {
                Conn.CommitTrans(); // Commit the changes

                // Row deleted event
                foreach (OrderedDictionary Row in RsOld)
                {
                    ClientContactType.Row_Deleted(Row);
                }
            }
            else
            {
                Conn.RollbackTrans(); // Rollback changes
            }
            return bDelete;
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
    }
}
