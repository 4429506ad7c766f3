using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
	/// <summary>
	/// Shows the cells of the given columns as links (underlined, hand cursor over them); the grid's
	/// click handler opens what they point to.
	/// </summary>
	public class OpenLinkColumnGridView
	{
		public OpenLinkColumnGridView(GridView view, List<GridColumn> linkColumns)
		{
			Font linkFont = null;
			view.RowCellStyle += (sender, e) =>
			{
				if (!linkColumns.Contains(e.Column))
					return;
				if (linkFont == null)
					linkFont = new Font(e.Appearance.Font, FontStyle.Underline);
				e.Appearance.Font = linkFont;
			};
			view.MouseMove += (sender, e) =>
			{
				var hitInfo = view.CalcHitInfo(e.Location);
				view.GridControl.Cursor = hitInfo.InRowCell && linkColumns.Contains(hitInfo.Column) ? Cursors.Hand : Cursors.Default;
			};
		}
	}
}
