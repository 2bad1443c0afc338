/*
 * Caches SYS_Option as a case-insensitive map from code to value. The map is loaded on first read
 * and replaced whole by LoadOption. GetSumFormat turns an option into a composite format string
 * for totals.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ClientUtility
{
    /// <summary>系统选项，存于表 SYS_Option（OptionCode, OptionName, OptionValue）；第一次使用时装载。</summary>
    public static class SysOptionManage
    {
        private static Dictionary<string, string> options;

        public static void LoadOption()
        {
            DataSet d = ClientSys.User.RemotingFactory.CreatePDataAccess().DataSetLoad(ClientSys.User.HostName, "SYS_Option",
                "select OptionCode, OptionValue from SYS_Option");
            Dictionary<string, string> o = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow r in d.Tables["SYS_Option"].Rows)
                o[r["OptionCode"].ToString()] = r["OptionValue"] == DBNull.Value ? "" : r["OptionValue"].ToString();
            options = o;
        }

        /// <summary>选项 optionCode 的值；没有这个选项时为空串。</summary>
        public static string GetStringOption(string optionCode)
        {
            if (options == null) LoadOption();
            string v;
            return options.TryGetValue(optionCode ?? "", out v) ? v : "";
        }

        /// <summary>合计项的显示格式：选项 code 的值为小数位数（如 1001 数量、1003 金额、1005 积分），缺省 2 位。</summary>
        public static string GetSumFormat(string code)
        {
            int digits;
            // A non-numeric, negative or over-10 value falls back to 2: "3" gives "{0:N3}", and ""
            // gives "{0:N2}".
            if (!int.TryParse(GetStringOption(code), out digits) || digits < 0 || digits > 10) digits = 2;
            return "{0:N" + digits + "}";
        }
    }
}
