namespace ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CompanyVideosdelete : global::CompanyVideosdelete {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CompanyVideosdelete() {
            this.AppRelativeVirtualPath = "~/admin/CompanyVideosdelete.aspx";
            if ((ASP.CompanyVideosdelete.@__initialized == false)) {
                ASP.CompanyVideosdelete.@__stringResource = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.ReadStringResource());
                ASP.CompanyVideosdelete.@__fileDependencies = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.GetWrappedFileDependencies(new string[] {
                            "~/admin/CompanyVideosdelete.aspx",
                            "~/admin/ewmenu.ascx",
                            "~/admin/ewmenu.ascx.vb",
                            "~/admin/masterpage.master",
                            "~/admin/masterpage.master.vb",
                            "~/admin/CompanyVideosdelete.aspx.vb"}));
                ASP.CompanyVideosdelete.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent));
        }
        
        private void @__RenderContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 3957, 574, true);
            @__w.Write("\r\nCompanyVideos_delete.ValidateRequired = true; // uses JavaScript validati" +
                    "on\r\n");
            this.WriteUTF8ResourceString(@__w, 4531, 350, true);
            CompanyVideos_delete.Recordset = CompanyVideos_delete.LoadRecordset();
            if ((CompanyVideos_delete.TotalRecs <= 0)) {
                if ((CompanyVideos_delete.Recordset != null)) {
                    CompanyVideos_delete.Recordset.Close();
                    CompanyVideos_delete.Recordset.Dispose();
                }
                CompanyVideos_delete.Page_Terminate("CompanyVideoslist.aspx");
            }
            @__w.Write("\r\n<p class=\"aspnetmaker ewTitle\">");
            @__w.Write(Language.Phrase("Delete"));
            @__w.Write("&nbsp;");
            @__w.Write(Language.Phrase("TblTypeTABLE"));
            @__w.Write(CompanyVideos.TableCaption);
            @__w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            @__w.Write(CompanyVideos.ReturnUrl);
            @__w.Write("\">");
            @__w.Write(Language.Phrase("GoBack"));
            @__w.Write("</a></p>\r\n");
            CompanyVideos_delete.ShowPageHeader();
            CompanyVideos_delete.ShowMessage();
            @__w.Write("\r\n<form method=\"post\">\r\n<p />\r\n<input type=\"hidden\" name=\"t\" id=\"t\" value=\"" +
                    "CompanyVideos\" />\r\n<input type=\"hidden\" name=\"a_delete\" id=\"a_delete\" value=\"D\" />\r" +
                    "\n");
            foreach (object RecKey in CompanyVideos_delete.RecKeys) {
                string KeyValue = default(string);
                if (Microsoft.VisualBasic.Information.IsArray(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(RecKey))) {
                    KeyValue = string.Join(",", ((string[])(RecKey)));
                }
                else {
                    KeyValue = System.Convert.ToString(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(RecKey));
                }
                @__w.Write("\r\n<input type=\"hidden\" name=\"key_m\" id=\"key_m\" value=\"");
                @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(KeyValue));
                @__w.Write("\" />\r\n");
            }
            @__w.Write("\r\n<table class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n<div class=\"ewGridMid" +
                    "dlePanel\">\r\n<table cellspacing=\"0\" class=\"ewTable ewTableSeparate\">\r\n");
            @__w.Write(CompanyVideos.TableCustomInnerHtml);
            @__w.Write("\r\n\t<thead>\r\n\t<tr class=\"ewTableHeader\">\r\n\t\t<td valign=\"top\">");
            @__w.Write(CompanyVideos.TypeID.FldCaption);
            @__w.Write("</td>\r\n\t\t<td valign=\"top\">");
            @__w.Write(CompanyVideos.LanguageID.FldCaption);
            @__w.Write("</td>\r\n\t\t<td valign=\"top\">");
            @__w.Write(CompanyVideos.VideoURL.FldCaption);
            @__w.Write("</td>\r\n\t\t<td valign=\"top\">");
            @__w.Write(CompanyVideos.Sort.FldCaption);
            @__w.Write("</td>\r\n\t\t<td valign=\"top\">");
            @__w.Write(CompanyVideos.Show.FldCaption);
            @__w.Write("</td>\r\n\t</tr>\r\n\t</thead>\r\n\t<tbody>\r\n");
            CompanyVideos_delete.RecCnt = 0;
            for (
            ; CompanyVideos_delete.Recordset.Read(); ) {
                CompanyVideos_delete.RecCnt = checked(CompanyVideos_delete.RecCnt + 1);
                CompanyVideos.ResetAttrs();
                CompanyVideos.RowType = EW_ROWTYPE_VIEW;
                CompanyVideos_delete.LoadRowValues(ref CompanyVideos_delete.Recordset);
                CompanyVideos_delete.RenderRow();
                @__w.Write("\r\n\t<tr");
                @__w.Write(CompanyVideos.RowAttributes);
                @__w.Write(">\r\n\t\t<td");
                @__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.TypeID.CellAttributes));
                @__w.Write(">\r\n<div");
                @__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.TypeID.ViewAttributes));
                @__w.Write(">");
                @__w.Write(CompanyVideos.TypeID.ListViewValue);
                @__w.Write("</div>\r\n</td>\r\n\t\t<td");
                @__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.LanguageID.CellAttributes));
                @__w.Write(">\r\n<div");
                @__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.LanguageID.ViewAttributes));
                @__w.Write(">");
                @__w.Write(CompanyVideos.LanguageID.ListViewValue);
                @__w.Write("</div>\r\n</td>\r\n\t\t<td");
                @__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.VideoURL.CellAttributes));
                @__w.Write(">\r\n<div");
                @__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.VideoURL.ViewAttributes));
                @__w.Write(">");
                @__w.Write(CompanyVideos.VideoURL.ListViewValue);
                @__w.Write("</div>\r\n</td>\r\n\t\t<td");
                @__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.Sort.CellAttributes));
                @__w.Write(">\r\n<div");
                @__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.Sort.ViewAttributes));
                @__w.Write(">");
                @__w.Write(CompanyVideos.Sort.ListViewValue);
                @__w.Write("</div>\r\n</td>\r\n\t\t<td");
                @__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.Show.CellAttributes));
                @__w.Write(">\r\n");
                if ((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(System.Convert.ToString(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(CompanyVideos.Show.CurrentValue)), "1", false) == 0)) {
                    @__w.Write("\r\n<input type=\"checkbox\" value=\"");
                    @__w.Write(CompanyVideos.Show.ListViewValue);
                    @__w.Write("\" checked onclick=\"this.form.reset();\" disabled=\"disabled\" />\r\n");
                }
                else {
                    @__w.Write("\r\n<input type=\"checkbox\" value=\"");
                    @__w.Write(CompanyVideos.Show.ListViewValue);
                    @__w.Write("\" onclick=\"this.form.reset();\" disabled=\"disabled\" />\r\n");
                }
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }
            CompanyVideos_delete.Recordset.Close();
            CompanyVideos_delete.Recordset.Dispose();
            @__w.Write("\r\n\t</tbody>\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n<input type=\"subm" +
                    "it\" name=\"Action\" id=\"Action\" value=\"");
            @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("DeleteBtn")));
            @__w.Write("\" />\r\n</form>\r\n");
            CompanyVideos_delete.ShowPageFooter();
            @__w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your tab" +
                    "le-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</sc" +
                    "ript>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.CompanyVideosdelete @__ctrl) {
            @__ctrl.CodePage = 65001;
            @__ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            System.Web.UI.ITemplate @__template_content = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControlContent));
            @__ctrl.AddContentTemplate("Content", @__template_content);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(ASP.CompanyVideosdelete.@__stringResource), 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(ASP.CompanyVideosdelete.@__fileDependencies));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -301312159;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
