/*
 * Shows the license state of the file-audit object on a settings page and lets the user replace
 * the license key. LoadConfig stores the properties config and calls LoadLicenseValues, which
 * builds HTML label text (the labels allow HTML strings) from license status, type, expiration
 * dates, user counts and cloud add-on state. Hyperlinks in the description labels all go to one
 * handler that switches on the link name. The key button opens a flyout that can replace the
 * config by reference; on OK the page reloads, the main form rechecks the license and the settings
 * form saves the section. LoadLicenseValues reads _fileAudit, so the section must be built with
 * the two-argument constructor before LoadConfig runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using DevExpress.Utils;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using LicenseStatus = ObtaTia.FileAuditAPI.LicenseStatus;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
	public partial class LicenseSection : MetroConfigurationSection
	{
		#region Variables

		/// <summary>
		/// Supplies license status, expirations, active user counts and cloud providers, and is
		/// passed to the license key flyout.
		/// </summary>
		private IFileAudit _fileAudit;
		/// <summary>
		/// Only passed on to the license key flyout.
		/// </summary>
		private FileAuditCallBack _fileAuditCallBack;

		/// <summary>
		/// Set in LoadConfig; the flyout may swap it through its ref parameter.
		/// </summary>
		private FileAuditPropertiesConfig _fileAuditConfig;
		private Dictionary<string, ConfiguredServer> _licensedServers = new Dictionary<string, ConfiguredServer>();
		private Dictionary<string, MetroButton> _auditTypeButtons = new Dictionary<string, MetroButton>();

		private bool _loadingValues;
		#endregion

		#region Constructors
		public LicenseSection()
		{
			// Must run first, because the localized labels below are created here.
			InitializeComponent();

			// Localization
			labelLicenseTypeText.Text = Resources.LicenseType;
			labelExpirationText.Text = Resources.Expiration;
			labelWindowsServersText.Text = Resources.WinServers;
			labelWindowsUsersText.Text = Resources.WinUsers;
			labelCloudAddonText.Text = Resources.CloudAddon;
			labelCloudServersText.Text = Resources.CloudServers;
			labelCloudUsersText.Text = Resources.CloudUsers;
			buttonEditLicenseKey.Text = Resources.UpdateLicenseKey;
		}

		/// <summary>
		/// Chains to the parameterless constructor, so controls exist and are localized before the
		/// dependencies are stored.
		/// </summary>
		public LicenseSection(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
			: this()
		{
			_fileAudit = fileAudit;
			_fileAuditCallBack = fileAuditCallBack;
		}
		#endregion

		#region Methods
		public override void LoadConfig(DocumentConfiguration configuration)
		{
			_loadingValues = true;
			// The cast throws if the configuration is not a FileAuditPropertiesConfig.
			_fileAuditConfig = (FileAuditPropertiesConfig)configuration;
			LoadLicenseValues();
			_loadingValues = false;
		}

		/// <summary>
		/// Values here are read-only; a new key is saved through SaveCurrentSection in the button
		/// handler instead.
		/// </summary>
		public override void SaveConfig(DocumentConfiguration configuration)
		{
			base.SaveConfig(configuration);
		}

		private void LoadLicenseValues()
		{
			TraceLog.TraceInformation("Loading License Properties");
			// The doubled braces leave a literal {0} placeholder for the later string.Format
			// calls, wrapped in gray, one-size-smaller markup.
			var linkFormat = $"<color={ColorHelper.TextQuarterary500}><size=-1>{{0}}</size></color>";
			var licenseStatus = _fileAudit.LicenseStatus;
			var licenseType = FileAuditGlobal.GetLicenseType(_fileAudit);
			// Show License Type Text and Description
			labelLicenseType.Text = $"<b>{EnumTranslater.Translate(licenseType)}</b>";
			// The key is built from the enum name, for example LicenseTypeDescription_Msp; a
			// missing key yields null, which string.Format renders as empty text.
			labelLicenseTypeDescription.Text = string.Format(linkFormat, Resources.ResourceManager.GetString($"LicenseTypeDescription_{licenseType}"));

			// Show License Status Text
			var format = (licenseStatus == LicenseStatus.ExpireInLessThanOneMonth || licenseStatus == LicenseStatus.Expired || licenseStatus == LicenseStatus.UsersOverTheLimit ||
				licenseStatus == LicenseStatus.Deactivated || licenseStatus == LicenseStatus.Offline || licenseStatus == LicenseStatus.Invalid) ? $"<color={ColorHelper.WatermelonJuice600}><b>{{0}}</b></color>" : "<b>{0}</b>";
			// Msp licenses show a status word instead of a date, and their evaluation statuses are
			// drawn in the success color, overriding red.
			if (licenseType == LicenseTypeEnum.Msp)
			{
				if (licenseStatus == LicenseStatus.Evaluation || licenseStatus == LicenseStatus.EvaluationExpired)
				{
					format = $"<color={ColorHelper.UtilitySuccess400}><b>{{0}}</b></color>";
				}
				labelExpirationText.Text = Resources.Status1;
				// Deactivated, Invalid and Offline get their own word; any other status shows
				// Resources.Active.
				labelExpiration.Text = String.Format(format, licenseStatus == LicenseStatus.Deactivated ? Resources.Deactivated :
					licenseStatus == LicenseStatus.Invalid ? Resources.Invalid : licenseStatus == LicenseStatus.Offline ? Resources.Offline : Resources.Active);
			}
			else
			{
				// Permanent licenses show the maintenance expiration, others the license
				// expiration, both in the current culture's short date pattern.
				labelExpiration.Text = String.Format(format, (licenseType == LicenseTypeEnum.Permanent ? _fileAudit.MaintenanceExpiration.ToString("d") : _fileAudit.LicenseExpiration.ToString("d")));
			}
			labelExpirationDescription.Text = string.Format(linkFormat, Resources.ResourceManager.GetString($"ExpirationDescription_{licenseType}"));
			// Show Number of Licensed Windows Servers

			string format3 = _fileAuditConfig.RemainingLicenses == 0 ? $"<color={ColorHelper.WatermelonJuice600}><b>{{0}}</b> / {{1}}</color>" : "<b>{0}</b> / {1}";
			// int.MaxValue marks unlimited; used count is max minus remaining, so max 10 with 3
			// remaining shows "7 / 10", turned red when remaining reaches 0.
			labelWindowsServers.Text = _fileAuditConfig.MaxLicensedServers == int.MaxValue
				? $"<b>{(_fileAuditConfig.MaxLicensedServers - _fileAuditConfig.RemainingLicenses)}</b> ({Resources.Unlimited})"
				: string.Format(format3, (_fileAuditConfig.MaxLicensedServers - _fileAuditConfig.RemainingLicenses), _fileAuditConfig.MaxLicensedServers);
			// Argument one fills linkFormat's {0}, the other two fill {1}{2}; with licenses
			// remaining, only the view-list line appears.
			labelWindowsServersDescription.Text = string.Format(linkFormat + $"<color={ColorHelper.TextQuarterary500}><size=-1>{{1}}{{2}}</size></color>",
				_fileAuditConfig.RemainingLicenses == 0 ? Resources.WinServersLimit + "<br>" : "",
				_fileAuditConfig.RemainingLicenses == 0 ? Resources.LicenseUpgradePlan + "<br>" : "",
				Resources.WinServersViewList);

			// Show Number of Licensed Windows Users
			var activeUsers = _fileAudit.ActiveLicensedOnPremiseUsers;
			// Only strictly more users than the limit counts as over; equal stays uncolored.
			var olOnPremiseLimit = activeUsers > _fileAuditConfig.MaxLicensedOnPremiseUsers;
			// For example 120 active against a limit of 100 gives a red "120 / 100".
			var format4 = _fileAuditConfig.MaxLicensedOnPremiseUsers == int.MaxValue
				? $"<b>{{0}}</b> ({Resources.Unlimited})"
				: olOnPremiseLimit ? $"<color={ColorHelper.WatermelonJuice600}><b>{{0}}</b> / {_fileAuditConfig.MaxLicensedOnPremiseUsers}</color>" : $"<b>{{0}}</b> / {_fileAuditConfig.MaxLicensedOnPremiseUsers}";
			labelWindowsUsers.Text = string.Format(format4, activeUsers);
			// The close-to-limit warning shows whatever the counts; the over-limit text and the
			// upgrade line need this count to be over the limit.
			labelWindowsUsersDescription.Text = string.Format(linkFormat + $"<color={ColorHelper.TextQuarterary500}><size=-1>{{1}}</size></color>",
				(licenseStatus == LicenseStatus.UsersCloseToTheLimit) ? Resources.WinUsersLimit :
				(licenseStatus == LicenseStatus.UsersOverTheLimit && olOnPremiseLimit) ? Resources.WinUsersOutLimit : "",
				((licenseStatus == LicenseStatus.UsersCloseToTheLimit || licenseStatus == LicenseStatus.UsersOverTheLimit) && olOnPremiseLimit) ? "<br>" + Resources.LicenseUpgradePlan : "");

			var hasCloudAddon = FileAuditGlobal.CloudAddOn(_fileAudit);
			// Offered, free trial and Yes, each with or without the _Run suffix, count as active.
			var cloudActive = (hasCloudAddon == CloudAddOnType.Offered || hasCloudAddon == CloudAddOnType.Offered_Run ||
			                   hasCloudAddon == CloudAddOnType.FreeTrial || hasCloudAddon == CloudAddOnType.FreeTrial_Run ||
			                   hasCloudAddon == CloudAddOnType.Yes);
			// Show Cloud Addon Status Text
			labelCloudAddon.Text = $"<b>{EnumTranslater.Translate(hasCloudAddon)}</b>";
			labelCloudAddon.ForeColor = ColorTranslator.FromHtml(cloudActive ? ColorHelper.UtilitySuccess400 : ColorHelper.WatermelonJuice600);

			// Show Addon Description
			if (hasCloudAddon != CloudAddOnType.Yes)
			{
				// A plain free trial uses the No description, but cloudActive stays true, so the
				// expiration line from CloudAddonDecription_No is still added.
				if (hasCloudAddon == CloudAddOnType.FreeTrial)
				{
					hasCloudAddon = CloudAddOnType.No;
				}
				// Cuts the name at its first underscore, so Offered_Run becomes Offered.
				string addonKey = hasCloudAddon.ToString().Contains("_")
					? hasCloudAddon.ToString().Remove(hasCloudAddon.ToString().IndexOf("_"))
					: hasCloudAddon.ToString();
				// The resource string takes the cloud expiration date as its {0}.
				var additionalText = cloudActive
					? string.Format(Resources.ResourceManager.GetString($"CloudAddonDecription_{addonKey}") + "<br>", _fileAudit.CloudExpiration.ToShortDateString())
					: "";
				// The read-more and buy lines always follow the optional expiration line.
				labelCloudAddonDecription.Text = string.Format(linkFormat + $"<color={ColorHelper.TextQuarterary500}><size=-1>{Resources.CloudAddonDecription_ReadMore}<br>{Resources.CloudAddonDecription_Buy}</size></color>", additionalText);
			}
			else
			{
				labelCloudAddonDecription.Text = "";
			}

			// Show Cloud Addon Licensed

			labelCloudServersText.Visible = labelCloudServers.Visible = labelCloudUsersText.Visible = labelCloudUsers.Visible = (hasCloudAddon == CloudAddOnType.Yes ||
				hasCloudAddon == CloudAddOnType.FreeTrial_Run || hasCloudAddon == CloudAddOnType.Offered_Run);

			// The provider count is shown against a fixed 4.
			labelCloudServers.Text = $"<b>{_fileAudit.CloudProviders.Count}</b> / 4";

			// Show Number of Licensed Cloud Users
			var activeCloudUsers= _fileAudit.ActiveLicensedCloudUsers;
			// Same rule as the on-premise users: strictly greater is over the limit.
			var olCloudLimit = activeCloudUsers > _fileAuditConfig.MaxLicensedCloudUsers;
			var format5 = _fileAuditConfig.MaxLicensedCloudUsers == int.MaxValue
				? $"<b>{{0}}</b> ({Resources.Unlimited})"
				: olCloudLimit ? $"<color={ColorHelper.WatermelonJuice600}><b>{{0}}</b> / {_fileAuditConfig.MaxLicensedCloudUsers}</color>" : $"<b>{{0}}</b> / {_fileAuditConfig.MaxLicensedCloudUsers}";
			labelCloudUsers.Text = string.Format(format5, activeCloudUsers);
			// Mirrors the on-premise user description, using the cloud over-limit flag.
			labelCloudUsersDescription.Text = string.Format(linkFormat + $"<color={ColorHelper.TextQuarterary500}><size=-1>{{1}}</size></color>",
				(licenseStatus == LicenseStatus.UsersCloseToTheLimit) ? Resources.CloudUsersLimit :
				(licenseStatus == LicenseStatus.UsersOverTheLimit && olCloudLimit) ? Resources.CloudUsersOutLimit : "",
				((licenseStatus == LicenseStatus.UsersCloseToTheLimit || licenseStatus == LicenseStatus.UsersOverTheLimit) && olCloudLimit) ? "<br>" + Resources.LicenseUpgradePlan : "");
		}

		/// <summary>
		/// Link names not matched below are ignored.
		/// </summary>
		private void LinkLabelControlLicense_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
		{
			AllLink allLink = new AllLink();
			switch (e.Link)
			{
				case "UpgradeYourPlan":
					Process.Start(allLink.FileAuditLink);
					break;
				case "ReadAboutAddon":
				case "BuyAddon":
					Process.Start(allLink.PricingLink);
					break;
				case "ViewServersList":
					// Switches to the audited servers page instead of opening a browser.
					FileAuditMetroHelper.ActivatePage("AuditedServersControl", true);
					break;
			}
		}

		private void ButtonEditLicenseKeyOnClick(object sender, EventArgs e)
		{
			// Nothing changes unless the flyout returns OK; then labels reload from the possibly
			// new config before the main form rechecks, and the parent casts throw if the forms
			// are other types.
			if (FileAuditMetroHelper.ShowFlyoutLicenseKey(ParentForm, _fileAudit, _fileAuditCallBack, ref _fileAuditConfig) == DialogResult.OK)
			{
				LoadLicenseValues();
				((IFileAuditMainForm)ParentForm.ParentForm).CheckLicense();
				IsModified = true;
				((SettingsConfigForm) ParentForm).SaveCurrentSection();
			}
		}
		#endregion
	}
}
