/*
 * Finds form types by name in every assembly loaded in the current application domain, and shows a
 * message when a form cannot be made. Open never creates a form: it looks up the sheet type's name
 * in BD_SheetType and shows a message naming it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace ClientUtility
{
    /// <summary>按类型名称从已装载的程序集创建窗体；单据类型的窗体不在本程序中时给出提示。</summary>
    public static class SheetManage
    {
        /// <summary>
        /// 打开单据类型 sheetTypeId 的单据（args 为其构造参数，如 {单据ID}）。各单据窗体属于其他模块，不在本程序中：
        /// 提示单据类型的名称（取自 BD_SheetType）。
        /// </summary>
        public static void Open(string sheetTypeId, object[] args, Form mdiParent)
        {
            string name = sheetTypeId;
            DataSet d = ClientSys.User.RemotingFactory.CreatePDataAccess().DataSetLoad(ClientSys.User.HostName, "BD_SheetType", "select ID, Name from BD_SheetType");
            foreach (DataRow r in d.Tables["BD_SheetType"].Rows)
                if (r["ID"].ToString() == sheetTypeId) name = sheetTypeId + "、" + r["Name"];
            MessageBox.Show("单据“" + name + "”的窗体不在本程序中，无法打开。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>创建类型 typeName（在 dllName 中）的实例；类型不在本程序中时提示并返回 null。</summary>
        public static object CreateInstance(string dllName, string typeName, object[] args)
        {
            Type t = FindType(typeName);
            if (t == null)
            {
                MessageBox.Show("窗体“" + typeName + "”（" + dllName + "）不在本程序中。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return Activator.CreateInstance(t, args);
        }

        private static Type FindType(string typeName)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                // With false, GetType returns null instead of throwing, and the first assembly
                // that defines the name wins.
                Type t = a.GetType(typeName, false);
                if (t != null) return t;
            }
            return null;
        }
    }
}
