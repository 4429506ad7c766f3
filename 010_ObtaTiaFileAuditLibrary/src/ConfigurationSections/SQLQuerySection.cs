/*
 * A configuration section with a multi-line query editor and a field-translator checkbox, both
 * laid out from the class's resource file. LoadConfig and SaveConfig each call the base overload
 * that yields a node, then read or write the editor's text under the key "MemoEditQuery" on that
 * node. The checkbox's state is not read or written in this class.
 */
using System.ComponentModel;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
   {
   public class SQLQuerySection : ConfigurationSection
     {
     public SQLQuerySection()
       {
       InitializeComponent();
       }

     /// <summary>
     /// The base call must come first because it supplies reportFilterNode, the node the query text
     /// is read from; string.Empty is the fallback passed to ReadString.
     /// </summary>
     public override void LoadConfig(XmlNode xmlConfiguration)
       {
       base.LoadConfig(xmlConfiguration, out var reportFilterNode);
       MemoEditQuery.Text = XmlDataHelper.ReadString(reportFilterNode, "MemoEditQuery", string.Empty);
       }

     /// <summary>
     /// Mirrors LoadConfig: the base call supplies the node, and the key written here must match
     /// the key read there or saved queries will not load back.
     /// </summary>
     public override void SaveConfig(XmlNode xmlConfiguration)
       {
       base.SaveConfig(xmlConfiguration, out var reportFilterNode);
       XmlDataHelper.WriteString(reportFilterNode, "MemoEditQuery", MemoEditQuery.Text);

       }

     /// <summary> 
     /// Clean up any resources being used.
     /// </summary>
     protected override void Dispose(bool disposing)
       {
       if (disposing && (components != null))
         {
         components.Dispose();
         }
       base.Dispose(disposing);
       }
     
     
     #region Fieldset 1: UI Controls

     #region Custom Controls
     #endregion

     #region DevExpress Controls
     private IContainer components = null;
     private CheckBoxConfig EnableFieldTranslator;
     private MemoEdit MemoEditQuery;

     #endregion

     #region Other Controls
     #endregion

     #region Designer Generated Code
     /// <summary> 
     /// Required method for Designer support - do not modify 
     /// the contents of this method with the code editor.
     /// </summary>
     private void InitializeComponent()
       {
       ComponentResourceManager resources = new ComponentResourceManager(typeof(SQLQuerySection));
       EnableFieldTranslator = new CheckBoxConfig();
       MemoEditQuery = new MemoEdit();
       ((System.ComponentModel.ISupportInitialize)(MemoEditQuery.Properties)).BeginInit();
       SuspendLayout();
       // 
       // EnableFieldTranslator
       // 
       EnableFieldTranslator.AccessibleDescription = null;
       EnableFieldTranslator.AccessibleName = null;
       resources.ApplyResources(EnableFieldTranslator, "EnableFieldTranslator");
       EnableFieldTranslator.BackgroundImage = null;
       EnableFieldTranslator.CheckBox = true;
       EnableFieldTranslator.Checked = false;
       EnableFieldTranslator.Grayed = false;
       EnableFieldTranslator.MaximumSize = new System.Drawing.Size(500, 200);
       EnableFieldTranslator.Name = "EnableFieldTranslator";
       EnableFieldTranslator.ParentDisplayName = null;
       EnableFieldTranslator.ReceiveNotifications = false;
       EnableFieldTranslator.SendNotifications = false;
       // 
       // memoEditQuery
       // 
       resources.ApplyResources(MemoEditQuery, "MemoEditQuery");
       MemoEditQuery.BackgroundImage = null;
       MemoEditQuery.Name = "MemoEditQuery";
       // 
       // MemoEditQuery.Properties
       // 
       MemoEditQuery.Properties.AccessibleDescription = null;
       MemoEditQuery.Properties.AccessibleName = null;
       MemoEditQuery.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
       // 
       // SQLQuerySection
       // 
       AccessibleDescription = null;
       AccessibleName = null;
       resources.ApplyResources(this, "$this");
       AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
       BackgroundImage = null;
       Controls.Add(EnableFieldTranslator);
       Controls.Add(MemoEditQuery);
       Name = "SQLQuerySection";
       ((System.ComponentModel.ISupportInitialize)(MemoEditQuery.Properties)).EndInit();
       ResumeLayout(false);
       }
     #endregion

     #endregion Fieldset 1: UI Controls
     }
   }
