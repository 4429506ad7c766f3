/*
 * Subclasses DevExpress's EditorButtonPainter, passing the given object painter to the base and
 * adding nothing else.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;

namespace ObtaTia.ConfigurationItems
{
    public class MetroNoBorderEditorButtonPainter : EditorButtonPainter
    {
        public MetroNoBorderEditorButtonPainter(ObjectPainter painter) : base(painter) { }
    }
}
