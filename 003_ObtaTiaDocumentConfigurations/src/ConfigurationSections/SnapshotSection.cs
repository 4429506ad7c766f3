using System.ComponentModel;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    /// <summary>
    /// The "Time" page of the snapshot reports: the snapshot to report on, stored as "Snapshot".
    /// </summary>
    [ToolboxItem(false)]
    public class SnapshotSection : ConfigurationSection
    {
        /// <summary>
        /// Protected so derived sections can reach it. Its Name, "Snapshot", matches the stored
        /// setting named above.
        /// </summary>
        protected SnapshotConfig Snapshot;

        public SnapshotSection()
        {
            InitializeComponent();
        }

        public SnapshotSection(string profile) : base(profile)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Snapshot = new SnapshotConfig();
            ((System.ComponentModel.ISupportInitialize)(this.Snapshot)).BeginInit();
            this.SuspendLayout();
            // 
            // Snapshot
            // 
            this.Snapshot.Location = new System.Drawing.Point(0, 0);
            this.Snapshot.Name = "Snapshot";
            this.Snapshot.Size = new System.Drawing.Size(286, 45);
            this.Snapshot.TabIndex = 0;
            this.Snapshot.Text = Resources.Time;
            this.Snapshot.TextAboveControl = true;
            // 
            // SnapshotSection
            // 
            this.Controls.Add(this.Snapshot);
            this.Name = "SnapshotSection";
            this.Size = new System.Drawing.Size(493, 205);
            ((System.ComponentModel.ISupportInitialize)(this.Snapshot)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
