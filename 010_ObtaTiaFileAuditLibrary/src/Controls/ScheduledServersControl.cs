/*
 * A settings panel for viewing and editing the servers in the FileAudit object's schedule. On
 * Load, the list box is filled from FileAudit.ScheduledServers, unless FileAudit is null. The
 * Remove button takes each selected ComputerItem out of the schedule and then out of the list. The
 * Add button lets the list create a new item through a ComputerItemForm, then adds that item to
 * the schedule. The constructor also builds the "Real time" check box, the interval text box and
 * the unit combo box.
 */
namespace ObtaTia.FileAuditLibrary.Controls
{
    using FileAuditLibrary.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ObtaTia.ConfigurationItems;
    using DevExpress.XtraEditors;
    using FileAuditAPI;

    /// <summary>
    /// FileAudit is not declared in this class. It is an inherited instance member, since it is
    /// passed as a value to the ComputerItemForm constructor.
    /// </summary>
    public class ScheduledServersControl : FileAuditConfigurationControl
    {
        #region Designer Components
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components;
        ListBoxControlConfig listBoxControlScheduledServers;
        SimpleButton simpleButtonRemove;
        SimpleButton simpleButtonAdd;
        LabelControl labelControl1;
        LabelControl labelControl2;
        LabelControl labelControl3;
        TextEdit textEdit1;
        ComboBoxEdit comboBoxEdit1;
        CheckEdit checkEdit1;
        #endregion
        public ScheduledServersControl()
        {
            // The constructor only builds and wires the child controls and does not read
            // FileAudit. FileAudit therefore only has to be set before the Load event fires.
            InitializeControl();
        }

        #region Internal methods
        void FileAuditConfigurationControl_Load(object sender, EventArgs e)
        {
            // A null FileAudit leaves the list empty instead of throwing.
            if (FileAudit == null)
                return;

            // The cast to object[] needs ScheduledServers to be an array of a reference type.
            // AddRange appends, so the list is not cleared first.
            listBoxControlScheduledServers.Items.AddRange((object[])FileAudit.ScheduledServers);
        }

        void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            // Each selected entry is cast to ComputerItem and unscheduled while the selection
            // still holds it. The list entries are removed only after that, so the schedule and
            // the list end up matching.
            foreach (ComputerItem computerItem in listBoxControlScheduledServers.SelectedItems)
            {
                FileAudit.RemoveServerFromSchedule(computerItem);
            }
            listBoxControlScheduledServers.RemoveSelectedItems();
        }

        void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // The new ComputerItemForm receives the same FileAudit instance. Whatever AddItem
            // returns is cast to ComputerItem and passed straight to AddServerToSchedule.
            ComputerItem computerItem = (ComputerItem)listBoxControlScheduledServers.AddItem(new ComputerItemForm(FileAudit));
            FileAudit.AddServerToSchedule(computerItem);
        }
        #endregion
        #region Designer Methods 
        protected override void Dispose(bool disposing)
        {
            // The disposing check keeps managed components from being touched during finalization.
            // The base class still disposes in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer Generated Code
        /// <summary>
        /// BeginInit and SuspendLayout put off initialization and layout until every property below
        /// is set. The matching EndInit calls and ResumeLayout run at the end.
        /// </summary>
        void InitializeControl()
        {
            this.listBoxControlScheduledServers = new ListBoxControlConfig();
            this.simpleButtonRemove = new SimpleButton();
            this.simpleButtonAdd = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.textEdit1 = new TextEdit();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.checkEdit1 = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlScheduledServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // listBoxControlScheduledServers
            this.listBoxControlScheduledServers.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.listBoxControlScheduledServers.Grayed = false;
            this.listBoxControlScheduledServers.Location = new Point(27, 39);
            this.listBoxControlScheduledServers.Name = "listBoxControlScheduledServers";
            this.listBoxControlScheduledServers.ParentDisplayName = null;
            this.listBoxControlScheduledServers.ReceiveNotifications = false;
            this.listBoxControlScheduledServers.SendChangeNotification = null;
            this.listBoxControlScheduledServers.SendNotifications = false;
            this.listBoxControlScheduledServers.Size = new Size(253, 95);
            this.listBoxControlScheduledServers.TabIndex = 0;
            // simpleButtonRemove
            this.simpleButtonRemove.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.simpleButtonRemove.Location = new Point(299, 39);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new Size(75, 23);
            this.simpleButtonRemove.TabIndex = 1;
            this.simpleButtonRemove.Text = "Remove";
            // The handler removes the selection from the schedule and from the list.
            this.simpleButtonRemove.Click += new EventHandler(simpleButtonRemove_Click);
            // simpleButtonAdd
            this.simpleButtonAdd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            // This button sits 43 pixels below Remove (82 versus 39) and shares its right anchor,
            // so the two stay in one column.
            this.simpleButtonAdd.Location = new Point(299, 82);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new Size(75, 23);
            this.simpleButtonAdd.TabIndex = 2;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new EventHandler(simpleButtonAdd_Click);
            // labelControl1
            this.labelControl1.Location = new Point(27, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(88, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Scheduled servers";
            // labelControl2
            this.labelControl2.Location = new Point(27, 160);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(43, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Schedule";
            // labelControl3
            this.labelControl3.Location = new Point(27, 232);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(28, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Every";
            // textEdit1
            this.textEdit1.Location = new Point(61, 229);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(78, 20);
            this.textEdit1.TabIndex = 6;
            // comboBoxEdit1
            this.comboBoxEdit1.EditValue = "";
            this.comboBoxEdit1.Location = new Point(155, 229);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            // The predefined Combo button draws the drop-down arrow that opens the unit list.
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Minute",
            "Hour",
            "Day",
            "Week"});
            this.comboBoxEdit1.Size = new Size(100, 20);
            this.comboBoxEdit1.TabIndex = 7;
            // checkEdit1
            this.checkEdit1.Location = new Point(27, 184);
            this.checkEdit1.Name = "checkEdit1";
            // The caption is set through Properties, as with the other DevExpress editors here.
            this.checkEdit1.Properties.Caption = "Real time";
            this.checkEdit1.Size = new Size(75, 19);
            this.checkEdit1.TabIndex = 8;
            // ScheduledServersControl
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonAdd);
            this.Controls.Add(this.simpleButtonRemove);
            this.Controls.Add(this.listBoxControlScheduledServers);
            this.Name = "ScheduledServersControl";
            this.Size = new Size(411, 295);
            // Filling the list is done in the Load handler rather than in the constructor, so
            // FileAudit can be assigned after the control is created.
            this.Load += new EventHandler(FileAuditConfigurationControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlScheduledServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            // ResumeLayout(false) skips an immediate layout pass. PerformLayout then runs one pass
            // over all the controls added above.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
