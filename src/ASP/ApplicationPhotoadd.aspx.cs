using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP {

/// <summary>
/// Page class for ApplicationPhotoadd
/// </summary>
public class ApplicationPhotoadd : global::ApplicationPhotoadd
{
	private static bool __initialized;
	private static object __stringResource;

	public ApplicationPhotoadd() {
		AppRelativeVirtualPath = "~/admin/ApplicationPhotoadd.aspx";
		if (!__initialized) {
			__stringResource = ReadStringResource();
			__initialized = true;
		}
		Server.ScriptTimeout = 30000000;
	}

	protected override void FrameworkInitialize() {
		base.FrameworkInitialize();
		SetStringResourcePointer(__stringResource, 0);
		__BuildControlTree(this);
	}

	private void __BuildControlTree(ApplicationPhotoadd __ctrl) {
		__ctrl.CodePage = 65001;
		__ctrl.MasterPageFile = "masterpage.master";
		InitializeCulture();
		AddContentTemplate("Content", new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControlContent)));
		IParserAccessor parser = __ctrl;
		parser.AddParsedSubObject(new LiteralControl("\r\n"));
	}

	private void __BuildControlContent(Control __ctrl) {
		__ctrl.SetRenderMethodDelegate(new RenderMethod(__RenderContent));
	}

	#region Render Content
		private void __RenderContent(HtmlTextWriter __w, Control parameterContainer) {
			WriteUTF8ResourceString(__w, 19917, 859, true);
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(ApplicationPhoto.ApplicationID.FldCaption));
			__w.Write("\");\r\n");
			__w.Write("\t\telm = fobj.elements[\"x\" + infix + \"_Name_AR\"];\r\n");
			__w.Write("\t\tif (elm && !ew_HasValue(elm))\r\n");
			__w.Write("\t\t\treturn ew_OnError(this, elm, ewLanguage.Phrase(\"EnterRequiredField\") + \" - ");
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(ApplicationPhoto.Name_AR.FldCaption));
			WriteUTF8ResourceString(__w, 20776, 287, true);
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(ApplicationPhoto.Photo.FldCaption));
			WriteUTF8ResourceString(__w, 21063, 335, true);
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(ApplicationPhoto.Sort.FldErrMsg));
			WriteUTF8ResourceString(__w, 21398, 1116, true);
			__w.Write("\r\n");
			__w.Write("ApplicationPhoto_add.ValidateRequired = true; // uses JavaScript validation\r\n");
			WriteUTF8ResourceString(__w, 22514, 465, true);
			__w.Write(Language.Phrase("Add"));
			__w.Write("&nbsp;");
			__w.Write(Language.Phrase("TblTypeTABLE"));
			__w.Write(ApplicationPhoto.TableCaption);
			__w.Write("</p>\r\n");
			__w.Write("<p class=\"aspnetmaker\"><a href=\"");
			__w.Write(ApplicationPhoto.ReturnUrl);
			__w.Write("\">");
			__w.Write(Language.Phrase("GoBack"));
			__w.Write("</a></p>\r\n");
			ApplicationPhoto_add.ShowPageHeader();
			ApplicationPhoto_add.ShowMessage();
			WriteUTF8ResourceString(__w, 22979, 473, true);
			if (ApplicationPhoto.ApplicationID.Visible) { // ApplicationID
				__w.Write("\r\n\t<tr id=\"r_ApplicationID\"");
				__w.Write(ApplicationPhoto.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(ApplicationPhoto.ApplicationID.FldCaption);
				__w.Write(Language.Phrase("FieldRequiredIndicator"));
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(ApplicationPhoto.ApplicationID.CellAttributes);
				__w.Write(">");
				__w.Write("<span id=\"el_ApplicationID\">\r\n");
				if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(ApplicationPhoto.ApplicationID.SessionValue)) {
					__w.Write("\r\n<div");
					__w.Write(ApplicationPhoto.ApplicationID.ViewAttributes);
					__w.Write(">");
					__w.Write(ApplicationPhoto.ApplicationID.ViewValue);
					__w.Write("</div>\r\n");
					__w.Write("<input type=\"hidden\" id=\"x_ApplicationID\" name=\"x_ApplicationID\" value=\"");
					__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(ApplicationPhoto.ApplicationID.CurrentValue));
					__w.Write("\">\r\n");
				} else {
					__w.Write("\r\n<select id=\"x_ApplicationID\" name=\"x_ApplicationID\"");
					__w.Write(ApplicationPhoto.ApplicationID.EditAttributes);
					__w.Write(">\r\n");
					emptywrk = true;
					if (AspNetMaker9_Travel_System_Centralized.ew_IsArrayList(ApplicationPhoto.ApplicationID.EditValue)) {
						alwrk = (ArrayList)ApplicationPhoto.ApplicationID.EditValue;
						for (int i = 0; i < alwrk.Count; i++) {
							odwrk = (OrderedDictionary)alwrk[i];
							if (AspNetMaker9_Travel_System_Centralized.ew_SameStr(odwrk[0], ApplicationPhoto.ApplicationID.CurrentValue)) {
								selwrk = " selected=\"selected\"";
								emptywrk = false;
							} else {
								selwrk = "";
							}
							__w.Write("\r\n<option value=\"");
							__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(odwrk[0]));
							__w.Write("\"");
							__w.Write(selwrk);
							__w.Write(">\r\n");
							__w.Write(odwrk[1]);
							__w.Write("\r\n</option>\r\n");
						}
					}
					__w.Write("\r\n</select>\r\n");
				}
				__w.Write("\r\n</span>");
				__w.Write(ApplicationPhoto.ApplicationID.CustomMsg);
				__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (ApplicationPhoto.Name_AR.Visible) { // Name_AR
				__w.Write("\r\n\t<tr id=\"r_Name_AR\"");
				__w.Write(ApplicationPhoto.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(ApplicationPhoto.Name_AR.FldCaption);
				__w.Write(Language.Phrase("FieldRequiredIndicator"));
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(ApplicationPhoto.Name_AR.CellAttributes);
				__w.Write(">");
				__w.Write("<span id=\"el_Name_AR\">\r\n");
				__w.Write("<input type=\"text\" name=\"x_Name_AR\" id=\"x_Name_AR\" size=\"85\" maxlength=\"200\" value=\"");
				__w.Write(ApplicationPhoto.Name_AR.EditValue);
				__w.Write("\"");
				__w.Write(ApplicationPhoto.Name_AR.EditAttributes);
				__w.Write(" />\r\n");
				__w.Write("</span>");
				__w.Write(ApplicationPhoto.Name_AR.CustomMsg);
				__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (ApplicationPhoto.Name_EN.Visible) { // Name_EN
				__w.Write("\r\n\t<tr id=\"r_Name_EN\"");
				__w.Write(ApplicationPhoto.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(ApplicationPhoto.Name_EN.FldCaption);
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(ApplicationPhoto.Name_EN.CellAttributes);
				__w.Write(">");
				__w.Write("<span id=\"el_Name_EN\">\r\n");
				__w.Write("<input type=\"text\" name=\"x_Name_EN\" id=\"x_Name_EN\" size=\"85\" maxlength=\"200\" value=\"");
				__w.Write(ApplicationPhoto.Name_EN.EditValue);
				__w.Write("\"");
				__w.Write(ApplicationPhoto.Name_EN.EditAttributes);
				__w.Write(" />\r\n");
				__w.Write("</span>");
				__w.Write(ApplicationPhoto.Name_EN.CustomMsg);
				__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (ApplicationPhoto.Photo.Visible) { // Photo
				__w.Write("\r\n\t<tr id=\"r_Photo\"");
				__w.Write(ApplicationPhoto.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(ApplicationPhoto.Photo.FldCaption);
				__w.Write(Language.Phrase("FieldRequiredIndicator"));
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(ApplicationPhoto.Photo.CellAttributes);
				__w.Write(">");
				__w.Write("<span id=\"el_Photo\">\r\n");
				__w.Write("<div id=\"old_x_Photo\">\r\n");
				if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(ApplicationPhoto.Photo.LinkAttributes)) { 
					if (!(ApplicationPhoto.Photo.Upload.DbValue is System.DBNull)) {
						__w.Write("\r\n<a");
						__w.Write(ApplicationPhoto.Photo.LinkAttributes);
						__w.Write(">");
						__w.Write(ApplicationPhoto.Photo.EditValue);
						__w.Write("</a>\r\n");
					}
				} else {
					if (!(ApplicationPhoto.Photo.Upload.DbValue is System.DBNull)) {
						__w.Write(ApplicationPhoto.Photo.EditValue);
						__w.Write("\r\n");
					}
				}
				__w.Write("\r\n</div>\r\n");
				__w.Write("<div id=\"new_x_Photo\">\r\n");
				if (!(ApplicationPhoto.Photo.Upload.DbValue is System.DBNull)) {
					__w.Write("\r\n<label><input type=\"radio\" name=\"a_Photo\" id=\"a_Photo\" value=\"1\" checked=\"checked\">");
					__w.Write(Language.Phrase("Keep"));
					__w.Write("</label>&nbsp;\r\n");
					__w.Write("<label><input type=\"radio\" name=\"a_Photo\" id=\"a_Photo\" value=\"2\" disabled=\"disabled\">");
					__w.Write(Language.Phrase("Remove"));
					__w.Write("</label>&nbsp;\r\n");
					__w.Write("<label><input type=\"radio\" name=\"a_Photo\" id=\"a_Photo\" value=\"3\">");
					__w.Write(Language.Phrase("Replace"));
					__w.Write("</label><br />\r\n");
				} else {
					__w.Write("\r\n<input type=\"hidden\" name=\"a_Photo\" id=\"a_Photo\" value=\"3\">\r\n");
				}
				ApplicationPhoto.Photo.EditAttrs["onchange"] = "if (this.form.a_Photo[2]) this.form.a_Photo[2].checked=true;";
				__w.Write("\r\n<input type=\"file\" name=\"x_Photo\" id=\"x_Photo\" size=\"30\"");
				__w.Write(ApplicationPhoto.Photo.EditAttributes);
				__w.Write(">\r\n");
				__w.Write("</div>\r\n");
				__w.Write("</span>");
				__w.Write(ApplicationPhoto.Photo.CustomMsg);
				__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (ApplicationPhoto.Sort.Visible) { // Sort
				__w.Write("\r\n\t<tr id=\"r_Sort\"");
				__w.Write(ApplicationPhoto.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(ApplicationPhoto.Sort.FldCaption);
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(ApplicationPhoto.Sort.CellAttributes);
				__w.Write(">");
				__w.Write("<span id=\"el_Sort\">\r\n");
				__w.Write("<input type=\"text\" name=\"x_Sort\" id=\"x_Sort\" size=\"30\" value=\"");
				__w.Write(ApplicationPhoto.Sort.EditValue);
				__w.Write("\"");
				__w.Write(ApplicationPhoto.Sort.EditAttributes);
				__w.Write(" />\r\n");
				__w.Write("</span>");
				__w.Write(ApplicationPhoto.Sort.CustomMsg);
				__w.Write("</td>\r\n\t</tr>\r\n");
			}
			if (ApplicationPhoto.Show.Visible) { // Show
				__w.Write("\r\n\t<tr id=\"r_Show\"");
				__w.Write(ApplicationPhoto.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(ApplicationPhoto.Show.FldCaption);
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(ApplicationPhoto.Show.CellAttributes);
				__w.Write(">");
				__w.Write("<span id=\"el_Show\">\r\n");
				if (AspNetMaker9_Travel_System_Centralized.ew_SameStr(ApplicationPhoto.Show.CurrentValue, "1")) selwrk = " checked=\"checked\""; else {
					selwrk = "";
				}
				__w.Write("\r\n<input type=\"checkbox\" name=\"x_Show\" id=\"x_Show\" value=\"1\"");
				__w.Write(selwrk);
				__w.Write(ApplicationPhoto.Show.EditAttributes);
				__w.Write(" />\r\n");
				__w.Write("</span>");
				__w.Write(ApplicationPhoto.Show.CustomMsg);
				__w.Write("</td>\r\n\t</tr>\r\n");
			}
			__w.Write("\r\n</table>\r\n");
			__w.Write("</div>\r\n");
			__w.Write("</td></tr></table>\r\n");
			__w.Write("<p />\r\n");
			__w.Write("<input type=\"submit\" name=\"btnAction\" id=\"btnAction\" value=\"");
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("AddBtn")));
			__w.Write("\" />\r\n");
			__w.Write("</form>\r\n");
			ApplicationPhoto_add.ShowPageFooter();
			__w.Write("\r\n");
			__w.Write("<script language=\"JavaScript\" type=\"text/javascript\">\r\n");
			__w.Write("<!--\r\n");
			__w.Write("// Write your table-specific startup script here\r\n");
			__w.Write("// document.write(\"page loaded\");\r\n");
			__w.Write("//-->\r\n");
			__w.Write("</script>\r\n");
		}

	#endregion

}

}
