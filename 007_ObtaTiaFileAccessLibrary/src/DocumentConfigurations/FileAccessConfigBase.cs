/*
 * Configuration for file-access reports. Load reads filter settings from the XML section named by
 * SectionName, and Description renders every enabled filter as text. DataSource builds a
 * QueryFileAccess from the stored connection and Query, and GetDocument prepares a
 * FileAccessReportBase. This base class returns a null SectionName and an empty Query, which
 * derived configurations are expected to supply. MergeCondition and AddConditionList help assemble
 * the WHERE clause from the loaded filters.
 */
using System;
using System.Xml;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.EventReportLibrary.Reports;
using ObtaTia.FileAccessLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary.Properties;

namespace ObtaTia.FileAccessLibrary.DocumentConfigurations
{
    public class FileAccessConfigBase : FileAccessConfiguration
	{
		/// <summary>
		/// Filter settings filled by Load. Each pairs a value with an Enabled flag that Description
		/// and the condition builders check.
		/// </summary>
		protected TypeBoolString UserName;
		protected TypeBoolString DomainName;
		protected TypeBoolString ServerName;
		protected TypeBoolString AccessTypeList;
		protected TypeBoolString FileName;
		protected TypeBool<int> Accepted;
		protected bool IncludeSubFolders;
        protected TypeBoolString Process;
        protected TypeBoolString LocalProcess;
        protected TypeBoolString ClientIp;
        protected TypeBoolString ClientName;
        protected TypeBoolString ObjectTypeList;
        protected TypeBoolString GroupName;
        #region Grouping
        /// <summary>
        /// The second argument is a result column name. _Accepted, _AccessIdText and
        /// _ObjectTypeText exist only after FileAccessFieldTranslator has run on the query result.
        /// </summary>
        private DatabaseReportConfiguration.SortGroupField[] _groupFields = new DatabaseReportConfiguration.SortGroupField[] {
            new DatabaseReportConfiguration.SortGroupField(Resources.UserName,"UserAccount"),
            new DatabaseReportConfiguration.SortGroupField(Resources.DomainName,"DomainName"),
            new DatabaseReportConfiguration.SortGroupField(Resources.ServerName,"Computer"),
            new DatabaseReportConfiguration.SortGroupField(Resources.FileName,"FileName"),
            new DatabaseReportConfiguration.SortGroupField(Resources.Access,"_Accepted"),
            new DatabaseReportConfiguration.SortGroupField(Resources.AccessType,"_AccessIdText"),
            new DatabaseReportConfiguration.SortGroupField(Resources.Process,"Process"),
            new DatabaseReportConfiguration.SortGroupField(Resources.LocalProcess,"LocalProcess"),
            new DatabaseReportConfiguration.SortGroupField(Resources.ClientIp,"ClientAddress"),
            new DatabaseReportConfiguration.SortGroupField(Resources.ClientName,"ClientName"),
            new DatabaseReportConfiguration.SortGroupField(Resources.ObjectType,"_ObjectTypeText"),
            new DatabaseReportConfiguration.SortGroupField(Resources.GroupName,"GroupName")
        };

        public override DatabaseReportConfiguration.SortGroupField[] GroupFields {
            get { return _groupFields; }
        }
        #endregion
        protected override void AddPages()
		{
			base.AddPages();
		}

		public override void Load(XmlDocument configuration)
		{
			base.Load(configuration);
			// With the base's null SectionName the concatenation yields "Configuration/", so a
			// usable section needs an override.
			XmlSection cfg = base.GetSection("Configuration/"+SectionName);

            UserName = cfg.ReadStringBoolEx("UserName", string.Empty);
            DomainName = cfg.ReadStringBoolEx("DomainName", string.Empty);
            ServerName = cfg.ReadStringBoolEx("ServerName", string.Empty);
			// Read as an index, default 0, that Description looks up in AcceptedId. A negative
			// value is described as a blank.
			Accepted=cfg.ReadIndexBool("Accepted",0);
            AccessTypeList = cfg.ReadStringBoolEx("AccessTypeList", string.Empty);
            FileName = cfg.ReadStringBoolEx("FileName", string.Empty);
            // Subfolders count only when a file name filter is enabled, and then default to true.
            IncludeSubFolders = FileName.Enabled ? cfg.ReadBool("IncludeSubFolders", true) : false;
            Process = cfg.ReadStringBoolEx("Process", string.Empty);
            LocalProcess = cfg.ReadStringBoolEx("LocalProcess", string.Empty);
            ClientIp = cfg.ReadStringBoolEx("ClientIp", string.Empty);
            ClientName = cfg.ReadStringBoolEx("ClientName", string.Empty);
            ObjectTypeList = cfg.ReadStringBoolEx("ObjectTypeList", string.Empty);
            GroupName = cfg.ReadStringBoolEx("GroupName", string.Empty);
        }

