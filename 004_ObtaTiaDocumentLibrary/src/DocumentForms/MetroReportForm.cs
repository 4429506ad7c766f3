/*
 * Shows a report in a print preview control with a toolbar for paging, zoom, find, print and
 * export to several formats. ShowDocument checks the ideographic setting and the registry font,
 * then runs LoadReport at once if the window handle exists, or defers it to Load, which is where
 * the PrintControl is created. LoadReport disposes the previous printing system and report,
 * disables the toolbar and calls Start. Execute asks the config for a document and builds its
 * pages. OnCompleted attaches that report's printing system, applies saved margins and re-enables
 * the toolbar. Toolbar buttons are mapped to printing-system commands by their control names.
 */
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary.Properties;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;
using System.Text;
using System.Drawing;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System.Threading;
using Microsoft.Win32;
using System.Data.Common;

namespace ObtaTia.DocumentLibrary.DocumentForms
{
	public partial class MetroReportForm : DocumentForm
	{
		/// <summary>
		/// The report being shown; Execute sets it and DevelopReportDocument disposes and clears
		/// it.
		/// </summary>
		private ReportBase m_DevExpressReport;
		private PrintControl m_PrintControl;
		/// <summary>
		/// Printing system currently attached to m_PrintControl; LoadReport disposes it before a
		/// rebuild, and PageCount returns -1 while it is null.
		/// </summary>
		private PrintingSystemBase m_PrintingSystem;

		/// <summary>
		/// Set by ShowDocument when it runs before the handle exists, so Load calls LoadReport once
		/// the PrintControl has been created.
		/// </summary>
		private bool m_ShowOnLoad = false;
		/// <summary>
		/// Copied from the custom configuration; when true, CSV and TXT exports switch their
		/// encoding to UTF-8.
		/// </summary>
		private bool m_IsIdeographic = false;

		/// <summary>
		/// Name read from the ReportFont registry value; it is inserted into the removal prompt.
		/// </summary>
		private string m_RegistryFont = "";

		public MetroReportForm()
		{
			m_RegistryFont = "";

			// InitializeComponent must come first because it creates the controls whose designer
			// texts are then replaced by localized resources.
			InitializeComponent();
			metroButtonPrint.ButtonText = Resources.Print;
			metroButtonExport.ButtonText = Resources.Export;
			metroButtonFind.ButtonText = Resources.ToolTip_Find;
			metroButtonFirstPage.ButtonText = Resources.ToolTip_FirstPage;
			metroButtonPreviousPage.ButtonText = Resources.ToolTip_PreviousPage;
			textEditCurrentPage.ToolTip = Resources.ToolTip_CurrentPage;
			metroButtonNextPage.ButtonText = Resources.ToolTip_NextPage;
			metroButtonLastPage.ButtonText = Resources.ToolTip_LastPage;
			metroButtonZoomOut.ButtonText = Resources.ToolTip_ZoomOut;
			comboBoxEditZoom.ToolTip = Resources.ToolTip_EditZoom;
			metroButtonZoomIn.ButtonText = Resources.ToolTip_ZoomIn;
			metroButtonRegistryFont.ButtonText = Resources.RemoveCustomizedFont;
			// labelExport has AllowHtmlString set, so the size tag draws the heading four steps
			// larger.
			labelExport.Text = "<size=+4>" + Resources.ExportData + "</size>";
			// EnablePrintButtons never touches this button, so it stays disabled for the life of
			// the form.
			metroButtonRAW.Enabled = false;
			this.Disposed += new System.EventHandler(this.MetroReportForm_Disposed);
		}

		void MetroReportForm_Disposed(object e, EventArgs f)
		{
			this.Disposed -= new System.EventHandler(this.MetroReportForm_Disposed);
		}

