namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Linq;
    using Microsoft.VisualBasic;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class ClientCompanydelete : global::ClientCompanydelete {
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ClientCompanydelete() {
            this.AppRelativeVirtualPath = "~/admin/ClientCompanydelete.aspx";
            if ((global::ASP.ClientCompanydelete.@__initialized == false)) {
                global::ASP.ClientCompanydelete.@__stringResource = this.ReadStringResource();
                global::ASP.ClientCompanydelete.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/admin/ClientCompanydelete.aspx",
                            "~/admin/ewmenu.ascx",
                            "~/admin/ewmenu.ascx.vb",
                            "~/admin/masterpage.master",
                            "~/admin/masterpage.master.vb",
                            "~/admin/ClientCompanydelete.aspx.vb"});
                global::ASP.ClientCompanydelete.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderContent));
        }
        
        private void @__RenderContent(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 8076, 574, true);
            @__w.Write("\r\nClientCompany_delete.ValidateRequired = true; // uses JavaScript validation\r\n");
            this.WriteUTF8ResourceString(@__w, 8650, 350, true);

            ClientCompany_delete.Recordset = ClientCompany_delete.LoadRecordset();
            if (ClientCompany_delete.TotalRecs <= 0) {
                if ((ClientCompany_delete.Recordset != null)) {
                    ClientCompany_delete.Recordset.Close();
                    ClientCompany_delete.Recordset.Dispose();
                }
                ClientCompany_delete.Page_Terminate("ClientCompanylist.aspx");
            }

            @__w.Write("\r\n<p class=\"aspnetmaker ewTitle\">");
            @__w.Write(Language.Phrase("Delete"));
            @__w.Write("&nbsp;");
            @__w.Write(Language.Phrase("TblTypeTABLE"));
            @__w.Write(ClientCompany.TableCaption);
            @__w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            @__w.Write(ClientCompany.ReturnUrl);
            @__w.Write("\">");
            @__w.Write(Language.Phrase("GoBack"));
            @__w.Write("</a></p>\r\n");
            ClientCompany_delete.ShowPageHeader();
            ClientCompany_delete.ShowMessage();
            @__w.Write("\r\n<form method=\"post\">\r\n<p />\r\n<input type=\"hidden\" name=\"t\" id=\"t\" value=\"ClientCompany\" />\r\n<input type=\"hidden\" name=\"a_delete\" id=\"a_delete\" value=\"D\" />\r\n");

            string keyValue;
            foreach (object key in ClientCompany_delete.RecKeys) {
                if (Information.IsArray(key)) {
                    keyValue = String.Join(",", (string[])key);
                }
                else {
                    keyValue = Convert.ToString(key);
                }
                @__w.Write("\r\n<input type=\"hidden\" name=\"key_m\" id=\"key_m\" value=\"");
                @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(keyValue));
                @__w.Write("\" />\r\n");
            }

            @__w.Write("\r\n<table class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n<div class=\"ewGridMiddlePanel\">\r\n<table cellspacing=\"0\" class=\"ewTable ewTableSeparate\">\r\n");
            @__w.Write(ClientCompany.TableCustomInnerHtml);
            @__w.Write("\r\n\t<thead>\r\n\t<tr class=\"ewTableHeader\">\r\n\t\t<td valign=\"top\">");
            @__w.Write(ClientCompany.ClientID.FldCaption);
            @__w.Write("</td>\r\n\t\t<td valign=\"top\">");
            @__w.Write(ClientCompany.CompanyID.FldCaption);
            @__w.Write("</td>\r\n\t\t<td valign=\"top\">");
            @__w.Write(ClientCompany.Date_Add.FldCaption);
            @__w.Write("</td>\r\n\t</tr>\r\n\t</thead>\r\n\t<tbody>\r\n");

            ClientCompany_delete.RecCnt = 0;
            while (ClientCompany_delete.Recordset.Read()) {
                ClientCompany_delete.RecCnt++;
                ClientCompany.ResetAttrs();
                ClientCompany.RowType = EW_ROWTYPE_VIEW;
                ClientCompany_delete.LoadRowValues(ref ClientCompany_delete.Recordset);
                ClientCompany_delete.RenderRow();
                @__w.Write("\r\n\t<tr");
                @__w.Write(ClientCompany.RowAttributes);
                @__w.Write(">\r\n\t\t<td");
                @__w.Write(ClientCompany.ClientID.CellAttributes);
                @__w.Write(">\r\n<div");
                @__w.Write(ClientCompany.ClientID.ViewAttributes);
                @__w.Write(">");
                @__w.Write(ClientCompany.ClientID.ListViewValue);
                @__w.Write("</div>\r\n</td>\r\n\t\t<td");
                @__w.Write(ClientCompany.CompanyID.CellAttributes);
                @__w.Write(">\r\n<div");
                @__w.Write(ClientCompany.CompanyID.ViewAttributes);
                @__w.Write(">");
                @__w.Write(ClientCompany.CompanyID.ListViewValue);
                @__w.Write("</div>\r\n</td>\r\n\t\t<td");
                @__w.Write(ClientCompany.Date_Add.CellAttributes);
                @__w.Write(">\r\n<div");
                @__w.Write(ClientCompany.Date_Add.ViewAttributes);
                @__w.Write(">");
                @__w.Write(ClientCompany.Date_Add.ListViewValue);
                @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
            }
            ClientCompany_delete.Recordset.Close();
            ClientCompany_delete.Recordset.Dispose();

            @__w.Write("\r\n\t</tbody>\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n<input type=\"submit\" name=\"Action\" id=\"Action\" value=\"");
            @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("DeleteBtn")));
            @__w.Write("\" />\r\n</form>\r\n");
            ClientCompany_delete.ShowPageFooter();
            @__w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your table-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</script>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.ClientCompanydelete @__ctrl) {
            @__ctrl.CodePage = 65001;
            @__ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.ClientCompanydelete.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.ClientCompanydelete.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 696546713;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
