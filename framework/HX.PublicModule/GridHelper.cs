/*
 * Turns DevExpress grid views into print previews, .xlsx files and CSV files, and keeps per-user
 * column layouts in text files. Every output path reads columns through VisibleColumns, so hidden
 * columns are left out and the rest follow their on-screen order. Print and CSV use each cell's
 * display text, while Excel keeps dates, booleans and numbers as typed values. The Export methods
 * ask for a path with a save dialog, call the matching Write method and report success or failure
 * in a message box. Layout strings made by CaptureLayout are read back by ApplyLayout, and
 * SaveLayout, RestoreLayout and DeleteLayout keep them in one file per user and key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevReport;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;

namespace HX.PublicModule
{
    /// <summary>表格的公共操作：结束编辑、打印预览、导出 Excel/CSV、保存和恢复表格样式。</summary>
    internal static class GridHelper
    {
        /// <summary>
        /// For a GridView, CloseEditor posts the value in the open editor before UpdateCurrentRow
        /// commits the focused row, so the two calls must run in this order; null entries are
        /// skipped.
        /// </summary>
        public static void EndEditViews(object[] views)
        {
            if (views == null) return;
            foreach (object o in views)
            {
                if (o is GridView)
                {
                    ((GridView)o).CloseEditor();
                    ((GridView)o).UpdateCurrentRow();
                }
                else if (o != null)
                {
                    // 其他表格（如 TreeList）：关闭其编辑器。
                    System.Reflection.MethodInfo m = o.GetType().GetMethod("CloseEditor", Type.EmptyTypes);
                    // Objects with no public parameterless CloseEditor method are left untouched.
                    if (m != null) m.Invoke(o, null);
                }
            }
        }

        /// <summary>
        /// Pushes pending edits into each BindingSource's data; other entries, nulls included, are
        /// ignored.
        /// </summary>
        public static void EndEditBindingSources(object[] sources)
        {
            if (sources == null) return;
            foreach (object o in sources)
                if (o is BindingSource) ((BindingSource)o).EndEdit();
        }

        /// <summary>可见列，按显示顺序。</summary>
        public static List<GridColumn> VisibleColumns(GridView view)
        {
            List<GridColumn> cols = new List<GridColumn>();
            foreach (GridColumn c in view.Columns)
                if (c.Visible) cols.Add(c);
            // Sorting by VisibleIndex gives the left-to-right order the user sees, which can
            // differ from the order of the Columns collection.
            return cols.OrderBy(c => c.VisibleIndex).ToList();
        }

        /// <summary>打印：预览各表格（GridView）的可见列和行，用 5080 条码打印的同一预览（DevReport），报表名为 owner + "." + 表格名。</summary>
        public static void PrintPreview(object[] views, string owner, string sheetName)
        {
            if (views == null) return;
            foreach (object o in views)
            {
                GridView view = o as GridView;
                if (view == null) continue;
                List<GridColumn> cols = VisibleColumns(view);
                DataTable t = new DataTable(view.Name);
                foreach (GridColumn c in cols)
                {
                    string name = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                    // DataTable column names must be unique, so a repeated caption gets its field
                    // name appended: two columns captioned 金额 with fields Amt and Tax become 金额
                    // and 金额(Tax).
                    t.Columns.Add(t.Columns.Contains(name) ? name + "(" + c.FieldName + ")" : name);
                }
                for (int r = 0; r < view.RowCount; r++)
                    t.Rows.Add(cols.Select(c => (object)view.GetRowCellDisplayText(r, c)).ToArray());
                DevPrint.PrintDevReport_Tempalte(PrintOperateType.Preview, sheetName, owner + "." + view.Name, new object[] { t });
            }
        }

        /// <summary>
        /// Returns the chosen path, or null when the user cancels; the suggested name is sheetCode,
        /// an underscore and the current time to the second, followed by the extension.
        /// </summary>
        private static string AskFile(string filter, string ext, string sheetCode)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = filter;
                dlg.DefaultExt = ext;
                dlg.FileName = sheetCode + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "." + ext;
                dlg.Title = "导出";
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
            }
        }

        public static void ExportDetailToExcel(GridView view, string sheetCode)
        {
            if (view == null) return;
            string file = AskFile("Excel文件(*.xlsx)|*.xlsx", "xlsx", sheetCode);
            // A cancelled dialog ends the export without any message.
            if (file == null) return;
            try
            {
                WriteExcel(view, sheetCode, file);
                MessageBox.Show("导出成功：" + file, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure while writing is shown to the user and not rethrown.
                MessageBox.Show("导出失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>把表格的可见列和全部行写成 Excel 工作簿（.xlsx）。</summary>
        public static void WriteExcel(GridView view, string sheetName, string file)
        {
            List<GridColumn> cols = VisibleColumns(view);
            IWorkbook wb = new XSSFWorkbook();
            // Excel limits sheet names, so a given name goes through CreateSafeSheetName; an empty
            // one falls back to Sheet1.
            ISheet sheet = wb.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : NPOI.SS.Util.WorkbookUtil.CreateSafeSheetName(sheetName));
            ICellStyle dateStyle = wb.CreateCellStyle();
            // One date style is created up front and shared by every date cell.
            dateStyle.DataFormat = wb.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < cols.Count; c++)
                head.CreateCell(c).SetCellValue(string.IsNullOrEmpty(cols[c].Caption) ? cols[c].FieldName : cols[c].Caption);
            for (int r = 0; r < view.RowCount; r++)
            {
                // Row 0 holds the headers, so grid row r goes to sheet row r + 1.
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < cols.Count; c++)
                {
                    object v = view.GetRowCellValue(r, cols[c]);
                    ICell cell = row.CreateCell(c);
                    // Null and DBNull leave the cell created but blank.
                    if (v == null || v is DBNull) continue;
                    // Dates get the shared format so they display as dates; the listed numeric
                    // types are written as doubles and stay numeric; any other type falls back to
                    // the cell's display text.
                    if (v is DateTime) { cell.SetCellValue((DateTime)v); cell.CellStyle = dateStyle; }
                    else if (v is bool) cell.SetCellValue((bool)v);
                    else if (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte)
                        cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(view.GetRowCellDisplayText(r, cols[c]));
                }
            }
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
                wb.Write(fs);
        }

        /// <summary>
        /// Same flow as ExportDetailToExcel, but writes CSV through WriteCsv.
        /// </summary>
        public static void ExportToSvc(GridView view, string sheetCode)
        {
            if (view == null) return;
            string file = AskFile("CSV文件(*.csv)|*.csv", "csv", sheetCode);
            if (file == null) return;
            try
            {
                WriteCsv(view, file);
                MessageBox.Show("导出成功：" + file, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>把表格的可见列和全部行写成 CSV（UTF-8，首行为列标题）。</summary>
        public static void WriteCsv(GridView view, string file)
        {
            List<GridColumn> cols = VisibleColumns(view);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(",", cols.Select(c => Csv(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption))));
            for (int r = 0; r < view.RowCount; r++)
                sb.AppendLine(string.Join(",", cols.Select(c => Csv(view.GetRowCellDisplayText(r, c)))));
            // UTF8Encoding(true) writes a byte-order mark at the start of the file.
            File.WriteAllText(file, sb.ToString(), new UTF8Encoding(true));
        }

        /// <summary>
        /// Quotes a field only when it holds a comma, quote or line break, doubling inner quotes:
        /// a"b,c becomes "a""b,c" while abc is left as is; null becomes an empty field.
        /// </summary>
        private static string Csv(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        // 表格样式：每列一行 “FieldName\tVisible\tVisibleIndex\tWidth”，按用户存放在本机。
        private static string LayoutFile(string key)
        {
            // Layouts live under the local application data folder, in one file per user and key.
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "P005", "Layout");
            // Characters not allowed in file names are replaced with '_' so that any key gives a
            // valid file name.
            foreach (char ch in Path.GetInvalidFileNameChars()) key = key.Replace(ch, '_');
            // A null UserID gives a file name that starts with an underscore.
            return Path.Combine(dir, (ClientSys.User.UserID ?? "") + "_" + key + ".txt");
        }

        /// <summary>
        /// Writes every column, hidden or not, so visibility is restored too; a visible column Qty
        /// at position 2 with width 75 gives the line Qty, True, 2, 75 separated by tabs, and
        /// bool.Parse reads True and False back.
        /// </summary>
        public static string CaptureLayout(GridView v)
        {
            StringBuilder sb = new StringBuilder();
            foreach (GridColumn c in v.Columns)
                sb.Append(c.FieldName).Append('\t').Append(c.Visible).Append('\t').Append(c.VisibleIndex).Append('\t').Append(c.Width).Append('\n');
            return sb.ToString();
        }

        public static void ApplyLayout(GridView v, string layout)
        {
            // The trailing newline leaves an empty last piece, which the four-field check drops
            // along with any malformed line.
            List<string[]> lines = layout.Split('\n').Select(l => l.Split('\t')).Where(p => p.Length == 4).ToList();
            // Columns are applied in ascending saved index so the visible order is built one
            // column at a time. Ordering parses every index before the first column is touched, so
            // a bad index throws FormatException with nothing changed.
            foreach (string[] p in lines.OrderBy(p => int.Parse(p[2])))
            {
                GridColumn c = v.Columns.ColumnByFieldName(p[0]);
                // Saved fields no longer in the grid are skipped; grid columns with no saved line
                // keep their current settings.
                if (c == null) continue;
                c.Visible = bool.Parse(p[1]);
                // The saved index is applied only to visible columns; a hidden column keeps just
                // its hidden state and width.
                if (c.Visible) c.VisibleIndex = int.Parse(p[2]);
                c.Width = int.Parse(p[3]);
            }
        }

        public static void SaveLayout(string key, GridView v)
        {
            string file = LayoutFile(key);
            // WriteAllText does not create folders, so the layout folder is created first;
            // CreateDirectory does nothing when it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, CaptureLayout(v));
        }

        public static void RestoreLayout(string key, GridView v)
        {
            string file = LayoutFile(key);
            // Without a saved file the grid keeps its designer layout.
            if (!File.Exists(file)) return;
            // A bad flag or width stops at that line and leaves earlier columns applied; errors
            // other than FormatException, such as I/O failures, propagate.
            try { ApplyLayout(v, File.ReadAllText(file)); }
            catch (FormatException) { }
        }

        public static void DeleteLayout(string key)
        {
            string file = LayoutFile(key);
            // Deleting a key that was never saved does nothing.
            if (File.Exists(file)) File.Delete(file);
        }
    }
}
