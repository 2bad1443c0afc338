// Stand-in for DevExpress (DevExpress.XtraGrid): the column header menu of a grid view, holding the column chooser (列选择)
// in its plainest form: the view's hidden columns, each shown (after the visible ones) when picked. 表格 keeps the choice
// with the other column settings.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    internal partial class GridGrid
    {
        ContextMenuStrip headerMenu;

        /// <summary>The menu of every column header (each header cell's ContextMenuStrip).</summary>
        ContextMenuStrip HeaderMenu
        {
            get
            {
                if (headerMenu != null) return headerMenu;
                headerMenu = new ContextMenuStrip();
                var chooser = new ToolStripMenuItem("列选择");
                headerMenu.Items.Add(chooser);
                headerMenu.Opening += (s, e) =>
                {
                    chooser.DropDownItems.Clear();
                    foreach (var c in View?.Columns.Where(x => !x.Visible) ?? Enumerable.Empty<Columns.GridColumn>())
                    {
                        var col = c;
                        chooser.DropDownItems.Add(c.GetCaption(), null, (s2, e2) => col.Visible = true);
                    }
                    chooser.Enabled = chooser.DropDownItems.Count > 0;
                };
                return headerMenu;
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            e.Column.HeaderCell.ContextMenuStrip = HeaderMenu;
        }

        /// <summary>A right click on a column header opens its menu only; it does not sort.</summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) base.OnColumnHeaderMouseClick(e);
        }

        /// <summary>A right click on a column header shows the header menu, not the grid's own ContextMenuStrip.</summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_CONTEXTMENU = 0x7B;
            if (m.Msg == WM_CONTEXTMENU && ColumnHeadersVisible)
            {
                var p = PointToClient(Cursor.Position);
                var hit = HitTest(p.X, p.Y);
                if (hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex >= 0) { HeaderMenu.Show(this, p); return; }
            }
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) headerMenu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
