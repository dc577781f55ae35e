using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CompanyAwardsview : global::CompanyAwardsview
    {
        
        private static bool __initialized;

        private static object __stringResource;
        
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CompanyAwardsview()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/CompanyAwardsview.aspx";
            if ((global::ASP.CompanyAwardsview.__initialized == false))
            {
                global::ASP.CompanyAwardsview.__stringResource = this.ReadStringResource();
                dependencies = new string[6];
                dependencies[0] = "~/admin/CompanyAwardsview.aspx";
                dependencies[1] = "~/admin/ewmenu.ascx";
                dependencies[2] = "~/admin/ewmenu.ascx.vb";
                dependencies[3] = "~/admin/masterpage.master";
                dependencies[4] = "~/admin/masterpage.master.vb";
                dependencies[5] = "~/admin/CompanyAwardsview.aspx.vb";
                global::ASP.CompanyAwardsview.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.CompanyAwardsview.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control __ctrl)
        {
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderContent));
        }

        private void __RenderContent(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
        {
            __w.Write("\r\n");

if (AspNetMaker9_Travel_System_Centralized.ew_Empty(CompanyAwards.Export)) { 
            this.WriteUTF8ResourceString(__w, 14987, 558, true);
            __w.Write("\r\nCompanyAwards_view.ValidateRequired = true; // uses JavaScript validation\r\n");
            this.WriteUTF8ResourceString(__w, 15545, 346, true);
 } 
            __w.Write("\r\n<p class=\"aspnetmaker ewTitle\">");
            __w.Write(Language.Phrase("View"));
            __w.Write("&nbsp;");
            __w.Write(Language.Phrase("TblTypeTABLE"));
            __w.Write(CompanyAwards.TableCaption);
            __w.Write("\r\n&nbsp;&nbsp;");

CompanyAwards_view.ExportOptions.Render("body");
            __w.Write("\r\n</p>\r\n");

if (AspNetMaker9_Travel_System_Centralized.ew_Empty(CompanyAwards.Export)) { 
            __w.Write("\r\n<p class=\"aspnetmaker\">\r\n<a href=\"");
            __w.Write(CompanyAwards_view.ListUrl);
            __w.Write("\">");
            __w.Write(Language.Phrase("BackToList"));
            __w.Write("</a>&nbsp;\r\n");

 if ((Security.CanAdd))
	{ 
            __w.Write("\r\n<a href=\"");
            __w.Write(CompanyAwards_view.AddUrl);
            __w.Write("\">");
            __w.Write(Language.Phrase("ViewPageAddLink"));
            __w.Write("</a>&nbsp;\r\n");
 }

 if ((Security.CanEdit))
	{ 
            __w.Write("\r\n<a href=\"");
            __w.Write(CompanyAwards_view.EditUrl);
            __w.Write("\">");
            __w.Write(Language.Phrase("ViewPageEditLink"));
            __w.Write("</a>&nbsp;\r\n");
 }

 if ((Security.CanDelete))
	{ 
            __w.Write("\r\n<a href=\"");
            __w.Write(CompanyAwards_view.DeleteUrl);
            __w.Write("\">");
            __w.Write(Language.Phrase("ViewPageDeleteLink"));
            __w.Write("</a>&nbsp;\r\n");
 }

 if ((Security.AllowList("CompanyAwardsDictionary")))
	{ 
            __w.Write("\r\n<a href=\"CompanyAwardsDictionarylist.aspx?");
            __w.Write("showmaster");
            __w.Write("=CompanyAwards&AwardsID=");
            __w.Write(AspNetMaker9_Travel_System_Centralized.ew_UrlEncode(System.Convert.ToString(this.CompanyAwards.AwardsID.CurrentValue)));
            __w.Write("\">");
            __w.Write(Language.Phrase("ViewPageDetailLink"));
            __w.Write(Language.TablePhrase("CompanyAwardsDictionary", "TblCaption"));
            __w.Write("\r\n</a>\r\n&nbsp;\r\n");
 }
}
            __w.Write("\r\n</p>\r\n");

CompanyAwards_view.ShowPageHeader();

CompanyAwards_view.ShowMessage();
            __w.Write("\r\n<p />\r\n<table cellspacing=\"0\" class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n<div class=\"ewGridMiddlePanel\">\r\n<table cellspacing=\"0\" class=\"ewTable\">\r\n");

 if ((this.CompanyAwards.Name_Unused.Visible)) { 
            __w.Write("\r\n\t<tr id=\"r_Name_Unused\"");
            __w.Write(CompanyAwards.RowAttributes);
            __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
            __w.Write(this.CompanyAwards.Name_Unused.FldCaption);
            __w.Write("</td>\r\n\t\t<td");
            __w.Write(this.CompanyAwards.Name_Unused.CellAttributes);
            __w.Write(">\r\n<div");
            __w.Write(this.CompanyAwards.Name_Unused.ViewAttributes);
            __w.Write(">");
            __w.Write(this.CompanyAwards.Name_Unused.ViewValue);
            __w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
 }

 if ((this.CompanyAwards.Domain.Visible)) { 
            __w.Write("\r\n\t<tr id=\"r_Domain\"");
            __w.Write(CompanyAwards.RowAttributes);
            __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
            __w.Write(this.CompanyAwards.Domain.FldCaption);
            __w.Write("</td>\r\n\t\t<td");
            __w.Write(this.CompanyAwards.Domain.CellAttributes);
            __w.Write(">\r\n<div");
            __w.Write(this.CompanyAwards.Domain.ViewAttributes);
            __w.Write(">");
            __w.Write(this.CompanyAwards.Domain.ViewValue);
            __w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
 }

 if ((this.CompanyAwards.Photo.Visible)) { 
            __w.Write("\r\n\t<tr id=\"r_Photo\"");
            __w.Write(CompanyAwards.RowAttributes);
            __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
            __w.Write(this.CompanyAwards.Photo.FldCaption);
            __w.Write("</td>\r\n\t\t<td");
            __w.Write(this.CompanyAwards.Photo.CellAttributes);
            __w.Write(">\r\n");

 if ((AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(this.CompanyAwards.Photo.LinkAttributes)))
	{ 
 if (!(Microsoft.VisualBasic.Information.IsDBNull(this.CompanyAwards.Photo.Upload.DbValue)))
	{ 
            __w.Write("\r\n<a");
            __w.Write(this.CompanyAwards.Photo.LinkAttributes);
            __w.Write(">");
            __w.Write(this.CompanyAwards.Photo.ViewValue);
            __w.Write("</a>\r\n");
 }
 }
	else
	{
		if (!(Microsoft.VisualBasic.Information.IsDBNull(this.CompanyAwards.Photo.Upload.DbValue)))  { 
            __w.Write(this.CompanyAwards.Photo.ViewValue);
            __w.Write("\r\n");
 }  
 }
            __w.Write("\r\n</td>\r\n\t</tr>\r\n");
 }

 if ((this.CompanyAwards.Sort.Visible)) { 
            __w.Write("\r\n\t<tr id=\"r_Sort\"");
            __w.Write(CompanyAwards.RowAttributes);
            __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
            __w.Write(this.CompanyAwards.Sort.FldCaption);
            __w.Write("</td>\r\n\t\t<td");
            __w.Write(this.CompanyAwards.Sort.CellAttributes);
            __w.Write(">\r\n<div");
            __w.Write(this.CompanyAwards.Sort.ViewAttributes);
            __w.Write(">");
            __w.Write(this.CompanyAwards.Sort.ViewValue);
            __w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
 }

 if ((this.CompanyAwards.Show.Visible)) { 
            __w.Write("\r\n\t<tr id=\"r_Show\"");
            __w.Write(CompanyAwards.RowAttributes);
            __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
            __w.Write(this.CompanyAwards.Show.FldCaption);
            __w.Write("</td>\r\n\t\t<td");
            __w.Write(this.CompanyAwards.Show.CellAttributes);
            __w.Write(">\r\n");

 if ((System.Convert.ToString(this.CompanyAwards.Show.CurrentValue) == "1"))
	{ 
            __w.Write("\r\n<input type=\"checkbox\" value=\"");
            __w.Write(this.CompanyAwards.Show.ViewValue);
            __w.Write("\" checked onclick=\"this.form.reset();\" disabled=\"disabled\" />\r\n");
 }
	else
	{
            __w.Write("\r\n<input type=\"checkbox\" value=\"");
            __w.Write(this.CompanyAwards.Show.ViewValue);
            __w.Write("\" onclick=\"this.form.reset();\" disabled=\"disabled\" />\r\n");
 }  
            __w.Write("</td>\r\n\t</tr>\r\n");
 }

 if ((this.CompanyAwards.UserID_Add.Visible)) { 
            __w.Write("\r\n\t<tr id=\"r_UserID_Add\"");
            __w.Write(CompanyAwards.RowAttributes);
            __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
            __w.Write(this.CompanyAwards.UserID_Add.FldCaption);
            __w.Write("</td>\r\n\t\t<td");
            __w.Write(this.CompanyAwards.UserID_Add.CellAttributes);
            __w.Write(">\r\n<div");
            __w.Write(this.CompanyAwards.UserID_Add.ViewAttributes);
            __w.Write(">");
            __w.Write(this.CompanyAwards.UserID_Add.ViewValue);
            __w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
 }

 if ((this.CompanyAwards.Date_Add.Visible)) { 
            __w.Write("\r\n\t<tr id=\"r_Date_Add\"");
            __w.Write(CompanyAwards.RowAttributes);
            __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
            __w.Write(this.CompanyAwards.Date_Add.FldCaption);
            __w.Write("</td>\r\n\t\t<td");
            __w.Write(this.CompanyAwards.Date_Add.CellAttributes);
            __w.Write(">\r\n<div");
            __w.Write(this.CompanyAwards.Date_Add.ViewAttributes);
            __w.Write(">");
            __w.Write(this.CompanyAwards.Date_Add.ViewValue);
            __w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
 }

 if ((this.CompanyAwards.UserID_Edit.Visible)) { 
            __w.Write("\r\n\t<tr id=\"r_UserID_Edit\"");
            __w.Write(CompanyAwards.RowAttributes);
            __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
            __w.Write(this.CompanyAwards.UserID_Edit.FldCaption);
            __w.Write("</td>\r\n\t\t<td");
            __w.Write(this.CompanyAwards.UserID_Edit.CellAttributes);
            __w.Write(">\r\n<div");
            __w.Write(this.CompanyAwards.UserID_Edit.ViewAttributes);
            __w.Write(">");
            __w.Write(this.CompanyAwards.UserID_Edit.ViewValue);
            __w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
 }

 if ((this.CompanyAwards.Date_Edit.Visible)) { 
            __w.Write("\r\n\t<tr id=\"r_Date_Edit\"");
            __w.Write(CompanyAwards.RowAttributes);
            __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
            __w.Write(this.CompanyAwards.Date_Edit.FldCaption);
            __w.Write("</td>\r\n\t\t<td");
            __w.Write(this.CompanyAwards.Date_Edit.CellAttributes);
            __w.Write(">\r\n<div");
            __w.Write(this.CompanyAwards.Date_Edit.ViewAttributes);
            __w.Write(">");
            __w.Write(this.CompanyAwards.Date_Edit.ViewValue);
            __w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
 }
            __w.Write("\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n");

CompanyAwards_view.ShowPageFooter();

if (AspNetMaker9_Travel_System_Centralized.ew_Empty(CompanyAwards.Export)) { 
            __w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your table-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</script>\r\n");
 } 
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.CompanyAwardsview __ctrl)
        {
            __ctrl.CodePage = 65001;
            __ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent)));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.CompanyAwardsview.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.CompanyAwardsview.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return -218483086;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
