/*
 * Client helpers: a save that sends only the changed rows of named tables through the remote data
 * service, and a list of installed printer names.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using RemotingUtility;

namespace ClientUtility
{
    /// <summary>往来单位的类型（作 UnitTypeID 用）。</summary>
    public enum RelType
    {
        分销商 = 1
    }

    public static class Utility
    {
        /// <summary>
        /// 立即保存 ds 中 tables 所列表的修改；prompt 为 true 时先询问。
        /// 已保存或没有修改返回 true；取消或保存失败返回 false。
        /// </summary>
        public static bool Save(IRDataAccess da, DataSet ds, string[] tables, bool prompt)
        {
            // Only changed rows are sent: GetChanges returns null for a table with none, and a
            // name not in ds is skipped.
            DataSet changes = new DataSet(ds.DataSetName);
            foreach (string t in tables)
            {
                DataTable c = ds.Tables.Contains(t) ? ds.Tables[t].GetChanges() : null;
                if (c != null && c.Rows.Count > 0) changes.Tables.Add(c);
            }
            // With nothing changed, it returns true without asking.
            if (changes.Tables.Count == 0) return true;
            if (prompt && MessageBox.Show("数据已修改，是否保存？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            try
            {
                da.SaveDataSet(ClientSys.User.HostName, changes);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Changes are accepted only after the server call returns; on failure the rows stay
            // changed, so a later save sends them again.
            foreach (string t in tables)
                if (ds.Tables.Contains(t)) ds.Tables[t].AcceptChanges();
            return true;
        }

        /// <summary>本机安装的打印机名称；没有打印机时为空表。</summary>
        public static ArrayList GetPrinter()
        {
            ArrayList list = new ArrayList();
            try
            {
                // The list holds one string per installed printer name.
                foreach (string p in PrinterSettings.InstalledPrinters) list.Add(p);
            }
            catch (Exception)
            {
                // 本机没有打印系统时 InstalledPrinters 会出错：当作没有打印机。
            }
            return list;
        }
    }
}
