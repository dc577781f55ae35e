namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Diagnostics;
    using System.Resources;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CountryDictionarylist : global::CountryDictionarylist {
        
        private static bool __initialized;

        private static object __stringResource;

        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CountryDictionarylist() {
            this.AppRelativeVirtualPath = "~/admin/CountryDictionarylist.aspx";
            if ((CountryDictionarylist.__initialized == false)) {
                CountryDictionarylist.__stringResource = this.ReadStringResource();
                string[] fileList = new string[] {
                        "~/admin/CountryDictionarylist.aspx",
                        "~/admin/ewmenu.ascx",
                        "~/admin/ewmenu.ascx.vb",
                        "~/admin/masterpage.master",
                        "~/admin/masterpage.master.vb",
                        "~/admin/CountryDictionarylist.aspx.vb"};
                CountryDictionarylist.__fileDependencies = this.GetWrappedFileDependencies(fileList);
                CountryDictionarylist.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new RenderMethod(__RenderContent));
        }

        private void __RenderContent(HtmlTextWriter __w, Control parameterContainer) {
            __w.Write("\r\n");
            if (AspNetMaker9_Travel_System_Centralized.ew_Empty(CountryDictionary.Export)) {
                this.WriteUTF8ResourceString(__w, 12829, 586, true);
                __w.Write("\r\nCountryDictionary_list.ValidateRequired = true; // uses JavaScript validation\r" +
                        "\n");
                this.WriteUTF8ResourceString(__w, 13415, 1302, true);
            }
            if ((!AspNetMaker9_Travel_System_Centralized.ew_Empty(CountryDictionary.Export) 
                        && (Operators.CompareString(CountryDictionary.Export, "print", false) == 0))) {
            }
            CountryDictionary_list.Recordset = CountryDictionary_list.LoadRecordset();
            CountryDictionary_list.StartRec = 1;
            if ((CountryDictionary_list.DisplayRecs <= 0)) {
                CountryDictionary_list.DisplayRecs = CountryDictionary_list.TotalRecs;
            }
            if (((CountryDictionary.ExportAll == true) 
                        && AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(CountryDictionary.Export))) {
            }
            else {
                CountryDictionary_list.SetUpStartRec();
            }
            __w.Write("\r\n<p class=\"aspnetmaker ewTitle\" style=\"white-space: nowrap;\">");
            __w.Write(Language.Phrase("TblTypeVIEW"));
            __w.Write(CountryDictionary.TableCaption);
            __w.Write("\r\n&nbsp;&nbsp;");
            CountryDictionary_list.ExportOptions.Render("body");
            __w.Write("\r\n</p>\r\n");
            CountryDictionary_list.ShowPageHeader();
            CountryDictionary_list.ShowMessage();
            __w.Write("\r\n<br />\r\n<table cellspacing=\"0\" class=\"ewGrid\"><tr><td class=\"ewGridContent" +
                    "\">\r\n");
            if (AspNetMaker9_Travel_System_Centralized.ew_Empty(CountryDictionary.Export)) {
                __w.Write("\r\n<div class=\"ewGridUpperPanel\">\r\n");
                if (((Operators.CompareString(CountryDictionary.CurrentAction, "gridadd", false) != 0) 
                            && (Operators.CompareString(CountryDictionary.CurrentAction, "gridedit", false) != 0))) {
                    __w.Write("\r\n<form name=\"ewpagerform\" id=\"ewpagerform\" class=\"ewForm\">\r\n<table bord" +
                            "er=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"ewPager\">\r\n\t<tr>\r\n\t\t<td>\r" +
                            "\n");
                    if ((CountryDictionary_list.Pager == null)) {
                        CountryDictionary_list.Pager = new AspNetMaker9_Travel_System_Centralized.cPrevNextPager(CountryDictionary_list.StartRec, CountryDictionary_list.DisplayRecs, CountryDictionary_list.TotalRecs);
                    }
                    if (Operators.ConditionalCompareObjectGreater(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "RecordCount", new object[0], null, null, null), 0, false)) {
                        __w.Write("\r\n\t<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\"><tr><td><span cla" +
                                "ss=\"aspnetmaker\">");
                        __w.Write(Language.Phrase("Page"));
                        __w.Write("&nbsp;</span></td>\r\n<!--first page button-->\r\n\t");
                        if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "FirstButton", new object[0], null, null, null), null, "Enabled", new object[0], null, null, null))) {
                            __w.Write("\r\n\t<td><a href=\"");
                            __w.Write(CountryDictionary_list.PageUrl);
                            __w.Write("start=");
                            __w.Write(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "FirstButton", new object[0], null, null, null), null, "Start", new object[0], null, null, null));
                            __w.Write("\"><img src=\"aspximages/first.gif\" alt=\"");
                            __w.Write(Language.Phrase("PagerFirst"));
                            __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></a></td>\r\n\t");
                        }
                        else {
                            __w.Write("\r\n\t<td><img src=\"aspximages/firstdisab.gif\" alt=\"");
                            __w.Write(Language.Phrase("PagerFirst"));
                            __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></td>\r\n\t");
                        }
                        __w.Write("\r\n<!--previous page button-->\r\n\t");
                        if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "PrevButton", new object[0], null, null, null), null, "Enabled", new object[0], null, null, null))) {
                            __w.Write("\r\n\t<td><a href=\"");
                            __w.Write(CountryDictionary_list.PageUrl);
                            __w.Write("start=");
                            __w.Write(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "PrevButton", new object[0], null, null, null), null, "Start", new object[0], null, null, null));
                            __w.Write("\"><img src=\"aspximages/prev.gif\" alt=\"");
                            __w.Write(Language.Phrase("PagerPrevious"));
                            __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></a></td>\r\n\t");
                        }
                        else {
                            __w.Write("\r\n\t<td><img src=\"aspximages/prevdisab.gif\" alt=\"");
                            __w.Write(Language.Phrase("PagerPrevious"));
                            __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></td>\r\n\t");
                        }
                        __w.Write("\r\n<!--current page number-->\r\n\t<td><input type=\"text\" name=\"");
                        __w.Write("pageno");
                        __w.Write("\" id=\"");
                        __w.Write("pageno");
                        __w.Write("\" value=\"");
                        __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "CurrentPage", new object[0], null, null, null));
                        __w.Write("\" size=\"4\" /></td>\r\n<!--next page button-->\r\n\t");
                        if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "NextButton", new object[0], null, null, null), null, "Enabled", new object[0], null, null, null))) {
                            __w.Write("\r\n\t<td><a href=\"");
                            __w.Write(CountryDictionary_list.PageUrl);
                            __w.Write("start=");
                            __w.Write(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "NextButton", new object[0], null, null, null), null, "Start", new object[0], null, null, null));
                            __w.Write("\"><img src=\"aspximages/next.gif\" alt=\"");
                            __w.Write(Language.Phrase("PagerNext"));
                            __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></a></td>\r\n\t");
                        }
                        else {
                            __w.Write("\r\n\t<td><img src=\"aspximages/nextdisab.gif\" alt=\"");
                            __w.Write(Language.Phrase("PagerNext"));
                            __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></td>\r\n\t");
                        }
                        __w.Write("\r\n<!--last page button-->\r\n\t");
                        if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "LastButton", new object[0], null, null, null), null, "Enabled", new object[0], null, null, null))) {
                            __w.Write("\r\n\t<td><a href=\"");
                            __w.Write(CountryDictionary_list.PageUrl);
                            __w.Write("start=");
                            __w.Write(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "LastButton", new object[0], null, null, null), null, "Start", new object[0], null, null, null));
                            __w.Write("\"><img src=\"aspximages/last.gif\" alt=\"");
                            __w.Write(Language.Phrase("PagerLast"));
                            __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></a></td>\t\r\n\t");
                        }
                        else {
                            __w.Write("\r\n\t<td><img src=\"aspximages/lastdisab.gif\" alt=\"");
                            __w.Write(Language.Phrase("PagerLast"));
                            __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></td>\r\n\t");
                        }
                        __w.Write("\r\n\t<td><span class=\"aspnetmaker\">&nbsp;");
                        __w.Write(Language.Phrase("Of"));
                        __w.Write("&nbsp;");
                        __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "PageCount", new object[0], null, null, null));
                        __w.Write("</span></td>\r\n\t</tr></table>\r\n\t</td>\t\r\n\t<td>&nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n" +
                                "\t<td>\r\n\t<span class=\"aspnetmaker\">");
                        __w.Write(Language.Phrase("Record"));
                        __w.Write("&nbsp;");
                        __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "FromIndex", new object[0], null, null, null));
                        __w.Write("&nbsp;");
                        __w.Write(Language.Phrase("To"));
                        __w.Write("&nbsp;");
                        __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "ToIndex", new object[0], null, null, null));
                        __w.Write("&nbsp;");
                        __w.Write(Language.Phrase("Of"));
                        __w.Write("&nbsp;");
                        __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "RecordCount", new object[0], null, null, null));
                        __w.Write("</span>\r\n");
                    }
                    else {
                        if (Security.CanList) {
                            if ((Operators.CompareString(CountryDictionary_list.SearchWhere, "0=101", false) == 0)) {
                                __w.Write("\r\n\t<span class=\"aspnetmaker\">");
                                __w.Write(Language.Phrase("EnterSearchCriteria"));
                                __w.Write("</span>\r\n\t");
                            }
                            else {
                                __w.Write("\r\n\t<span class=\"aspnetmaker\">");
                                __w.Write(Language.Phrase("NoRecord"));
                                __w.Write("</span>\r\n\t");
                            }
                        }
                        else {
                            __w.Write("\r\n\t<span class=\"aspnetmaker\">");
                            __w.Write(Language.Phrase("NoPermission"));
                            __w.Write("</span>\r\n\t");
                        }
                    }
                    __w.Write("\r\n\t\t</td>\r\n");
                    if ((CountryDictionary_list.TotalRecs > 0)) {
                        __w.Write("\r\n\t\t<td>&nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n\t\t<td><table border=\"0\" cellspacing=\"" +
                                "0\" cellpadding=\"0\"><tr><td>");
                        __w.Write(Language.Phrase("RecordsPerPage"));
                        __w.Write("&nbsp;</td><td>\r\n<input type=\"hidden\" id=\"t\" name=\"t\" value=\"CountryDic" +
                                "tionary\" />\r\n<select name=\"");
                        __w.Write("RecPerPage");
                        __w.Write("\" id=\"");
                        __w.Write("RecPerPage");
                        __w.Write("\" onchange=\"this.form.submit();\" class=\"aspnetmaker\">\r\n<option valu" +
                                "e=\"20\"");
                        if ((CountryDictionary_list.DisplayRecs == 20)) {
                            __w.Write(" selected=\"selected\"");
                        }
                        __w.Write(">20</option>\r\n<option value=\"50\"");
                        if ((CountryDictionary_list.DisplayRecs == 50)) {
                            __w.Write(" selected=\"selected\"");
                        }
                        __w.Write(">50</option>\r\n<option value=\"100\"");
                        if ((CountryDictionary_list.DisplayRecs == 100)) {
                            __w.Write(" selected=\"selected\"");
                        }
                        __w.Write(">100</option>\r\n</select></td></tr></table>\r\n\t\t</td>\r\n");
                    }
                    __w.Write("\r\n\t</tr>\r\n</table>\r\n</form>\r\n");
                }
                __w.Write("\r\n<div class=\"aspnetmaker\">\r\n");
                if (Security.CanAdd) {
                    __w.Write("\r\n<a class=\"ewGridLink\" href=\"");
                    __w.Write(CountryDictionary_list.AddUrl);
                    __w.Write("\">");
                    __w.Write(Language.Phrase("AddLink"));
                    __w.Write("</a>&nbsp;&nbsp;\r\n");
                }
                __w.Write("\r\n</div>\r\n</div>\r\n");
            }
            __w.Write("\r\n<form name=\"fCountryDictionarylist\" id=\"fCountryDictionarylist\" class=\"ewFor" +
                    "m\" method=\"post\">\r\n<input type=\"hidden\" name=\"t\" id=\"t\" value=\"CountryDictionary" +
                    "\" />\r\n<div id=\"gmp_CountryDictionary\" class=\"ewGridMiddlePanel\">\r\n");
            if ((CountryDictionary_list.TotalRecs > 0)) {
                __w.Write("\r\n<table cellspacing=\"0\" data-rowhighlightclass=\"ewTableHighlightRow\" data-" +
                        "rowselectclass=\"ewTableSelectRow\" data-roweditclass=\"ewTableEditRow\" class=\"ewTa" +
                        "ble ewTableSeparate\">\r\n");
                __w.Write(CountryDictionary.TableCustomInnerHtml);
                __w.Write("\r\n<thead><!-- Table header -->\r\n\t<tr class=\"ewTableHeader\">\r\n");
                CountryDictionary_list.RenderListOptions();
                CountryDictionary_list.ListOptions.Render("header", "left");
                if (CountryDictionary.CountryID.Visible) {
                    if ((Operators.CompareString(CountryDictionary.SortUrl(CountryDictionary.CountryID), "", false) == 0)) {
                        __w.Write("\r\n\t\t<td>");
                        __w.Write(CountryDictionary.CountryID.FldCaption);
                        __w.Write("</td>\r\n\t");
                    }
                    else {
                        __w.Write("\r\n\t\t<td><div class=\"ewPointer\" onmousedown=\"ew_Sort(event,\'");
                        __w.Write(CountryDictionary.SortUrl(CountryDictionary.CountryID));
                        __w.Write("\',1);\">\r\n\t\t\t<table cellspacing=\"0\" class=\"ewTableHeaderBtn\"><thea" +
                                "d><tr><td>");
                        __w.Write(CountryDictionary.CountryID.FldCaption);
                        __w.Write("</td><td style=\"width: 10px;\">");
                        if (Operators.ConditionalCompareObjectEqual(CountryDictionary.CountryID.Sort, "ASC", false)) {
                            __w.Write("<img src=\"aspximages/sortup.gif\" width=\"10\" height=\"9\" border=\"0\">");
                        }
                        else {
                            if (Operators.ConditionalCompareObjectEqual(CountryDictionary.CountryID.Sort, "DESC", false)) {
                                __w.Write("<img src=\"aspximages/sortdown.gif\" width=\"10\" height=\"9\" borde" +
                                        "r=\"0\">");
                            }
                        }
                        __w.Write("</td></tr></thead></table>\r\n\t\t</div></td>\r\n\t");
                    }
                }
                if (CountryDictionary.zName.Visible) {
                    if ((Operators.CompareString(CountryDictionary.SortUrl(CountryDictionary.zName), "", false) == 0)) {
                        __w.Write("\r\n\t\t<td>");
                        __w.Write(CountryDictionary.zName.FldCaption);
                        __w.Write("</td>\r\n\t");
                    }
                    else {
                        __w.Write("\r\n\t\t<td><div class=\"ewPointer\" onmousedown=\"ew_Sort(event,\'");
                        __w.Write(CountryDictionary.SortUrl(CountryDictionary.zName));
                        __w.Write("\',1);\">\r\n\t\t\t<table cellspacing=\"0\" class=\"ewTableHeaderBtn\"><thea" +
                                "d><tr><td>");
                        __w.Write(CountryDictionary.zName.FldCaption);
                        __w.Write("</td><td style=\"width: 10px;\">");
                        if (Operators.ConditionalCompareObjectEqual(CountryDictionary.zName.Sort, "ASC", false)) {
                            __w.Write("<img src=\"aspximages/sortup.gif\" width=\"10\" height=\"9\" border=\"0\">");
                        }
                        else {
                            if (Operators.ConditionalCompareObjectEqual(CountryDictionary.zName.Sort, "DESC", false)) {
                                __w.Write("<img src=\"aspximages/sortdown.gif\" width=\"10\" height=\"9\" borde" +
                                        "r=\"0\">");
                            }
                        }
                        __w.Write("</td></tr></thead></table>\r\n\t\t</div></td>\r\n\t");
                    }
                }
                if (CountryDictionary.Summary.Visible) {
                    if ((Operators.CompareString(CountryDictionary.SortUrl(CountryDictionary.Summary), "", false) == 0)) {
                        __w.Write("\r\n\t\t<td>");
                        __w.Write(CountryDictionary.Summary.FldCaption);
                        __w.Write("</td>\r\n\t");
                    }
                    else {
                        __w.Write("\r\n\t\t<td><div class=\"ewPointer\" onmousedown=\"ew_Sort(event,\'");
                        __w.Write(CountryDictionary.SortUrl(CountryDictionary.Summary));
                        __w.Write("\',1);\">\r\n\t\t\t<table cellspacing=\"0\" class=\"ewTableHeaderBtn\"><thea" +
                                "d><tr><td>");
                        __w.Write(CountryDictionary.Summary.FldCaption);
                        __w.Write("</td><td style=\"width: 10px;\">");
                        if (Operators.ConditionalCompareObjectEqual(CountryDictionary.Summary.Sort, "ASC", false)) {
                            __w.Write("<img src=\"aspximages/sortup.gif\" width=\"10\" height=\"9\" border=\"0\">");
                        }
                        else {
                            if (Operators.ConditionalCompareObjectEqual(CountryDictionary.Summary.Sort, "DESC", false)) {
                                __w.Write("<img src=\"aspximages/sortdown.gif\" width=\"10\" height=\"9\" borde" +
                                        "r=\"0\">");
                            }
                        }
                        __w.Write("</td></tr></thead></table>\r\n\t\t</div></td>\r\n\t");
                    }
                }
                if (CountryDictionary.Details.Visible) {
                    if ((Operators.CompareString(CountryDictionary.SortUrl(CountryDictionary.Details), "", false) == 0)) {
                        __w.Write("\r\n\t\t<td>");
                        __w.Write(CountryDictionary.Details.FldCaption);
                        __w.Write("</td>\r\n\t");
                    }
                    else {
                        __w.Write("\r\n\t\t<td><div class=\"ewPointer\" onmousedown=\"ew_Sort(event,\'");
                        __w.Write(CountryDictionary.SortUrl(CountryDictionary.Details));
                        __w.Write("\',1);\">\r\n\t\t\t<table cellspacing=\"0\" class=\"ewTableHeaderBtn\"><thea" +
                                "d><tr><td>");
                        __w.Write(CountryDictionary.Details.FldCaption);
                        __w.Write("</td><td style=\"width: 10px;\">");
                        if (Operators.ConditionalCompareObjectEqual(CountryDictionary.Details.Sort, "ASC", false)) {
                            __w.Write("<img src=\"aspximages/sortup.gif\" width=\"10\" height=\"9\" border=\"0\">");
                        }
                        else {
                            if (Operators.ConditionalCompareObjectEqual(CountryDictionary.Details.Sort, "DESC", false)) {
                                __w.Write("<img src=\"aspximages/sortdown.gif\" width=\"10\" height=\"9\" borde" +
                                        "r=\"0\">");
                            }
                        }
                        __w.Write("</td></tr></thead></table>\r\n\t\t</div></td>\r\n\t");
                    }
                }
                if (CountryDictionary.LanguageID.Visible) {
                    if ((Operators.CompareString(CountryDictionary.SortUrl(CountryDictionary.LanguageID), "", false) == 0)) {
                        __w.Write("\r\n\t\t<td>");
                        __w.Write(CountryDictionary.LanguageID.FldCaption);
                        __w.Write("</td>\r\n\t");
                    }
                    else {
                        __w.Write("\r\n\t\t<td><div class=\"ewPointer\" onmousedown=\"ew_Sort(event,\'");
                        __w.Write(CountryDictionary.SortUrl(CountryDictionary.LanguageID));
                        __w.Write("\',1);\">\r\n\t\t\t<table cellspacing=\"0\" class=\"ewTableHeaderBtn\"><thea" +
                                "d><tr><td>");
                        __w.Write(CountryDictionary.LanguageID.FldCaption);
                        __w.Write("</td><td style=\"width: 10px;\">");
                        if (Operators.ConditionalCompareObjectEqual(CountryDictionary.LanguageID.Sort, "ASC", false)) {
                            __w.Write("<img src=\"aspximages/sortup.gif\" width=\"10\" height=\"9\" border=\"0\">");
                        }
                        else {
                            if (Operators.ConditionalCompareObjectEqual(CountryDictionary.LanguageID.Sort, "DESC", false)) {
                                __w.Write("<img src=\"aspximages/sortdown.gif\" width=\"10\" height=\"9\" borde" +
                                        "r=\"0\">");
                            }
                        }
                        __w.Write("</td></tr></thead></table>\r\n\t\t</div></td>\r\n\t");
                    }
                }
                if (CountryDictionary.UserID_Add.Visible) {
                    if ((Operators.CompareString(CountryDictionary.SortUrl(CountryDictionary.UserID_Add), "", false) == 0)) {
                        __w.Write("\r\n\t\t<td>");
                        __w.Write(CountryDictionary.UserID_Add.FldCaption);
                        __w.Write("</td>\r\n\t");
                    }
                    else {
                        __w.Write("\r\n\t\t<td><div class=\"ewPointer\" onmousedown=\"ew_Sort(event,\'");
                        __w.Write(CountryDictionary.SortUrl(CountryDictionary.UserID_Add));
                        __w.Write("\',1);\">\r\n\t\t\t<table cellspacing=\"0\" class=\"ewTableHeaderBtn\"><thea" +
                                "d><tr><td>");
                        __w.Write(CountryDictionary.UserID_Add.FldCaption);
                        __w.Write("</td><td style=\"width: 10px;\">");
                        if (Operators.ConditionalCompareObjectEqual(CountryDictionary.UserID_Add.Sort, "ASC", false)) {
                            __w.Write("<img src=\"aspximages/sortup.gif\" width=\"10\" height=\"9\" border=\"0\">");
                        }
                        else {
                            if (Operators.ConditionalCompareObjectEqual(CountryDictionary.UserID_Add.Sort, "DESC", false)) {
                                __w.Write("<img src=\"aspximages/sortdown.gif\" width=\"10\" height=\"9\" borde" +
                                        "r=\"0\">");
                            }
                        }
                        __w.Write("</td></tr></thead></table>\r\n\t\t</div></td>\r\n\t");
                    }
                }
                if (CountryDictionary.Date_Add.Visible) {
                    if ((Operators.CompareString(CountryDictionary.SortUrl(CountryDictionary.Date_Add), "", false) == 0)) {
                        __w.Write("\r\n\t\t<td>");
                        __w.Write(CountryDictionary.Date_Add.FldCaption);
                        __w.Write("</td>\r\n\t");
                    }
                    else {
                        __w.Write("\r\n\t\t<td><div class=\"ewPointer\" onmousedown=\"ew_Sort(event,\'");
                        __w.Write(CountryDictionary.SortUrl(CountryDictionary.Date_Add));
                        __w.Write("\',1);\">\r\n\t\t\t<table cellspacing=\"0\" class=\"ewTableHeaderBtn\"><thea" +
                                "d><tr><td>");
                        __w.Write(CountryDictionary.Date_Add.FldCaption);
                        __w.Write("</td><td style=\"width: 10px;\">");
                        if (Operators.ConditionalCompareObjectEqual(CountryDictionary.Date_Add.Sort, "ASC", false)) {
                            __w.Write("<img src=\"aspximages/sortup.gif\" width=\"10\" height=\"9\" border=\"0\">");
                        }
                        else {
                            if (Operators.ConditionalCompareObjectEqual(CountryDictionary.Date_Add.Sort, "DESC", false)) {
                                __w.Write("<img src=\"aspximages/sortdown.gif\" width=\"10\" height=\"9\" borde" +
                                        "r=\"0\">");
                            }
                        }
                        __w.Write("</td></tr></thead></table>\r\n\t\t</div></td>\r\n\t");
                    }
                }
                if (CountryDictionary.UserID_Edit.Visible) {
                    if ((Operators.CompareString(CountryDictionary.SortUrl(CountryDictionary.UserID_Edit), "", false) == 0)) {
                        __w.Write("\r\n\t\t<td>");
                        __w.Write(CountryDictionary.UserID_Edit.FldCaption);
                        __w.Write("</td>\r\n\t");
                    }
                    else {
                        __w.Write("\r\n\t\t<td><div class=\"ewPointer\" onmousedown=\"ew_Sort(event,\'");
                        __w.Write(CountryDictionary.SortUrl(CountryDictionary.UserID_Edit));
                        __w.Write("\',1);\">\r\n\t\t\t<table cellspacing=\"0\" class=\"ewTableHeaderBtn\"><thea" +
                                "d><tr><td>");
                        __w.Write(CountryDictionary.UserID_Edit.FldCaption);
                        __w.Write("</td><td style=\"width: 10px;\">");
                        if (Operators.ConditionalCompareObjectEqual(CountryDictionary.UserID_Edit.Sort, "ASC", false)) {
                            __w.Write("<img src=\"aspximages/sortup.gif\" width=\"10\" height=\"9\" border=\"0\">");
                        }
                        else {
                            if (Operators.ConditionalCompareObjectEqual(CountryDictionary.UserID_Edit.Sort, "DESC", false)) {
                                __w.Write("<img src=\"aspximages/sortdown.gif\" width=\"10\" height=\"9\" borde" +
                                        "r=\"0\">");
                            }
                        }
                        __w.Write("</td></tr></thead></table>\r\n\t\t</div></td>\r\n\t");
                    }
                }
                if (CountryDictionary.Date_Edit.Visible) {
                    if ((Operators.CompareString(CountryDictionary.SortUrl(CountryDictionary.Date_Edit), "", false) == 0)) {
                        __w.Write("\r\n\t\t<td>");
                        __w.Write(CountryDictionary.Date_Edit.FldCaption);
                        __w.Write("</td>\r\n\t");
                    }
                    else {
                        __w.Write("\r\n\t\t<td><div class=\"ewPointer\" onmousedown=\"ew_Sort(event,\'");
                        __w.Write(CountryDictionary.SortUrl(CountryDictionary.Date_Edit));
                        __w.Write("\',1);\">\r\n\t\t\t<table cellspacing=\"0\" class=\"ewTableHeaderBtn\"><thea" +
                                "d><tr><td>");
                        __w.Write(CountryDictionary.Date_Edit.FldCaption);
                        __w.Write("</td><td style=\"width: 10px;\">");
                        if (Operators.ConditionalCompareObjectEqual(CountryDictionary.Date_Edit.Sort, "ASC", false)) {
                            __w.Write("<img src=\"aspximages/sortup.gif\" width=\"10\" height=\"9\" border=\"0\">");
                        }
                        else {
                            if (Operators.ConditionalCompareObjectEqual(CountryDictionary.Date_Edit.Sort, "DESC", false)) {
                                __w.Write("<img src=\"aspximages/sortdown.gif\" width=\"10\" height=\"9\" borde" +
                                        "r=\"0\">");
                            }
                        }
                        __w.Write("</td></tr></thead></table>\r\n\t\t</div></td>\r\n\t");
                    }
                }
                CountryDictionary_list.ListOptions.Render("header", "right");
                __w.Write("\r\n\t</tr>\r\n</thead>\r\n<tbody><!-- Table body -->\r\n");
                if (((CountryDictionary.ExportAll == true) 
                            && AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(CountryDictionary.Export))) {
                    CountryDictionary_list.StopRec = CountryDictionary_list.TotalRecs;
                }
                else {
                    if ((CountryDictionary_list.TotalRecs > ((CountryDictionary_list.StartRec + CountryDictionary_list.DisplayRecs) 
                                    - 1))) {
                        CountryDictionary_list.StopRec = ((CountryDictionary_list.StartRec + CountryDictionary_list.DisplayRecs) 
                                    - 1);
                    }
                    else {
                        CountryDictionary_list.StopRec = CountryDictionary_list.TotalRecs;
                    }
                }
                if (((CountryDictionary_list.Recordset != null) 
                            && CountryDictionary_list.Recordset.HasRows)) {
                    for (int loopCnt = 1; (loopCnt <= (CountryDictionary_list.StartRec - 1)); loopCnt = (loopCnt + 1)) {
                        if (CountryDictionary_list.Recordset.Read()) {
                            CountryDictionary_list.RecCnt = (CountryDictionary_list.RecCnt + 1);
                        }
                    }
                }
                else {
                    if (((CountryDictionary.AllowAddDeleteRow == false) 
                                && (CountryDictionary_list.StopRec == 0))) {
                        CountryDictionary_list.StopRec = CountryDictionary.GridAddRowCount;
                    }
                }
                CountryDictionary.RowType = EW_ROWTYPE_AGGREGATEINIT;
                CountryDictionary.ResetAttrs();
                CountryDictionary_list.RenderRow();
                CountryDictionary_list.RowCnt = 0;
                bool bEof = false;
                while ((CountryDictionary_list.RecCnt < CountryDictionary_list.StopRec)) {
                    if ((Operators.CompareString(CountryDictionary.CurrentAction, "gridadd", false) != 0)) {
                        if ((bEof == false)) {
                            bEof = !CountryDictionary_list.Recordset.Read();
                        }
                    }
                    CountryDictionary_list.RecCnt = (CountryDictionary_list.RecCnt + 1);
                    if ((CountryDictionary_list.RecCnt >= CountryDictionary_list.StartRec)) {
                        CountryDictionary_list.RowCnt = (CountryDictionary_list.RowCnt + 1);
                        CountryDictionary_list.KeyCount = AspNetMaker9_Travel_System_Centralized.ew_ConvertToInt(CountryDictionary_list.RowIndex);
                        CountryDictionary.ResetAttrs();
                        CountryDictionary.CssClass = "";
                        if ((Operators.CompareString(CountryDictionary.CurrentAction, "gridadd", false) == 0)) {
                        }
                        else {
                            CountryDictionary_list.LoadRowValues(ref CountryDictionary_list.Recordset);
                        }
                        CountryDictionary.RowType = EW_ROWTYPE_VIEW;
                        AspNetMaker9_Travel_System_Centralized.ew_SetAttr(ref CountryDictionary.RowAttrs, new string[,] {
                                    {
                                        "onmouseover", 
                                        "ew_MouseOver(event, this);"}, 
                                    {
                                        "onmouseout", 
                                        "ew_MouseOut(event, this);"}, 
                                    {
                                        "onclick", 
                                        "ew_Click(event, this);"}});
                        CountryDictionary_list.RenderRow();
                        CountryDictionary_list.RenderListOptions();
                        __w.Write("\r\n\t<tr");
                        __w.Write(CountryDictionary.RowAttributes);
                        __w.Write(">\r\n");
                        CountryDictionary_list.ListOptions.Render("body", "left");
                        if (CountryDictionary.CountryID.Visible) {
                            __w.Write("\r\n\t\t<td");
                            __w.Write(CountryDictionary.CountryID.CellAttributes);
                            __w.Write(">\r\n<div");
                            __w.Write(CountryDictionary.CountryID.ViewAttributes);
                            __w.Write(">");
                            __w.Write(CountryDictionary.CountryID.ListViewValue);
                            __w.Write("</div>\r\n<a name=\"");
                            __w.Write((CountryDictionary_list.PageObjName + ("_row_" + Conversions.ToString(CountryDictionary_list.RowCnt))));
                            __w.Write("\" id=\"");
                            __w.Write((CountryDictionary_list.PageObjName + ("_row_" + Conversions.ToString(CountryDictionary_list.RowCnt))));
                            __w.Write("\"></a></td>\r\n\t");
                        }
                        if (CountryDictionary.zName.Visible) {
                            __w.Write("\r\n\t\t<td");
                            __w.Write(CountryDictionary.zName.CellAttributes);
                            __w.Write(">\r\n<div");
                            __w.Write(CountryDictionary.zName.ViewAttributes);
                            __w.Write(">");
                            __w.Write(CountryDictionary.zName.ListViewValue);
                            __w.Write("</div>\r\n</td>\r\n\t");
                        }
                        if (CountryDictionary.Summary.Visible) {
                            __w.Write("\r\n\t\t<td");
                            __w.Write(CountryDictionary.Summary.CellAttributes);
                            __w.Write(">\r\n<div");
                            __w.Write(CountryDictionary.Summary.ViewAttributes);
                            __w.Write(">");
                            __w.Write(CountryDictionary.Summary.ListViewValue);
                            __w.Write("</div>\r\n</td>\r\n\t");
                        }
                        if (CountryDictionary.Details.Visible) {
                            __w.Write("\r\n\t\t<td");
                            __w.Write(CountryDictionary.Details.CellAttributes);
                            __w.Write(">\r\n<div");
                            __w.Write(CountryDictionary.Details.ViewAttributes);
                            __w.Write(">");
                            __w.Write(CountryDictionary.Details.ListViewValue);
                            __w.Write("</div>\r\n</td>\r\n\t");
                        }
                        if (CountryDictionary.LanguageID.Visible) {
                            __w.Write("\r\n\t\t<td");
                            __w.Write(CountryDictionary.LanguageID.CellAttributes);
                            __w.Write(">\r\n<div");
                            __w.Write(CountryDictionary.LanguageID.ViewAttributes);
                            __w.Write(">");
                            __w.Write(CountryDictionary.LanguageID.ListViewValue);
                            __w.Write("</div>\r\n</td>\r\n\t");
                        }
                        if (CountryDictionary.UserID_Add.Visible) {
                            __w.Write("\r\n\t\t<td");
                            __w.Write(CountryDictionary.UserID_Add.CellAttributes);
                            __w.Write(">\r\n<div");
                            __w.Write(CountryDictionary.UserID_Add.ViewAttributes);
                            __w.Write(">");
                            __w.Write(CountryDictionary.UserID_Add.ListViewValue);
                            __w.Write("</div>\r\n</td>\r\n\t");
                        }
                        if (CountryDictionary.Date_Add.Visible) {
                            __w.Write("\r\n\t\t<td");
                            __w.Write(CountryDictionary.Date_Add.CellAttributes);
                            __w.Write(">\r\n<div");
                            __w.Write(CountryDictionary.Date_Add.ViewAttributes);
                            __w.Write(">");
                            __w.Write(CountryDictionary.Date_Add.ListViewValue);
                            __w.Write("</div>\r\n</td>\r\n\t");
                        }
                        if (CountryDictionary.UserID_Edit.Visible) {
                            __w.Write("\r\n\t\t<td");
                            __w.Write(CountryDictionary.UserID_Edit.CellAttributes);
                            __w.Write(">\r\n<div");
                            __w.Write(CountryDictionary.UserID_Edit.ViewAttributes);
                            __w.Write(">");
                            __w.Write(CountryDictionary.UserID_Edit.ListViewValue);
                            __w.Write("</div>\r\n</td>\r\n\t");
                        }
                        if (CountryDictionary.Date_Edit.Visible) {
                            __w.Write("\r\n\t\t<td");
                            __w.Write(CountryDictionary.Date_Edit.CellAttributes);
                            __w.Write(">\r\n<div");
                            __w.Write(CountryDictionary.Date_Edit.ViewAttributes);
                            __w.Write(">");
                            __w.Write(CountryDictionary.Date_Edit.ListViewValue);
                            __w.Write("</div>\r\n</td>\r\n\t");
                        }
                        CountryDictionary_list.ListOptions.Render("body", "right");
                        __w.Write("\r\n\t</tr>\r\n");
                    }
                }
                __w.Write("\r\n</tbody>\r\n</table>\r\n");
            }
            __w.Write("\r\n</div>\r\n</form>\r\n");
            if ((CountryDictionary_list.Recordset != null)) {
                CountryDictionary_list.Recordset.Close();
                CountryDictionary_list.Recordset.Dispose();
            }
            if ((CountryDictionary_list.TotalRecs > 0)) {
                if (AspNetMaker9_Travel_System_Centralized.ew_Empty(CountryDictionary.Export)) {
                    __w.Write("\r\n<div class=\"ewGridLowerPanel\">\r\n");
                    if (((Operators.CompareString(CountryDictionary.CurrentAction, "gridadd", false) != 0) 
                                && (Operators.CompareString(CountryDictionary.CurrentAction, "gridedit", false) != 0))) {
                        __w.Write("\r\n<form name=\"ewpagerform\" id=\"ewpagerform\" class=\"ewForm\">\r\n<table bord" +
                                "er=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"ewPager\">\r\n\t<tr>\r\n\t\t<td>\r" +
                                "\n");
                        if ((CountryDictionary_list.Pager == null)) {
                            CountryDictionary_list.Pager = new AspNetMaker9_Travel_System_Centralized.cPrevNextPager(CountryDictionary_list.StartRec, CountryDictionary_list.DisplayRecs, CountryDictionary_list.TotalRecs);
                        }
                        if (Operators.ConditionalCompareObjectGreater(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "RecordCount", new object[0], null, null, null), 0, false)) {
                            __w.Write("\r\n\t<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\"><tr><td><span cla" +
                                    "ss=\"aspnetmaker\">");
                            __w.Write(Language.Phrase("Page"));
                            __w.Write("&nbsp;</span></td>\r\n<!--first page button-->\r\n\t");
                            if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "FirstButton", new object[0], null, null, null), null, "Enabled", new object[0], null, null, null))) {
                                __w.Write("\r\n\t<td><a href=\"");
                                __w.Write(CountryDictionary_list.PageUrl);
                                __w.Write("start=");
                                __w.Write(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "FirstButton", new object[0], null, null, null), null, "Start", new object[0], null, null, null));
                                __w.Write("\"><img src=\"aspximages/first.gif\" alt=\"");
                                __w.Write(Language.Phrase("PagerFirst"));
                                __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></a></td>\r\n\t");
                            }
                            else {
                                __w.Write("\r\n\t<td><img src=\"aspximages/firstdisab.gif\" alt=\"");
                                __w.Write(Language.Phrase("PagerFirst"));
                                __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></td>\r\n\t");
                            }
                            __w.Write("\r\n<!--previous page button-->\r\n\t");
                            if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "PrevButton", new object[0], null, null, null), null, "Enabled", new object[0], null, null, null))) {
                                __w.Write("\r\n\t<td><a href=\"");
                                __w.Write(CountryDictionary_list.PageUrl);
                                __w.Write("start=");
                                __w.Write(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "PrevButton", new object[0], null, null, null), null, "Start", new object[0], null, null, null));
                                __w.Write("\"><img src=\"aspximages/prev.gif\" alt=\"");
                                __w.Write(Language.Phrase("PagerPrevious"));
                                __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></a></td>\r\n\t");
                            }
                            else {
                                __w.Write("\r\n\t<td><img src=\"aspximages/prevdisab.gif\" alt=\"");
                                __w.Write(Language.Phrase("PagerPrevious"));
                                __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></td>\r\n\t");
                            }
                            __w.Write("\r\n<!--current page number-->\r\n\t<td><input type=\"text\" name=\"");
                            __w.Write("pageno");
                            __w.Write("\" id=\"");
                            __w.Write("pageno");
                            __w.Write("\" value=\"");
                            __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "CurrentPage", new object[0], null, null, null));
                            __w.Write("\" size=\"4\" /></td>\r\n<!--next page button-->\r\n\t");
                            if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "NextButton", new object[0], null, null, null), null, "Enabled", new object[0], null, null, null))) {
                                __w.Write("\r\n\t<td><a href=\"");
                                __w.Write(CountryDictionary_list.PageUrl);
                                __w.Write("start=");
                                __w.Write(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "NextButton", new object[0], null, null, null), null, "Start", new object[0], null, null, null));
                                __w.Write("\"><img src=\"aspximages/next.gif\" alt=\"");
                                __w.Write(Language.Phrase("PagerNext"));
                                __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></a></td>\r\n\t");
                            }
                            else {
                                __w.Write("\r\n\t<td><img src=\"aspximages/nextdisab.gif\" alt=\"");
                                __w.Write(Language.Phrase("PagerNext"));
                                __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></td>\r\n\t");
                            }
                            __w.Write("\r\n<!--last page button-->\r\n\t");
                            if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "LastButton", new object[0], null, null, null), null, "Enabled", new object[0], null, null, null))) {
                                __w.Write("\r\n\t<td><a href=\"");
                                __w.Write(CountryDictionary_list.PageUrl);
                                __w.Write("start=");
                                __w.Write(NewLateBinding.LateGet(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "LastButton", new object[0], null, null, null), null, "Start", new object[0], null, null, null));
                                __w.Write("\"><img src=\"aspximages/last.gif\" alt=\"");
                                __w.Write(Language.Phrase("PagerLast"));
                                __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></a></td>\t\r\n\t");
                            }
                            else {
                                __w.Write("\r\n\t<td><img src=\"aspximages/lastdisab.gif\" alt=\"");
                                __w.Write(Language.Phrase("PagerLast"));
                                __w.Write("\" width=\"16\" height=\"16\" border=\"0\"></td>\r\n\t");
                            }
                            __w.Write("\r\n\t<td><span class=\"aspnetmaker\">&nbsp;");
                            __w.Write(Language.Phrase("Of"));
                            __w.Write("&nbsp;");
                            __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "PageCount", new object[0], null, null, null));
                            __w.Write("</span></td>\r\n\t</tr></table>\r\n\t</td>\t\r\n\t<td>&nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n" +
                                    "\t<td>\r\n\t<span class=\"aspnetmaker\">");
                            __w.Write(Language.Phrase("Record"));
                            __w.Write("&nbsp;");
                            __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "FromIndex", new object[0], null, null, null));
                            __w.Write("&nbsp;");
                            __w.Write(Language.Phrase("To"));
                            __w.Write("&nbsp;");
                            __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "ToIndex", new object[0], null, null, null));
                            __w.Write("&nbsp;");
                            __w.Write(Language.Phrase("Of"));
                            __w.Write("&nbsp;");
                            __w.Write(NewLateBinding.LateGet(CountryDictionary_list.Pager, null, "RecordCount", new object[0], null, null, null));
                            __w.Write("</span>\r\n");
                        }
                        else {
                            if (Security.CanList) {
                                if ((Operators.CompareString(CountryDictionary_list.SearchWhere, "0=101", false) == 0)) {
                                    __w.Write("\r\n\t<span class=\"aspnetmaker\">");
                                    __w.Write(Language.Phrase("EnterSearchCriteria"));
                                    __w.Write("</span>\r\n\t");
                                }
                                else {
                                    __w.Write("\r\n\t<span class=\"aspnetmaker\">");
                                    __w.Write(Language.Phrase("NoRecord"));
                                    __w.Write("</span>\r\n\t");
                                }
                            }
                            else {
                                __w.Write("\r\n\t<span class=\"aspnetmaker\">");
                                __w.Write(Language.Phrase("NoPermission"));
                                __w.Write("</span>\r\n\t");
                            }
                        }
                        __w.Write("\r\n\t\t</td>\r\n");
                        if ((CountryDictionary_list.TotalRecs > 0)) {
                            __w.Write("\r\n\t\t<td>&nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n\t\t<td><table border=\"0\" cellspacing=\"" +
                                    "0\" cellpadding=\"0\"><tr><td>");
                            __w.Write(Language.Phrase("RecordsPerPage"));
                            __w.Write("&nbsp;</td><td>\r\n<input type=\"hidden\" id=\"t\" name=\"t\" value=\"CountryDic" +
                                    "tionary\" />\r\n<select name=\"");
                            __w.Write("RecPerPage");
                            __w.Write("\" id=\"");
                            __w.Write("RecPerPage");
                            __w.Write("\" onchange=\"this.form.submit();\" class=\"aspnetmaker\">\r\n<option valu" +
                                    "e=\"20\"");
                            if ((CountryDictionary_list.DisplayRecs == 20)) {
                                __w.Write(" selected=\"selected\"");
                            }
                            __w.Write(">20</option>\r\n<option value=\"50\"");
                            if ((CountryDictionary_list.DisplayRecs == 50)) {
                                __w.Write(" selected=\"selected\"");
                            }
                            __w.Write(">50</option>\r\n<option value=\"100\"");
                            if ((CountryDictionary_list.DisplayRecs == 100)) {
                                __w.Write(" selected=\"selected\"");
                            }
                            __w.Write(">100</option>\r\n</select></td></tr></table>\r\n\t\t</td>\r\n");
                        }
                        __w.Write("\r\n\t</tr>\r\n</table>\r\n</form>\r\n");
                    }
                    __w.Write("\r\n<div class=\"aspnetmaker\">\r\n");
                    if (Security.CanAdd) {
                        __w.Write("\r\n<a class=\"ewGridLink\" href=\"");
                        __w.Write(CountryDictionary_list.AddUrl);
                        __w.Write("\">");
                        __w.Write(Language.Phrase("AddLink"));
                        __w.Write("</a>&nbsp;&nbsp;\r\n");
                    }
                    __w.Write("\r\n</div>\r\n</div>\r\n");
                }
            }
            __w.Write("\r\n</td></tr></table>\r\n");
            if (((Operators.CompareString(CountryDictionary.Export, "", false) == 0) 
                        && (Operators.CompareString(CountryDictionary.CurrentAction, "", false) == 0))) {
            }
            CountryDictionary_list.ShowPageFooter();
            if (AspNetMaker9_Travel_System_Centralized.ew_Empty(CountryDictionary.Export)) {
                this.WriteUTF8ResourceString(__w, 14717, 270, true);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.CountryDictionarylist __ctrl) {
            __ctrl.CodePage = 65001;
            __ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent)));
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(CountryDictionarylist.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(CountryDictionarylist.__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1267122015;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
