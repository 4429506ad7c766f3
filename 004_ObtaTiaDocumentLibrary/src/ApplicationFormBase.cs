namespace ObtaTia.DocumentLibrary {
	/// <summary>
	/// This class is the base class for the application forms.
	/// </summary>
	public class ApplicationFormBase : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// Shared by every form; setting it before the forms load gives them all the same icon.
		/// </summary>
		public static System.Drawing.Icon ApplicationIcon;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public ApplicationFormBase() {
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}

		/// <summary>
		/// Is being called when the form is loaded
		/// Sets the WindowsForm Icon when it is available.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ApplicationFormBase_Load(object sender, System.EventArgs e) {
			// When no icon has been assigned, the form keeps its own icon.
			if (ApplicationIcon != null) {
				this.Icon = ApplicationIcon;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// ApplicationFormBase
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "ApplicationFormBase";
			this.Text = "ApplicationFormBase";
			this.Load += new System.EventHandler(this.ApplicationFormBase_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
