/*
 * Loads goods rows from the FGT_Goods table page by page into a shared data set, filtered by the
 * code and name text boxes. Search and GetPage both call DataSetChangeEvent first and skip the
 * load when it returns 1 or 2. Search clears the set and resets the pager's total, while GetPage
 * merges the next page. BuildCondition appends LIKE clauses to the base sql.
 */
namespace P005.M080
{
    public partial class F002C001 : HX.PublicModule.ModuleControl
    {
        public override void Search()
        {
            int changeState = 0;
            if (DataSetChangeEvent != null)
            {
                changeState = DataSetChangeEvent();
            }
            // A result of 1 or 2 leaves the current rows in ds unchanged.
            if (changeState == 1 || changeState == 2)
            {
                return;
            }

            sqlStr = BuildCondition();
            // Clearing first drops earlier pages; GetPage merges without clearing, so its pages
            // accumulate.
            ds.Clear();
            ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_Goods", sqlStr, 0, ClientSys.User.InitPageSize));
            bsGoods.Filter = "IsDeleted = false";
            mydn.TotalRows = System.Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, GetTotal()));
            mydn.DispalyText(1);
            sqlStr = "";
        }

        private System.Data.DataTable GetPage()
        {
            int changeState = 0;
            if (DataSetChangeEvent != null)
            {
                changeState = DataSetChangeEvent();
            }
            if (changeState != 1 && changeState != 2)
            {
                sqlStr = BuildCondition();
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_Goods", sqlStr, mydn.StartRow, mydn.MaxRows));
                bsGoods.Filter = "IsDeleted = false";
                sqlStr = "";
            }
            return ds.Tables["FGT_Goods"];
        }

        private string BuildCondition()
        {
            string condition = sql;
            string code = txtgoodscode.Text.Trim();
            if (code != "")
            {
                // For example, code A'B becomes "and FGT_Goods.goodscode like '%A''B%'".
                condition += " and FGT_Goods.goodscode like '%" + EscapeSqlLiteral(code) + "%'";
            }
            string name = txtgoodsname.Text.Trim();
            if (name != "")
            {
                condition += " and FGT_Goods.goodsname like '%" + EscapeSqlLiteral(name) + "%'";
            }
            return condition;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubling each single quote keeps the typed text inside the quoted literal.
            return value.Replace("'", "''");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ExportDetailToExcel(gv_Goods, "5081");
        }

    }
}
