/*
 * Abstract base for file-access configurations. It builds conditions that switch to LIKE for
 * wildcard values, exposes QueryFileAccess as the data source and picks an OleDb or Odbc provider
 * from connection text.
 */
using System;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary.DatabaseHelper;

namespace ObtaTia.FileAccessLibrary.DocumentConfigurations
{
	public abstract class FileAccessConfiguration : EventReportConfiguration
	{
		public string AddConditionWithJoker(TypeBool<string> valueText, string condition)
		{
			return AddConditionWithJoker(valueText, condition, "=");
		}
		/// <summary>
		/// Works on a copy so the caller's value keeps "*" and "?". "*" becomes "%" and "?" becomes
		/// "_", and every occurrence of specialOperator in the condition turns into LIKE. A null
		/// value skips this.
		/// </summary>
		public static string AddConditionWithJoker(TypeBool<string> valueText, string condition, string specialOperator)
		{
			if (valueText.Value != null && (valueText.Value.Contains("*") || valueText.Value.Contains("?")))
			{
				TypeBool<string> typeBoolString = new TypeBool<string>()
				{
					Enabled = valueText.Enabled,
					Value = valueText.Value
				};
				typeBoolString.Value = typeBoolString.Value.Replace("*", "%");
				typeBoolString.Value = typeBoolString.Value.Replace("?", "_");
				condition = condition.Replace(specialOperator, "LIKE");
				return typeBoolString.AddCondition(condition);
			}
			return valueText.AddCondition(condition);
		}

		public override object DataSource
		{
			get 
			{
				string connectionString = GetConnectionStringWithPassword ();
				return new QueryFileAccess (connectionString, m_DatabaseProvider, Query);
			}
		}
		/// <summary>
		/// A case-insensitive match of OLEDB or MSDASQL selects OleDb, and anything else selects
		/// Odbc.
		/// </summary>
		protected string GetDatabaseProvider(string connectionString)
		{
			if (connectionString.ToUpper().Contains("OLEDB") || connectionString.ToUpper().Contains("MSDASQL"))
				return "System.Data.OleDb";
			else
				return "System.Data.Odbc";
		}
	}
}
