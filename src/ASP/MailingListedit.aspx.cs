namespace ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Diagnostics;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class MailingListedit : global::MailingListedit
    {
		 #region "ASP.NET WEB FORM GENERATED CODE **NOTICE DO NOT MODIFY**"
		private static bool @__initialized;

		private static object @__stringResource;

		private static object @__fileDependencies;

		[System.Diagnostics.DebuggerNonUserCode()]
		public MailingListedit() {
			this.AppRelativeVirtualPath = "~/admin/MailingListedit.aspx";
			if ((global::ASP.MailingListedit.@__initialized == false)) {
				global::ASP.MailingListedit.@__stringResource = this.ReadStringResource();
				global::ASP.MailingListedit.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
						"~/admin/MailingListedit.aspx",
						"~/admin/ewmenu.ascx",
						"~/admin/ewmenu.ascx.vb",
						"~/admin/masterpage.master",
						"~/admin/masterpage.master.vb",
						"~/admin/MailingListedit.aspx.vb"});
				global::ASP.MailingListedit.@__initialized = true;
			}
			this.Server.ScriptTimeout = 30000000;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void @__BuildControlContent(System.Web.UI.Control @__ctrl) {
			@__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent));
		}

		private void @__RenderContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
			this.WriteUTF8ResourceString(@__w, 15891, 831, true);
			@__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(MailingList.RegisterDate.FldCaption));
			@__w.Write("\");\r\n\t\telm = fobj.elements[\"x\" + infix + \"_RegisterDate\"];\r\n\t\tif (elm && el" +
					"m.type != \"hidden\" && !ew_CheckEuroDate(elm.value)) // skip hidden field\r\n\t\t\tret" +
					"urn ew_OnError(this, elm, \"");
			@__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(MailingList.RegisterDate.FldErrMsg));
			@__w.Write("\");\r\n\t\telm = fobj.elements[\"x\" + infix + \"_zEmail\"];\r\n\t\tif (elm && elm.type !=" +
					" \"hidden\" && !ew_CheckEmail(elm.value)) // skip hidden field\r\n\t\t\treturn ew_On" +
					"Error(this, elm, \"");
			@__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(MailingList.zEmail.FldErrMsg));
			this.WriteUTF8ResourceString(@__w, 16722, 1112, true);
			@__w.Write("\r\nMailingList_edit.ValidateRequired = true; // uses JavaScript validation\r\n");
			this.WriteUTF8ResourceString(@__w, 17834, 791, true);
			@__w.Write(Language.Phrase("Edit"));
			@__w.Write("&nbsp;");
			@__w.Write(Language.Phrase("TblTypeTABLE"));
			@__w.Write(MailingList.TableCaption);
			@__w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
			@__w.Write(MailingList.ReturnUrl);
			@__w.Write("\">");
			@__w.Write(Language.Phrase("GoBack"));
			@__w.Write("</a></p>\r\n");
			MailingList_edit.ShowPageHeader();
			MailingList_edit.ShowMessage();
			this.WriteUTF8ResourceString(@__w, 18625, 440, true);
			if (MailingList.RegisterDate.Visible) {
				@__w.Write("\r\n\t<tr id=\"r_RegisterDate\"");
				@__w.Write(MailingList.RowAttributes);
				@__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				@__w.Write(MailingList.RegisterDate.FldCaption);
				@__w.Write(Language.Phrase("FieldRequiredIndicator"));
				@__w.Write("</td>\r\n\t\t<td");
				@__w.Write(MailingList.RegisterDate.CellAttributes);
				@__w.Write("><span id=\"el_RegisterDate\">\r\n<input type=\"text\" name=\"x_RegisterDate\" id=\"x" +
						"_RegisterDate\" value=\"");
				@__w.Write(MailingList.RegisterDate.EditValue);
				@__w.Write("\"");
				@__w.Write(MailingList.RegisterDate.EditAttributes);
				@__w.Write(" />\r\n&nbsp;<img src=\"aspximages/calendar.png\" id=\"cal_x_RegisterDate\" name=\"ca" +
						"l_x_RegisterDate\" alt=\"");
				@__w.Write(Language.Phrase("PickDate"));
				@__w.Write("\" title=\"");
				@__w.Write(Language.Phrase("PickDate"));
				@__w.Write("\" style=\"cursor:pointer;cursor:hand;\" />\r\n<script type=\"text/javascript\">\r\nCale" +
						"ndar.setup({\r\n\tinputField: \"x_RegisterDate\", // input field id\r\n\tifFormat: \"%d/%m/" +
						"%Y\", // date format\r\n\tbutton: \"cal_x_RegisterDate\" // button id\r\n});\r\n</script>" +
						"\r\n</span>");
				@__w.Write(MailingList.RegisterDate.CustomMsg);
				@__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (MailingList.zName.Visible) {
				@__w.Write("\r\n\t<tr id=\"r_zName\"");
				@__w.Write(MailingList.RowAttributes);
				@__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				@__w.Write(MailingList.zName.FldCaption);
				@__w.Write("</td>\r\n\t\t<td");
				@__w.Write(MailingList.zName.CellAttributes);
				@__w.Write("><span id=\"el_zName\">\r\n<input type=\"text\" name=\"x_zName\" id=\"x_zName\" size=\"" +
						"85\" maxlength=\"100\" value=\"");
				@__w.Write(MailingList.zName.EditValue);
				@__w.Write("\"");
				@__w.Write(MailingList.zName.EditAttributes);
				@__w.Write(" />\r\n</span>");
				@__w.Write(MailingList.zName.CustomMsg);
				@__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (MailingList.CompanyName.Visible) {
				@__w.Write("\r\n\t<tr id=\"r_CompanyName\"");
				@__w.Write(MailingList.RowAttributes);
				@__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				@__w.Write(MailingList.CompanyName.FldCaption);
				@__w.Write("</td>\r\n\t\t<td");
				@__w.Write(MailingList.CompanyName.CellAttributes);
				@__w.Write("><span id=\"el_CompanyName\">\r\n<input type=\"text\" name=\"x_CompanyName\" id=\"x_C" +
						"ompanyName\" size=\"85\" maxlength=\"200\" value=\"");
				@__w.Write(MailingList.CompanyName.EditValue);
				@__w.Write("\"");
				@__w.Write(MailingList.CompanyName.EditAttributes);
				@__w.Write(" />\r\n</span>");
				@__w.Write(MailingList.CompanyName.CustomMsg);
				@__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (MailingList.MobileNo.Visible) {
				@__w.Write("\r\n\t<tr id=\"r_MobileNo\"");
				@__w.Write(MailingList.RowAttributes);
				@__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				@__w.Write(MailingList.MobileNo.FldCaption);
				@__w.Write("</td>\r\n\t\t<td");
				@__w.Write(MailingList.MobileNo.CellAttributes);
				@__w.Write("><span id=\"el_MobileNo\">\r\n<input type=\"text\" name=\"x_MobileNo\" id=\"x_MobileN" +
						"o\" size=\"85\" maxlength=\"50\" value=\"");
				@__w.Write(MailingList.MobileNo.EditValue);
				@__w.Write("\"");
				@__w.Write(MailingList.MobileNo.EditAttributes);
				@__w.Write(" />\r\n</span>");
				@__w.Write(MailingList.MobileNo.CustomMsg);
				@__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (MailingList.zEmail.Visible) {
				@__w.Write("\r\n\t<tr id=\"r_zEmail\"");
				@__w.Write(MailingList.RowAttributes);
				@__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				@__w.Write(MailingList.zEmail.FldCaption);
				@__w.Write("</td>\r\n\t\t<td");
				@__w.Write(MailingList.zEmail.CellAttributes);
				@__w.Write("><span id=\"el_zEmail\">\r\n<input type=\"text\" name=\"x_zEmail\" id=\"x_zEmail\" si" +
						"ze=\"85\" maxlength=\"50\" value=\"");
				@__w.Write(MailingList.zEmail.EditValue);
				@__w.Write("\"");
				@__w.Write(MailingList.zEmail.EditAttributes);
				@__w.Write(" />\r\n</span>");
				@__w.Write(MailingList.zEmail.CustomMsg);
				@__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (MailingList.Active.Visible) {
				@__w.Write("\r\n\t<tr id=\"r_Active\"");
				@__w.Write(MailingList.RowAttributes);
				@__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				@__w.Write(MailingList.Active.FldCaption);
				@__w.Write("</td>\r\n\t\t<td");
				@__w.Write(MailingList.Active.CellAttributes);
				@__w.Write("><span id=\"el_Active\">\r\n");
				if (AspNetMaker9_Travel_System_Centralized.ew_SameStr(MailingList.Active.CurrentValue, "1")) {
					selwrk = " checked=\"checked\"";
				}
				else {
					selwrk = "";
				}
				@__w.Write("\r\n<input type=\"checkbox\" name=\"x_Active\" id=\"x_Active\" value=\"1\"");
				@__w.Write(selwrk);
				@__w.Write(MailingList.Active.EditAttributes);
				@__w.Write(" />\r\n</span>");
				@__w.Write(MailingList.Active.CustomMsg);
				@__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (MailingList.Remove.Visible) {
				@__w.Write("\r\n\t<tr id=\"r_Remove\"");
				@__w.Write(MailingList.RowAttributes);
				@__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				@__w.Write(MailingList.Remove.FldCaption);
				@__w.Write("</td>\r\n\t\t<td");
				@__w.Write(MailingList.Remove.CellAttributes);
				@__w.Write("><span id=\"el_Remove\">\r\n");
				if (AspNetMaker9_Travel_System_Centralized.ew_SameStr(MailingList.Remove.CurrentValue, "1")) {
					selwrk = " checked=\"checked\"";
				}
				else {
					selwrk = "";
				}
				@__w.Write("\r\n<input type=\"checkbox\" name=\"x_Remove\" id=\"x_Remove\" value=\"1\"");
				@__w.Write(selwrk);
				@__w.Write(MailingList.Remove.EditAttributes);
				@__w.Write(" />\r\n</span>");
				@__w.Write(MailingList.Remove.CustomMsg);
				@__w.Write("</td>\r\n\t</tr>\r\n");
			}
			@__w.Write("\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<input type=\"hidden\" name=\"x_MailingID\"" +
					" id=\"x_MailingID\" value=\"");
			@__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(MailingList.MailingID.CurrentValue));
			@__w.Write("\" />\r\n<p />\r\n<input type=\"submit\" name=\"btnAction\" id=\"btnAction\" value=\"");
			@__w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("EditBtn")));
			@__w.Write("\" />\r\n</form>\r\n");
			MailingList_edit.ShowPageFooter();
			@__w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your tab" +
					"le-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</script>\r" +
					"\n");
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void @__BuildControlTree(global::ASP.MailingListedit @__ctrl) {
			@__ctrl.CodePage = 65001;
			@__ctrl.MasterPageFile = "masterpage.master";
			this.InitializeCulture();
			this.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent));
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			this.SetStringResourcePointer(global::ASP.MailingListedit.@__stringResource, 0);
			@__BuildControlTree(this);
			this.AddWrappedFileDependencies(global::ASP.MailingListedit.@__fileDependencies);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public override int GetTypeHashCode() {
			return 651841549;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public override void ProcessRequest(System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
	
		#endregion
    }
}
