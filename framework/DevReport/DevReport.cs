// Stand-in for the report library DevReport. A report engine is not rebuilt here: the report's data rows (the table named
// like the report's last name part, e.g. R5080 for "R005.M080.R5080", else the first table) are handed to the report
// engine stand-in (stubs/ReportEngine), which shows or prints them as a plain page; the template designer only lists
// the tables and columns a template could use.
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReportEngine;

namespace DevReport
{
    public enum PrintOperateType
    {
        Preview,
        PrintNoDialog,
        PrintDialog
    }

    public static class DevPrint
    {
        /// <summary>打印或预览单据 sheetCode 的报表 reportName，数据为 dataSources 中的 DataSet/DataTable。</summary>
        public static void PrintDevReport_Tempalte(PrintOperateType op, string sheetCode, string reportName, object[] dataSources)
        {
            DataTable[] tables = (dataSources ?? new object[0])
                .SelectMany(o => o is DataSet ? ((DataSet)o).Tables.Cast<DataTable>() : o is DataTable ? new[] { (DataTable)o } : new DataTable[0])
                .ToArray();
            string name = reportName.Substring(reportName.LastIndexOf('.') + 1);
            DataTable rows = tables.FirstOrDefault(t => t.TableName == name) ?? tables.FirstOrDefault();
            SimpleReport report = new SimpleReport(reportName + " (" + sheetCode + ")", rows);
            if (op == PrintOperateType.Preview) report.ShowPreview();
            else report.Print(op == PrintOperateType.PrintDialog);
        }
    }

    /// <summary>报表模板设计窗口的替身：列出模板可用的数据表和列。</summary>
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
