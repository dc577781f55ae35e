namespace ASP
{
	
	[System.Runtime.CompilerServices.CompilerGlobalScope()]
	public class CompanyFAQDictionaryview : global::CompanyFAQDictionaryview
	{
		
		private static bool __initialized;
		
		private static object __stringResource;
		
		private static object __fileDependencies;
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public CompanyFAQDictionaryview()
		{
			this.AppRelativeVirtualPath = "~/admin/CompanyFAQDictionaryview.aspx";
			if ((ASP.CompanyFAQDictionaryview.__initialized == false))
			{
				ASP.CompanyFAQDictionaryview.__stringResource = this.ReadStringResource();
				string[] fileDependencies = new string[] {
	"~/admin/CompanyFAQDictionaryview.aspx",
	"~/admin/ewmenu.ascx",
	"~/admin/ewmenu.ascx.vb",
	"~/admin/masterpage.master",
	"~/admin/masterpage.master.vb",
	"~/admin/CompanyFAQDictionaryview.aspx.vb"};
				ASP.CompanyFAQDictionaryview.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
				ASP.CompanyFAQDictionaryview.__initialized = true;
			}
			this.Server.ScriptTimeout = 30000000;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControlContent(System.Web.UI.Control __ctrl)
		{
			__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(__RenderContent));
		}
		
		private void __RenderContent(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
		{
			__w.Write("\r\n");
			if (AspNetMaker9_Travel_System_Centralized.ew_Empty(this.CompanyFAQDictionary.Export))
			{
				this.WriteUTF8ResourceString(__w, 4881, 607, true);
				__w.Write("\r\nCompanyFAQDictionary_view.ValidateRequired = true; // uses JavaScript validatio" +
						"n\r\n");
				this.WriteUTF8ResourceString(__w, 5488, 360, true);
			}
			__w.Write("\r\n<p class=\"aspnetmaker ewTitle\">");
			__w.Write(Language.Phrase("View"));
			__w.Write("&nbsp;");
			__w.Write(Language.Phrase("TblTypeTABLE"));
			__w.Write(this.CompanyFAQDictionary.TableCaption);
			__w.Write("\r\n&nbsp;&nbsp;");
			this.CompanyFAQDictionary_view.ExportOptions.Render("body");
			__w.Write("\r\n</p>\r\n");
			if (AspNetMaker9_Travel_System_Centralized.ew_Empty(this.CompanyFAQDictionary.Export))
			{
				__w.Write("\r\n<p class=\"aspnetmaker\">\r\n<a href=\"");
				__w.Write(this.CompanyFAQDictionary_view.ListUrl);
				__w.Write("\">");
				__w.Write(Language.Phrase("BackToList"));
				__w.Write("</a>&nbsp;\r\n");
				if (this.Security.CanAdd)
				{
					__w.Write("\r\n<a href=\"");
					__w.Write(this.CompanyFAQDictionary_view.AddUrl);
					__w.Write("\">");
					__w.Write(Language.Phrase("ViewPageAddLink"));
					__w.Write("</a>&nbsp;\r\n");
				}
				if (this.Security.CanEdit)
				{
					__w.Write("\r\n<a href=\"");
					__w.Write(this.CompanyFAQDictionary_view.EditUrl);
					__w.Write("\">");
					__w.Write(Language.Phrase("ViewPageEditLink"));
					__w.Write("</a>&nbsp;\r\n");
				}
				if (this.Security.CanDelete)
				{
					__w.Write("\r\n<a href=\"");
					__w.Write(this.CompanyFAQDictionary_view.DeleteUrl);
					__w.Write("\">");
					__w.Write(Language.Phrase("ViewPageDeleteLink"));
					__w.Write("</a>&nbsp;\r\n");
				}
			}
			__w.Write("\r\n</p>\r\n");
			this.CompanyFAQDictionary_view.ShowPageHeader();
			this.CompanyFAQDictionary_view.ShowMessage();
			__w.Write("\r\n<p />\r\n<table cellspacing=\"0\" class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n<" +
					"div class=\"ewGridMiddlePanel\">\r\n<table cellspacing=\"0\" class=\"ewTable\">\r\n");
			if (this.CompanyFAQDictionary.FAQID.Visible)
			{
				__w.Write("\r\n\t<tr id=\"r_FAQID\"");
				__w.Write(this.CompanyFAQDictionary.RowAttributes);
				__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				__w.Write(this.CompanyFAQDictionary.FAQID.FldCaption);
				__w.Write("</td>\r\n\t\t<td");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.FAQID.CellAttributes));
				__w.Write(">\r\n<div");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.FAQID.ViewAttributes));
				__w.Write(">");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.FAQID.ViewValue));
				__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
			}
			if (this.CompanyFAQDictionary.LanguageID.Visible)
			{
				__w.Write("\r\n\t<tr id=\"r_LanguageID\"");
				__w.Write(this.CompanyFAQDictionary.RowAttributes);
				__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				__w.Write(this.CompanyFAQDictionary.LanguageID.FldCaption);
				__w.Write("</td>\r\n\t\t<td");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.LanguageID.CellAttributes));
				__w.Write(">\r\n<div");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.LanguageID.ViewAttributes));
				__w.Write(">");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.LanguageID.ViewValue));
				__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
			}
			if (this.CompanyFAQDictionary.Question.Visible)
			{
				__w.Write("\r\n\t<tr id=\"r_Question\"");
				__w.Write(this.CompanyFAQDictionary.RowAttributes);
				__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				__w.Write(this.CompanyFAQDictionary.Question.FldCaption);
				__w.Write("</td>\r\n\t\t<td");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Question.CellAttributes));
				__w.Write(">\r\n<div");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Question.ViewAttributes));
				__w.Write(">");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Question.ViewValue));
				__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
			}
			if (this.CompanyFAQDictionary.Answer.Visible)
			{
				__w.Write("\r\n\t<tr id=\"r_Answer\"");
				__w.Write(this.CompanyFAQDictionary.RowAttributes);
				__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				__w.Write(this.CompanyFAQDictionary.Answer.FldCaption);
				__w.Write("</td>\r\n\t\t<td");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Answer.CellAttributes));
				__w.Write(">\r\n<div");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Answer.ViewAttributes));
				__w.Write(">");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Answer.ViewValue));
				__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
			}
			if (this.CompanyFAQDictionary.UserID_Add.Visible)
			{
				__w.Write("\r\n\t<tr id=\"r_UserID_Add\"");
				__w.Write(this.CompanyFAQDictionary.RowAttributes);
				__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				__w.Write(this.CompanyFAQDictionary.UserID_Add.FldCaption);
				__w.Write("</td>\r\n\t\t<td");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.UserID_Add.CellAttributes));
				__w.Write(">\r\n<div");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.UserID_Add.ViewAttributes));
				__w.Write(">");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.UserID_Add.ViewValue));
				__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
			}
			if (this.CompanyFAQDictionary.Date_Add.Visible)
			{
				__w.Write("\r\n\t<tr id=\"r_Date_Add\"");
				__w.Write(this.CompanyFAQDictionary.RowAttributes);
				__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				__w.Write(this.CompanyFAQDictionary.Date_Add.FldCaption);
				__w.Write("</td>\r\n\t\t<td");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Date_Add.CellAttributes));
				__w.Write(">\r\n<div");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Date_Add.ViewAttributes));
				__w.Write(">");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Date_Add.ViewValue));
				__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
			}
			if (this.CompanyFAQDictionary.UserID_Edit.Visible)
			{
				__w.Write("\r\n\t<tr id=\"r_UserID_Edit\"");
				__w.Write(this.CompanyFAQDictionary.RowAttributes);
				__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				__w.Write(this.CompanyFAQDictionary.UserID_Edit.FldCaption);
				__w.Write("</td>\r\n\t\t<td");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.UserID_Edit.CellAttributes));
				__w.Write(">\r\n<div");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.UserID_Edit.ViewAttributes));
				__w.Write(">");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.UserID_Edit.ViewValue));
				__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
			}
			if (this.CompanyFAQDictionary.Date_Edit.Visible)
			{
				__w.Write("\r\n\t<tr id=\"r_Date_Edit\"");
				__w.Write(this.CompanyFAQDictionary.RowAttributes);
				__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				__w.Write(this.CompanyFAQDictionary.Date_Edit.FldCaption);
				__w.Write("</td>\r\n\t\t<td");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Date_Edit.CellAttributes));
				__w.Write(">\r\n<div");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Date_Edit.ViewAttributes));
				__w.Write(">");
				__w.Write(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.CompanyFAQDictionary.Date_Edit.ViewValue));
				__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
			}
			__w.Write("\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n");
			this.CompanyFAQDictionary_view.ShowPageFooter();
			if (AspNetMaker9_Travel_System_Centralized.ew_Empty(this.CompanyFAQDictionary.Export)) __w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your table" +
					"-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</script>\r" +
					"\n");
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControlTree(ASP.CompanyFAQDictionaryview __ctrl)
		{
			__ctrl.CodePage = 65001;
			__ctrl.MasterPageFile = "masterpage.master";
			this.InitializeCulture();
			this.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent)));
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			this.SetStringResourcePointer(ASP.CompanyFAQDictionaryview.__stringResource, 0);
			this.__BuildControlTree(this);
			this.AddWrappedFileDependencies(ASP.CompanyFAQDictionaryview.__fileDependencies);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public override int GetTypeHashCode()
		{
			return 736022677;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public override void ProcessRequest(System.Web.HttpContext context)
		{
			base.ProcessRequest(context);
		}
	}
}
#pragma warning restore 1591
