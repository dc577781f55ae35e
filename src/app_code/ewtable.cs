using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Web;

//
// Table and field classes: the base of every table class
//
public partial class AspNetMaker9_Travel_System_Centralized {

	// Field types (ADO codes)
	public const int EW_DATATYPE_INT = 3, EW_DATATYPE_FLOAT = 5, EW_DATATYPE_BOOL = 11, EW_DATATYPE_DATE = 135, EW_DATATYPE_STRING = 202;

	//
	// HTML attributes, rendered as name="value" pairs
	//
	public class cAttributes : Dictionary<string, string> {
		public new string this[string Name] {
			get { string value; return TryGetValue(Name, out value) ? value : ""; }
			set { base[Name] = value; }
		}

		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, string> attr in this)
				if (ew_NotEmpty(attr.Value)) sb.Append(" " + attr.Key + "=\"" + ew_HtmlEncode(attr.Value) + "\"");
			return sb.ToString();
		}
	}

	//
	// Table
	//
	public class cTable : IDisposable {
		public AspNetMakerPage m_Page;
		public string TableVar;
		public string TableName;
		public string SqlFrom;
		public string DefaultOrderBy = "";
		public List<cField> Fields = new List<cField>();
		public List<cField> KeyFields = new List<cField>();
		public string TableCustomInnerHtml = "";
		public bool UseTokenInUrl = false;
		public int RowType;
		public cAttributes RowAttrs = new cAttributes();
		public string CssClass = "";
		public string CurrentAction = "";
		public string CurrentFilter = "";
		public string Export = "";
		public bool ExportAll = false;
		public bool SendEmail;
		public string CancelMessage = "";
		public bool EventCancelled = false;
		public string MasterFilter = "";
		public string DetailFilter = "";
		public bool AllowAddDeleteRow = true;
		public int GridAddRowCount = 5;

		public cTable(AspNetMakerPage APage, string TableVar, string SqlFrom) {
			m_Page = APage;
			this.TableVar = TableVar;
			TableName = TableVar;
			this.SqlFrom = SqlFrom;
		}

		// Add a field; the first ones flagged as key form the key
		public cField AddField(string FldVar, string FldName, int FldType, bool IsKey = false) {
			cField fld = new cField(this, FldVar, FldName, FldType);
			Fields.Add(fld);
			if (IsKey) KeyFields.Add(fld);
			return fld;
		}

		public cField FieldByName(string FldName) {
			return Fields.Find(fld => string.Equals(fld.FldName, FldName, StringComparison.OrdinalIgnoreCase));
		}

		public cLanguage Language {
			get { return m_Page.Language; }
		}

		public string TableCaption {
			get { return Language.TablePhrase(TableVar, "TblCaption"); }
		}

		// Row attributes with the row's CSS class
		public string RowAttributes {
			get {
				cAttributes attrs = new cAttributes();
				foreach (KeyValuePair<string, string> attr in RowAttrs) attrs[attr.Key] = attr.Value;
				if (ew_NotEmpty(CssClass)) attrs["class"] = (attrs["class"] + " " + CssClass).Trim();
				return attrs.ToString();
			}
		}

		public void ResetAttrs() {
			CssClass = "";
			RowAttrs.Clear();
			foreach (cField fld in Fields) fld.ResetAttrs();
		}

		// Session-kept table settings
		private string SessionKey(string Name) {
			return EW_PROJECT_NAME + "_" + TableVar + "_" + Name;
		}

		public string ReturnUrl {
			get { string url = Convert.ToString(get_ew_Session(SessionKey("ReturnUrl"))); return ew_NotEmpty(url) ? url : ListUrl; }
			set { set_ew_Session(SessionKey("ReturnUrl"), value); }
		}

		public string ExportReturnUrl {
			get { string url = Convert.ToString(get_ew_Session(SessionKey("ExportReturnUrl"))); return ew_NotEmpty(url) ? url : ListUrl; }
			set { set_ew_Session(SessionKey("ExportReturnUrl"), value); }
		}

		public int StartRecordNumber {
			get { return ew_ConvertToInt(get_ew_Session(SessionKey("start"))); }
			set { set_ew_Session(SessionKey("start"), value); }
		}

		public int RecordsPerPage {
			get { return ew_ConvertToInt(get_ew_Session(SessionKey("RecPerPage"))); }
			set { set_ew_Session(SessionKey("RecPerPage"), value); }
		}

		public string SessionOrderBy {
			get { return Convert.ToString(get_ew_Session(SessionKey("OrderBy"))); }
			set { set_ew_Session(SessionKey("OrderBy"), value); }
		}

		public string CurrentMasterTable {
			get { return Convert.ToString(get_ew_Session(SessionKey("MasterTable"))); }
			set { set_ew_Session(SessionKey("MasterTable"), value); }
		}

		// Sort by a field: ascending first, then reversed; other fields lose their sort
		public void UpdateSort(cField fld) {
			string sThisSort = (fld.Sort == "ASC") ? "DESC" : "ASC";
			foreach (cField f in Fields) f.Sort = "";
			fld.Sort = sThisSort;
			SessionOrderBy = "[" + fld.FldName + "] " + sThisSort;
		}

		public string SortUrl(cField fld) {
			return ew_CurrentPage() + "?order=" + ew_UrlEncode(fld.FldVar);
		}

		// SQL
		private string BuildSql(string Select, string OrderBy) {
			string sSql = "SELECT " + Select + " FROM " + SqlFrom;
			if (ew_NotEmpty(CurrentFilter)) sSql += " WHERE " + CurrentFilter;
			if (ew_NotEmpty(OrderBy)) sSql += " ORDER BY " + OrderBy;
			return sSql;
		}

		public string SQL {
			get { return BuildSql("*", DefaultOrderBy); }
		}

		public string ListSQL {
			get { return BuildSql("*", ew_NotEmpty(SessionOrderBy) ? SessionOrderBy : DefaultOrderBy); }
		}

		public string SelectCountSQL {
			get { return BuildSql("COUNT(*)", ""); }
		}

		// Key
		public string KeyFilter {
			get {
				List<string> parts = new List<string>();
				foreach (cField fld in KeyFields) parts.Add("[" + fld.FldName + "] = " + fld.SqlValue(fld.CurrentValue));
				return string.Join(" AND ", parts.ToArray());
			}
		}

		// Keys from the posted key_m values or from the query string; ones not of the key's type are left out
		public ArrayList GetRecordKeys() {
			ArrayList keys = new ArrayList();
			string[] posted = HttpContext.Current.Request.Form.GetValues("key_m");
			if (posted != null) {
				foreach (string key in posted)
					keys.Add(KeyFields.Count > 1 ? (object)key.Split(',') : key);
			} else {
				string[] values = new string[KeyFields.Count];
				for (int i = 0; i < KeyFields.Count; i++) values[i] = ew_Get(KeyFields[i].FldVar);
				if (Array.TrueForAll(values, v => v != "")) keys.Add(KeyFields.Count > 1 ? (object)values : values[0]);
			}
			ArrayList valid = new ArrayList();
			foreach (object key in keys) {
				string[] values = (key is string[]) ? (string[])key : new string[] { (string)key };
				bool ok = values.Length == KeyFields.Count;
				for (int i = 0; ok && i < values.Length; i++)
					ok = !KeyFields[i].IsNumeric || Microsoft.VisualBasic.Information.IsNumeric(values[i]);
				if (ok) valid.Add(key);
			}
			return valid;
		}

		public string GetKeyFilter() {
			List<string> filters = new List<string>();
			foreach (object key in GetRecordKeys()) {
				string[] values = (key is string[]) ? (string[])key : new string[] { (string)key };
				for (int i = 0; i < KeyFields.Count; i++) KeyFields[i].CurrentValue = values[i];
				filters.Add("(" + KeyFilter + ")");
			}
			return string.Join(" OR ", filters.ToArray());
		}

		// Key kept for the add page's copy
		public string GetKey(string Name) {
			return Convert.ToString(get_ew_Session(SessionKey("Key_" + Name)));
		}

		public void SetKey(string Name, object Value) {
			set_ew_Session(SessionKey("Key_" + Name), Convert.ToString(Value));
		}

		// URLs
		private string KeyUrl(string Url) {
			List<string> parts = new List<string>();
			foreach (cField fld in KeyFields) {
				if (ew_Empty(fld.CurrentValue)) return "javascript:alert('Invalid Record! Key is null');";
				parts.Add(fld.FldVar + "=" + ew_UrlEncode(fld.CurrentValue));
			}
			return Url + "?" + string.Join("&", parts.ToArray());
		}

		public string ListUrl {
			get { return TableVar + "list.aspx"; }
		}

		public string AddUrl {
			get { return TableVar + "add.aspx"; }
		}

		public string ViewUrl {
			get { return KeyUrl(TableVar + "view.aspx"); }
		}

		public string EditUrl {
			get { return KeyUrl(TableVar + "edit.aspx"); }
		}

		public string CopyUrl {
			get { return KeyUrl(TableVar + "add.aspx"); }
		}

		public string DeleteUrl {
			get { return KeyUrl(TableVar + "delete.aspx"); }
		}

		// Insert, update (current filter) and delete (row's key) through the page's connection
		public bool Insert(ref OrderedDictionary Rs) {
			List<string> names = new List<string>(), values = new List<string>();
			foreach (DictionaryEntry entry in Rs) {
				names.Add("[" + entry.Key + "]");
				values.Add(FieldByName((string)entry.Key).SqlValue(entry.Value));
			}
			return m_Page.Conn.Execute("INSERT INTO " + SqlFrom + " (" + string.Join(", ", names.ToArray()) + ") VALUES (" + string.Join(", ", values.ToArray()) + ")") > 0;
		}

		public int Update(ref OrderedDictionary Rs) {
			List<string> sets = new List<string>();
			foreach (DictionaryEntry entry in Rs)
				sets.Add("[" + entry.Key + "] = " + FieldByName((string)entry.Key).SqlValue(entry.Value));
			return m_Page.Conn.Execute("UPDATE " + SqlFrom + " SET " + string.Join(", ", sets.ToArray()) + " WHERE " + CurrentFilter);
		}

		public bool Delete(ref OrderedDictionary Rs) {
			List<string> parts = new List<string>();
			foreach (cField fld in KeyFields) parts.Add("[" + fld.FldName + "] = " + fld.SqlValue(Rs[fld.FldName]));
			return m_Page.Conn.Execute("DELETE FROM " + SqlFrom + " WHERE " + string.Join(" AND ", parts.ToArray())) > 0;
		}

		// Field titles (tooltips) for add/edit/search rows
		public void SetupFieldTitles() {
			foreach (cField fld in Fields) {
				string sTitle = Language.TablePhrase(TableVar, fld.FldVar + "_Title");
				if (ew_NotEmpty(sTitle)) fld.EditAttrs["title"] = sTitle;
			}
		}

		public void Dispose() {
		}

		// Table events
		public void Recordset_Selecting(ref string filter) {
		}

		public void Recordset_Selected(DbDataReader rs) {
		}

		public void Row_Selecting(ref string filter) {
		}

		public void Row_Selected(ref OrderedDictionary rs) {
		}

		public void Row_Rendering() {
		}

		public void Row_Rendered() {
		}

		public bool Row_Inserting(OrderedDictionary rsold, ref OrderedDictionary rsnew) {
			return true;
		}

		public void Row_Inserted(OrderedDictionary rsold, OrderedDictionary rsnew) {
		}

		public bool Row_Updating(OrderedDictionary rsold, ref OrderedDictionary rsnew) {
			return true;
		}

		public void Row_Updated(OrderedDictionary rsold, OrderedDictionary rsnew) {
		}

		public bool Row_Deleting(OrderedDictionary rs) {
			return true;
		}

		public void Row_Deleted(OrderedDictionary rs) {
		}
	}

	//
	// Field
	//
	public class cField {
		public cTable Table;
		public string FldVar;
		public string FldName;
		public int FldType;
		private object m_CurrentValue;
		private object m_DbValue;
		public object OldValue;
		public object ViewValue;
		public object EditValue;
		public string HrefValue = "";
		public string TooltipValue = "";
		public string CustomMsg = "";
		public string CellCssStyle = "";
		public string ViewCustomAttributes = "";
		public string EditCustomAttributes = "";
		public string LinkCustomAttributes = "";
		public cAttributes CellAttrs = new cAttributes();
		public cAttributes ViewAttrs = new cAttributes();
		public cAttributes EditAttrs = new cAttributes();
		public cAttributes LinkAttrs = new cAttributes();
		public bool ReadOnly = false;
		public bool Visible = true;
		public bool FldIsDetailKey = false;
		public string UploadPath = EW_UPLOAD_DEST_PATH;
		public cUpload Upload;

		public cField(cTable Table, string FldVar, string FldName, int FldType) {
			this.Table = Table;
			this.FldVar = FldVar;
			this.FldName = FldName;
			this.FldType = FldType;
			Upload = new cUpload(Table.TableVar, "x_" + FldVar);
		}

		public bool IsNumeric {
			get { return FldType == EW_DATATYPE_INT || FldType == EW_DATATYPE_FLOAT; }
		}

		public object CurrentValue {
			get { return m_CurrentValue; }
			set { m_CurrentValue = value; }
		}

		public object DbValue {
			get { return m_DbValue; }
			set { m_DbValue = value; m_CurrentValue = value; }
		}

		// The value as posted, kept apart from CurrentValue (pages unformat CurrentValue and validate FormValue)
		private object m_FormValue;
		public object FormValue {
			get { return m_FormValue; }
			set { m_FormValue = value; m_CurrentValue = value; }
		}

		public object QueryStringValue {
			get { return m_CurrentValue; }
			set { m_CurrentValue = value; }
		}

		// Value kept in Session (master/detail key)
		public object SessionValue {
			get { return get_ew_Session(EW_PROJECT_NAME + "_" + Table.TableVar + "_" + FldVar + "_SessionValue"); }
			set { set_ew_Session(EW_PROJECT_NAME + "_" + Table.TableVar + "_" + FldVar + "_SessionValue", value); }
		}

		public string FldCaption {
			get { string caption = Table.Language.TablePhrase(Table.TableVar, FldVar); return ew_NotEmpty(caption) ? caption : FldName; }
		}

		// Error message for a value not of the field's type
		public string FldErrMsg {
			get {
				string sId = (FldType == EW_DATATYPE_INT) ? "IncorrectInteger" : (FldType == EW_DATATYPE_FLOAT) ? "IncorrectFloat" : (FldType == EW_DATATYPE_DATE) ? "IncorrectDateDMY" : FldVar.EndsWith("Email") ? "IncorrectEmail" : "IncorrectField";
				return Table.Language.Phrase(sId) + " - " + FldCaption;
			}
		}

		public string FldTagCaption(int i) {
			return Table.Language.TablePhrase(Table.TableVar, FldVar + "_" + i);
		}

		public string ListViewValue {
			get { return ew_Empty(ViewValue) ? "&nbsp;" : Convert.ToString(ViewValue); }
		}

		public string CellAttributes {
			get {
				cAttributes attrs = new cAttributes();
				foreach (KeyValuePair<string, string> attr in CellAttrs) attrs[attr.Key] = attr.Value;
				if (ew_NotEmpty(CellCssStyle)) attrs["style"] = CellCssStyle;
				return attrs.ToString();
			}
		}

		public string ViewAttributes {
			get { return (ew_NotEmpty(ViewCustomAttributes) ? " " + ViewCustomAttributes : "") + ViewAttrs.ToString(); }
		}

		public string EditAttributes {
			get { return (ew_NotEmpty(EditCustomAttributes) ? " " + EditCustomAttributes : "") + EditAttrs.ToString(); }
		}

		public string LinkAttributes {
			get {
				string sAttrs = (ew_NotEmpty(LinkCustomAttributes) ? " " + LinkCustomAttributes : "") + LinkAttrs.ToString();
				if (ew_NotEmpty(HrefValue)) sAttrs = " href=\"" + ew_HtmlEncode(HrefValue) + "\"" + sAttrs;
				return sAttrs;
			}
		}

		public void ResetAttrs() {
			CellCssStyle = "";
			CellAttrs.Clear();
			ViewAttrs.Clear();
			EditAttrs.Clear();
			LinkAttrs.Clear();
		}

		// Sort order kept in Session
		public string Sort {
			get { return Convert.ToString(get_ew_Session(EW_PROJECT_NAME + "_" + Table.TableVar + "_" + FldVar + "_Sort")); }
			set { set_ew_Session(EW_PROJECT_NAME + "_" + Table.TableVar + "_" + FldVar + "_Sort", value); }
		}

		// Set the new row's value: empty is the default, read-only fields are left out
		public void SetDbValue(ref OrderedDictionary rs, object value, object Default, bool SkipUpdate) {
			if (SkipUpdate) return;
			rs[FldName] = (ew_Empty(value) && !(value is bool)) ? Default : value;
		}

		// A value as a SQL literal of the field's type
		public string SqlValue(object value) {
			if (value == null || value is DBNull) return "NULL";
			if (FldType == EW_DATATYPE_BOOL) return ew_ConvertToBool(value) ? "1" : "0";
			string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
			if (IsNumeric) {
				double d;
				return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d.ToString(CultureInfo.InvariantCulture) : "NULL";
			}
			if (FldType == EW_DATATYPE_DATE && value is DateTime) s = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			return "N'" + s.Replace("'", "''") + "'";
		}
	}
}
