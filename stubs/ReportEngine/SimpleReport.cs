// Stand-in for the report engine (renderer) behind DevReport. No report template is interpreted: the report's rows are laid
// out as a simple page, a title line, a header line with the column names and one line per row, and shown in a preview
// window or sent to the printer.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace ReportEngine
{
    public class SimpleReport
    {
        readonly string title;
        readonly string[] lines;

        public SimpleReport(string title, DataTable rows)
        {
            this.title = title;
            var cols = rows == null ? new DataColumn[0] : rows.Columns.Cast<DataColumn>().ToArray();
            lines = new[] { title, string.Join("\t", cols.Select(c => c.ColumnName)) }
                .Concat(rows == null ? new string[0] : rows.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                    .Select(r => string.Join("\t", cols.Select(c => Convert.ToString(r[c])))))
                .ToArray();
        }

        /// <summary>The page text, one line per row.</summary>
        public string Text => string.Join(Environment.NewLine, lines);

        public void ShowPreview()
        {
            using (Form f = new Form { Text = title, Size = new Size(720, 480), StartPosition = FormStartPosition.CenterScreen, KeyPreview = true })
            {
                // Esc closes the preview (where no window manager gives it a close button, as under Xvfb).
                f.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) f.Close(); };
                f.Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                    Font = new Font(FontFamily.GenericMonospace, 9), Text = Text });
                f.ShowDialog();
            }
        }

        public void Print(bool showDialog)
        {
            int printers;
            try { printers = PrinterSettings.InstalledPrinters.Count; }
            catch (Exception) { printers = 0; }
            if (printers == 0)
            {
                MessageBox.Show("本机没有打印机。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int next = 0;
            using (PrintDocument doc = new PrintDocument { DocumentName = title })
            {
                doc.PrintPage += (s, e) =>
                {
                    using (Font font = new Font(FontFamily.GenericMonospace, 9))
                    {
                        float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                        while (next < lines.Length && y + h <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                            y += h;
                        }
                        e.HasMorePages = next < lines.Length;
                    }
                };
                if (showDialog)
                    using (PrintDialog dlg = new PrintDialog { Document = doc })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                doc.Print();
            }
        }
    }
}
