/*
 * Supplies the shared base for configurations whose report data comes from a SQL query. Load reads
 * the database and generation settings from the XML configuration. The provider and the connection
 * string, with the password merged in, decide the database implementation, which is cached and
 * then steers every SQL helper call. Subclasses supply Query, and the AddCondition and
 * AddFieldCondition overloads turn enabled filter values into WHERE fragments, or return an empty
 * string when a filter is off. DataSource wraps Query in a QueryDataTable, and
 * PrepareDatabaseReport copies it and the shared display settings onto a report.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Xml;
using System.ComponentModel;

using DevExpress.XtraReports.UI;

using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using SqlGen=ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
	public abstract class DatabaseReportConfiguration : ReportConfiguration, IDatabaseConfiguration
	{

		#region Serialized properties

		protected string m_DatabaseProvider;
		protected string m_ConnectionString;
		/// <summary>
		/// Kept apart from the connection string and merged into it only when a connection string
		/// is needed, through GetConnectionStringWithPassword.
		/// </summary>
		private string m_Password;
		private TypeBool<string> m_FileToGenerate1;
		private TypeBool<string> m_FileToGenerate2;
		private TypeBool<string> m_FileToGenerate3;
		private bool m_KeepHistory;

		[SerializeProperty(typeof(DatabaseSection))]
		public string DatabaseProvider {
			get { return m_DatabaseProvider;  }
			set { m_DatabaseProvider = value; }
		}

		[SerializeProperty(typeof(DatabaseSection))]
		public string ConnectionString {
			get { return m_ConnectionString;  }
			set { m_ConnectionString = value; }
		}

		[SerializeCryptedProperty(typeof(DatabaseSection))]
		public string Password {
			get { return m_Password;  }
			set { m_Password = value; }
		}

		[SerializeProperty(typeof(DocumentGenerationSection))]
		public override TypeBool<string> FileToGenerate1 {
			get { return m_FileToGenerate1;  }
			set { m_FileToGenerate1 = value; }
		}

		[SerializeProperty(typeof(DocumentGenerationSection))]
		public override TypeBool<string> FileToGenerate2 {
			get { return m_FileToGenerate2;  }
			set { m_FileToGenerate2 = value; }
		}

		[SerializeProperty(typeof(DocumentGenerationSection))]
		public override TypeBool<string> FileToGenerate3 {
			get { return m_FileToGenerate3;  }
			set { m_FileToGenerate3 = value; }
		}

		[SerializeProperty(typeof(DocumentGenerationSection))]
		public bool KeepHistory {
			get { return m_KeepHistory;  }
			set { m_KeepHistory = value; }
		}

		/// <summary>
		/// Overridden only to attach the ReportLayoutSection serialization attribute; the value is
		/// still stored in the base class.
		/// </summary>
		[SerializeProperty(typeof(ReportLayoutSection))]
		public override bool RawData {
			get { return base.RawData; }
			set { base.RawData = value; }
		}

		#endregion

		#region IDatabaseConfiguration Members

		/// <summary>
		/// Builds a new settings object on each read, so it reflects the current connection string,
		/// provider and password.
		/// </summary>
		public DatabaseConnectionSettings DatabaseSettings { get {
			return new DatabaseConnectionSettings(
				m_ConnectionString,
				m_DatabaseProvider,
				Password);
		} }

		/// <summary>
		/// Unknown means the implementation has not been resolved yet.
		/// </summary>
		protected SqlGen.DbImplementation _DatabaseImplementation = SqlGen.DbImplementation.Unknown;
		public SqlGen.DbImplementation DatabaseImplementation {
			get {
				// Resolved lazily on the first read and then cached, so later changes to the
				// provider or connection string do not alter it. If the lookup itself yields
				// Unknown, it is tried again on the next read.
				if (_DatabaseImplementation == SqlGen.DbImplementation.Unknown)
					_DatabaseImplementation = SqlGen.GetDatabaseImplementation(
					m_DatabaseProvider, GetConnectionStringWithPassword()
				);
				return _DatabaseImplementation;
			}
		}

		#endregion

		#region IConfiguration Members

		public override void Load(XmlDocument configuration) {
			base.Load(configuration);
			// Missing elements fall back to an empty connection string and the System.Data.Odbc
			// provider.
			m_ConnectionString = ReadString("Configuration/DatabaseSection/ConnectionString", "");
			m_DatabaseProvider = ReadString("Configuration/DatabaseSection/DatabaseProvider", "System.Data.Odbc");
			// A subclass whose DisableRawMode is true always loads with RawData false, whatever
			// the stored flag says.
			RawData = !DisableRawMode && ReadBool("Configuration/ReportLayoutSection/RawData", false);
			SimplifiedDesign = ReadBool("Configuration/ReportLayoutSection/SimplifiedDesign", false);
			
			// The files to generate are read only in silent mode; otherwise the three fields keep
			// whatever values they already had.
			if (SilentMode) {
				XmlSection section = GetSection("Configuration/DocumentGenerationSection");
				FileToGenerate1 = section.ReadStringBool("FileToGenerate1", null);
				FileToGenerate2 = section.ReadStringBool("FileToGenerate2", null);
				FileToGenerate3 = section.ReadStringBool("FileToGenerate3", null);
			}
		}

		public override string DebugInformation {
			get {
				// Query is built by the subclass and may throw. The exception is swallowed so that
				// debug output still gets a string.
				try {
					return Query;
				} catch {
					return "Exception while generating the query";
				}
			}
		}

		protected override void AddPages() {
			// The report-layout page is added only when RawModeOnly is false, so raw-only
			// subclasses show just the database and document-generation pages.
			AddPage("Database", Resources.Database, typeof(DatabaseSection), false, Profile);
			if (!RawModeOnly) {
				AddPage("Reportlayout", Resources.ReportLayout, typeof(ReportLayoutSection), false);
			}
			AddPage("DocumentGeneration", Resources.DocumentGeneration, typeof(DocumentGenerationSection), true, Title);
		}

		#endregion

		#region Query

		public abstract string Query { get; }

		protected virtual void PrepareDatabaseReport(ReportBase report) {
			// Read once into a local because each read of DataSource builds a new QueryDataTable.
			// A null source leaves the report's current data source in place.
			object dataSource = DataSource;
			if (dataSource != null)
				report.DataSource = dataSource;
			report.Description               = Description;
			report.Title                     = Title;
			report.DescriptionReportFooter   = DescriptionReportFooter;
			report.WorkerThread              = WorkerThread;
			report.ReportForm                = DocumentForm;
			report.SimplifiedDesign          = SimplifiedDesign;
		}

		#region AddCondition / AddFieldCondition

		/// <summary>
		/// The numeric overloads share one pattern. When the filter is disabled they return
		/// String.Empty, so callers can concatenate fragments unconditionally. When it is enabled
		/// they format the template with _Convert.NeutralProvider rather than the current culture.
		/// TypeBool templates get the value as {0} and param as {1}; for example, value 3 and field
		/// "id_type" give "id_type = 3".
		/// </summary>
		public string AddFieldCondition(TypeBool<double> valueBool, string fieldName) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, "{0} = {1}",
					fieldName, valueBool.InternalValue);
			return String.Empty;
		}

		public string AddCondition(TypeBool<double> valueBool, string template) { return AddCondition(valueBool, template, String.Empty); }

		public string AddCondition(TypeBool<double> valueBool, string template, string param) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.InternalValue, param);
			return String.Empty;
		}

		public string AddCondition(TypeBoolOp<double> valueBool, string template) { return AddCondition(valueBool, template, ""); }

		/// <summary>
		/// TypeBoolOp templates receive the operator as {0}, the value as {1} and param as {2}. For
		/// example, template "amount {0} {1}" with TextOperator "&gt;" and value 5 yields "amount
		/// &gt; 5".
		/// </summary>
		public string AddCondition(TypeBoolOp<double> valueBool, string template, string param) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.TextOperator, valueBool.Value, param);
			return String.Empty;
		}

		/// <summary>
		/// Works like the overload above but puts the caller's value string into {1} verbatim
		/// instead of valueBool.Value, so the caller controls how it is formatted.
		/// </summary>
		public string AddCondition(TypeBoolOp<double> valueBool, string template, string param, string value) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.TextOperator, value, param);
			return String.Empty;
		}

		/// <summary>
		/// The int and long overloads below repeat the double ones, with the same placeholder
		/// layout.
		/// </summary>
		public string AddFieldCondition(TypeBool<int> valueBool, string fieldName) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, "{0} = {1}",
					fieldName, valueBool.InternalValue);
			return String.Empty;
		}

		public string AddCondition(TypeBool<int> valueBool, string template) { return AddCondition(valueBool, template, String.Empty); }

		public string AddCondition(TypeBool<int> valueBool, string template, string param) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.InternalValue, param);
			return String.Empty;
		}

		public string AddCondition(TypeBoolOp<int> valueBool, string template) { return AddCondition(valueBool, template, ""); }

		public string AddCondition(TypeBoolOp<int> valueBool, string template, string param) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.TextOperator, valueBool.Value, param);
			return String.Empty;
		}

		public string AddCondition(TypeBoolOp<int> valueBool, string template, string param, string value) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.TextOperator, value, param);
			return String.Empty;
		}

		public string AddFieldCondition(TypeBool<long> valueBool, string fieldName) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, "{0} = {1}",
					fieldName, valueBool.InternalValue);
			return String.Empty;
		}

		public string AddCondition(TypeBool<long> valueBool, string template) { return AddCondition(valueBool, template, String.Empty); }

		public string AddCondition(TypeBool<long> valueBool, string template, string param) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.InternalValue, param);
			return String.Empty;
		}

		public string AddCondition(TypeBoolOp<long> valueBool, string template) { return AddCondition(valueBool, template, ""); }

		public string AddCondition(TypeBoolOp<long> valueBool, string template, string param) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.TextOperator, valueBool.Value, param);
			return String.Empty;
		}

		public string AddCondition(TypeBoolOp<long> valueBool, string template, string param, string value) {
			if (valueBool.Enabled)
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.TextOperator, value, param);
			return String.Empty;
		}

		/// <summary>
		/// String values go through EncodeString for the current database implementation instead of
		/// being formatted as numbers.
		/// </summary>
		public string AddFieldCondition(TypeBoolString valueBool, string fieldName) {
			if (valueBool.Enabled)
				return String.Format("{0} = {1}",
					fieldName, EncodeString(valueBool.InternalValue));
			return String.Empty;
		}

		public string AddCondition(TypeBoolString valueBool, string template) { return AddCondition(valueBool, template, String.Empty); }

		/// <summary>
		/// EncodeStringTemplate first replaces quoted template segments holding {0} with an encoded
		/// literal. String.Format runs only if a placeholder is still left; it gets the encoded
		/// value as {0} and param as {1}, with single quotes doubled, or null when param is empty.
		/// </summary>
		public string AddCondition(TypeBoolString valueBool, string template, string param) {
			if (valueBool.Enabled) {
				EncodeStringTemplate(ref template, valueBool.InternalValue);
				if (template.Contains("{0}") || template.Contains("{1}"))
					return String.Format(_Convert.NeutralProvider, template,
						EncodeString(valueBool.InternalValue), (!String.IsNullOrEmpty(param)) ? param.Replace("'", "''") : null);
				else
					return template;
			}
			return String.Empty;
		}

		/// <summary>
		/// Casts to TypeBoolString and reuses the string logic.
		/// </summary>
		public string AddFieldCondition(TypeBool<string> valueBool, string fieldName) { return AddFieldCondition((TypeBoolString)valueBool, fieldName); }

		public string AddCondition(TypeBool<string> valueBool, string template) { return AddCondition((TypeBoolString)valueBool, template, String.Empty); }

		public string AddCondition(TypeBool<string> valueBool, string template, string param) { return AddCondition((TypeBoolString)valueBool, template, param); }

		public string AddCondition(TypeBoolOpString valueBool, string template) { return AddCondition(valueBool, template, String.Empty); }

		/// <summary>
		/// Operator templates use {0} for the operator, {1} for the encoded value and {2} for
		/// param.
		/// </summary>
		public string AddCondition(TypeBoolOpString valueBool, string template, string param) {
			if (valueBool.Enabled) {
				string inlineValue = valueBool.InternalValue;
				if (inlineValue != null)
					inlineValue = inlineValue.Replace("{", "{{").Replace("}", "}}");
				EncodeStringTemplate(ref template, inlineValue, "{1}");
				return String.Format(_Convert.NeutralProvider, template,
					valueBool.TextOperator, EncodeString(valueBool.InternalValue), (!String.IsNullOrEmpty(param)) ? param.Replace("'", "''") : null);
			}
			return String.Empty;
		}

		public string AddCondition(TypeBoolOp<string> valueBool, string template) { return AddCondition((TypeBoolOpString)valueBool, template); }

		public string AddCondition(TypeBoolOp<string> valueBool, string template, string param) { return AddCondition((TypeBoolOpString)valueBool, template, param); }

		protected void EncodeStringTemplate(ref string template, string internalValue) { EncodeStringTemplate(ref template, internalValue, "{0}"); }
		/// <summary>
		/// Walks the template one pair of single quotes at a time, using a copy with the quotes
		/// turned into '|' to find each quoted segment. A segment that holds the placeholder named
		/// by arg is formatted with the value, stripped of its quotes, passed through EncodeString
		/// and written back into template. The first quoted segment without that placeholder ends
		/// the loop, leaving it and any later segments unchanged. For example, "name LIKE '%{0}%'"
		/// with value "ab" becomes "name LIKE " followed by EncodeString("%ab%").
		/// </summary>
		protected void EncodeStringTemplate(ref string template, string internalValue, string arg) {
			int startIndex = -1;
			string templateTemp = template.Replace("'", "|");
			string encodedValue = string.Empty;
			bool bResult = false;

			while (templateTemp.IndexOf("|") >= 0) {
				startIndex = templateTemp.IndexOf("|");
				int endIndex = templateTemp.IndexOf("|", startIndex + 1) + 1;
				string templateEncode = template.Substring(startIndex, endIndex - startIndex);
				string templateTemp1 = templateTemp.Substring(startIndex, endIndex - startIndex);
				if (templateEncode.Contains("{0}") && arg.Equals("{0}")) {
					encodedValue = String.Format(templateEncode.Replace("'", ""), internalValue);
					bResult = true;
				}
				if (templateEncode.Contains("{1}") && arg.Equals("{1}")) {
					// In the {1} case the placeholder is renamed to {0} so that the
					// single-argument Format can fill it.
					encodedValue = String.Format(templateEncode.Replace("'", "").Replace("{1}", "{0}"), internalValue);
					bResult = true;
				}
				if (!bResult) break;
				templateTemp = templateTemp.Replace(templateTemp1, String.Format("{0}", EncodeString(encodedValue)));
				template = template.Replace(templateEncode, String.Format(_Convert.NeutralProvider, "{0}", EncodeString(encodedValue)));
				bResult = false;
			}
		}


		#endregion

		#region SQL functions

		/// <summary>
		/// Every helper below passes DatabaseImplementation, so its first use may trigger the lazy
		/// implementation lookup.
		/// </summary>
		protected string EncodeString(string value) {
			return SqlGen.EncodeString(value, DatabaseImplementation);
		}

		protected string EncodeString(string value, string conditionComplexe) {
			return SqlGen.EncodeString(value, conditionComplexe, DatabaseImplementation);
		}

		/// <summary>
		/// Uses the UTC date-time implementation; the three-argument overload below lets callers
		/// choose another.
		/// </summary>
		protected string GetSqlTime(DateTime dateTime) {
			return SqlGen.GetSqlTime(dateTime, DatabaseImplementation, SqlGen.DateTimeImplementation.UTC);
		}

		protected string GetSqlTime(string fieldName) {
			return SqlGen.GetSqlTime(fieldName, DatabaseImplementation);
		}

		protected string GetSqlTime(DateTime dateTime, SqlGen.DateTimeImplementation dateTimeImplementation) {
			return SqlGen.GetSqlTime(dateTime, DatabaseImplementation, dateTimeImplementation);
		}

		protected string SqlBitOr(string fieldName, int bitOrder) {
			return SqlGen.SqlBitOr(fieldName, bitOrder, DatabaseImplementation);
		}

		protected string SqlBitExtraction(string fieldName, int bitOrder)  {
			return SqlGen.SqlBitExtraction(fieldName, bitOrder, DatabaseImplementation);
		}

		protected string GetSqlCast(string field, string data_type)  {
			return SqlGen.GetSqlCast(field, data_type, DatabaseImplementation);
		}

		protected string SqlConvertInt(string value)  {
			return SqlGen.SqlConvertInt(value, DatabaseImplementation);
		}

		#endregion

		#region TableSelection

		/// <summary>
		/// Both return null unless a subclass overrides them.
		/// </summary>
		public virtual SortGroupField[] GroupFields { get { return null; } }
		public virtual SortGroupField[] SortFields { get { return null; } }
		public virtual string SnapshotIdField { get { return "id_snapshot"; } }

		/// <summary>
		/// Describes a selectable sort or group column. The shorter constructors chain to the full
		/// one with groupField false, neededTable and neededCondition null, and neededGroupField
		/// false.
		/// </summary>
		public class SortGroupField {
			public string DisplayName;
			public string FieldName;
			public string NeededTable;
			public string NeededCondition;
			public bool GroupField;
			public bool NeededGroupField;

			public SortGroupField(string displayName, string fieldName) : this(displayName, fieldName, false) { }
			public SortGroupField(string displayName, string fieldName, bool groupField) : this(displayName, fieldName, groupField, null, null, false) { }
			public SortGroupField(string displayName, string fieldName, bool groupField, string neededTable, string neededCondition) : this(displayName, fieldName, groupField, neededTable, neededCondition, false) { }
			public SortGroupField(string displayName, string fieldName, bool groupField, string neededTable, string neededCondition, bool neededGroupField) {
				DisplayName = displayName;
				FieldName = fieldName;
				GroupField = groupField;
				NeededTable = neededTable;
				NeededCondition = neededCondition;
				NeededGroupField = neededGroupField;
			}
		}

		public int GetSnapshot(XmlSection section, string controlName, DataTable snapshotTable) { return GetSnapshot(section, controlName, snapshotTable, SnapshotIdField); }
		/// <summary>
		/// Returns the stored Number unless RelativePosition indexes into snapshotTable, counted
		/// back from the last row. With 5 rows and RelativePosition 1, the row index is 5 - 1 - 1 =
		/// 3, the second-to-last row. A position of -1 (the default when missing), or of 5 or more,
		/// keeps Number, which itself defaults to -1. The id column must hold an int for the cast
		/// to succeed.
		/// </summary>
		public static int GetSnapshot(XmlSection section, string controlName, DataTable snapshotTable, string snapshotIdField) {
			int snapshotNumber = section.ReadInt(controlName + "/Number", -1);
			int relativePosition = section.ReadInt(controlName + "/RelativePosition", -1);
			if (relativePosition > -1 && relativePosition < snapshotTable.Rows.Count)
				snapshotNumber = (int)snapshotTable.Rows[snapshotTable.Rows.Count - relativePosition - 1][snapshotIdField];
			return snapshotNumber;
		}

		/// <summary>
		/// DisableRawMode forces RawData off during Load, and RawModeOnly drops the report-layout
		/// page in AddPages.
		/// </summary>
		protected virtual bool DisableRawMode { get { return false; } }
		protected virtual bool RawModeOnly { get { return false; } }
		public virtual bool DisplaySectionComputerFilter { get { return true; } }

		protected string GetConnectionStringWithPassword() {
			return DbConnectionEx.GetConnectionStringWithPassword(m_ConnectionString, Password);
		}

		/// <summary>
		/// Every read creates a new QueryDataTable from the current Query and connection settings.
		/// </summary>
		public override object DataSource {
			get {
				return new QueryDataTable(GetConnectionStringWithPassword(), m_DatabaseProvider, Query);
			}
		}
		#endregion
		#endregion

		#region FieldsToCompare
		/// <summary>
		/// Plain holder for five field names; it has no behaviour of its own.
		/// </summary>
		public class FieldsToCompare {
			public string DisplayName;
			public string SelectField;
			public string FromField;
			public string WhereField;
			public string DiffField;
			public FieldsToCompare(string displayName, string selectField, string fromField, string whereField, string diffField) {
				DisplayName = displayName;
				SelectField = selectField;
				FromField = fromField;
				WhereField = whereField;
				DiffField = diffField;
			}
		}
		#endregion
	}
}
