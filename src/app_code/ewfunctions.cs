using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

//
// The ew_* functions
//
public partial class AspNetMaker9_Travel_System_Centralized {

	// Session
	public static object get_ew_Session(string Name) {
		return HttpContext.Current.Session[Name];
	}

	public static void set_ew_Session(string Name, object Value) {
		HttpContext.Current.Session[Name] = Value;
	}

	// Append a message, separated by a line break
	public static void ew_AddMessage(ref string Msg, string MsgToAdd) {
		if (ew_NotEmpty(MsgToAdd)) {
			if (ew_NotEmpty(Msg)) Msg += "<br />";
			Msg += MsgToAdd;
		}
	}

	public static void ew_Write(object Value) {
		HttpContext.Current.Response.Write(Value);
	}

	// Page header: no caching; for exports, the content type and file name
	public static void ew_Header(bool Cache) {
		HttpResponse response = HttpContext.Current.Response;
		if (!Cache) {
			response.Cache.SetCacheability(HttpCacheability.NoCache);
			response.Cache.SetNoStore();
		}
		if (gsExport == "excel" || gsExport == "word") {
			response.ContentType = ((gsExport == "excel") ? "application/vnd.ms-excel" : "application/vnd.ms-word") + "; charset=utf-8";
			response.AddHeader("Content-Disposition", "attachment; filename=" + gsExportFile + ((gsExport == "excel") ? ".xls" : ".doc"));
		}
	}

	public static void ew_End() {
		HttpContext.Current.Response.End();
	}

	public static string ew_Get(string Name) {
		return HttpContext.Current.Request.QueryString[Name] ?? ""; // "" when missing: the pages test != ""
	}

	public static string ew_Post(string Name) {
		return HttpContext.Current.Request.Form[Name] ?? "";
	}

	public static bool ew_Empty(object Value) {
		return Value == null || Value is DBNull || Convert.ToString(Value).Trim() == "";
	}

	public static bool ew_NotEmpty(object Value) {
		return !ew_Empty(Value);
	}

	public static bool ew_SameStr(object v1, object v2) {
		return string.Equals(Convert.ToString(v1).Trim(), Convert.ToString(v2).Trim(), StringComparison.Ordinal);
	}

	public static bool ew_SameText(object v1, object v2) {
		return string.Equals(Convert.ToString(v1).Trim(), Convert.ToString(v2).Trim(), StringComparison.OrdinalIgnoreCase);
	}

	public static bool ew_IsArrayList(object Value) {
		return Value is ArrayList;
	}

	public static string ew_HtmlEncode(object Expression) {
		return HttpUtility.HtmlEncode(Convert.ToString(Expression));
	}

	public static string ew_UrlEncode(object Expression) {
		return HttpUtility.UrlEncode(Convert.ToString(Expression));
	}

	// Encode a value for a double-quoted JavaScript string
	public static string ew_JsEncode2(object Value) {
		return Convert.ToString(Value).Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
	}

	public static string ew_BtnCaption(string Caption) {
		return Caption;
	}

	// Escape a value for a SQL string literal
	public static string ew_AdjustSql(object Value) {
		return Convert.ToString(Value).Trim().Replace("'", "''");
	}

	public static bool ew_ConvertToBool(object Value) {
		if (Value is bool) return (bool)Value;
		string s = Convert.ToString(Value).Trim();
		return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("y", StringComparison.OrdinalIgnoreCase);
	}

