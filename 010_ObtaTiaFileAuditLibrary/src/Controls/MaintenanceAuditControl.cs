/*
 * Binds the file audit's scheduled maintenance to a toggle switch, a duration editor and an
 * embedded ScheduleSection, and writes user edits back to FileAudit.ScheduledMaintenance. On load,
 * if FileAudit is set and the ServerAdmin right holds, updateUI copies the model into the controls
 * while m_bIsBinding is true, so change events raised during that copy do not write back. After
 * that, the toggle, duration and schedule handlers all go through enableAutomaticAuditMaintenance.
 * That method either fills in a ScheduledMaintenance or clears it to null. If saving throws, the
 * switch is turned off and the maintenance is cleared.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.FileAuditLibrary.Properties;

using static ObtaTia.DocumentLibrary.MetroHelper;

namespace ObtaTia.FileAuditLibrary.Controls
{
	public partial class MaintenanceAuditControl : FileAuditConfigurationControl
	{
		private ObtaTia.DocumentLibrary.MetroHelper.SemiTransparentPanelFromPanel semiTransparentPanelHourglass;

		/// <summary>
		/// Set from FileAudit in updateUI when a maintenance exists, and reset to null when
		/// maintenance is disabled or a save fails.
		/// </summary>
		private ScheduledMaintenance m_maintenance;
		private ScheduleSection m_scheduleSection;
		/// <summary>
		/// True from construction until updateUI finishes. If updateUI never runs, because there is
		/// no FileAudit or no ServerAdmin right, it stays true and no edit is ever written back.
		/// </summary>
		private bool m_bIsBinding;

		#region Default Constructor
		public MaintenanceAuditControl()
		{
			InitializeComponent();
			m_scheduleSection = new ScheduleSection();
			m_bIsBinding = true;
		}
		#endregion

		#region File Audit Constructor
		public MaintenanceAuditControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
			: base(fileAudit, fileAuditCallBack)
		{
			InitializeComponent();
			m_scheduleSection = new ScheduleSection();
			m_bIsBinding = true;

			labelTitleAutomatic.Text = Resources.Db_AutomaticAuditMaintenance;
			labelDescription.Text = Resources.Db_MaintenanceDesc;
			labelTitleScheduling.Text = Resources.Db_TitleScheduling;
			labelDuration.Text = $"{Resources.Db_Duration} <color={ColorHelper.UtilityGray400}>{Resources.Db_HHmm}</color>";
			// Both texts are the same, so the caption does not change with the switch state.
			metroToggleSwitchMaintenance.OnText = metroToggleSwitchMaintenance.OffText = $"<b>{Resources.EnableAutomaticMaintenance}</b>";

			m_scheduleSection.ScheduleNameVisible = false;
			panelControlScheduleSection.Controls.Add(m_scheduleSection);
			panelControlScheduleSection.Controls[0].Location = new System.Drawing.Point(0);
			panelControlScheduleSection.SendToBack();

			m_scheduleSection.OnChanged += m_scheduleChanged_OnChanged;

			// Overlay added hidden over the whole control; BringToFront keeps it above the table
			// layout when it is shown.
			semiTransparentPanelHourglass = new SemiTransparentPanelFromPanel();
			this.Controls.Add(semiTransparentPanelHourglass);
			this.semiTransparentPanelHourglass.Location = new System.Drawing.Point(0, 0);
			this.semiTransparentPanelHourglass.Size = new System.Drawing.Size(100, 100);
			this.semiTransparentPanelHourglass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
													   | System.Windows.Forms.AnchorStyles.Bottom)
													  | (System.Windows.Forms.AnchorStyles.Left
														 | System.Windows.Forms.AnchorStyles.Right))));
			this.semiTransparentPanelHourglass.Visible = false;
			this.semiTransparentPanelHourglass.BringToFront();
		}
		#endregion

		#region File Audit Control Members

		/// <summary>
		/// Initialize showing the control
		/// </summary>
		public override void InitializeControl()
		{
			// Without the ServerAdmin right the controls keep their designer defaults and nothing is
			// loaded.
			if (!TestRight(FileAuditRights.ServerAdmin))
			{
				return;
			}
			updateUI();
		}
		#endregion

		private void MaintenanceAuditControl_Load(object sender, EventArgs e)
		{
			if (FileAudit == null)
			{
				return;
			}
			InitializeControl();
		}

		private void m_scheduleChanged_OnChanged(object sender, EventArgs e)
		{
			if (m_bIsBinding)
			{
				return;
			}
			enableAutomaticAuditMaintenance(m_maintenance);
		}

		private void metroToggleSwitchMaintenance_MetroToggledClick(object sender, EventArgs e)
		{
			// enableAutomaticAuditMaintenance reads IsOn itself, so the argument matters only when
			// on; passing m_maintenance updates a loaded schedule instead of creating a new one.
			if (!metroToggleSwitchMaintenance.IsOn)
			{
				enableAutomaticAuditMaintenance(null);
				return;
			}

			enableAutomaticAuditMaintenance(m_maintenance);
		}

		#region Controls Management
		/// <summary>
		/// Bind model to control to display user settings
		/// </summary>
		private void updateUI()
		{
			m_bIsBinding = true;
			try
			{
				if (FileAudit.ScheduledMaintenance == null)
				{
					metroToggleSwitchMaintenance.IsOn = false;
					setAutomaticMaintenanceAvailability(false);
				}
				else
				{
					metroToggleSwitchMaintenance.IsOn = true;
					setAutomaticMaintenanceAvailability(true);
					m_maintenance = FileAudit.ScheduledMaintenance;
					// Turns minutes into a time of day for the HH:mm editor, e.g. 90 gives 01:30.
					// At 1440 or more it rolls into the next day and only the remainder shows.
					timeEditDuration.EditValue = new DateTime(TimeSpan.FromMinutes(m_maintenance.DurationTimeInMinutes).Ticks);
					m_scheduleSection.LoadSchedule(m_maintenance);
				}
			}
			catch (Exception exception)
			{
				Global.DisplayException(this, exception);
			}

			// Reset outside the try, so binding ends even when loading failed.
			m_bIsBinding = false;
		}

		/// <summary>
		/// Set automatic maintenance availability depending on its state
		/// </summary>
		/// <param name="value"></param>
		private void setAutomaticMaintenanceAvailability(bool value)
		{
			m_scheduleSection.Enabled = labelDuration.Enabled = timeEditDuration.Enabled = value;
			// When enabled only the "(HH:mm)" hint is grey; when disabled the whole label is grey.
			labelDuration.Text = value
								 ? $"{Resources.Db_Duration} <color={ColorHelper.UtilityGray400}>{Resources.Db_HHmm}</color>"
								 : $"<color={ColorHelper.UtilityGray400}>{Resources.Db_Duration} {Resources.Db_HHmm}</color>";
		}

		/// <summary>
		/// Tell the File Audit to update and store the Maintenance parameters
		/// </summary>
		/// <param name="maintenance"></param>
		private void enableAutomaticAuditMaintenance(ScheduledMaintenance maintenance)
		{
			try
			{
				if (m_bIsBinding)
				{
					return;
				}

				setAutomaticMaintenanceAvailability(metroToggleSwitchMaintenance.IsOn);
				if (metroToggleSwitchMaintenance.IsOn)
				{
					if (maintenance == null)
					{
						maintenance = new ScheduledMaintenance();
					}

					// Stores the editor's time of day as whole minutes, e.g. 02:15 gives 135.
					maintenance.DurationTimeInMinutes = Convert.ToInt32(((DateTime)timeEditDuration.EditValue).TimeOfDay.TotalMinutes);
					m_scheduleSection.SaveSchedule(maintenance);
					FileAudit.ScheduledMaintenance = maintenance;
				}
				else
				{
					m_maintenance = null;
					FileAudit.ScheduledMaintenance = m_maintenance;
				}
			}
			catch (Exception exception)
			{
				// Any failure leaves the UI and the model agreeing that maintenance is off.
				metroToggleSwitchMaintenance.IsOn = false;
				m_maintenance = null;
				FileAudit.ScheduledMaintenance = m_maintenance;
				Global.DisplayException(this, exception);
			}
		}

		private void timeEditDuration_EditValueChanged(object sender, EventArgs e)
		{
			enableAutomaticAuditMaintenance(m_maintenance);
		}

		private void timeEditDuration_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Cancels the edit unless the duration is above 30 minutes, e.g. 00:30 and 00:00 are
			// rejected and 00:31 is accepted.
			double time = ((DateTime)e.NewValue).TimeOfDay.TotalMinutes;
			if (time <= 30 || time > 1440) e.Cancel = true;
		}
		#endregion
	}
} // End Of File
