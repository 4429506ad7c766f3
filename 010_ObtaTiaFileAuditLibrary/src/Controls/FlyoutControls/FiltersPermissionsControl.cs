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
	/// Filter flyout of the permission reports (PermissionBaseControl). On Apply the panel's values go into the filters
	/// and the flyout closes with OK; Cancel leaves them as they were.
	/// </summary>
	public class FiltersPermissionsControl : FileAuditConfigurationControl
	{
		private readonly PermissionFilters _filters;
		private readonly PermissionBaseControl _panel = new PermissionBaseControl { Dock = DockStyle.Fill };
		private readonly MetroNoBorderButton _buttonApply = new MetroNoBorderButton { Dock = DockStyle.Right, Text = Resources.Apply };
		private readonly MetroNoBorderButton _buttonCancel = new MetroNoBorderButton { Dock = DockStyle.Right, Text = Resources.Cancel };

		/// <summary>
		/// _filters is the caller's own object, so Apply writes into it in place; Cancel leaves it
		/// untouched because nothing was copied yet.
		/// </summary>
		public FiltersPermissionsControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref PermissionFilters filters)
			: base(fileAudit, fileAuditCallBack)
		{
			_filters = filters;
			_panel._FileAudit = fileAudit;
			var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
			buttons.Controls.Add(_buttonApply);
			// Docking takes controls in reverse order of adding, so Cancel sits at the far right
			// and Apply to its left.
			buttons.Controls.Add(_buttonCancel);
			Controls.Add(_panel);
			// Added after the Fill panel so the bottom strip is docked first and the panel takes
			// only the space above it.
			Controls.Add(buttons);
			Size = new Size(600, 520);
			_panel.InheritedFilter = filters.InheritedFilter;
			_panel.PermissionTypeFilter = filters.PermissionTypeFilter;
			_panel.ComboOwner = filters.Owner;
			_buttonApply.Click += (sender, e) =>
			{
				_filters.InheritedFilter = _panel.InheritedFilter;
				_filters.PermissionTypeFilter = _panel.PermissionTypeFilter;
				_filters.Owner = _panel.ComboOwner;
				// An empty owner is not added to the recent list.
				_filters.InsertValueInStatList(_filters.Owner, _filters.OwnersStatList);
				Close(DialogResult.OK);
			};
			_buttonCancel.Click += (sender, e) => Close(DialogResult.Cancel);
		}

		/// <summary>
		/// Parent must be the FlyoutDialog itself or the cast throws.
		/// </summary>
		private void Close(DialogResult result)
		{
			((FlyoutDialog)Parent).DialogResult = result;
			((FlyoutDialog)Parent).Close();
		}
	}
}
