/*
 * Shows the monitor rules of the FileAudit instance as tiles in two groups, access alerts and
 * frequency alerts, each led by a wide "add" tile. On load, if a FileAudit is present and the user
 * holds the MonitorConfigurator right, both groups and the rule dictionary are rebuilt from
 * scratch, with each rule keyed by its UniqueId. Pressing any tile sets MonitorRuleSelected and
 * IsNewFrequencyMonitorRule from the tile's Name and then activates the AlertConfigurationControl
 * page.
 */
#pragma warning disable 1591

namespace ObtaTia.FileAuditLibrary.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DocumentLibrary;
    using FileAuditAPI.MonitorRules;
    using FileAuditLibrary.DocumentForms;
    using FileAuditLibrary.Properties;
    using Global = DocumentLibrary.Global;

    /// <summary>
    /// Control listing the alert rules as tiles
    /// </summary>
	public partial class AlertRulesControl : FileAuditConfigurationControl
	{
        /// <summary>
        /// Standard constructor
        /// </summary>
        public AlertRulesControl()
		{
			this.InitializeComponent();

			// The dictionary must exist before Load fires, because ConstructTileConfigurations
			// clears and fills it and ItemPress looks rules up in it.
			this._monitorRuleDictionary = new Dictionary<string, MonitorRule>();
        }

        /// <summary>
        /// Constructor expecting FileAuditAPI
        /// </summary>
        /// <param name="fileAudit">FileAuditAPI</param>
		public AlertRulesControl(FileAuditAPI.IFileAudit fileAudit) : base(fileAudit)
		{
			this.InitializeComponent();

			this._monitorRuleDictionary = new Dictionary<string, MonitorRule>();
        }

        /// <summary>
        /// Window load handler
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event Arguments</param>
        private void AlertRulesControl_Load(object sender, EventArgs e)
        {
            // With no FileAudit there are no rules to read, so no tiles are built.
            if (this.FileAudit == null)
            {
                return;
            }

            this.InitializeControl();
        }

        /// <summary>
        /// Construct tile configurations
		/// </summary>
        private void ConstructTileConfigurations()
        {
			// Clearing both the dictionary and the groups lets the tiles be rebuilt repeatedly
			// without Add throwing on duplicate keys or tiles appearing twice.
			this._monitorRuleDictionary.Clear();
            this.tileControlAlerts.Groups.Clear();
            this.tileControlAlerts.AppearanceGroupText.ForeColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray400);

            var accessAlerts = new TileGroup();
            accessAlerts.Text = Resources.AccessAlerts;
            this.tileControlAlerts.Groups.Add(accessAlerts);

            var frequencyAlerts = new TileGroup();
            frequencyAlerts.Text = Resources.FrequencyAlerts;
            this.tileControlAlerts.Groups.Add(frequencyAlerts);

            accessAlerts.Items.Add(
                this.AddTileItem(Resources.AddRule, Resources.icon_alert_single_48x48_min, 
                Resources.TriggerAlertsFileAccess));
            // The frequency add tile is named Resources.AddRule plus "Frequency", which is the
            // value ItemPress checks to start a new frequency rule rather than an access rule.
            frequencyAlerts.Items.Add(
                this.AddTileItem(Resources.AddRule + "Frequency", Resources.icon_alert_mass_48x48_min, 
                Resources.TriggerAlertsMassAccess));

			this.tileControlAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tileControlAlerts.ItemSize = 139;
			
			// Rules are keyed by UniqueId, so two rules sharing a UniqueId make Add throw an
			// ArgumentException and stop the build part way.
			foreach(var m in this.FileAudit.MonitorRules.OrderBy(m => m.Name))
            {
				this._monitorRuleDictionary.Add(m.UniqueId, m);

				var tileItemConfiguration = new TileItemConfiguration(m.UniqueId);
				tileItemConfiguration.TileItem.ItemSize = TileItemSize.Default;
				var name = m.UniqueId.ToUpper();

				// Titles longer than 50 characters are cut at the last space within the first 50
				// and given "..."; for example, a 60-character id whose last space in that range
				// is at index 42 keeps 42 characters, and with no space it keeps all 50.
				if (name.Length > 50)
				{
					var after50 = m.UniqueId.Remove(50).LastIndexOf(' ');
					name = m.UniqueId.ToUpper().Remove(after50 == -1 ? 50 : after50) + "...";
				}

				// The large number is the count of path filters. Disabled rules use the gray-blue
				// text color in both elements and the darker gray-blue background below.
				var pathText = $"<color={(m.Disabled ? ColorHelper.UtilityGrayBlue300 : ColorHelper.TextPrimary900)}><size=+8>{m.PathFilters.Count}</size><br><size=-4>{Resources.paths}</size></color>";
				var pathNameText = "<size=-3><color=" + (m.Disabled ? ColorHelper.UtilityGrayBlue300 : ColorHelper.CandyGrapFizz600) + "><b>" + name + "</b><color></size>";

				tileItemConfiguration.CreateTileItemElement("PathNumber", pathText, TileItemContentAlignment.BottomLeft, DefaultBoolean.True);
				tileItemConfiguration.CreateTileItemElement("Title", pathNameText, TileItemContentAlignment.TopLeft, DefaultBoolean.True);

				// Elements are built into the configuration first and only then attached to the
				// tile, path count before title.
				tileItemConfiguration.TileItem.Elements.Add(tileItemConfiguration.Elements["PathNumber"]);
				tileItemConfiguration.TileItem.Elements.Add(tileItemConfiguration.Elements["Title"]);

				if (m.Disabled)
				{
					tileItemConfiguration.SetBackColor(ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue200));
				} else {
					tileItemConfiguration.SetBackColor(ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100));
				}
				
                // Rule tiles and add tiles share one handler, which tells them apart only by the
                // item Name.
                tileItemConfiguration.ItemPress += this.TileItemConfiguration_ItemPress;

				// This is an exact type match, so a class derived from FrequencyMonitorRule would
				// be placed in the access group.
				if (m.GetType() == typeof(FrequencyMonitorRule))
				{
					frequencyAlerts.Items.Add(tileItemConfiguration.TileItem);
				}
				else
				{
					accessAlerts.Items.Add(tileItemConfiguration.TileItem);
				}
			}
        }

        /// <summary>
        /// Add tile item to grid
        /// </summary>
        /// <param name="name">Name of tile</param>
        /// <param name="image">Icon of tile</param>
        /// <param name="subMessage">Sub message to display in tile</param>
		/// <returns>TileItem</returns>
        private TileItem AddTileItem(string name, Image image,string subMessage = "")
        {
            var tileItemConfiguration = new TileItemConfiguration(name);
            tileItemConfiguration.TileItem.ItemSize = TileItemSize.Wide;
            // The markup shows the Add caption above the sub message, drawn smaller and lighter,
            // with the icon on top.
            tileItemConfiguration.AddTileItemElement("<size=+4>" + Resources.Add + "</size><br><color=" + ColorHelper.CandyGrapFizz300 + "><size=-2>" + subMessage + "</size></color>", 12, TileItemContentAlignment.MiddleLeft, Color.White, Color.White, image, TileItemContentAlignment.MiddleLeft, TileControlImageToTextAlignment.Top);
            tileItemConfiguration.SetBackColor(ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600));

            tileItemConfiguration.TileItem.AppearanceItem.Normal.TextOptions.HAlignment = HorzAlignment.Near;
            // ItemPress treats a tile named exactly Resources.AddRule, or that name plus
            // "Frequency", as a request for a new rule.
            tileItemConfiguration.ItemPress += this.TileItemConfiguration_ItemPress;
            return tileItemConfiguration.TileItem;
        }

        /// <summary>
        /// Initialize control
        /// </summary>
        public override void InitializeControl()
        {
            // Without the MonitorConfigurator right nothing is built and the control stays empty.
            if (!this.TestRight(FileAuditAPI.FileAuditRights.MonitorConfigurator))
                return;

            this.ConstructTileConfigurations();
        }

        /// <summary>
        /// MonitorRule that is selected
        /// </summary>
        public MonitorRule MonitorRuleSelected
        {
            get
            {
                return this.monitorRuleSelected;
            }

            set
            {
                this.monitorRuleSelected = value;
            }
        }

        /// <summary>
        /// Indicates that the monitor rule selected is a frequency monitor rule
        /// </summary>
        public bool IsNewFrequencyMonitorRule
        {
            get
            {
                return this.isNewFrequencyMonitorRule;
            }

            set
            {
                this.isNewFrequencyMonitorRule = value;
            }
        }

		/// <summary>
		/// Tile item configuration item press handler
		/// </summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">Event Arguments</param>
		private void TileItemConfiguration_ItemPress(object sender, TileItemEventArgs e)
        {
            try
            {
                // The flag must be set first because the next line reads it. The access add tile
                // gives false and null, the frequency add tile gives true and null, and a rule
                // tile gives false and the rule found under its Name.
                this.IsNewFrequencyMonitorRule = e.Item.Name == Resources.AddRule + "Frequency";
                // A Name missing from the dictionary throws KeyNotFoundException, which the catch
                // below reports, and the page is then not activated.
                this.MonitorRuleSelected      = e.Item.Name == Resources.AddRule || this.IsNewFrequencyMonitorRule ? null : this._monitorRuleDictionary[e.Item.Name];
                FileAuditMetroHelper.ActivatePage("AlertConfigurationControl");
            }
            catch (Exception ex)
            {
                // Errors are shown to the user here instead of leaving the event handler.
                Global.DisplayException(this, ex);
            }
        }
    }
}
