#pragma warning disable 1591

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class WebsiteInfoSocialNetworkadd : global::WebsiteInfoSocialNetworkadd
    {
        
        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WebsiteInfoSocialNetworkadd()
        {
            this.AppRelativeVirtualPath = "~/admin/WebsiteInfoSocialNetworkadd.aspx";
            if ((ASP.WebsiteInfoSocialNetworkadd.@__initialized == false))
            {
                ASP.WebsiteInfoSocialNetworkadd.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[6];
                dependencies[0] = "~/admin/WebsiteInfoSocialNetworkadd.aspx";
                dependencies[1] = "~/admin/ewmenu.ascx";
                dependencies[2] = "~/admin/ewmenu.ascx.vb";
                dependencies[3] = "~/admin/masterpage.master";
                dependencies[4] = "~/admin/masterpage.master.vb";
                dependencies[5] = "~/admin/WebsiteInfoSocialNetworkadd.aspx.vb";
                ASP.WebsiteInfoSocialNetworkadd.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.WebsiteInfoSocialNetworkadd.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(System.Web.UI.Control @__ctrl)
        {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent));
        }

        private void @__RenderContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            this.WriteUTF8ResourceString(@__w, 0, 917, true);
            @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(WebsiteInfoSocialNetwork.SocialNetworkID.FldCaption));
            @__w.Write("\");\r\n\t\telm = fobj.elements[\"x\" + infix + \"_Link\"];\r\n\t\tif (elm && !ew_HasValue(elm))\r\n\t\t\treturn ew_OnError(this, elm, ewLanguage.Phrase(\"EnterRequiredField\") + \" - ");
            @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(WebsiteInfoSocialNetwork.Link.FldCaption));
            @__w.Write("\");\r\n\t\telm = fobj.elements[\"x\" + infix + \"_Sort\"];\r\n\t\tif (elm && elm.type != \"hidden\" && !ew_CheckInteger(elm.value)) // skip hidden field\r\n\t\t\treturn ew_OnError(this, elm, \"");
            @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(WebsiteInfoSocialNetwork.Sort.FldErrMsg));
            this.WriteUTF8ResourceString(@__w, 917, 1124, true);
            @__w.Write("\r\nWebsiteInfoSocialNetwork_add.ValidateRequired = true; // uses JavaScript validation\r\n");
            this.WriteUTF8ResourceString(@__w, 2041, 481, true);
            @__w.Write(Language.Phrase("Add"));
            @__w.Write("&nbsp;");
            @__w.Write(Language.Phrase("TblTypeTABLE"));
            @__w.Write(WebsiteInfoSocialNetwork.TableCaption);
            @__w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            @__w.Write(WebsiteInfoSocialNetwork.ReturnUrl);
            @__w.Write("\">");
            @__w.Write(Language.Phrase("GoBack"));
            @__w.Write("</a></p>\r\n");
            WebsiteInfoSocialNetwork_add.ShowPageHeader();
            WebsiteInfoSocialNetwork_add.ShowMessage();
            this.WriteUTF8ResourceString(@__w, 2522, 475, true);

            if ((WebsiteInfoSocialNetwork.SocialNetworkID.Visible)) {
                @__w.Write("\r\n\t<tr id=\"r_SocialNetworkID\"");
                @__w.Write(WebsiteInfoSocialNetwork.RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(WebsiteInfoSocialNetwork.SocialNetworkID.FldCaption);
                @__w.Write(Language.Phrase("FieldRequiredIndicator"));
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(WebsiteInfoSocialNetwork.SocialNetworkID.CellAttributes);
                @__w.Write("><span id=\"el_SocialNetworkID\">\r\n<select id=\"x_SocialNetworkID\" name=\"x_SocialNetworkID\"");
                @__w.Write(WebsiteInfoSocialNetwork.SocialNetworkID.EditAttributes);
                @__w.Write(">\r\n");
                emptywrk = true;
                if (AspNetMaker9_Travel_System_Centralized.ew_IsArrayList(WebsiteInfoSocialNetwork.SocialNetworkID.EditValue)) {
                    alwrk = (System.Collections.ArrayList)WebsiteInfoSocialNetwork.SocialNetworkID.EditValue;
                    int lastIndex = checked(alwrk.Count - 1);
                    for (int wrki = 0; (wrki <= lastIndex); wrki = (checked(wrki + 1)))
                    {
                        odwrk = (System.Collections.Specialized.OrderedDictionary)alwrk[wrki];
                        if (AspNetMaker9_Travel_System_Centralized.ew_SameStr(odwrk[0], WebsiteInfoSocialNetwork.SocialNetworkID.CurrentValue)) {
                            selwrk = " selected=\"selected\"";
                            emptywrk = false;
                        }
                        else {
                            selwrk = "";
                        }
                        @__w.Write("\r\n<option value=\"");
                        @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(odwrk[0]));
                        @__w.Write("\"");
                        @__w.Write(selwrk);
                        @__w.Write(">\r\n");
                        @__w.Write(odwrk[1]);
                        @__w.Write("\r\n</option>\r\n");
                    }
                }
                @__w.Write("\r\n</select>\r\n</span>");
                @__w.Write(WebsiteInfoSocialNetwork.SocialNetworkID.CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }

            if ((WebsiteInfoSocialNetwork.Link.Visible)) {
                @__w.Write("\r\n\t<tr id=\"r_Link\"");
                @__w.Write(WebsiteInfoSocialNetwork.RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(WebsiteInfoSocialNetwork.Link.FldCaption);
                @__w.Write(Language.Phrase("FieldRequiredIndicator"));
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(WebsiteInfoSocialNetwork.Link.CellAttributes);
                @__w.Write("><span id=\"el_Link\">\r\n<input type=\"text\" name=\"x_Link\" id=\"x_Link\" size=\"85\" maxlength=\"500\" value=\"");
                @__w.Write(WebsiteInfoSocialNetwork.Link.EditValue);
                @__w.Write("\"");
                @__w.Write(WebsiteInfoSocialNetwork.Link.EditAttributes);
                @__w.Write(" />\r\n</span>");
                @__w.Write(WebsiteInfoSocialNetwork.Link.CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }

            if ((WebsiteInfoSocialNetwork.Sort.Visible)) {
                @__w.Write("\r\n\t<tr id=\"r_Sort\"");
                @__w.Write(WebsiteInfoSocialNetwork.RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(WebsiteInfoSocialNetwork.Sort.FldCaption);
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(WebsiteInfoSocialNetwork.Sort.CellAttributes);
                @__w.Write("><span id=\"el_Sort\">\r\n<input type=\"text\" name=\"x_Sort\" id=\"x_Sort\" size=\"30\" value=\"");
                @__w.Write(WebsiteInfoSocialNetwork.Sort.EditValue);
                @__w.Write("\"");
                @__w.Write(WebsiteInfoSocialNetwork.Sort.EditAttributes);
                @__w.Write(" />\r\n</span>");
                @__w.Write(WebsiteInfoSocialNetwork.Sort.CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }

            if ((WebsiteInfoSocialNetwork.Show.Visible)) {
                @__w.Write("\r\n\t<tr id=\"r_Show\"");
                @__w.Write(WebsiteInfoSocialNetwork.RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(WebsiteInfoSocialNetwork.Show.FldCaption);
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(WebsiteInfoSocialNetwork.Show.CellAttributes);
                @__w.Write("><span id=\"el_Show\">\r\n");
                if ((AspNetMaker9_Travel_System_Centralized.ew_SameStr(WebsiteInfoSocialNetwork.Show.CurrentValue, "1"))) selwrk = " checked=\"checked\""; else {
                    selwrk = "";
                }
                @__w.Write("\r\n<input type=\"checkbox\" name=\"x_Show\" id=\"x_Show\" value=\"1\"");
                @__w.Write(selwrk);
                @__w.Write(WebsiteInfoSocialNetwork.Show.EditAttributes);
                @__w.Write(" />\r\n</span>");
                @__w.Write(WebsiteInfoSocialNetwork.Show.CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }

            @__w.Write("\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n<input type=\"submit\" name=\"btnAction\" id=\"btnAction\" value=\"");
            @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("AddBtn")));
            @__w.Write("\" />\r\n</form>\r\n");
            WebsiteInfoSocialNetwork_add.ShowPageFooter();
            @__w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your table-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</script>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.WebsiteInfoSocialNetworkadd @__ctrl)
        {
            @__ctrl.CodePage = 65001;
            @__ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent)));
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.WebsiteInfoSocialNetworkadd.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.WebsiteInfoSocialNetworkadd.@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return -2036601111;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
