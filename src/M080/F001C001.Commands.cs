/*
 * Maintains the goods rows of one goods group in a grid with paging. LoadData fills the colour
 * combo for currcolorGroupID, reloads the FGT_Goods rows for goodsgroupid and filters bsGoods to
 * that group. A change of focused row packs the row's keys into GoodsInfo, which invokes the
 * handlers stored in uc through OnGoodsValueChanged. Search builds SQL from the search boxes,
 * loads the first page and counts the total for the pager mydn; GetPage loads further pages with
 * the same filters. ColumnChanged upper-cases codes and, for unsaved rows, builds GoodsName and
 * HelpCode. Delete passes the selected IDs to a stored procedure and then marks those rows
 * IsDeleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace P005.M080
{
    public partial class F001C001 : ModuleControl
    {
        /// <summary>
        /// LoadData also calls this with null arguments. The GoodsInfo part then runs, but reading
        /// e.FocusedRowHandle throws into the empty catch, so the pager text, the date editor and
        /// the size-group picker are not updated on that path.
        /// </summary>
        private void gv_Goods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                DataRowView dr = (DataRowView)bsGoods.Current;
                Hashtable ht;
                if (bsGoods.Current != null)
                {
                    ht = new Hashtable();
                    ht.Add("GoodsID", dr["GoodsID"]);
                    ht.Add("GoodsGroupID", dr["GoodsGroupID"]);
                    ht.Add("GoodsName", dr["GoodsName"]);
                    ht.Add("GoodsCode", dr["GoodsCode"]);
                    ht.Add("GSizeGID", dr["GSizeGID"]);
                    ht.Add("Color", dr["Color"]);
                    GoodsInfo = ht;
                    Console.WriteLine(string.Format("ID:{2}, Name;{0}, `Color:{1}", dr["GoodsName"], dr["Color"],dr["GoodsID"]));
                }

                // The pager shows a 1-based number: handle 0 displays 1.
                mydn.DispalyText(e.FocusedRowHandle + 1);

                DataRow r = gv_Goods.GetDataRow(e.FocusedRowHandle);
                // The add date stays editable only while ImportDate is DBNull. A negative handle
                // makes GetDataRow return null, and the exception ends the method in the catch.
                de_AddDate.Enabled = r["ImportDate"] is System.DBNull;

                string sql1 = "select IsUse from  FGT_GoodsGroup where FGT_GoodsGroup.GoodsGroupID = '"
                    + goodsgroupid.ToString() + "' ";
                // The query uses the field goodsgroupid, not the row's GoodsGroupID. If the group
                // is missing, Rows[0] throws and the picker keeps its previous state.
                DataRow dr1 = da.DataSetLoad(User.HostName, "FGT_GoodsGroup", sql1).Tables["FGT_GoodsGroup"].Rows[0];
                // A bool DataRow value prints as "True", so the size-group picker is locked while
                // the group's IsUse is true.
                if (dr1["IsUse"].ToString() == "True")
                    pceb_GSizeG.Enabled = false;
                else
                    pceb_GSizeG.Enabled = true;
            }
            catch
            { }
        }

        private void rick_IsSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the checkbox at once so IsSelect is in the row before Delete selects on it.
            gv_Goods.CloseEditor();
        }

        private void pceb_GSizeG_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {

            if (bsGoods.Current != null)
            {
                // Rebuilds GoodsInfo from the current row so subscribers are notified after the
                // size-group popup returns.
                Hashtable ht = new Hashtable();
                DataRowView dr = (DataRowView)bsGoods.Current;
                ht.Add("GoodsID", dr["GoodsID"]);
                ht.Add("GoodsGroupID", dr["GoodsGroupID"]);
                ht.Add("GoodsName", dr["GoodsName"]);
                ht.Add("GoodsCode", dr["GoodsCode"]);
                ht.Add("GSizeGID", dr["GSizeGID"]);
                ht.Add("Color", dr["Color"]);
                GoodsInfo = ht;
            }
        }

        private void txtgoodscode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage return that the Enter key produces.
            if (e.KeyChar == 13)
            {
                Search();
            }
        }

        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Each write below sets flag first, so the nested ColumnChanged for that write skips
            // its work. The nested call then clears flag, so the next write is handled in full.
            if (!flag)
            {
                if (e.Column.ColumnName == "GoodsCode")
                {
                    if (e.Row["GoodsCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["GoodsCode"] = e.Row["GoodsCode"].ToString().ToUpper();
                    }
                }

                // Only unsaved rows get a generated name. Example: brand text "BR", FactoryCode
                // "A12" and Color "Red" give GoodsName "BRA12Red". The HelpCode write that follows
                // causes a full pass that changes nothing.
                if (e.Row.RowState == DataRowState.Added)
                {
                    switch (e.Column.ColumnName)
                    {
                        case "FactoryCode":
                        case "Color":
                            flag = true;
                            e.Row["GoodsName"] = txt_Brand.Text + e.Row["FactoryCode"].ToString() + e.Row["Color"].ToString();//商品名 = 品牌 + 厂家货号+ 颜色
                            e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["GoodsName"].ToString());
                            break;
                    }
                }
                if (e.Column.ColumnName == "GoodsName")
                {
                    flag = true;
                    // Needed because the GoodsName write above is skipped by the nested handler,
                    // so HelpCode is recomputed here.
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["GoodsName"].ToString());
                }
                // Closes the grid editor after every column change.
                gv_Goods.CloseEditor();
            }
            flag = false;
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter on GoodsStatusID in the last row appends a row and jumps to its
                    // FactoryCode. A null FocusedColumn throws into the empty catch.
                    if (gv_Goods.FocusedColumn.FieldName == "GoodsStatusID" && gv_Goods.IsLastRow)
                    {
                        Add();
                        gv_Goods.MoveLast();
                        gv_Goods.FocusedColumn = gv_Goods.Columns["FactoryCode"];
                    }
                }
            }
            catch
            { }
        }

        public override bool Save()
        {
            gv_Goods.CloseEditor();
            gv_Goods.Focus();
            // Iterates the filtered view, so only rows of the current group with pending changes
            // are checked, and the first missing field stops the save. Price, Discount and
            // CostPrice fail only when DBNull, because Add fills them; -1 is the "not chosen"
            // value that Add puts in BrandID, BBTypeID and GSizeGID.
            foreach (DataRowView dr in bsGoods)
            {
                if (dr.Row.RowState == DataRowState.Unchanged) continue;
                if (dr["GoodsCode"].ToString() == "")
                {
                    MessageBox.Show("款号为必填项，不能为空！");
                    return false;
                }
                if (dr["GoodsName"].ToString() == "")
                {
                    MessageBox.Show("款式名称为必填项，不能为空！");
                    return false;
                }
                if (dr["Color"].ToString() == "")
                {
                    MessageBox.Show("颜色为必填项，不能为空！");
                    return false;
                }
                if (dr["Price"].ToString() == "")
                {
                    MessageBox.Show("零售价为必填项，不能为空！");
                    return false;
                }
                if (dr["Discount"].ToString() == "")
                {
                    MessageBox.Show("折扣为必填项，不能为空！");
                    return false;
                }
                if (dr["CostPrice"].ToString() == "")
                {
                    MessageBox.Show("标准成本为必填项，不能为空！");
                    return false;
                }
                if (dr["BrandID"].ToString() == "-1")
                {
                    MessageBox.Show("品牌为必填项，不能为空！");
                    return false;
                }
                if (dr["BBTypeID"].ToString() == "-1")
                {
                    MessageBox.Show("大类为必填项，不能为空！");
                    return false;
                }
                if (dr["GSizeGID"].ToString() == "-1")
                {
                    MessageBox.Show("尺码组为必填项，不能为空！");
                    return false;
                }
            }
            return true;
        }

        #region ModuleControl 成员
        public void LoadData()
        {
            try
            {
                // Colour rows are cached per colour group and are fetched from the server only
                // when none are present for currcolorGroupID.
                DataRow[] dr = ds.Tables["FGD_GoodsColorGroupMap"].Select("ColorGroupID = '" + currcolorGroupID + "'");
                if (dr.Length == 0)
                {
                    string sql = string.Format(@"select FGD_GoodsColorGroupMap.*, FGD_GoodsColor.Code, FGD_GoodsColor.Name, FGD_GoodsColor.HelpCode from FGD_GoodsColorGroupMap 
                        left join FGD_GoodsColor on FGD_GoodsColorGroupMap.ColorID=FGD_GoodsColor.ID where FGD_GoodsColorGroupMap.ColorGroupID={0}", currcolorGroupID);
                    ds.Merge(da.DataSetLoad(User.HostName, "FGD_GoodsColorGroupMap", sql));
                }

                // Both Value and Description are the colour name, so the Color column stores
                // names.
                ricb_Color.Items.Clear();
                dr = ds.Tables["FGD_GoodsColorGroupMap"].Select("ColorGroupID = '" + currcolorGroupID + "'");
                foreach (DataRow r in dr)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem ricbi = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    ricbi.Value = r["Name"];
                    ricbi.Description = r["Name"].ToString();
                    ricb_Color.Items.Add(ricbi);
                }

                // The table is cleared just before the Select, so dr1 is always empty and the
                // group's goods are always reloaded; any unsaved goods edits are discarded.
                ds.Tables["FGT_Goods"].Clear();
                DataRow[] dr1 = ds.Tables["FGT_Goods"].Select("GoodsGroupID = '" + goodsgroupid + "'");
                if (dr1.Length == 0)
                {
                    sqlStr = sql;
                    sqlStr += " and FGT_Goods.GoodsGroupID = '"
                        + goodsgroupid.ToString() + "' ";
                    ds.Merge(da.DataSetLoad(User.HostName, "FGT_Goods", sqlStr));
                }

                string strFilter = "GoodsGroupID = '" + goodsgroupid + "'";
                bool flag;
                // This local flag hides the field of the same name. The position is reset only
                // when the group filter text changes. Example: switching from group 3 to 5 moves
                // to the first row and republishes GoodsInfo, while showing group 5 again keeps
                // the position.
                flag = bsGoods.Filter != strFilter;
                bsGoods.Filter = strFilter;
                if (flag)
                {
                    bsGoods.MoveFirst();
                    gv_Goods_FocusedRowChanged(null, null);
                }
            }
            catch
            { }
        }

        public override void ShowControl()
        {
            LoadData();
        }
        #endregion

        #region 按钮事件
        protected override void GetGridLayout()
        {
            base.GetGridLayout();
            //设置权限
            gv_Goods.Columns["Price"].Visible = PermissionManage.Permission(this.SheetCode + "011", false);
            gv_Goods.Columns["Discount"].Visible = PermissionManage.Permission(this.SheetCode + "011", false); ;
            gv_Goods.Columns["DiscPrice"].Visible = PermissionManage.Permission(this.SheetCode + "011", false);
            gv_Goods.Columns["CostPrice"].Visible = PermissionManage.Permission(this.SheetCode + "012", false);
            gv_Goods.Columns["PresetPrice1"].Visible = PermissionManage.Permission(this.SheetCode + "013", false);
            gv_Goods.Columns["PresetPrice2"].Visible = PermissionManage.Permission(this.SheetCode + "014", false);
            gv_Goods.Columns["PresetPrice3"].Visible = PermissionManage.Permission(this.SheetCode + "015", false);
            gv_Goods.Columns["PresetPrice4"].Visible = PermissionManage.Permission(this.SheetCode + "016", false);
            gv_Goods.Columns["PresetPrice5"].Visible = PermissionManage.Permission(this.SheetCode + "017", false);
            gv_Goods.Columns["VIPPrice"].Visible = PermissionManage.Permission(this.SheetCode + "018", false);
            gv_Goods.Columns["SpecialPrice"].Visible = PermissionManage.Permission(this.SheetCode + "019", false);
        }

        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FGT_Goods"].NewRow();
                // GoodsCode defaults to the text of the new server ID. Any failure, including
                // GetTableID, is swallowed and adds no row.
                dr["GoodsID"] = da.GetTableID(User.HostName, "FGT_Goods");
                dr["GoodsCode"] = dr["GoodsID"].ToString();
                dr["GoodsGroupID"] = goodsgroupid;
                dr["GoodsName"] = "";
                dr["Color"] = "";
                dr["Unit"] = "";
                dr["GoodsStatusID"] = 0;
                dr["Price"] = 0;
                dr["Discount"] = 100;
                dr["CostPrice"] = 0;
                dr["CostType"] = 0;
                dr["OnLineDate"] = User.Date;
                dr["IsNoGoods"] = false;
                dr["IsDeleted"] = false;
                // -1 with an empty name marks each lookup as not chosen; Save rejects it for
                // brand, big type and size group.
                dr["GSizeGID"] = -1;
                dr["GSizeGName"] = "";
                dr["BrandID"] = -1;
                dr["BrandName"] = "";
                dr["BBTypeID"] = -1;
                dr["BBTypeName"] = "";
                dr["BMTypeID"] = -1;
                dr["BMTypeName"] = "";
                dr["BSTypeID"] = -1;
                dr["BSTypeName"] = "";
                dr["SeriesID"] = -1;
                dr["SeriesName"] = "";
                dr["PostSeasonID"] = -1;
                dr["PostSeasonName"] = "";
                dr["DecadeID"] = -1;
                dr["DecadeName"] = "";
                dr["SeasonID"] = -1;
                dr["SeasonName"] = "";
                dr["GenderID"] = -1;
                dr["GenderName"] = "";
                dr["DivisionID"] = -1;
                dr["DivisionName"] = "";
                dr["ChannelID"] = -1;
                dr["ChannelName"] = "";
                dr["StoryID"] = -1;
                dr["StoryName"] = "";

                ds.Tables["FGT_Goods"].Rows.Add(dr);
                // The new row is appended to the table, and MoveLast focuses the view's last row.
                gv_Goods.MoveLast();
                gv_Goods.FocusedColumn = gv_Goods.Columns["FactoryCode"];//跳转到厂家货号而不是商品名称
            }
            catch
            { }

        }

        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel,
                   MessageBoxIcon.Asterisk);

                if (dr == DialogResult.OK)
                {
                    gv_Goods.CloseEditor();
                    string goodsid = "";

                    // Selection is read from the whole table, including rows hidden by the current
                    // filter. Rows whose IsSelect is DBNull are not selected.
                    DataRow[] goods = ds.Tables["FGT_Goods"].Select("IsSelect=true");
                    foreach (DataRow drs in goods)
                    {
                        goodsid += drs["GoodsID"] + ",";
                    }
                    // Example: IDs 11 and 12 give "11,12," and then "11,12".
                    goodsid = goodsid.Trim(new char[] { ',' });
                    if (goodsid != "")
                    {
                        // Rows are marked IsDeleted only when the procedure reports success; the
                        // new filter then hides them and drops the group filter.
                        if (da.ExecuteSP(User.HostName, "FGT_Goods_DELSECOND", "@GoodsID", new object[] { goodsid }))
                        {
                            DataRow[] ds3 = ds.Tables["FGT_Goods"].Select("IsSelect=true");
                            for (int i = 0; i < ds3.Length; i++)
                            {
                                ds3[i]["IsDeleted"] = true;
                            }
                            bsGoods.Filter = "IsDeleted=0";
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Rejects all pending changes in FGT_Goods, not only the delete flags.
                ds.Tables["FGT_Goods"].RejectChanges();
                MessageBox.Show(ex.Message, "系统提示");
            }
        }

        private static string EscapeSql(string value)
        {
            // Only quotes are doubled, so '%' and '_' typed in the search boxes still act as LIKE
            // wildcards.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 获得总记录数
        /// </summary>
        /// <returns></returns>
        private string GetTotal()
        {
            // Counts goods with the same text and category filters as Search, so the pager total
            // matches. An empty box or "*" adds no condition.
            string strSQLStr = @"select count(*) from FGT_Goods 
            where FGT_Goods.IsNoGoods = 0 
            and FGT_Goods.IsDeleted = 0 ";
            if (txtgoodscode.Text.Trim() != "")
            {
                strSQLStr += " and FGT_Goods.HelpCode like '%" + EscapeSql(txtgoodscode.Text.Trim()) + "%' ";
            }
            if (txtgoodsname.Text.Trim() != "")
            {
                strSQLStr += " and FGT_Goods.goodsname like '%" + EscapeSql(txtgoodsname.Text.Trim()) + "%' ";
            }
            if (pcce_SearchBrand.Text != "")
            {
                if (pcce_SearchBrand.Text != "*")
                {
                    strSQLStr += " and FGT_Goods.BrandID=" + pcce_SearchBrand.ValueList["BrandID"];
                }
            }
            if (pcce_SearchBBType.Text != "")
            {
                if (pcce_SearchBBType.Text != "*")
                {
                    strSQLStr += " and FGT_Goods.BBTypeID=" + pcce_SearchBBType.ValueList["BBTypeID"];
                }
            }
            if (pceb_SearchBMType.Text != "")
            {
                if (pceb_SearchBMType.Text != "*")
                {
                    strSQLStr += " and FGT_Goods.BMTypeID=" + pceb_SearchBMType.ValueList["BMTypeID"];
                }
            }
            if (pceb_SearchBSType.Text != "")
            {
                if (pceb_SearchBSType.Text != "*")
                {
                    strSQLStr += " and FGT_Goods.BSTypeID=" + pceb_SearchBSType.ValueList["BSTypeID"];
                }
            }
            return strSQLStr;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            int ret = 0;
            if (DataSetChangeEvent != null)
            {
                ret = DataSetChangeEvent();
            }

            // A result of 1 or 2 from DataSetChangeEvent leaves the current rows untouched.
            if (ret == 2 || ret == 1)
            {
                return;
            }

            sqlStr = sql;
            if (txtgoodscode.Text.Trim() != "")
            {
                sqlStr += " and FGT_Goods.HelpCode like '%" + EscapeSql(txtgoodscode.Text.Trim()) + "%' ";
            }
            if (txtgoodsname.Text.Trim() != "")
            {
                sqlStr += " and FGT_Goods.goodsname like '%" + EscapeSql(txtgoodsname.Text.Trim()) + "%' ";
            }
            AddCategoryFilters();
            // Clears every table in the DataSet, including the colour map, so LoadData fetches the
            // colours again.
            ds.Clear();
            // The first page starts at row 0 and holds User.InitPageSize rows; later pages come
            // from GetPage.
            ds.Merge(da.DataSetLoadByPage(User.HostName, "FGT_Goods", sqlStr,0, User.InitPageSize));
            mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName,GetTotal()));
            mydn.DispalyText(1);
            // Reset so that a later build starts from sql again.
            sqlStr = "";
        }

        /// <summary>Adds the brand, category picked in the search boxes to sqlStr; Search and the pager use the same filters.</summary>
        private void AddCategoryFilters()
        {
            if (pcce_SearchBrand.Text != "")
            {
                if (pcce_SearchBrand.Text != "*")
                {
                    sqlStr += " and FGD_Brand.ID=" + pcce_SearchBrand.ValueList["BrandID"];
                }
            }
            if (pcce_SearchBBType.Text != "")
            {
                if (pcce_SearchBBType.Text != "*")
                {
                    sqlStr += " and FGT_Goods.BBTypeID=" + pcce_SearchBBType.ValueList["BBTypeID"];
                }
            }
            if (pceb_SearchBMType.Text != "")
            {
                if (pceb_SearchBMType.Text != "*")
                {
                    sqlStr += " and FGT_Goods.BMTypeID=" + pceb_SearchBMType.ValueList["BMTypeID"];
                }
            }
            if (pceb_SearchBSType.Text != "")
            {
                if (pceb_SearchBSType.Text != "*")
                {
                    sqlStr += " and FGT_Goods.BSTypeID=" + pceb_SearchBSType.ValueList["BSTypeID"];
                }
            }
        }

        //分页
        private DataTable GetPage()
        {
            int ret = 0;
            if (DataSetChangeEvent != null)
            {
                ret = DataSetChangeEvent();
            }

            if (ret == 2 || ret == 1)
            {
                // The same table object is returned whether or not a page was loaded.
                return ds.Tables["FGT_Goods"];
            }
            sqlStr = sql;
            if (txtgoodscode.Text.Trim() != "")
            {
                sqlStr += " and FGT_Goods.HelpCode like '%" + EscapeSql(txtgoodscode.Text.Trim()) + "%' ";
            }
            if (txtgoodsname.Text.Trim() != "")
            {
                sqlStr += " and FGT_Goods.goodsname like '%" + EscapeSql(txtgoodsname.Text.Trim()) + "%' ";
            }
            AddCategoryFilters();
            // No Clear here: the page from mydn.StartRow, holding mydn.MaxRows rows, is merged
            // into the rows already loaded.
            ds.Merge(da.DataSetLoadByPage(User.HostName, "FGT_Goods", sqlStr, mydn.StartRow, mydn.MaxRows));
            sqlStr = "";
            return ds.Tables["FGT_Goods"];
        }
        #endregion

        #region 自定义事件

        public event EventHandler OnGoodsValueChanged
        {
            add
            {
                // Compare-and-swap loop: if another thread replaced uc between the read and the
                // exchange, the loop retries with the newer delegate, so no subscription is lost.
                EventHandler e = uc;
                EventHandler e2;
                do
                {
                    e2 = e;
                    EventHandler value2 = (EventHandler)Delegate.Combine(e2, value);
                    e = Interlocked.CompareExchange<EventHandler>(ref uc, value2, e2);
                }
                while (e != e2);
            }
            remove
            {
                EventHandler e = uc;
                EventHandler e2;
                do
                {
                    e2 = e;
                    EventHandler value2 = (EventHandler)Delegate.Remove(e2, value);
                    e = Interlocked.CompareExchange<EventHandler>(ref uc, value2, e2);
                }
                while (e != e2);
            }
        }

        public Hashtable GoodsInfo
        {
            set
            {
                // Every assignment invokes the subscribers, even when the same goods are assigned
                // again.
                goodsInfo = value;
                if (uc != null)
                {
                    uc(this, new EventArgs());
                }
            }
            get
            {
                return goodsInfo;
            }
        }
        #endregion

        private void ce_All_CheckedChanged(object sender, EventArgs e)
        {
            bool check = ce_All.Checked;
            // Sets IsSelect on every row of the table, including rows hidden by the filter, and
            // Delete acts on all of them.
            for (int i = 0; i < ds.Tables["FGT_Goods"].Rows.Count; i++)
            {
                ds.Tables["FGT_Goods"].Rows[i]["IsSelect"] = check;
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(gv_Goods, "5080");
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void mydn_Click(object sender, EventArgs e)
        {

        }

        private void mydn_Click_1(object sender, EventArgs e)
        {

        }

        private void pcbe_Brand_EditValueChanged(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is no row to rename.
            if (gv_Goods.FocusedRowHandle < 0) return;//防止没有商品情况下添加颜色
            DataRow dr = gv_Goods.GetDataRow(gv_Goods.FocusedRowHandle);
            // Only unsaved rows are renamed, with the same brand + factory code + colour rule as
            // ColumnChanged.
            if (dr.RowState == DataRowState.Added)
            {
                dr["GoodsName"] = txt_Brand.Text + dr["FactoryCode"].ToString() + dr["Color"].ToString();//商品名 = 品牌 + 厂家货号+ 颜色
                dr["HelpCode"] = HelpCode.getHelpCode(dr["GoodsName"].ToString());
            }
        }

        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "5080", "商品档案", 0, "" };
            // The cast throws if the created object is not an F001; a null result shows nothing.
            P001.M050.F001 f = (P001.M050.F001)(ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", obj));
            if (f != null)
            {
                f.MdiParent = User.ParentForm;
                f.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