		void MetroReportForm_Load(object e, EventArgs f)
		{
			// The viewer is created here rather than in the designer, so the Report setter and
			// LoadReport depend on Load having run.
			m_PrintControl = new PrintControl();
			this.panelControlMain.Controls.Add(m_PrintControl);

			m_PrintControl.Dock = DockStyle.Fill;

			m_PrintControl.ZoomChanged += new System.EventHandler(this.OnZoomChanged);
			m_PrintControl.SelectedPageChanged += new System.EventHandler(this.OnSelectedPageChanged);
			
			// Kept hidden until OnCompleted has a built document to show.
			m_PrintControl.Visible = false;

			m_PrintControl.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz50);
			m_PrintControl.BorderStyle = System.Windows.Forms.BorderStyle.None;

			ReadOnOfRegistryFont();

			// Retitles the first dock panel of the control's dock manager with the application
			// name and the default font family at 9.75 pt.
			DockPanel panel = m_PrintControl.DockManager.Panels[0];
			panel.Text = Global.ApplicationName;
			panel.Appearance.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 9.75F);
			panel.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 9.75F);

			if (m_ShowOnLoad)
			{
				m_ShowOnLoad = true;
				LoadReport();
			}
		}

		public ReportBase Report
		{
			get
			{
				return m_DevExpressReport;
			}
			set
			{
				m_DevExpressReport = value;
				// Assigning a report attaches its printing system to the viewer and subscribes to
				// margin changes so they are saved per report type.
				m_PrintControl.PrintingSystem = m_DevExpressReport.PrintingSystem;
				m_PrintingSystem = m_DevExpressReport.PrintingSystem;
				m_PrintingSystem.AfterMarginsChange += new DevExpress.XtraPrinting.MarginsChangeEventHandler(OnAfterMarginChange);
			}
		}

		public override void ShowDocument()
		{
			this.m_DocConfig.DocumentForm = this;

			var customConfiguration = this.m_DocConfig.DocumentForm.DocumentConfig as CustomConfiguration;

			if (customConfiguration != null)
			{
				m_IsIdeographic = customConfiguration.IsWithIdeographic;
				// A report font is needed only when the configuration asks for ideographic text
				// and the UI culture is neither ja-JP nor zh-CN. Without a ReportFont value, a
				// plain user gets a message that an administrator must set it. Other roles get
				// FontForm, and the font is re-read only if that dialog returns OK.
				if (customConfiguration.IsWithIdeographic &&
					!(System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ja-JP" ||
					 System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "zh-CN"))
				{
					string font = "";
					if (Global.MachineApplicationKey != null)
					{
						font = Global.MachineApplicationKey.GetValue("ReportFont") as string;
					}

					if (string.IsNullOrEmpty(font))
					{
						if (Global.GetCurrentUserRole() == Global.TypeOfUser.User)
						{
							MetroMessageBox.Show(string.Format(Resources.MustAdminChangeFont, font), MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Exclamation);
						}
						else
						{
							FontForm frm = new FontForm();
							if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
							{
								ReadOnOfRegistryFont();
							}
						}
					}
					else
					{
						ReadOnOfRegistryFont();
					}
				}
			}

			// Without a handle, Load has not yet created the PrintControl, so loading waits for
			// the Load event.
			if (IsHandleCreated)
			{
				LoadReport();
			}
			else
			{
				m_ShowOnLoad = true;
			}
		}

		private void LoadReport()
		{
			MetroHelper.ActivateProgressPanel(this, true, "", false);
			// Stops any page building still in progress before the printing system is replaced.
			m_PrintControl.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.StopPageBuilding, new object[] { false });
			m_PrintControl.Visible = false;
			this.Text = string.Format("{0} - {1}", m_DocConfig.Title, Resources.QueryingDatabase);

			// report is to be rebuilt - destroy previous one first
			if (null != m_PrintingSystem)
			{
				// The viewer is detached first so it no longer refers to the printing system
				// disposed on the next line.
				m_PrintControl.PrintingSystem = null;
				m_PrintingSystem.Dispose();
				m_PrintingSystem = null;
			}
			// Disposes the previous report together with its DataSet or DataTable source.
			DevelopReportDocument();

			EnablePrintButtons(false);

			// Start hands the work to the base class; Execute builds the report, and OnCompleted
			// or OnFailed updates the form.
			Start();
		}

		private void SetProgress(int i)
		{
			this.Text = string.Format("{0} - {1} %", m_DocConfig.Title, i);
		}

		/// <summary>
		/// Message 0 carries a percentage as an int, so 42 turns the title into "Title - 42 %". Any
		/// other message is ignored.
		/// </summary>
		protected override void ProcessNotification(int message, object sender, object data)
		{
			switch (message)
			{
				case 0:
					SetProgress((int)data);
					break;
				default:
					break;
			}
		}

		private void EnablePrintButtons(bool enabled)
		{
			metroButtonPrint.Enabled = enabled;
			metroButtonExport.Enabled = enabled;
			metroButtonPDF.Enabled = enabled;
			metroButtonCSV.Enabled = enabled;
			metroButtonHTML.Enabled = enabled;
			metroButtonMHT.Enabled = enabled;
			metroButtonRTF.Enabled = enabled;
			metroButtonTXT.Enabled = enabled;
			metroButtonXLS.Enabled = enabled;
			metroButtonFind.Enabled = enabled;
			metroButtonFirstPage.Enabled = enabled;
			metroButtonLastPage.Enabled = enabled;
			metroButtonNextPage.Enabled = enabled;
			metroButtonPreviousPage.Enabled = enabled;
			metroButtonZoomIn.Enabled = enabled;
			metroButtonZoomOut.Enabled = enabled;
			textEditCurrentPage.Enabled = enabled;
			comboBoxEditZoom.Enabled = enabled;
		}

		private void SetMargin()
		{
			// Margins are stored under ReportMargins, then the report type's name. Each side falls
			// back to its current value, so a missing "Top" entry leaves TopMargin unchanged.
			XmlSection section = new XmlSection(XmlDataHelper.GetCreateNode(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "ReportMargins"), Report.GetType().Name));
			int margin = m_PrintingSystem.PageSettings.TopMargin;
			m_PrintingSystem.PageSettings.TopMargin = section.ReadInt("Top", margin);
			margin = m_PrintingSystem.PageSettings.BottomMargin;
			m_PrintingSystem.PageSettings.BottomMargin = section.ReadInt("Bottom", margin);
			margin = m_PrintingSystem.PageSettings.RightMargin;
			m_PrintingSystem.PageSettings.RightMargin = section.ReadInt("Right", margin);
			margin = m_PrintingSystem.PageSettings.LeftMargin;
			m_PrintingSystem.PageSettings.LeftMargin = section.ReadInt("Left", margin);
		}

		protected override void OnCompleted()
		{
			// A config whose document is not a report leaves nothing to show: the title drops
			// its progress and the progress panel is closed.
			if (null == Report)
			{
				this.Text = m_DocConfig.Title;
				MetroHelper.ActivateProgressPanel(this, false, "", false);
				return;
			}

			// From here the viewer, margins and toolbar all work on the printing system of the
			// report that Execute built.
			m_PrintingSystem = Report.PrintingSystem;
			SetMargin();
			m_PrintControl.PrintingSystem = Report.PrintingSystem;
			// Stops page building on the new system before the first page is selected and the
			// viewer is shown.
			m_PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.StopPageBuilding, new object[] { false });
			m_PrintControl.SelectFirstPage();
			m_PrintControl.Visible = true;
			m_PrintingSystem.AfterMarginsChange += new DevExpress.XtraPrinting.MarginsChangeEventHandler(OnAfterMarginChange);
			this.Text = m_DocConfig.Title;
			MetroHelper.ActivateProgressPanel(this, false, "", false);
			EnablePrintButtons(true);
			// Both refreshers are called directly with null arguments so the page counter,
			// navigation buttons and zoom box match the new document.
			MetroReportForm_PageCountChanged(null, null);
			MetroReportForm_ZoomChanged(null, null);
			// Runs a collection, waits for finalizers, then collects again so objects freed by
			// those finalizers are reclaimed too.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
		}

		/// <summary>
		/// Disposes the current report and its data source.
		/// </summary>
		private void DevelopReportDocument()
		{
			// DataSet is tested first; DataTable is checked only when the source is not a DataSet,
			// and any other source is only unhooked.
			if (null != Report)
			{
				var asDataSet = this.Report.DataSource as DataSet;
				if (asDataSet != null)
				{
					asDataSet.Dispose();
				}
				else
				{
					var asDataTable = this.Report.DataSource as DataTable;
					if (asDataTable != null)
					{
						asDataTable.Dispose();
					}
				}

				Report.DataSource = null;
				Report.Dispose();
				m_DevExpressReport = null;
			}
		}


		private void MetroReportForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// AllowDispose comes from the base class; when it is false, the report, viewer and
			// config are all kept.
			if (!AllowDispose) return;

			DevelopReportDocument();
			if (null != m_PrintControl)
			{
				m_PrintControl.PrintingSystem = null;
				m_PrintControl.Dispose();
				m_PrintControl = null;
			}
			if (null != m_PrintingSystem)
			{
				m_PrintingSystem = null;
			}
			m_DocConfig = null;
		}

		/// <summary>
		/// This is the method that actually retrieves the data and builds the pages.
		/// </summary>
		protected override void Execute()
		{
			// Do these prior
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();

			// A document that is not a ReportBase leaves the report null, and OnCompleted then
			// takes its early return.
			object document = m_DocConfig.GetDocument();
			m_DevExpressReport = document as ReportBase;

			if (null == m_DevExpressReport)
				return;

			// CreateDocument retrieves the data and generates the pages on the report's printing
			// system.
			m_DevExpressReport.CreateDocument();
		}

		protected override void OnFailed(Exception ex)
		{
			this.Text = string.Format("{0} - {1}", m_DocConfig.Title, Resources.Failed) ;
			MetroHelper.ActivateProgressPanel(this, false, "", false);

			var exDB = ex as DbException;
			// A database exception is shown with its message and the config's debug information
			// only when that information is non-empty; every other failure goes to the general
			// exception display.
			if (exDB != null && !string.IsNullOrEmpty(m_DocConfig.DebugInformation))
				MetroMessageBox.Show(string.Format(Resources.DatabaseErrorOccured, exDB.Message, m_DocConfig.DebugInformation), Global.ApplicationName, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
			else
				Global.DisplayException(ex);
		}

		private void metroButton_Click(object sender, EventArgs e)
		{
			// The sender's Name is mapped by GetPrintCommand, so renaming a toolbar button changes
			// which command it runs.
			this.ExecCommand(GetPrintCommand(((Button)sender).Name));
		}

		private void metroButtonExport_Click(object sender, EventArgs e)
		{
			// When the active document's control name contains that text, CSV, TXT, XLS and XLSX
			// are disabled before the export popup opens.
			if (Global.MetroUIViewBase.ActiveDocument.ControlName.Contains("PermissionsChangesNewForm"))
			{
				metroButtonCSV.Enabled = false;
				metroButtonTXT.Enabled = false;
				metroButtonXLS.Enabled = false;
				metroButtonXLSX.Enabled = false;
			}
			MetroHelper.DisplayPopupControlContainer(popupControlExport);
		}

		public void ExecCommand(PrintingSystemCommand Command, bool displayPopupOptions = false)
		{
			try
			{
				// A command runs only when the printer settings of the viewer's printing system
				// are valid; otherwise a no-printers message appears. Find gets the argument true,
				// and any exception is displayed rather than thrown.
				if (new PrintingSystemExtenderPrint(m_PrintControl.PrintingSystem).PrinterSettings.IsValid)
				{
					if (Command == PrintingSystemCommand.Find)
						m_PrintControl.ExecCommand(Command, new object[] { true });
					else
						m_PrintControl.ExecCommand(Command);
				}
				else
				{
					MetroMessageBox.Show(Resources.NoPrintersInstalled, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				Global.DisplayException(this, ex);
			}
		}

		/// <summary>
		/// Unknown names, such as metroButtonCancel, fall through to SelectTool. The PDF case sets
		/// PassPdfDrawingExceptions process-wide, and the CSV and TXT cases change export options
		/// on the current printing system before returning.
		/// </summary>
		private DevExpress.XtraPrinting.PrintingSystemCommand GetPrintCommand(string buttonName)
		{
			switch (buttonName)
			{
				case "metroButtonExport":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
				case "metroButtonPDF":
					DevExpress.XtraPrinting.Native.PrintingSettings.PassPdfDrawingExceptions = true;
					return DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
				case "metroButtonCSV":
					if (m_IsIdeographic) {
						 m_PrintControl.PrintingSystem.ExportOptions.Csv.Encoding = UTF8Encoding.UTF8;
					}
					return DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
				case "metroButtonHTML":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
				case "metroButtonMHT":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
				case "metroButtonRTF":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
				case "metroButtonTXT":
					if (m_IsIdeographic)
					{
						m_PrintControl.PrintingSystem.ExportOptions.Text.Encoding = UTF8Encoding.UTF8;
					}
					return DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
				case "metroButtonXLS":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
				case "metroButtonXLSX":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ExportXlsx;
				case "metroButtonPrint":
					return DevExpress.XtraPrinting.PrintingSystemCommand.Print;
				case "metroButtonZoomIn":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
				case "metroButtonZoomOut":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
				case "metroButtonFirstPage":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
				case "metroButtonPreviousPage":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
				case "metroButtonNextPage":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
				case "metroButtonLastPage":
					return DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
				case "metroButtonFind":
					return DevExpress.XtraPrinting.PrintingSystemCommand.Find;
				case "metroButtonHand":
					return DevExpress.XtraPrinting.PrintingSystemCommand.Hand;
				default:
					return DevExpress.XtraPrinting.PrintingSystemCommand.SelectTool;
			}
		}

		public float Zoom
		{
			get { return m_PrintControl.Zoom; }
			set { m_PrintControl.Zoom = value; }
		}

		/// <summary>
		/// Returns the number of pages actually generated, or -1 if there is no PrintingSystem.
		/// </summary>
		public int PageCount
		{
			get
			{
				if (null == m_PrintingSystem)
					return -1;
				return m_PrintingSystem.Document.PageCount;
			}
		}

		private void MetroReportForm_PageCountChanged(object sender, EventArgs e)
		{
			try
			{
				// The page number is right-aligned in four characters: index 2 of 10 gives "
				// 3/10 ". First and previous are disabled on page 1, and next and last on the
				// final page. Any exception leaves the display as it was.
				textEditCurrentPage.EditValue = (-1 != PageCount)
												? string.Format(" {0,4}/{1} ", m_PrintControl.SelectedPageIndex + 1, PageCount)
												: string.Empty;

				metroButtonFirstPage.Enabled = !((m_PrintControl.SelectedPageIndex + 1) == 1);
				metroButtonPreviousPage.Enabled = !((m_PrintControl.SelectedPageIndex + 1) == 1);

				metroButtonNextPage.Enabled = !((m_PrintControl.SelectedPageIndex + 1) == PageCount);
				metroButtonLastPage.Enabled = !((m_PrintControl.SelectedPageIndex + 1) == PageCount);
			}
			catch { }
		}

		private void OnSelectedPageChanged(object sender, EventArgs e)
		{
			MetroReportForm_PageCountChanged(null, null);
		}


		private void OnZoomChanged(object sender, EventArgs e)
		{
			MetroReportForm_ZoomChanged(null, null);
		}

		private void MetroReportForm_ZoomChanged(object sender, EventArgs e)
		{
			// Adding 0.5 before truncating rounds to the nearest percent: a zoom of 1.499 gives
			// 150.4, then 150, then "150 %".
			string value = string.Format("{0} %", (int)(Zoom * 100 + 0.5));

			// Disables excessive ZoomChanged event performed in Editor class
			if ((string)comboBoxEditZoom.EditValue != value)
				comboBoxEditZoom.EditValue = value;
		}

		private void comboBoxEditZoom_EditValueChanged(object sender, EventArgs e)
		{
			string newValue = comboBoxEditZoom.EditValue.ToString();
			// The '%' becomes a space and int.TryParse accepts the surrounding whitespace, so
			// "150 %" gives 150 / 100F = 1.5. A typed value that is not a whole number is
			// ignored.
			int zoomPercent;
			if (int.TryParse(newValue.Replace('%', ' '), out zoomPercent))
				Zoom = zoomPercent / 100F;
		}

		/// <summary>
		/// Used by the cancel button, whose name maps to SelectTool. DisplayPopupControlContainer
		/// is then called with true, the same call the export buttons make after they run.
		/// </summary>
		private void metroButtonState(object sender, EventArgs e)
		{
			this.ExecCommand(GetPrintCommand(((Button)sender).Name));
			MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
		}

		private void metroButtonStateWithControl(object sender, MouseEventArgs e)
		{
			// True only for a left click with Ctrl as the sole modifier; it becomes ExecCommand's
			// second argument.
			var controlPressed = e.Button == MouseButtons.Left && ModifierKeys == Keys.Control;
			this.ExecCommand(GetPrintCommand(((Button)sender).Name), controlPressed);
			MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
		}


		private void checkedit1_CheckedChanged(object sender, EventArgs e)
		{
			// The hidden check box controls whether the viewer's document map is shown.
			m_PrintControl.SetDocumentMapVisibility(checkEdit1.Checked);
		}

		void OnAfterMarginChange(object sender, DevExpress.XtraPrinting.MarginsChangeEventArgs e)
		{
			// Writes the new value under the side's enum name, such as Top, in the same section
			// that SetMargin reads back on the next load.
			XmlSection section = new XmlSection(XmlDataHelper.GetCreateNode(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "ReportMargins"), Report.GetType().Name));
			section.WriteInt(e.Side.ToString(), (int)e.Value);
		}

		private void metroButtonRegistryFont_Click(object sender, EventArgs e)
		{
			// On Yes, the ReportFont value is deleted from the application's writable LocalMachine
			// key. The button then stays visible only while the value can still be read, and any
			// error is displayed.
			System.Windows.Forms.DialogResult result = MetroMessageBox.Show(string.Format(Resources.RemoveFont, m_RegistryFont), MetroMessageBoxButtons.YesNo, MetroMessageBoxIcon.Question);
			if (result == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					RegistryKey regMachKey = Registry.LocalMachine.OpenSubKey(string.Format(@"Software\ObtaTia\{0}", Global.ApplicationName), true);
					regMachKey.DeleteValue("ReportFont");
					metroButtonRegistryFont.Visible = !string.IsNullOrWhiteSpace(Global.MachineApplicationKey.GetValue("ReportFont") as string);
				}
				catch (Exception ex)
				{
					Global.DisplayException(ex);
				}
			}
		}

		private void ReadOnOfRegistryFont()
		{
			// Outside ja-JP and zh-CN, the button is shown only to roles other than User, and only
			// when the registry font is non-blank.
			if (!(Thread.CurrentThread.CurrentUICulture.Name == "ja-JP" || Thread.CurrentThread.CurrentUICulture.Name == "zh-CN"))
			{
				m_RegistryFont = "";
				if (Global.MachineApplicationKey != null)
				{
					m_RegistryFont = Global.MachineApplicationKey.GetValue("ReportFont") as string;
				}

				metroButtonRegistryFont.Visible = ((Global.GetCurrentUserRole() != Global.TypeOfUser.User) && (!string.IsNullOrWhiteSpace(m_RegistryFont)));
			}
		}
	}
}
