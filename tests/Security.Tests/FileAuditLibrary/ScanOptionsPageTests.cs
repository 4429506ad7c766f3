using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ScanOptionsPage = ObtaTia.FileAuditLibrary.Scanner.FileAuditScanSection;
using Xunit;

namespace Security.Tests.FileAuditLibrary
{
    public class ScanOptionsPageTests
    {
        [Fact]
        public void ScanOptionsPageShowsTheEngineOptionsAndSavesThemBack()
        {
            // Each switch is set against its default and each list is filled. A page that saved
            // nothing, or saved only defaults, would fail the asserts below.
            var options = new OptionsConfig
            {
                IgnoreReadExe = false,
                AuditWriteAttributes = true,
                IgnoreNoAuditedLocations = false,
                ExcludedAccounts = new[] { @"CORP\backup", @"CORP\svc-av" },
                ExcludedExecutables = new[] { "avscan.exe" },
                ExcludedFilePatterns = new[] { "*.tmp" }
            };
            // a fresh config holds the defaults, the opposite of each switch above
            var saved = new OptionsConfig();

            using (var page = new ScanOptionsPage())
            {
                // Load and save go through the same page. Every value read from saved can
                // therefore only have come through the page's controls.
                page.LoadConfig(options);
                page.SaveConfig(saved);
            }

            Assert.False(saved.IgnoreReadExe);
            Assert.True(saved.AuditWriteAttributes);
            Assert.False(saved.IgnoreNoAuditedLocations);
            // Lists compare in order and content, so the page must keep both.
            Assert.Equal(new[] { @"CORP\backup", @"CORP\svc-av" }, saved.ExcludedAccounts);
            Assert.Equal(new[] { "avscan.exe" }, saved.ExcludedExecutables);
            Assert.Equal(new[] { "*.tmp" }, saved.ExcludedFilePatterns);
        }
    }
}
