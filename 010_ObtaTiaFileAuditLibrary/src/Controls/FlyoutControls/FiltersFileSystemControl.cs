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
	/// Filter flyout of the file and folder properties report (PropertiesBaseControl). On Apply the panel's values go into the filters
	/// and the flyout closes with OK; Cancel leaves them as they were.
	/// </summary>
	public class FiltersFileSystemControl : FileAuditConfigurationControl
	{
		private readonly PropertiesFilters _filters;
		private readonly PropertiesBaseControl _panel = new PropertiesBaseControl { Dock = DockStyle.Fill };
		private readonly MetroNoBorderButton _buttonApply = new MetroNoBorderButton { Dock = DockStyle.Right, Text = Resources.Apply };
		private readonly MetroNoBorderButton _buttonCancel = new MetroNoBorderButton { Dock = DockStyle.Right, Text = Resources.Cancel };

		/// <summary>
		/// The panel is loaded from filters here. Apply copies every field back into _filters, and
		/// Cancel writes nothing.
		/// </summary>
		public FiltersFileSystemControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref PropertiesFilters filters)
			: base(fileAudit, fileAuditCallBack)
		{
			_filters = filters;
			_panel._FileAudit = fileAudit;
			var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
			buttons.Controls.Add(_buttonApply);
			buttons.Controls.Add(_buttonCancel);
			Controls.Add(_panel);
			Controls.Add(buttons);
			Size = new Size(753, 520);
			_panel.CheckedComboObjectType = ObjectTypeConverter.ObjectTypesToString(filters.ObjectTypes);
			_panel.AttributeReadOnly = filters.ReadOnlyAttributeFilter;
			_panel.AttributeHidden = filters.HiddenAttributeFilter;
			_panel.AttributeCompressed = filters.CompressedAttributeFilter;
			_panel.AttributeEncrypted = filters.EncryptedAttributeFilter;
			_panel.AttributeArchived = filters.ArchiveAttributeFilter;
			_panel.TimeFilterMode = filters.TimeFilterMode;
			// The filters keep the modes as int, so these casts and the ones on Apply rely on the
			// int values matching BeginTimeMode and EndTimeMode.
			_panel.BeginModeEx = (global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode)filters.BeginModeSelected;
			_panel.EndModeEx = (global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode)filters.EndModeSelected;
			// Only DateTime is carried over; the other settings of the time config objects stay as
			// they are.
			_panel.FromDateTime = filters.BeginDateTimeConfig.DateTime;
			_panel.ToDateTime = filters.EndDateTimeConfig.DateTime;
			_panel.SizeFilterMode = filters.SizeFilterMode;
			_panel.SizeUnit = filters.SizeUnit;
			_panel.SizeLimit = filters.SizeLimit;
			_buttonApply.Click += (sender, e) =>
			{
				_filters.ObjectTypes = ObjectTypeConverter.StringToObjectTypes(_panel.CheckedComboObjectType);
				_filters.ReadOnlyAttributeFilter = _panel.AttributeReadOnly;
				_filters.HiddenAttributeFilter = _panel.AttributeHidden;
				_filters.CompressedAttributeFilter = _panel.AttributeCompressed;
				_filters.EncryptedAttributeFilter = _panel.AttributeEncrypted;
				_filters.ArchiveAttributeFilter = _panel.AttributeArchived;
				_filters.TimeFilterMode = _panel.TimeFilterMode;
				_filters.BeginModeSelected = (int)_panel.BeginModeEx;
				_filters.EndModeSelected = (int)_panel.EndModeEx;
				// The dates are written into the existing config objects instead of replacing
				// them.
				_filters.BeginDateTimeConfig.DateTime = _panel.FromDateTime;
				_filters.EndDateTimeConfig.DateTime = _panel.ToDateTime;
				_filters.SizeFilterMode = _panel.SizeFilterMode;
				_filters.SizeUnit = _panel.SizeUnit;
				_filters.SizeLimit = _panel.SizeLimit;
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