	public static int ew_ConvertToInt(object Value) {
		int i;
		return int.TryParse(Convert.ToString(Value), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
	}

	// Date formats: 7 = dd/mm/yyyy, 11 = dd/mm/yyyy hh:mm:ss
	public static string ew_FormatDateTime(object ADate, int NamedFormat) {
		if (!(ADate is DateTime)) {
			DateTime dt;
			if (ew_Empty(ADate) || !DateTime.TryParse(Convert.ToString(ADate), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return Convert.ToString(ADate);
			ADate = dt;
		}
		return ((DateTime)ADate).ToString(NamedFormat == 11 ? "dd/MM/yyyy HH:mm:ss" : "dd/MM/yyyy", CultureInfo.InvariantCulture);
	}

	// A date typed as dd/mm/yyyy back to the database form
	public static object ew_UnformatDateTime(object ADate, int NamedFormat) {
		DateTime dt;
		if (DateTime.TryParseExact(Convert.ToString(ADate).Trim(), new string[] { "d/M/yyyy", "d/M/yyyy H:m:s", "d/M/yyyy H:m" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
			return dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		return ADate;
	}

	public static string ew_CurrentDateTime() {
		return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
	}

	public static bool ew_CheckEuroDate(string Value) {
		DateTime dt;
		return ew_Empty(Value) || DateTime.TryParseExact(Value.Trim(), new string[] { "d/M/yyyy", "d/M/yyyy H:m:s", "d/M/yyyy H:m" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
	}

	public static bool ew_CheckEmail(string Value) {
		return ew_Empty(Value) || Regex.IsMatch(Value.Trim(), @"^[\w.%+-]+@[\w.-]+\.[A-Za-z]{2,}$");
	}

	public static bool ew_CheckInteger(string Value) {
		return ew_Empty(Value) || Regex.IsMatch(Value.Trim(), @"^[+-]?\d+$");
	}

	public static bool ew_CheckFileType(string FileName) {
		if (ew_Empty(FileName)) return true;
		string ext = Path.GetExtension(FileName).TrimStart('.').ToLowerInvariant();
		return Array.IndexOf(EW_UPLOAD_ALLOWED_FILE_EXT.Split(','), ext) >= 0;
	}

	// Page and URLs
	public static string ew_CurrentPage() {
		return ew_GetPageName(HttpContext.Current.Request.Path);
	}

	public static string ew_CurrentUrl() {
		return HttpContext.Current.Request.RawUrl;
	}

	public static string ew_GetPageName(string Url) {
		if (ew_Empty(Url)) return "";
		int p = Url.IndexOf("?");
		if (p >= 0) Url = Url.Substring(0, p);
		return Url.Substring(Url.LastIndexOf("/") + 1);
	}

	public static string ew_ConvertFullUrl(string Url) {
		if (ew_Empty(Url) || Url.Contains("://") || Url.StartsWith("mailto:")) return Url;
		Uri uri = HttpContext.Current.Request.Url;
		return new Uri(uri, Url).ToString();
	}

	// Set attributes from a list of name/value pairs
	public static void ew_SetAttr(ref cAttributes Attrs, string[,] Values) {
		for (int i = 0; i <= Values.GetUpperBound(0); i++)
			Attrs[Values[i, 0]] = Values[i, 1];
	}

	// Record key as a JavaScript object's attributes: key:'value'
	public static string ew_ArrayToJsonAttr(object Value) {
		List<string> parts = new List<string>();
		foreach (DictionaryEntry entry in (IDictionary)Value)
			parts.Add(entry.Key + ":'" + ew_JsEncode2(entry.Value).Replace("'", "\\'") + "'");
		return string.Join(",", parts.ToArray());
	}

	// Upload folder, physical ("True") or relative to the page
	public static string ew_UploadPathEx(string PhyPath, string DestPath) {
		if (ew_Empty(DestPath)) DestPath = EW_UPLOAD_DEST_PATH;
		if (!DestPath.EndsWith("/")) DestPath += "/";
		if (!ew_ConvertToBool(PhyPath)) return DestPath;
		string sPath = HttpContext.Current.Server.MapPath(DestPath);
		return sPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? sPath : sPath + Path.DirectorySeparatorChar; // callers append the file name
	}

	// A file name not yet used in the folder: name(1).ext, name(2).ext, ...
	public static string ew_UploadFileNameEx(string Folder, string FileName) {
		string sName = Path.GetFileNameWithoutExtension(FileName), sExt = Path.GetExtension(FileName);
		string sNewName = FileName;
		for (int i = 1; File.Exists(Path.Combine(Folder, sNewName)); i++)
			sNewName = sName + "(" + i + ")" + sExt;
		return sNewName;
	}

	public static void ew_DeleteFile(string FilePath) {
		if (File.Exists(FilePath)) File.Delete(FilePath);
	}

	public static void ew_DeleteTmpImages() {
	}
}