		protected virtual string SectionName { get { return null; } }

		public override string Query
		{
			get { return string.Empty; }
		}

		public override string Description
		{
			get
			{
				string desc=string.Empty
                    +UserName.AddConditionDescription(string.Format("{0}:", Resources.UserName))
                    + DomainName.AddConditionDescription(string.Format("{0}:", Resources.DomainName))
                    + ServerName.AddConditionDescription(string.Format("{0}:", Resources.ServerName))
					+Accepted.AddConditionDescription(string.Format("{0}:", Resources.Access), Accepted.Value >= 0 ? FileAccessFieldTranslator.AcceptedId[Accepted.Value] : " ")
                    + AccessTypeList.AddConditionDescription(string.Format("{0}:", Resources.AccessType))
                    + FileName.AddConditionDescription(string.Format("{0}:", Resources.FileName))
					+(IncludeSubFolders?RtfHelper.GetBoolSectionDescription(Resources.IncludeSubfolder):string.Empty)
                    + Process.AddConditionDescription(string.Format("{0}:", Resources.Process))
                    + LocalProcess.AddConditionDescription(string.Format("{0}:", Resources.LocalProcess))
                    + ClientIp.AddConditionDescription(string.Format("{0}:", Resources.ClientIp))
                    + ClientName.AddConditionDescription(string.Format("{0}:", Resources.ClientName))
                    + ObjectTypeList.AddConditionDescription(string.Format("{0}:", Resources.ObjectType))
                    + GroupName.AddConditionDescription(string.Format("{0}:", Resources.GroupName));
				return desc;
			}
		}
		/// <summary>
		/// The query result this returns goes through TranslateFileAccessFields, so the grouping
		/// columns above are available.
		/// </summary>
		public override object DataSource
		{
			get 
			{
				string connectionString = GetConnectionStringWithPassword ();
				return new QueryFileAccess (connectionString, m_DatabaseProvider, Query);
			}
		}
		public override object GetDocument()
		{
			FileAccessReportBase document=new FileAccessReportBase();
			PrepareEventReport(document);
			return document;
		}

		/// <summary>
		/// Empty items are ignored. The first item starts the clause as " WHERE " plus a space plus
		/// the item, and later items go to SqlGenerator.MergeWithAnd. Example: "" and "A=1" give "
		/// WHERE  A=1".
		/// </summary>
		public void MergeCondition(ref string mergedString, string itemToMerge)
		{
			if (!string.IsNullOrEmpty(itemToMerge))
			{
				if (string.IsNullOrEmpty(mergedString))
				{
					mergedString = string.Format("{0} {1}", " WHERE ", itemToMerge);
				}
				else
				{
					SqlGenerator.MergeWithAnd(ref mergedString, itemToMerge);
				}
			}
		}

        /// <summary>
        /// Splits Value on ';' and, for each array position whose text exactly equals a part,
        /// merges that position with SqlGenerator.MergeWithComa. Positions come out in array order,
        /// not input order. A part given twice adds its position twice, and no match leaves ids
        /// empty inside the template. Disabled input returns an empty string.
        /// </summary>
        public string AddConditionList(TypeBool<string> typeBoolString, string template, string[] translatorValue)
        {
            if(typeBoolString.Enabled)
            {
                string[] splittedValue = typeBoolString.Value.ToString().Split(';');
                string ids = string.Empty;

                for (int iAccess = 0; iAccess < translatorValue.Length; iAccess++)
                    foreach (string stringValue in splittedValue)
                        if (translatorValue[iAccess].Equals(stringValue))
                            SqlGenerator.MergeWithComa(ref ids, iAccess.ToString());

                return string.Format(template, ids);
            }

            return string.Empty;
        }
    }
}
