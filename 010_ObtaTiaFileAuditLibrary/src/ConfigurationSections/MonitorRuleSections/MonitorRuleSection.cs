/*
 * Provides a base property panel for editing a monitor rule. The host calls the untyped
 * LoadProperties and ApplyProperties, which are sealed here and cast the object to MonitorRule
 * before handing it to protected virtual overloads that subclasses override. The file-audit
 * reference given at construction is kept for subclasses; the parameterless constructor stores
 * null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections
{
    public class MonitorRuleSection : PropertySection
    {
        // components
        private IContainer components;

        // properties
        protected IFileAudit _FileAudit;

        #region Constructors

        // constructors
        public MonitorRuleSection() : this(null)
        {
        }
        public MonitorRuleSection(IFileAudit fileAudit)
        {
            this.InitializeComponent();
            this._FileAudit = fileAudit;
        }

        #endregion

        #region PropertySection Members

        public sealed override void ApplyProperties(Object propertyObject)
        {
            // An argument that is not a MonitorRule throws InvalidCastException here, while null
            // passes the cast unchanged.
            this.ApplyProperties((MonitorRule)propertyObject);
        }
        public sealed override void LoadProperties(Object propertyObject)
        {
            this.LoadProperties((MonitorRule)propertyObject);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Both hooks are empty by default, so a subclass that overrides only one direction leaves
        /// the other as a no-op.
        /// </summary>
        protected virtual void ApplyProperties(MonitorRule monitorRule) { }
        protected virtual void LoadProperties(MonitorRule monitorRule) { }

        #endregion

        #region Protected Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
    }
}
