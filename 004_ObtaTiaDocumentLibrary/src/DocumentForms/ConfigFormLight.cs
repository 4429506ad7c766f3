/*
 * Asks the given configuration for its form, links that configuration back to the form, sets the
 * form to document-only view, then shows the form and returns it to the caller.
 */
namespace ObtaTia.DocumentLibrary.DocumentForms
{
    public class ConfigFormLight : ConfigForm
    {
        public override DocumentForm GetDocumentForm(bool newDocument, ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration documentConfig)
        {
            DocumentForm result = documentConfig.GetDocumentForm();
            result.DocumentConfig = documentConfig;
            result.FormViewMode = DocumentForm.ViewMode.DocOnly;
            result.Show();
            return result;
        }
        public ConfigFormLight()
        {
        }
    }
}
