using System;
using System.Collections.Generic;
using ObtaTia.DocumentLibrary.DocumentForms;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
    /// <summary>
    /// The generic hooking point to user interface containers. It produces no document and is shown in a generic form.
    /// </summary>
	public abstract class GenericConfiguration : DocumentConfiguration
	{
		/// <summary>
		/// Produces no document and generates no files; Description and DescriptionReportFooter
		/// throw, so callers must not read them.
		/// </summary>
		public override object GetDocument()
		{
			return null;
		}

		public override void GenerateDocuments(ref List<string> files)
		{ }

		public override Type GetDocumentFormType()
		{
			return typeof(GenericForm);
		}

		public override string Description
		{
			get { throw new NotImplementedException(); }
		}

		public override string DescriptionReportFooter
		{
			get { throw new NotImplementedException(); }
		}
	}
}
