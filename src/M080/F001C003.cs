/*
 * Lists goods rows flagged deleted (IsDeleted=1, IsNoGoods=0) with their lookup names, and lets
 * the user tick rows to either reactivate them or delete them and save. Search fills the control's
 * own dataset and LoadControl binds the grid to it through bsGoods. The IsSelect tick column
 * drives both btnActive_Click and Delete. Edits are committed at once by the ColumnChanged and
 * CheckedChanged handlers, so Select("IsSelect=true") sees each tick.
 */
using System;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;
using RemotingUtility;
using System.Data;
using ClientUtility;
using P001.M000;
using ERPInterface.Model;

namespace P005.M080
{
    public partial class F001C003 : ModuleControl
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, so Search, reactivation and
        /// Delete need the two-argument constructor.
        /// </summary>
        private IRDataAccess da = null;
        private BindingSource bsGoods = new BindingSource();
        /// <summary>
        /// The control's own DSF001 instance, not the dataset passed to the base constructor; every
        /// query, tick and save here works on it.
        /// </summary>
        DataSet dset = new DSF001();

        public F001C003()
        {
            InitializeComponent();
        }

        public F001C003(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            //绑定BindingSource
            bsGoods.DataSource = dset;
            bsGoods.DataMember = "FGT_Goods";

            //Grid的DataSourece属性绑定
            gc_Goods.DataSource = bsGoods;

            //对基类的属性赋值
            GridViewObjs = new object[] { gv_Goods };
            BindingSourceObjs = new object[] { bsGoods };

            //事件绑定
            dset.Tables["FGT_Goods"].ColumnChanged += new DataColumnChangeEventHandler(F001C003_ColumnChanged);
            this.rick_IsSelect.CheckedChanged+=new EventHandler(rick_IsSelect_CheckedChanged);
        }

        void F001C003_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Ends the row's edit after every column change, so the new value becomes the row's
            // current version, which DataTable.Select and the save then read.
            e.Row.EndEdit();
        }
        /// <summary>
        /// 将check的修改值成功传入datatable中
        /// </summary>
        void rick_IsSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Closing the editor on each click writes the tick into the row right away instead of
            // when focus leaves the cell, so a button pressed straight after still finds the row
            // ticked.
            gv_Goods.CloseEditor();
        }
        //检索
        public override void Search()
        {
            //组合SQL语句
            string sql = "Select FGT_Goods.*,FGD_Brand.Name AS BrandName,FGD_BrandBigType.Name AS BBTypeName,"
                    + "FGD_BrandSmallType.Name AS BSTypeName, FGD_BrandMidType.Name AS BMTypeName,  "
                    + "FGD_GoodsSizeGroup.Name AS GSizeGName,FGD_SeriesType.Name AS SeriesName,FGD_PostSeasonType.Name AS PostSeasonName, FGD_DecadeType.Name AS DecadeName, FGD_SeasonType.Name AS SeasonName, FGD_GenderType.Name AS GenderName,"
                    + "FGD_DivisionType.Name AS DivisionName, FGD_ChannelType.Name AS ChannelName, FGD_StoryType.Name AS StoryName "
                    + "From FGT_Goods  "
                    + "Left Join FGD_Brand On FGD_Brand.ID = FGT_Goods.BrandID "
                    + "Left Join FGD_BrandBigType On FGD_BrandBigType.ID = FGT_Goods.BBTypeID  "
                    + "Left Join FGD_BrandMidType On FGD_BrandMidType.ID = FGT_Goods.BMTypeID  "
                    + "Left Join FGD_BrandSmallType On FGD_BrandSmallType.ID = FGT_Goods.BSTypeID  "
                    + "Left Join FGD_GoodsSizeGroup On FGD_GoodsSizeGroup.ID = FGT_Goods.GSizeGID  "
                    + "Left Join FGD_SeriesType On FGD_SeriesType.ID = FGT_Goods.SeriesID  "
                    + "Left Join FGD_PostSeasonType On FGD_PostSeasonType.ID = FGT_Goods.PostSeasonID  "
                    + "Left Join FGD_DecadeType On FGD_DecadeType.ID = FGT_Goods.DecadeID  "
                    + "Left Join FGD_SeasonType On FGD_SeasonType.ID = FGT_Goods.SeasonID  "
                    + "Left Join FGD_GenderType On FGD_GenderType.ID = FGT_Goods.GenderID  "
                    + "Left Join FGD_DivisionType On FGD_DivisionType.ID = FGT_Goods.DivisionID  "
                    + "Left Join FGD_ChannelType On FGD_ChannelType.ID = FGT_Goods.ChannelID  "
                    + "Left Join FGD_StoryType On FGD_StoryType.ID = FGT_Goods.StoryID  "
                    + "where FGT_Goods.IsNoGoods = 0 and FGT_Goods.IsDeleted=1";
            // Each non-empty box adds a substring LIKE condition, with single quotes doubled so a
            // typed quote stays inside the string literal; for example, typing A'1 adds GoodsCode
            // like '%A''1%'.
            if (textEditGoodsID.Text.Trim() != "")
            {
                sql += " and FGT_Goods.GoodsCode like '%" + textEditGoodsID.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (textEditGoodsName.Text.Trim() != "")
            {
                sql += " and FGT_Goods.GoodsName like '%" + textEditGoodsName.Text.Trim().Replace("'", "''") + "%' ";
            }

            //执行sql语句，并将结果返回给数据集dset
            dset.Clear();
            // Clearing first leaves only this query's rows. Merge copies the loaded FGT_Goods
            // table into dset, and because the dset object itself is kept, the bindings stay
            // attached.
            dset.Merge(da.DataSetLoad(User.HostName, "FGT_Goods", sql));
        }

        private void ce_All_CheckedChanged(object sender, EventArgs e)
        {
            bool b = ce_All.Checked;
            // Sets IsSelect on every row of the table, including rows that the bsGoods filter
            // hides from the grid.
            for (int i = 0; i < dset.Tables["FGT_Goods"].Rows.Count; i++)
            {
                dset.Tables["FGT_Goods"].Rows[i]["IsSelect"] = b;
            }
        }

        private void btnActive_Click(object sender, EventArgs e)
        {
            DataRow[] drs=dset.Tables["FGT_Goods"].Select("IsSelect=true");
            foreach (DataRow dr in drs)
            {
                // Clearing IsDeleted reactivates the row, and clearing IsSelect removes the tick
                // before the save.
                dr["IsDeleted"] = false;
                dr["IsSelect"] = false;
            }
            Utility.Save(da, dset, new string[] { "FGT_Goods" },false);
            // The filter hides rows whose IsDeleted was just cleared, so reactivated goods
            // disappear from the list without a new search.
            bsGoods.Filter = "IsDeleted=1";
        }


        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    // Only ticked rows are affected; they are marked Deleted in the table, and the
                    // save below then sends those changes.
                    DataRow[] dRows = dset.Tables["FGT_Goods"].Select("IsSelect=true");
                    for (int i = 0; i < dRows.Length; i++)
                    {
                        dRows[i].Delete();
                    }
                    Utility.Save(da, dset, new String[] { "FGT_Goods" }, false);
                    bsGoods.Filter = "IsDeleted=1";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Goods, "5083");
        }

		
	}
}
