/*
 * Checks DocumentTreeHelper's registry of DocumentConfiguration types. Loading this test assembly
 * registers SampleDocumentConfiguration under its full name, and BuildDocumentConfig then creates
 * it by that name or by a legacy alias, while an unknown name gives null. A second test reads a
 * TrDisplay attribute's display name and description from the resources it names.
 */
using System;
using System.Collections.Generic;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using Xunit;

namespace Security.Tests.DocumentLibrary
{
    /// <summary>
    /// A minimal concrete DocumentConfiguration whose overrides return null, nothing or a fixed
    /// text, so only its type matters to the tests.
    /// </summary>
    public class SampleDocumentConfiguration : DocumentConfiguration
    {
        protected override void AddPages() { }
        public override object GetDocument() { return null; }
        public override void GenerateDocuments(ref List<string> files) { }
        public override Type GetDocumentFormType() { return null; }
        public override string Description { get { return "Sample"; } }
        public override string DescriptionReportFooter { get { return "Sample"; } }
    }

    /// <summary>
    /// The display name and the description both come from the TaskConfiguration_Title resource key
    /// of the library's resources.
    /// </summary>
    [TrDisplay("TaskConfiguration_Title", null, 0, "TaskConfiguration_Title", typeof(ObtaTia.DocumentLibrary.Properties.Resources))]
    public class TranslatedDocumentConfiguration : SampleDocumentConfiguration
    {
    }

    public class DocumentTreeHelperTests
    {
        [Fact]
        public void DocumentConfigurationsOfAnAssemblyAreLoadedAndBuiltByName()
        {
            // Scans the given assembly and records each configuration type found there under its
            // full name, together with the assembly.
            DocumentTreeHelper.LoadDocumentConfigurations(typeof(SampleDocumentConfiguration).Assembly);
            string name = typeof(SampleDocumentConfiguration).FullName;

            Assert.Same(typeof(SampleDocumentConfiguration).Assembly, DocumentTreeHelper.DocumentTree[name]);
            Assert.IsType<SampleDocumentConfiguration>(DocumentTreeHelper.BuildDocumentConfig(name));
            // DocumentTreeLegacy maps an old name to a current full name, and BuildDocumentConfig
            // follows it. The entry stays in the static dictionary after the test.
            DocumentTreeHelper.DocumentTreeLegacy["OldSampleConfiguration"] = name;
            Assert.IsType<SampleDocumentConfiguration>(DocumentTreeHelper.BuildDocumentConfig("OldSampleConfiguration"));
            Assert.Null(DocumentTreeHelper.BuildDocumentConfig("Unknown.Configuration"));
        }
    
        [Fact]
        public void TranslatedDisplayNameIsReadFromTheResourcesItNames()
        {
            // Read as DisplayAttribute, which TrDisplay is expected to be or derive from.
            var display = (DisplayAttribute)Attribute.GetCustomAttribute(typeof(TranslatedDocumentConfiguration), typeof(DisplayAttribute));
            Assert.Equal("Task Configuration", display.DisplayName);
            Assert.Equal("Task Configuration", display.Description);
        }
    }
}
