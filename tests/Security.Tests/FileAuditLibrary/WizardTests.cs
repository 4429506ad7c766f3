using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAuditLibrary.Controls.FlyoutControls;
using ObtaTia.FileAuditLibrary.Wizard;
using Security.Tests.Engine;
using Xunit;

namespace Security.Tests.FileAuditLibrary
{
    /// <summary>
    /// The path wizard as the main window's "audit a new path" flyout opens it, on an engine (never
    /// started) over a temporary data folder.
    /// </summary>
    [Collection("Native host")]
    public class WizardTests : EngineDataFolder
    {
        public WizardTests() : base("wizard") { }

        [Fact]
        public void TheWizardSteppedToFinishAddsThePathToTheEngineConfiguration()
        {
            var folder = Directory.CreateDirectory(Path.Combine(dataFolder, "Shares", "Finance")).FullName;
            var fileAudit = new FileAudit();
            var pagesSeen = new List<string>();
            // A 60-second cap. After it, each tick closes every form except the owner, so a stuck
            // modal loop ends and the assertions report the failure instead of hanging the run.
            var until = DateTime.Now.AddSeconds(60);
            bool continued = false;
            using (var owner = new Form())
            using (var timer = new Timer { Interval = 200 })
            {
                // the flyout and the wizard are modal: a timer works them with their own buttons
                timer.Tick += (s, e) =>
                {
                    var flyout = Application.OpenForms.OfType<FlyoutDialog>().FirstOrDefault();
                    var wizard = Application.OpenForms.OfType<ConfigPathWizardForm>().FirstOrDefault();
                    if (DateTime.Now > until)
                        foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToArray())
                            form.Close();
                    else if (wizard != null && wizard.Visible)
                    {
                        var page = ((DevExpress.XtraTab.XtraTabControl)wizard.Controls.Find("xtraTabControlMain", true).Single()).SelectedTabPage.Name;
                        var next = (MetroNoBorderButton)wizard.Controls.Find("metroNoBorderButtonNext", true).Single();
                        pagesSeen.Add(page);
                        // Next is clicked while it is enabled. On the completed page, or once Next
                        // is disabled, Finish is clicked instead.
                        if (next.Enabled && page != "tabPage10_Completed")
                            next.PerformClick();
                        else
                            ((MetroNoBorderButton)wizard.Controls.Find("metroNoBorderButtonFinish", true).Single()).PerformClick();
                    }
                    else if (flyout != null && !continued)
                    {
                        // Set before the click because later ticks still see the flyout until it
                        // closes, and must not type the path and press Continue again.
                        continued = true;
                        flyout.Controls.Find("textEditLocalPath", true).Single().Text = folder;
                        var continueButton = (MetroNoBorderButton)flyout.Controls.Find("buttonContinue", true).Single();
                        // BeginInvoke queues the click so this tick handler returns before the
                        // click opens the modal wizard.
                        flyout.BeginInvoke((Action)continueButton.PerformClick);
                    }
                    else if (flyout != null && wizard == null)
                        flyout.Close();
                };
                owner.Show();
                timer.Start();
                // Blocks until the flyout closes; the timer does all the clicking meanwhile.
                FileAuditMetroHelper.ShowFlyoutAddPath(owner, fileAudit, new FileAuditCallBack(), FlyoutAudit.WindowsAudit);
            }
            // no licence here: Next stays blocked on the welcome page, whose Finish adds the path
            Assert.Equal(new[] { "tabPage0_Welcome" }, pagesSeen.Distinct());
            // The full path from CreateDirectory is the same text typed into the flyout, so an
            // exact match is expected.
            Assert.Contains(fileAudit.ConfiguredPaths, p => p.EffectivePath == folder);
        }
    }
}
