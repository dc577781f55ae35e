#pragma warning disable 219

namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Usersdelete : global::Usersdelete {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Usersdelete() {
            this.AppRelativeVirtualPath = "~/admin/Usersdelete.aspx";
            if ((global::ASP.Usersdelete.__initialized == false)) {
                global::ASP.Usersdelete.__stringResource = this.ReadStringResource();
                string[] fileDependencies = new string[6];
                fileDependencies[0] = "~/admin/Usersdelete.aspx";
                fileDependencies[1] = "~/admin/ewmenu.ascx";
                fileDependencies[2] = "~/admin/ewmenu.ascx.vb";
                fileDependencies[3] = "~/admin/masterpage.master";
                fileDependencies[4] = "~/admin/masterpage.master.vb";
                fileDependencies[5] = "~/admin/Usersdelete.aspx.vb";
                global::ASP.Usersdelete.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.Usersdelete.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderContent));
        }
        
        private void __RenderContent(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 19065, 518, true);
            __w.Write("\r\nUsers_delete.ValidateRequired = true; // uses JavaScript validation\r\n");
            this.WriteUTF8ResourceString(__w, 19583, 334, true);
            Users_delete.Recordset = Users_delete.LoadRecordset();
            if ((Users_delete.TotalRecs <= 0)) {
                if ((Users_delete.Recordset != null)) {
                    Users_delete.Recordset.Close();
                    Users_delete.Recordset.Dispose();
                }
                Users_delete.Page_Terminate("Userslist.aspx");
            }
            __w.Write("\r\n<p class=\"aspnetmaker ewTitle\">");
            __w.Write(Language.Phrase("Delete"));
            __w.Write("&nbsp;");
            __w.Write(Language.Phrase("TblTypeTABLE"));
            __w.Write(Users.TableCaption);
            __w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            __w.Write(Users.ReturnUrl);
            __w.Write("\">");
            __w.Write(Language.Phrase("GoBack"));
            __w.Write("</a></p>\r\n");
            Users_delete.ShowPageHeader();
            Users_delete.ShowMessage();
            __w.Write("\r\n<form method=\"post\">\r\n<p />\r\n<input type=\"hidden\" name=\"t\" id=\"t\" value=\"Users\" />\r\n<input type=\"hidden\" name=\"a_delete\" id=\"a_delete\" value=\"D\" />\r\n");
            System.Collections.IEnumerator toEnum = null;
            try {
                toEnum = ((global::System.Collections.IEnumerable)(Users_delete.RecKeys)).GetEnumerator();
                while (toEnum.MoveNext()) {
                    object RecKey = toEnum.Current;
                    string sKey;
                    if (global::Microsoft.VisualBasic.Information.IsArray(RecKey)) {
                        sKey = string.Join(",", ((string[])(RecKey)));
                    }
                    else {
                        sKey = System.Convert.ToString(RecKey);
                    }
                    __w.Write("\r\n<input type=\"hidden\" name=\"key_m\" id=\"key_m\" value=\"");
                    __w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(sKey));
                    __w.Write("\" />\r\n");
                }
            }
            finally {
                IDisposable disposable = toEnum as System.IDisposable;
                if ((disposable != null)) {
                    disposable.Dispose();
                }
            }
            __w.Write("\r\n<table class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n<div class=\"ewGridMiddlePanel\">\r\n<table cellspacing=\"0\" class=\"ewTable ewTableSeparate\">\r\n");
            __w.Write(Users.TableCustomInnerHtml);
            __w.Write("\r\n\t<thead>\r\n\t<tr class=\"ewTableHeader\">\r\n\t\t<td valign=\"top\">");
            __w.Write(Users.FullName.FldCaption);
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");
            __w.Write(Users.JobTitle.FldCaption);
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");
            __w.Write(Users.Mobile.FldCaption);
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");
            __w.Write(Users.Username.FldCaption);
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");
            __w.Write(Users.UserLevel.FldCaption);
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");
            __w.Write(Users.AgentID.FldCaption);
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");
            __w.Write(Users.CompanyID.FldCaption);
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");
            __w.Write(Users.UserTypeID.FldCaption);
            __w.Write("</td>\r\n\t</tr>\r\n\t</thead>\r\n\t<tbody>\r\n");
            Users_delete.RecCnt = 0;
            while (Users_delete.Recordset.Read()) {
                Users_delete.RecCnt = (checked((Users_delete.RecCnt + 1)));
                // Common render codes
                
                // Init row class and style
                
                Users.ResetAttrs();
                
                Users.RowType = EW_ROWTYPE_VIEW;
                // Render row
                
                Users_delete.LoadRowValues(ref Users_delete.Recordset); // Load row values
                
                Users_delete.RenderRow();
                __w.Write("\r\n\t<tr");
                __w.Write(Users.RowAttributes);
                __w.Write(">\r\n\t\t<td");
                __w.Write(Users.FullName.CellAttributes);
                __w.Write(">\r\n<div");
                __w.Write(Users.FullName.ViewAttributes);
                __w.Write(">");
                __w.Write(Users.FullName.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t\t<td");
                __w.Write(Users.JobTitle.CellAttributes);
                __w.Write(">\r\n<div");
                __w.Write(Users.JobTitle.ViewAttributes);
                __w.Write(">");
                __w.Write(Users.JobTitle.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t\t<td");
                __w.Write(Users.Mobile.CellAttributes);
                __w.Write(">\r\n<div");
                __w.Write(Users.Mobile.ViewAttributes);
                __w.Write(">");
                __w.Write(Users.Mobile.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t\t<td");
                __w.Write(Users.Username.CellAttributes);
                __w.Write(">\r\n<div");
                __w.Write(Users.Username.ViewAttributes);
                __w.Write(">");
                __w.Write(Users.Username.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t\t<td");
                __w.Write(Users.UserLevel.CellAttributes);
                __w.Write(">\r\n<div");
                __w.Write(Users.UserLevel.ViewAttributes);
                __w.Write(">");
                __w.Write(Users.UserLevel.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t\t<td");
                __w.Write(Users.AgentID.CellAttributes);
                __w.Write(">\r\n<div");
                __w.Write(Users.AgentID.ViewAttributes);
                __w.Write(">");
                __w.Write(Users.AgentID.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t\t<td");
                __w.Write(Users.CompanyID.CellAttributes);
                __w.Write(">\r\n<div");
                __w.Write(Users.CompanyID.ViewAttributes);
                __w.Write(">");
                __w.Write(Users.CompanyID.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t\t<td");
                __w.Write(Users.UserTypeID.CellAttributes);
                __w.Write(">\r\n<div");
                __w.Write(Users.UserTypeID.ViewAttributes);
                __w.Write(">");
                __w.Write(Users.UserTypeID.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
            }
            Users_delete.Recordset.Close();
            Users_delete.Recordset.Dispose();
            __w.Write("\r\n\t</tbody>\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n<input type=\"submit\" name=\"Action\" id=\"Action\" value=\"");
            __w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("DeleteBtn")));
            __w.Write("\" />\r\n</form>\r\n");
            Users_delete.ShowPageFooter();
            __w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your table-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</script>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.Usersdelete __ctrl) {
            __ctrl.CodePage = 65001;
            __ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.Usersdelete.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.Usersdelete.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 94597564;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 219
