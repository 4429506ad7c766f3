namespace ObtaTia.FileAccessLibrary.ConfigurationSections
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ObtaTia.ConfigurationItems;
    using ObtaTia.DocumentConfigurations.ConfigurationSections;
    using ObtaTia.DocumentLibrary;
    using ObtaTia.DocumentLibrary.ConfigurationControls;
    using ObtaTia.DocumentLibrary.DatabaseHelper;

    /// <summary>
    /// Configuration section used by report
    /// </summary>
    public class EventReportSectionBase : ConfigurationSection
    {
        /// <summary>
        /// The begining date
        /// </summary>
        protected DateTime? m_BeginDate;

        /// <summary>
        /// The end date
        /// </summary>
        protected DateTime? m_EndDate;

        /// <summary>
        /// The type of database used
        /// </summary>
        protected SqlGenerator.DbImplementation m_DatabaseImplementation;

        private List<string> configControlQueryTrigger;

        /// <summary>
        /// local conditions managed very simply
        /// </summary>
        protected List<ConditionListItem> LocalConditions;

        /// <summary>
        /// the first WHERE queryuse to filter the report
        /// </summary>
        protected string Where;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="EventReportSectionBase" /> class.
        /// </summary>
        public EventReportSectionBase()
        {
            this.configControlQueryTrigger = new List<string>();
            this.LocalConditions = new List<ConditionListItem>();
            this.Where = string.Empty;
            this.InitializeComponent();
        }

        /// <summary>
        /// the callback to build the list of configuration controls' name
        /// the triggers queries
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="p">The p.</param>
        private void SearchQueryImpactingConfigControl(IConfigurationItem o, object p)
        {
            this.configControlQueryTrigger.Add(((IConfigurationControl)o).Name);
        }

        private void EventReportSectionBase_Load(object sender, EventArgs e)
        {
            // The trigger list must be filled before the first UpdateQueries, otherwise later
            // notifications from these controls would not rebuild the queries.
            this.ApplyOperationToConfigControls(this, this.SearchQueryImpactingConfigControl);
            this.UpdateQueries();
        }

        /// <summary>
        /// Updates the queries.
        /// </summary>
        protected virtual void UpdateQueries()
        {
        }

        /// <summary>
        ///  Implements the actual event receiving logic
        /// </summary>
        /// <param name="SourceItem">Action content</param>
        /// <param name="configControl">Reference to object that initiated the change</param>
        /// <param name="param">Additional parameters, if any</param>
        public override void ReceiveChangeNotification(string SourceItem, ConfigurationControl configControl, object param)
        {
            try
            {
                // Captured before ExternalNotification, because that call may overwrite
                // m_DatabaseImplementation when a DatabaseSection notifies.
                var previousDatabaseImplementation = this.m_DatabaseImplementation;
                bool updateQueries = this.ExternalNotification(SourceItem, configControl, param);
                // configControlQueryTrigger holds the names of every configuration control
                // collected under this section at load, so a change in any of them also rebuilds
                // the queries.
                if (!updateQueries && this.configControlQueryTrigger.Contains(SourceItem)) 
                {
                    updateQueries = true;
                }

                // The base class is notified only when no query rebuild happens. A rebuild caused
                // by a date or trigger control is not forwarded.
                if (updateQueries)
                {
                    this.UpdateQueries();
                }
                else
                {
                    // if the database implementation changes the queries must be updated
                    if (this.m_DatabaseImplementation != previousDatabaseImplementation)
                    {
                        this.UpdateQueries();
                    }

                    base.ReceiveChangeNotification(SourceItem, configControl, param);
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user rather than propagated to the notifying control.
                Global.DisplayException(this, ex);
            }
        }

        /// <summary>
        /// Externals the notification.
        /// </summary>
        /// <param name="SourceItem">The source item.</param>
        /// <param name="configControl">The configuration control.</param>
        /// <param name="param">The param.</param>
        /// <returns>True if update query must be launched</returns>
        protected virtual bool ExternalNotification(string SourceItem, ConfigurationControl configControl, object param)
        {
            bool UpdateQueryTrigger = false;
            switch (SourceItem)
            {
                case "DateTimeFrameSection":
                    DateTimeFrameSection myDateTimeFrame = configControl as DateTimeFrameSection;
                    this.m_BeginDate = myDateTimeFrame.BeginDate;
                    this.m_EndDate = myDateTimeFrame.EndDate;
                    // Any date-frame notification forces a rebuild, even when the dates are
                    // unchanged.
                    UpdateQueryTrigger = true;
                    break;
                case "DatabaseSection":
                    DatabaseSection myDatabase = configControl as DatabaseSection;
                    if (myDatabase != null)
                    {
                        this.m_DatabaseImplementation = myDatabase.DatabaseImplementation;
                    }

                    break;
            }

            return UpdateQueryTrigger;
        }

        /// <summary>
        /// Adds the global conditions.
        /// </summary>
        protected void AddGlobalConditions()
        {
            // Where is rebuilt from scratch on each call and LocalConditions is emptied.
            // Subclasses must call this before their AddLocalCondition calls, or the new
            // conditions are cleared.
            this.Where = string.Empty;
            if (this.m_BeginDate.HasValue)
            {
                // The begin bound is inclusive and the end bound strict, so an event exactly at
                // the boundary belongs to the later period. A missing bound leaves that side open.
                SqlGenerator.MergeWithAnd(ref this.Where, "EventTime >= " + SqlGenerator.GetSqlTime(this.m_BeginDate.Value, this.m_DatabaseImplementation));
            }

            if (this.m_EndDate.HasValue)
            {
                SqlGenerator.MergeWithAnd(ref this.Where, "EventTime < " + SqlGenerator.GetSqlTime(this.m_EndDate.Value, this.m_DatabaseImplementation));
            }

            this.LocalConditions.Clear();
        }

        /// <summary>
        /// Adds the local condition.
        /// </summary>
        /// <param name="valueItem">item</param>
        /// <param name="condition">condition</param>
        protected void AddLocalCondition(CheckBoxConfig valueItem, string condition)
        {
            if (valueItem.Checked)
            {
                // The ListItem is null, so GetLocalCondition never treats this condition as a
                // list's own and always applies it.
                this.LocalConditions.Add(new ConditionListItem(null, condition));
            }
        }

        /// <summary>
        /// Adds the local condition.
        /// </summary>
        /// <param name="valueItem">item</param>
        protected void AddLocalCondition(CheckComboConfig valueItem)
        {
            this.AddLocalCondition(valueItem, string.Empty, string.Empty, false);
        }

        /// <summary>
        /// Adds the local condition.
        /// </summary>
        /// <param name="valueItem">item</param>
        /// <param name="conditionfield">field</param>
        protected void AddLocalCondition(CheckComboConfig valueItem, string conditionfield)
        {
            this.AddLocalCondition(valueItem, conditionfield, string.Empty, false);
        }

        /// <summary>
        /// Adds the local condition.
        /// </summary>
        /// <param name="valueItem">item</param>
        /// <param name="conditionfield">field</param>
        /// <param name="isNumeric">value</param>
        protected void AddLocalCondition(CheckComboConfig valueItem, string conditionfield, bool isNumeric)
        {
            this.AddLocalCondition(valueItem, conditionfield, string.Empty, isNumeric);
        }

        /// <summary>
        /// Adds the local condition.
        /// </summary>
        /// <param name="valueItem">item</param>
        /// <param name="conditionfield">field</param>
        /// <param name="conditionComplexe">value</param>
        protected void AddLocalCondition(CheckComboConfig valueItem, string conditionfield, string conditionComplexe)
        {
            this.AddLocalCondition(valueItem, conditionfield, conditionComplexe, false);
        }

        private void AddLocalCondition(CheckComboConfig valueItem, string conditionfield, string conditionComplexe, bool isNumeric)
        {
            // DisplayMember and conditionfield fill each other: an empty DisplayMember takes the
            // field, and an empty field takes the DisplayMember. This runs even when the item is
            // unchecked, so the drop-down's display field is set for GenerateQuery.
            if (string.IsNullOrEmpty(valueItem.DisplayMember))
            {
                valueItem.DisplayMember = conditionfield;
            }
            else if (string.IsNullOrEmpty(conditionfield))
            {
                conditionfield = valueItem.DisplayMember;
            }

            if (!valueItem.Checked)
            {
                return;
            }

            if (valueItem.SelectedValue == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(conditionComplexe))
            {
                // String values are encoded for the current database type. Other values, and any
                // value flagged numeric, are inserted through their ToString form.
                if (valueItem.SelectedValue is string && !isNumeric)
                {
                    this.LocalConditions.Add(new ConditionListItem(valueItem, string.Format("{0} = {1}", conditionfield, SqlGenerator.EncodeString(valueItem.SelectedValue.ToString(), this.m_DatabaseImplementation))));
                    return;
                }

                this.LocalConditions.Add(new ConditionListItem(valueItem, string.Format("{0} = {1}", conditionfield, valueItem.SelectedValue)));
                return;
            }

            // When conditionComplexe is given, it supplies the whole condition and conditionfield
            // is not used.
            this.LocalConditions.Add(new ConditionListItem(valueItem, SqlGenerator.EncodeString(valueItem.SelectedValue.ToString(), conditionComplexe, this.m_DatabaseImplementation)));
        }

        /// <summary>
        /// Adds the local condition.
        /// </summary>
        /// <param name="valueItem">item</param>
        /// <param name="conditionfield">field</param>
        /// <param name="isNumeric">value</param>
        protected void AddLocalCondition(CheckListBoxConfig valueItem, string conditionfield, bool isNumeric)
        {
            this.AddLocalCondition(valueItem, conditionfield, string.Empty, null, isNumeric);
        }

        /// <summary>
        /// Adds the local condition.
        /// </summary>
        /// <param name="valueItem">item</param>
        /// <param name="conditionfield">field</param>
        /// <param name="translatorValue">value</param>
        /// <param name="isNumeric">value</param>
        protected void AddLocalCondition(CheckListBoxConfig valueItem, string conditionfield, string[] translatorValue, bool isNumeric)
        {
            this.AddLocalCondition(valueItem, conditionfield, string.Empty, translatorValue, isNumeric);
        }

        private void AddLocalCondition(CheckListBoxConfig valueItem, string conditionfield, string conditionComplexe, string[] translatorValue, bool isNumeric)
        {
            if (string.IsNullOrEmpty(valueItem.DisplayMember))
            {
                valueItem.DisplayMember = conditionfield;
            }
            else if (string.IsNullOrEmpty(conditionfield))
            {
                conditionfield = valueItem.DisplayMember;
            }

            if (!valueItem.Checked)
            {
                return;
            }

            // Numeric lists use the edit values and the others use the displayed text. Both are
            // read as one ';'-separated string.
            object selectedValue = isNumeric ? valueItem.SelectedEditValue : valueItem.SelectedText;
            if (selectedValue == null)
            {
                return;
            }

            // Each selected text is replaced by its index in translatorValue. For example,
            // {"Low","High","Critical"} with the selection "Critical;High" gives "1,2". The result
            // follows translatorValue order, a selection not found in the array is dropped, and a
            // text selected twice yields its index twice.
            if (translatorValue != null && isNumeric)
            {
                string[] temp = selectedValue.ToString().Split(';');
                string resultTemp = string.Empty;
                for (var i = 0; i < translatorValue.Length; i++)
                {
                    foreach (string editvalue in temp)
                    {
                        if (translatorValue[i].Equals(editvalue))
                        {
                            SqlGenerator.MergeWithComa(ref resultTemp, i.ToString());
                        }
                    }
                }

                // If nothing matches, resultTemp stays empty.
                selectedValue = resultTemp;
            }
            else if (isNumeric)
            {
                selectedValue = selectedValue.ToString().Replace(';', ',');
            }

            if (string.IsNullOrEmpty(conditionComplexe))
            {
                if (selectedValue is string && !isNumeric)
                {
                    this.LocalConditions.Add(new ConditionListItem(valueItem, string.Format("{0} IN ({1})", conditionfield, SqlGenerator.EncodeString(selectedValue.ToString(), this.m_DatabaseImplementation))));
                    return;
                }

                this.LocalConditions.Add(new ConditionListItem(valueItem, string.Format("{0} IN ({1})", conditionfield, selectedValue)));
                return;
            }

            // conditionComplexe is a format string, and {0} receives the selection.
            this.LocalConditions.Add(new ConditionListItem(valueItem, string.Format(conditionComplexe, selectedValue)));
        }

        /// <summary>
        /// Generates the query.
        /// </summary>
        /// <param name="listItem">item</param>
        protected void GenerateQuery(CheckComboConfig listItem)
        {
            this.GenerateQuery(listItem, string.Empty);
        }

        /// <summary>
        /// Generates the query.
        /// </summary>
        /// <param name="listItem">item</param>
        /// <param name="FieldToDisplay">field to display</param>
        protected void GenerateQuery(CheckComboConfig listItem, string FieldToDisplay)
        {
            this.GenerateQuery(listItem, FieldToDisplay, "ET_Events");
        }

        /// <summary>
        /// Generates the query.
        /// </summary>
        /// <param name="listItem">item</param>
        /// <param name="FieldToDisplay">field to display</param>
        /// <param name="tableName">value filter in table name</param>
        protected void GenerateQuery(CheckComboConfig listItem, string FieldToDisplay, string tableName)
        {
            // An explicit FieldToDisplay takes precedence over the item's DisplayMember.
            if (!string.IsNullOrEmpty(listItem.DisplayMember) && string.IsNullOrEmpty(FieldToDisplay))
            {
                FieldToDisplay = listItem.DisplayMember;
            }

            // Building the where clause that includes the cascading cheecbox's items and the rest
            string wherelocal = this.GetLocalCondition(listItem);

            // Building the query with the where clause and the query of report
            string[] temp = FieldToDisplay.Split(new string[] { " as " }, StringSplitOptions.None);

            // FieldToDisplay may carry an alias, as in "Col as Alias". ORDER BY uses only the part
            // before " as ", so "Col as Alias" orders by "Col". The other filters come first in
            // wherelocal, and the list's own selection is left out.
            listItem.Query = string.Format("SELECT DISTINCT {2} FROM {1} {0} ORDER BY {3}", wherelocal, tableName, FieldToDisplay, temp[0]);
        }

        /// <summary>
        /// Gets the local condition.
        /// </summary>
        /// <param name="listItem">item</param>
        /// <returns>a condition</returns>
        protected string GetLocalCondition(CheckComboConfig listItem)
        {
            string local = string.Empty;

            foreach (ConditionListItem cond in this.LocalConditions)
            {
                // A list's own condition is skipped, so its options are narrowed by the other
                // selections and the date range but never by its own value. Without this, the list
                // would show only the currently selected entry.
                if (cond.ListItem != listItem && !string.IsNullOrEmpty(cond.Condition))
                {
                    // For a condition containing " as ", only the text after the first " as " is
                    // kept. Anything after a second " as " is dropped.
                    if (cond.Condition.Contains(" as "))
                    {
                        string[] temp = cond.Condition.Split(new string[] { " as " }, StringSplitOptions.None);
                        local += (local != string.Empty ? " AND " : string.Empty) + temp[1];
                    }
                    else
                    {
                        local += (local != string.Empty ? " AND " : string.Empty) + cond.Condition;
                    }
                }
            }

            string res = string.Empty;
            // The global date conditions come first, then the local ones. The result is empty when
            // neither exists, which leaves the query unfiltered.
            SqlGenerator.MergeWithAnd(ref res, this.Where);
            SqlGenerator.MergeWithAnd(ref res, local);
            if (res != string.Empty)
            {
                // The leading space lets the result be placed directly after the table name.
                res = " WHERE " + res;
            }

            return res;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EventReportSectionBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "EventReportSectionBase";
            this.Load += new EventHandler(this.EventReportSectionBase_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
