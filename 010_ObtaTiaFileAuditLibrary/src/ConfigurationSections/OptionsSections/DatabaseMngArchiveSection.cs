using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
	/// <summary>
	/// Archiving: the events older than DaysToKeep go from the service's database into the archive
	/// database entered here, which is OldConnectionString once the dialog returns OK.
	/// </summary>
	public class DatabaseMngArchiveSection : DatabaseMngSection
	{
		private readonly SpinEdit spinEditDaysToKeep = new SpinEdit { Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, Location = new Point(23, 272), Size = new Size(497, 20) };

		public DatabaseMngArchiveSection(string connectionStringProd)
			: base(connectionStringProd, Properties.Resources.Db_SelectArchive_Description, Properties.Resources.Db_Archive)
		{
			labelTitle.Text = Properties.Resources.Db_Archiving_Question;
			labelDbCurrent.Text = Properties.Resources.Db_Transfer_FromDb;
			labelDbNew.Text = Properties.Resources.Db_Transfer_ToDb;
			spinEditDaysToKeep.Properties.MinValue = 0;
			spinEditDaysToKeep.Properties.MaxValue = 36500;
			spinEditDaysToKeep.ToolTip = Properties.Resources.Db_DaysToKeep;
			// Below the connection's status, in the room the archive dialog is made taller for
			panelMain.Controls.Add(spinEditDaysToKeep);
			panelMain.Controls.Add(new LabelControl { Location = new Point(23, 250), Text = Properties.Resources.Db_DaysToKeep });
		}

		public int DaysToKeep => Convert.ToInt32(spinEditDaysToKeep.Value);

		public override void buttonOk_Click(object sender, EventArgs e)
		{
			OldConnectionString = NewConnectionString;
			base.buttonOk_Click(sender, e);
		}
	}
}
