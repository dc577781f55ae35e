namespace ASP {
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic.CompilerServices;

    /// <summary>Compiler-constructed descendant of the <see cref="global::CompanyAwardsdelete" /> class</summary>
    /// <runtime-internal-implementation>Do not modify!</runtime-internal-implementation>
    [CompilerGlobalScopeAttribute()]
    public class CompanyAwardsdelete : global::CompanyAwardsdelete {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public CompanyAwardsdelete() {
            this.AppRelativeVirtualPath = "~/admin/CompanyAwardsdelete.aspx";
            if ((CompanyAwardsdelete.__initialized == false)) {
                string[] fileDependencies = new string[] {
                    "~/admin/CompanyAwardsdelete.aspx",
                    "~/admin/ewmenu.ascx",
                    "~/admin/ewmenu.ascx.vb",
                    "~/admin/masterpage.master",
                    "~/admin/masterpage.master.vb",
                    "~/admin/CompanyAwardsdelete.aspx.vb"};
                CompanyAwardsdelete.__stringResource = this.ReadStringResource();
                CompanyAwardsdelete.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                CompanyAwardsdelete.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent));
        }
        
        private void __RenderContent(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 5848, 574, true);
            __w.Write("\r\nCompanyAwards_delete.ValidateRequired = true; // uses JavaScript validation\r\n");
            this.WriteUTF8ResourceString(__w, 6422, 350, true);
            CompanyAwards_delete.Recordset = CompanyAwards_delete.LoadRecordset();

            if (CompanyAwards_delete.TotalRecs <= 0) { //No record found, exit
                if (CompanyAwards_delete.Recordset != null) {
                    CompanyAwards_delete.Recordset.Close();
                    CompanyAwards_delete.Recordset.Dispose();
                }
                CompanyAwards_delete.Page_Terminate("CompanyAwardslist.aspx"); // Return to list
            }

            __w.Write("\r\n");
            __w.Write("<p class=\"aspnetmaker ewTitle\">");
            __w.Write(Language.Phrase("Delete"));
            __w.Write("&nbsp;");
            __w.Write(Language.Phrase("TblTypeTABLE"));
            __w.Write(CompanyAwards.TableCaption);
            __w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            __w.Write(CompanyAwards.ReturnUrl);
            __w.Write("\">");
            __w.Write(Language.Phrase("GoBack"));
            __w.Write("</a></p>\r\n");
            CompanyAwards_delete.ShowPageHeader();
            CompanyAwards_delete.ShowMessage();
            __w.Write("\r\n<form method=\"post\">\r\n<p />\r\n<input type=\"hidden\" name=\"t\" id=\"t\" value=\"CompanyAwards\" />\r\n<input type=\"hidden\" name=\"a_delete\" id=\"a_delete\" value=\"D\" />\r\n");

            foreach (object key in CompanyAwards_delete.RecKeys) {
                string keyvalue;
                if (key is System.Array) {
                    keyvalue = String.Join(",", (string[])key);
                }
                else {
                    keyvalue = Convert.ToString(RuntimeHelpers.GetObjectValue(key));
                }
                __w.Write("\r\n<input type=\"hidden\" name=\"key_m\" id=\"key_m\" value=\"");
                __w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(keyvalue));
                __w.Write("\" />\r\n");
            }

            __w.Write("\r\n<table class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n<div class=\"ewGridMiddlePanel\">\r\n<table cellspacing=\"0\" class=\"ewTable ewTableSeparate\">\r\n");
            __w.Write(CompanyAwards.TableCustomInnerHtml);
            __w.Write("\r\n\t<thead>\r\n\t<tr class=\"ewTableHeader\">\r\n\t\t<td valign=\"top\">");
            __w.Write(CompanyAwards.Name_Unused.FldCaption);
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");
            __w.Write(CompanyAwards.Sort.FldCaption);
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");
            __w.Write(CompanyAwards.Show.FldCaption);
            __w.Write("</td>\r\n\t</tr>\r\n\t</thead>\r\n\t<tbody>\r\n");
            CompanyAwards_delete.RecCnt = 0;
            while (CompanyAwards_delete.Recordset.Read()) {
                CompanyAwards_delete.RecCnt = checked(CompanyAwards_delete.RecCnt + 1);
                CompanyAwards.ResetAttrs();
                CompanyAwards.RowType = EW_ROWTYPE_VIEW; // View		
                CompanyAwards_delete.LoadRowValues(ref CompanyAwards_delete.Recordset); // Load row values

                // Render row

                CompanyAwards_delete.RenderRow();

                __w.Write("\r\n\t<tr");
                __w.Write(CompanyAwards.RowAttributes);
                __w.Write(">\r\n\t\t<td");
                __w.Write(RuntimeHelpers.GetObjectValue(CompanyAwards.Name_Unused.CellAttributes));
                __w.Write(">\r\n<div");
                __w.Write(RuntimeHelpers.GetObjectValue(CompanyAwards.Name_Unused.ViewAttributes));
                __w.Write(">");
                __w.Write(CompanyAwards.Name_Unused.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t\t<td");
                __w.Write(RuntimeHelpers.GetObjectValue(CompanyAwards.Sort.CellAttributes));
                __w.Write(">\r\n<div");
                __w.Write(RuntimeHelpers.GetObjectValue(CompanyAwards.Sort.ViewAttributes));
                __w.Write(">");
                __w.Write(CompanyAwards.Sort.ListViewValue);
                __w.Write("</div>\r\n</td>\r\n\t\t<td");
                __w.Write(RuntimeHelpers.GetObjectValue(CompanyAwards.Show.CellAttributes));
                __w.Write(">\r\n");
                if (Operators.CompareString(Convert.ToString(RuntimeHelpers.GetObjectValue(CompanyAwards.Show.CurrentValue)), "1", false) == 0) {
                    __w.Write("\r\n<input type=\"checkbox\" value=\"");
                    __w.Write(CompanyAwards.Show.ListViewValue);
                    __w.Write("\" checked onclick=\"this.form.reset();\" disabled=\"disabled\" />\r\n");
                }
                else {
                    __w.Write("\r\n<input type=\"checkbox\" value=\"");
                    __w.Write(CompanyAwards.Show.ListViewValue);
                    __w.Write("\" onclick=\"this.form.reset();\" disabled=\"disabled\" />\r\n");
                }
                __w.Write("</td>\r\n\t</tr>\r\n");
            }
            CompanyAwards_delete.Recordset.Close();
            CompanyAwards_delete.Recordset.Dispose();
            __w.Write("\r\n\t</tbody>\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n<input type=\"submit\" name=\"Action\" id=\"Action\" value=\"");
            __w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("DeleteBtn")));
            __w.Write("\" />\r\n</form>\r\n");
            CompanyAwards_delete.ShowPageFooter();
            __w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your table-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.CompanyAwardsdelete __ctrl) {
            __ctrl.CodePage = 65001;
            __ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(CompanyAwardsdelete.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(CompanyAwardsdelete.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -665225346;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
