using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Controls.FiltersControls;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
	/// <summary>
	/// Filter flyout of the alert history report (AlertControl). On Apply the panel's values go into the filters
	/// and the flyout closes with OK; Cancel leaves them as they were.
	/// </summary>
	public class FiltersAlertControl : FileAuditConfigurationControl
	{
		private readonly AlertFilters _filters;
		private readonly AlertControl _panel = new AlertControl { Dock = DockStyle.Fill };
		private readonly MetroNoBorderButton _buttonApply = new MetroNoBorderButton { Dock = DockStyle.Right, Text = Resources.Apply };
		private readonly MetroNoBorderButton _buttonCancel = new MetroNoBorderButton { Dock = DockStyle.Right, Text = Resources.Cancel };

		/// <summary>
		/// The panel is filled from filters here. Apply writes back into _filters, and Cancel
		/// writes nothing.
		/// </summary>
		public FiltersAlertControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref AlertFilters filters)
			: base(fileAudit, fileAuditCallBack)
		{
			_filters = filters;
			_panel._FileAudit = fileAudit;
			var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
			buttons.Controls.Add(_buttonApply);
			buttons.Controls.Add(_buttonCancel);
			Controls.Add(_panel);
			Controls.Add(buttons);
			Size = new Size(600, 520);
			_panel.CheckedComboAccessStatus = AccessStatusConverter.AccessStatusToString(filters.AccessStatus);
			_panel.CheckedComboAccessType = AccessTypeConverter.AccessTypesToString(filters.AccessTypes);
			// The combo value is the comma-separated numeric values of those of SingleAlert and
			// MassAlert that are set in the filter. Other flags are not shown.
			_panel.CheckedComboAlertType = string.Join(", ", new[] { AlertType.SingleAlert, AlertType.MassAlert }.Where(t => _filters.AlertType.HasFlag(t)).Select(t => ((int)t).ToString()));
			_panel.ComboDomain = filters.Domain;
			_panel.ComboUser = filters.User;
			_buttonApply.Click += (sender, e) =>
			{
				_filters.AccessStatus = AccessStatusConverter.StringToAccessStatus(_panel.CheckedComboAccessStatus);
				_filters.AccessTypes = AccessTypeConverter.StringToAccessTypes(_panel.CheckedComboAccessType);
				// An empty selection becomes AlertType.None, because Enum.Parse throws on an empty
				// string.
				_filters.AlertType = string.IsNullOrEmpty(_panel.CheckedComboAlertType) ? AlertType.None : (AlertType)Enum.Parse(typeof(AlertType), _panel.CheckedComboAlertType);
				_filters.Domain = _panel.ComboDomain;
				_filters.User = _panel.ComboUser;
				// The chosen domain and user are added to the recent lists only after they are
				// stored.
				_filters.InsertValueInStatList(_filters.Domain, _filters.DomainsStatList);
				_filters.InsertValueInStatList(_filters.User, _filters.UsersStatList);
				Close(DialogResult.OK);
			};
			_buttonCancel.Click += (sender, e) => Close(DialogResult.Cancel);
		}

		/// <summary>
		/// The control must sit directly in a FlyoutDialog, or the cast throws.
		/// </summary>
		private void Close(DialogResult result)
		{
			((FlyoutDialog)Parent).DialogResult = result;
			((FlyoutDialog)Parent).Close();
		}
	}
}
