namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    [CompilerGlobalScopeAttribute()]
    public class AgentsDictionarydelete : global::AgentsDictionarydelete {
        
        private static bool __initialized;

        private static object __stringResource;
        
        private static object __fileDependencies;

        [DebuggerNonUserCode]
        public AgentsDictionarydelete() {
            this.AppRelativeVirtualPath = "~/admin/AgentsDictionarydelete.aspx";
            if ((ASP.AgentsDictionarydelete.__initialized == false)) {
                ASP.AgentsDictionarydelete.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[6];
                dependencies[0] = "~/admin/AgentsDictionarydelete.aspx";
                dependencies[1] = "~/admin/ewmenu.ascx";
                dependencies[2] = "~/admin/ewmenu.ascx.vb";
                dependencies[3] = "~/admin/masterpage.master";
                dependencies[4] = "~/admin/masterpage.master.vb";
                dependencies[5] = "~/admin/AgentsDictionarydelete.aspx.vb";
                ASP.AgentsDictionarydelete.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.AgentsDictionarydelete.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlContent(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent));
        }
        
        private void __RenderContent(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 11878, 595, true);
            __w.Write("\r\nAgentsDictionary_delete.ValidateRequired = true; // uses JavaScript validat" +
                    "ion\r\n");
            this.WriteUTF8ResourceString(__w, 12473, 356, true);

#line 56 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
AgentsDictionary_delete.Recordset = AgentsDictionary_delete.LoadRecordset();
if (AgentsDictionary_delete.TotalRecs <= 0)
{
    if (AgentsDictionary_delete.Recordset != null) {
		AgentsDictionary_delete.Recordset.Close();
		AgentsDictionary_delete.Recordset.Dispose();
	}
	AgentsDictionary_delete.Page_Terminate("AgentsDictionarylist.aspx"); // no records found, return to list
}

#line default
#line hidden
            __w.Write("\r\n<p class=\"aspnetmaker ewTitle\">");

#line 66 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(Language.Phrase("Delete")); 

#line default
#line hidden
            __w.Write("&nbsp;");

#line 66 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(Language.Phrase("TblTypeVIEW")); 

#line default
#line hidden

#line 66 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.TableCaption); 

#line default
#line hidden
            __w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");

#line 67 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AgentsDictionary.ReturnUrl); 

#line default
#line hidden
            __w.Write("\">");

#line 67 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(Language.Phrase("GoBack")); 

#line default
#line hidden
            __w.Write("</a></p>\r\n");

#line 68 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
AgentsDictionary_delete.ShowPageHeader();
AgentsDictionary_delete.ShowMessage(); 

#line default
#line hidden
            __w.Write("\r\n<form method=\"post\">\r\n<p />\r\n<input type=\"hidden\" name=\"t\" id=\"t\" value=\"" +
                    "AgentsDictionary\" />\r\n<input type=\"hidden\" name=\"a_delete\" id=\"a_delete\" va" +
                    "lue=\"D\" />\r\n");

#line 71 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
foreach (var key in AgentsDictionary_delete.RecKeys) {
	string keyValue = Microsoft.VisualBasic.Information.IsArray(key) ? String.Join(",", (string[])key) : Convert.ToString(key);

#line default
#line hidden
            __w.Write("\r\n<input type=\"hidden\" name=\"key_m\" id=\"key_m\" value=\"");

#line 73 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(keyValue)); 

#line default
#line hidden
            __w.Write("\" />\r\n");

#line 74 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
}

#line default
#line hidden
            __w.Write("\r\n<table class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n<div class=\"ewGri" +
                    "dMiddlePanel\">\r\n<table cellspacing=\"0\" class=\"ewTable ewTableSeparate\">\r\n");

#line 77 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AgentsDictionary.TableCustomInnerHtml); 

#line default
#line hidden
            __w.Write("\r\n\t<thead>\r\n\t<tr class=\"ewTableHeader\">\r\n\t\t<td valign=\"top\">");

#line 80 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AgentsDictionary.AgentID.FldCaption); 

#line default
#line hidden
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");

#line 81 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AgentsDictionary.LanguageID.FldCaption); 

#line default
#line hidden
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");

#line 82 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AgentsDictionary.AgentName.FldCaption); 

#line default
#line hidden
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");

#line 83 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AgentsDictionary.UserID_Add.FldCaption); 

#line default
#line hidden
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");

#line 84 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AgentsDictionary.Date_Add.FldCaption); 

#line default
#line hidden
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");

#line 85 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AgentsDictionary.UserID_Edit.FldCaption); 

#line default
#line hidden
            __w.Write("</td>\r\n\t\t<td valign=\"top\">");

#line 86 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AgentsDictionary.Date_Edit.FldCaption); 

#line default
#line hidden
            __w.Write("</td>\r\n\t</tr>\r\n\t</thead>\r\n\t<tbody>\r\n");

#line 89 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
AgentsDictionary_delete.RecCnt = 0;
while (AgentsDictionary_delete.Recordset.Read()) {
	AgentsDictionary_delete.RecCnt += 1;
	AgentsDictionary.ResetAttrs();
	AgentsDictionary.RowType = EW_ROWTYPE_VIEW;

	// Get the field contents
	AgentsDictionary_delete.LoadRowValues(ref AgentsDictionary_delete.Recordset);

	// Render row
	AgentsDictionary_delete.RenderRow();

#line default
#line hidden
            __w.Write("\r\n\t<tr");

#line 104 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.RowAttributes); 

#line default
#line hidden
            __w.Write(">\r\n\t\t<td");

#line 105 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.AgentID.CellAttributes); 

#line default
#line hidden
            __w.Write(">\r\n<div");

#line 106 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.AgentID.ViewAttributes); 

#line default
#line hidden
            __w.Write(">");

#line 106 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.AgentID.ListViewValue); 

#line default
#line hidden
            __w.Write("</div>\r\n</td>\r\n\t\t<td");

#line 108 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.LanguageID.CellAttributes); 

#line default
#line hidden
            __w.Write(">\r\n<div");

#line 109 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.LanguageID.ViewAttributes); 

#line default
#line hidden
            __w.Write(">");

#line 109 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.LanguageID.ListViewValue); 

#line default
#line hidden
            __w.Write("</div>\r\n</td>\r\n\t\t<td");

#line 111 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.AgentName.CellAttributes); 

#line default
#line hidden
            __w.Write(">\r\n<div");

#line 112 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.AgentName.ViewAttributes); 

#line default
#line hidden
            __w.Write(">");

#line 112 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.AgentName.ListViewValue); 

#line default
#line hidden
            __w.Write("</div>\r\n</td>\r\n\t\t<td");

#line 114 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.UserID_Add.CellAttributes); 

#line default
#line hidden
            __w.Write(">\r\n<div");

#line 115 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.UserID_Add.ViewAttributes); 

#line default
#line hidden
            __w.Write(">");

#line 115 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.UserID_Add.ListViewValue); 

#line default
#line hidden
            __w.Write("</div>\r\n</td>\r\n\t\t<td");

#line 117 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.Date_Add.CellAttributes); 

#line default
#line hidden
            __w.Write(">\r\n<div");

#line 118 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.Date_Add.ViewAttributes); 

#line default
#line hidden
            __w.Write(">");

#line 118 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.Date_Add.ListViewValue); 

#line default
#line hidden
            __w.Write("</div>\r\n</td>\r\n\t\t<td");

#line 120 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.UserID_Edit.CellAttributes); 

#line default
#line hidden
            __w.Write(">\r\n<div");

#line 121 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.UserID_Edit.ViewAttributes); 

#line default
#line hidden
            __w.Write(">");

#line 121 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.UserID_Edit.ListViewValue); 

#line default
#line hidden
            __w.Write("</div>\r\n</td>\r\n\t\t<td");

#line 123 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.Date_Edit.CellAttributes); 

#line default
#line hidden
            __w.Write(">\r\n<div");

#line 124 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.Date_Edit.ViewAttributes); 

#line default
#line hidden
            __w.Write(">");

#line 124 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
 __w.Write(AgentsDictionary.Date_Edit.ListViewValue); 

#line default
#line hidden
            __w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");

#line 127 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
}
AgentsDictionary_delete.Recordset.Close();
AgentsDictionary_delete.Recordset.Dispose();

#line default
#line hidden
            __w.Write("\r\n\t</tbody>\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n<input type=\"s" +
                    "ubmit\" name=\"Action\" id=\"Action\" value=\"");

#line 133 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
__w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("DeleteBtn"))); 

#line default
#line hidden
            __w.Write("\" />\r\n</form>\r\n");

#line 135 "C:\E-Project VB\AspNetMaker9_Travel_System_Centralized\admin\AgentsDictionarydelete.aspx"
AgentsDictionary_delete.ShowPageFooter(); 

#line default
#line hidden
            __w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Writ" +
                    "e your table-specific startup script here\r\n// document.write(\"page loaded\");" +
                    "\r\n//-->\r\n</script>\r\n");
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(AgentsDictionarydelete __ctrl) {
            __ctrl.CodePage = 65001;
            __ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.AgentsDictionarydelete.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.AgentsDictionarydelete.__fileDependencies);
        }
        
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -2036601111;
        }
        
        [DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
