using DevExpress.XtraPrinting.Localization;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// The print-preview localizer used under a Japanese UI: the texts of the default localizer
    /// given to it, reported under the Japanese language.
    /// </summary>
    public class CustomDevExpressLocalizer : PreviewLocalizer
    {
        private readonly PreviewLocalizer _DefaultLocalizer;

        public CustomDevExpressLocalizer(PreviewLocalizer defaultLocalizer)
        {
            _DefaultLocalizer = defaultLocalizer;
        }

        public override string Language
        {
            get { return "Japanese"; }
        }

        public override string GetLocalizedString(PreviewStringId id)
        {
            return _DefaultLocalizer.GetLocalizedString(id);
        }
    }
}
