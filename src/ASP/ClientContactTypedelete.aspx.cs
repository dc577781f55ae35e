using System.Runtime.CompilerServices;

namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class ClientContactTypedelete : global::ClientContactTypedelete
    {
        private static bool @__initialized;
        private static object @__stringResource;
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ClientContactTypedelete()
        {
            AppRelativeVirtualPath = "~/admin/ClientContactTypedelete.aspx";
            if ((global::ASP.ClientContactTypedelete.@__initialized == false))
            {
                global::ASP.ClientContactTypedelete.@__stringResource = this.@ReadStringResource();
                string[] dependencies;
                dependencies = new string[6];
                dependencies[0] = "~/admin/ClientContactTypedelete.aspx";
                dependencies[1] = "~/admin/ewmenu.ascx";
                dependencies[2] = "~/admin/ewmenu.ascx.vb";
                dependencies[3] = "~/admin/masterpage.master";
                dependencies[4] = "~/admin/masterpage.master.vb";
                dependencies[5] = "~/admin/ClientContactTypedelete.aspx.vb";
                global::ASP.ClientContactTypedelete.@__fileDependencies = this.@GetWrappedFileDependencies(dependencies);
                global::ASP.ClientContactTypedelete.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(global::System.Web.UI.Control @__ctrl)
        {
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderContent));
        }

        private void @__RenderContent(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            this.WriteUTF8ResourceString(@__w, 2997, 602, true);
            @__w.Write(@"
ClientContactType_delete.ValidateRequired = true; // uses JavaScript validation
");
            this.WriteUTF8ResourceString(@__w, 3599, 358, true);
            ClientContactType_delete.Recordset = ClientContactType_delete.LoadRecordset();
            if ((ClientContactType_delete.TotalRecs <= 0))
            {
                if ((ClientContactType_delete.Recordset != null))
                {
                    ClientContactType_delete.Recordset.Close();
                    ClientContactType_delete.Recordset.Dispose();
                }
                ClientContactType_delete.Page_Terminate("ClientContactTypelist.aspx"); // goto list page
            }

            @__w.Write(@"
<p class=""aspnetmaker ewTitle"">");
            @__w.Write(Language.Phrase("Delete"));
            @__w.Write("&nbsp;");
            @__w.Write(Language.Phrase("TblTypeTABLE"));
            @__w.Write(ClientContactType.TableCaption);
            @__w.Write(@"</p>
<p class=""aspnetmaker""><a href=""");
            @__w.Write(ClientContactType.ReturnUrl);
            @__w.Write("\">");
            @__w.Write(Language.Phrase("GoBack"));
            @__w.Write(@"</a></p>
");
            ClientContactType_delete.ShowPageHeader();
            ClientContactType_delete.ShowMessage();
            @__w.Write(@"
<form method=""post"">
<p />
<input type=""hidden"" name=""t"" id=""t"" value=""ClientContactType"" />
<input type=""hidden"" name=""a_delete"" id=""a_delete"" value=""D"" />
");

            // Write hidden fields (for delete)
            foreach (var key in ClientContactType_delete.RecKeys)
            {
                string KeyvalueWrk;
                if (global::Microsoft.VisualBasic.Information.@IsArray(RuntimeHelpers.GetObjectValue(key)))
                {
                    KeyvalueWrk = global::System.String.@Join(",", ((string[])(key)));
                }
                else
                {
                    KeyvalueWrk = global::System.Convert.@ToString(RuntimeHelpers.GetObjectValue(key));
                }
                @__w.Write(@"
<input type=""hidden"" name=""key_m"" id=""key_m"" value=""");
                @__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(RuntimeHelpers.GetObjectValue(KeyvalueWrk)));
                @__w.Write("\" />\r\n");
            }

            // Render grid
            @__w.Write(@"
<table class=""ewGrid""><tr><td class=""ewGridContent"">
<div class=""ewGridMiddlePanel"">
<table cellspacing=""0"" class=""ewTable ewTableSeparate"">
");
            @__w.Write(ClientContactType.TableCustomInnerHtml);
            @__w.Write(@"
	<thead>
	<tr class=""ewTableHeader"">
		<td valign=""top"">");
            @__w.Write(ClientContactType.TypeName.FldCaption);
            @__w.Write(@"</td>
		<td valign=""top"">");
            @__w.Write(ClientContactType.Sort.FldCaption);
            @__w.Write(@"</td>
		<td valign=""top"">");
            @__w.Write(ClientContactType.Show.FldCaption);
            @__w.Write(@"</td>
	</tr>
	</thead>
	<tbody>
");
            ClientContactType_delete.RecCnt = 0;
            while (ClientContactType_delete.Recordset.Read())
            {
                ClientContactType_delete.RecCnt += 1;
                ClientContactType.ResetAttrs();
                ClientContactType.RowType = EW_ROWTYPE_VIEW; // view

                ClientContactType_delete.LoadRowValues(ref ClientContactType_delete.Recordset);
                ClientContactType_delete.RenderRow();
                @__w.Write("\r\n\t<tr");
                @__w.Write(ClientContactType.RowAttributes);
                @__w.Write(@">
		<td");
                @__w.Write(RuntimeHelpers.GetObjectValue(ClientContactType.TypeName.CellAttributes));
                @__w.Write(@">
<div");
                @__w.Write(RuntimeHelpers.GetObjectValue(ClientContactType.TypeName.ViewAttributes));
                @__w.Write(">");
                @__w.Write(ClientContactType.TypeName.ListViewValue);
                @__w.Write(@"</div>
</td>
		<td");
                @__w.Write(RuntimeHelpers.GetObjectValue(ClientContactType.Sort.CellAttributes));
                @__w.Write(@">
<div");
                @__w.Write(RuntimeHelpers.GetObjectValue(ClientContactType.Sort.ViewAttributes));
                @__w.Write(">");
                @__w.Write(ClientContactType.Sort.ListViewValue);
                @__w.Write(@"</div>
</td>
		<td");
                @__w.Write(RuntimeHelpers.GetObjectValue(ClientContactType.Show.CellAttributes));
                @__w.Write(@">
");
                if ((global::Microsoft.VisualBasic.CompilerServices.Operators.@CompareString(global::System.Convert.@ToString(RuntimeHelpers.GetObjectValue(ClientContactType.Show.CurrentValue)), "1", false) == 0))
                {
                    @__w.Write(@"
<input type=""checkbox"" value=""");
                    @__w.Write(ClientContactType.Show.ListViewValue);
                    @__w.Write(@""" checked onclick=""this.form.reset();"" disabled=""disabled"" />
");
                }
                else
                {
                    @__w.Write(@"
<input type=""checkbox"" value=""");
                    @__w.Write(ClientContactType.Show.ListViewValue);
                    @__w.Write(@""" onclick=""this.form.reset();"" disabled=""disabled"" />
");
                }
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }

            // Close recordset
            ClientContactType_delete.Recordset.Close();
            ClientContactType_delete.Recordset.Dispose();
            @__w.Write(@"
	</tbody>
</table>
</div>
</td></tr></table>
<p />
<input type=""submit"" name=""Action"" id=""Action"" value=""");
            @__w.Write(RuntimeHelpers.GetObjectValue(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("DeleteBtn"))));
            @__w.Write(@""" />
</form>
");
            ClientContactType_delete.ShowPageFooter();
            @__w.Write(@"
<script language=""JavaScript"" type=""text/javascript"">
<!--
// Write your table-specific startup script here
// document.write(""page loaded"");
//-->
</script>
");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ClientContactTypedelete @__ctrl)
        {
            @__ctrl.CodePage = 65001;
            @__ctrl.MasterPageFile = "masterpage.master";
            this.@InitializeCulture();
            this.@AddContentTemplate(@"Content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent)));
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void @FrameworkInitialize()
        {
            base.@FrameworkInitialize();
            this.@SetStringResourcePointer(global::ASP.ClientContactTypedelete.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.@AddWrappedFileDependencies(global::ASP.ClientContactTypedelete.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int @GetTypeHashCode()
        {
            return -665225346;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void @ProcessRequest(global::System.Web.HttpContext context)
        {
            base.@ProcessRequest(context);
        }
    }
}
