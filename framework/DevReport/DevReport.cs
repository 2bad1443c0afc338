// Stand-in for the report printing/designer library (DevReport). A report engine is not rebuilt here:
// "preview" shows the report's data rows in a window, "print" prints them as a plain text list, and the
// template designer shows which tables and columns a template can use.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevReport
{
    public enum PrintOperateType
    {
        Preview,
        PrintNoDialog,
        PrintDialog,
        Design
    }

    public static class DevPrint
    {
        /// <summary>打印或预览报表 reportName（单据 sheetCode），数据为 dataSources 中的 DataSet/DataTable。</summary>
        public static void PrintDevReport_Tempalte(PrintOperateType op, string sheetCode, string reportName, object[] dataSources)
        {
            DataTable[] tables = (dataSources ?? new object[0])
                .SelectMany(o => o is DataSet ? ((DataSet)o).Tables.Cast<DataTable>() : o is DataTable ? new[] { (DataTable)o } : new DataTable[0])
                .ToArray();
            if (op == PrintOperateType.Preview || op == PrintOperateType.Design)
            {
                using (Form f = new Form { Text = reportName + " (" + sheetCode + ")", Size = new Size(720, 480), StartPosition = FormStartPosition.CenterScreen })
                {
                    TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                    foreach (DataTable t in tables)
                    {
                        TabPage p = new TabPage(t.TableName);
                        p.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = t, ReadOnly = true });
                        tabs.TabPages.Add(p);
                    }
                    f.Controls.Add(tabs);
                    f.ShowDialog();
                }
                return;
            }
            if (Utility.Printers() == 0)
            {
                MessageBox.Show("本机没有打印机。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string[] lines = Utility.Text(tables).Split('\n');
            int next = 0;
            using (PrintDocument doc = new PrintDocument { DocumentName = reportName })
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
                if (op == PrintOperateType.PrintDialog)
                    using (PrintDialog dlg = new PrintDialog { Document = doc })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                doc.Print();
            }
        }
    }

    internal static class Utility
    {
        public static int Printers()
        {
            try { return PrinterSettings.InstalledPrinters.Count; }
            catch (Exception) { return 0; }
        }

        public static string Text(DataTable[] tables)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataTable t in tables)
            {
                sb.Append(t.TableName).Append('\n');
                sb.Append(string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName))).Append('\n');
                foreach (DataRow r in t.Rows)
                    sb.Append(string.Join("\t", r.ItemArray.Select(v => Convert.ToString(v)))).Append('\n');
            }
            return sb.ToString();
        }
    }

    /// <summary>报表模板设计窗口的替身：列出模板可用的表和列。</summary>
    public class TemplateForm : Form
    {
        public TemplateForm(string sheetCode, string reportName, DataSet ds)
        {
            Text = "报表模板 " + reportName + " (" + sheetCode + ")";
            Size = new Size(480, 400);
            StartPosition = FormStartPosition.CenterScreen;
            TreeView tree = new TreeView { Dock = DockStyle.Fill };
            if (ds != null)
                foreach (DataTable t in ds.Tables)
                {
                    TreeNode n = tree.Nodes.Add(t.TableName);
                    foreach (DataColumn c in t.Columns) n.Nodes.Add(c.ColumnName + " (" + c.DataType.Name + ")");
                }
            tree.ExpandAll();
            Controls.Add(tree);
            Controls.Add(new Label { Dock = DockStyle.Top, Height = 36, Text = "本程序不含报表设计器；下列为模板可用的数据表和列。" });
        }
    }
}
