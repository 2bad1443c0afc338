/*
 * Edits the codes of one goods item in a grid and shows each code's per-storage prices beside it.
 * SetGoods must run first: it records the goods ID, name and code prefix and sets up the size
 * popup. LoadControl binds bsGoodsCode to the FGT_GoodsCode table of the shared DataSet, and
 * ShowControl filters that binding to the current goods. A code is either built from goodsCode
 * plus the chosen size code, when flag is true, or typed by hand. Save only checks the changed
 * rows for empty codes and duplicate barcodes. Moving the focus to a code row reloads the storage
 * price grid for it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;
using ClientSys;
using HX.PublicModule;
using ClientUtility;
using Model = ERPInterface.Model;
using P001.M080;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using P001.M010;

namespace P005.M080
{
    public partial class F001C002 : ModuleControl
    {

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Goods;
        private DevExpress.XtraEditors.RadioGroup rdo_CreateCode;
        private DevExpress.XtraEditors.SimpleButton btn_Ref;
        private ImageList imageList1;
        private DevExpress.XtraEditors.CheckEdit ce_All;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        /// <summary>
        /// Runs every database query and hands out new row IDs; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// Feeds both the code grid and the size popup; its filter limits the grid to rows of
        /// goodsid.
        /// </summary>
        private BindingSource bsGoodsCode = new BindingSource();
        /// <summary>
        /// Stays -1 until SetGoods runs, and is used in every GoodsID filter and query.
        /// </summary>
        private int goodsid = -1;
        private string goodsname = "";
        /// <summary>
        /// Prefix for generated codes, for example "A01" with size code "XL" gives "A01-XL".
        /// </summary>
        private string goodsCode = "";
        private string sizeID = "";
        /// <summary>
        /// Only the popup result handler reads this; the refresh button rebuilds codes whatever its
        /// value.
        /// </summary>
        private bool flag = true;//点击创建条码判断 true为自动创建 false 为手动选择创建
        /// <summary>
        /// Prefix of the permission keys checked in GetGridLayout; the three-argument constructor
        /// replaces it.
        /// </summary>
        protected string SheetCode = "5180";//选择款号模块编码
        /// <summary>
        /// Filled by GetGoodsCode with every non-deleted code row of all goods.
        /// </summary>
        private DataTable dtGoodsCode = null;
        private DevExpress.XtraGrid.GridControl gcStorage;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSto;
        private GridColumn gridColumn仓库;
        private GridColumn gridColumn仓库名称;
        private GridColumn colBalPrice2;
        private RepositoryItemTextEditDecimal rite_Price_1;
        private RepositoryItemTextEditDecimal rite_VIPPrice;
        private GridColumn colStoID;
        private RepositoryItemTextEditDecimal rite_Amount_1;
        private RepositoryItemTextEditDecimal rite_Quantity_1;
        private GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl gc_GoodsCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsCode;
        private GridColumn colGCodeID;
        private GridColumn colGCodeCode;
        private GridColumn colRemark;
        private GridColumn colPrice;
        private RepositoryItemTextEditDecimal rite_Price;
        private GridColumn colCostPrice;
        private GridColumn colDiscount;
        private RepositoryItemTextEditDecimal rite_Discount;
        private GridColumn colDiscPrice;
        private GridColumn colGSizeName;
        private GridColumn colIsSelected;
        private GridColumn colBarCode;
        private GridColumn colGSizeCode;
        private RepositoryItemPopupContainerEditBase popupContainerEdit;
        private GridColumn colVIPPrice;

        public F001C002()
        {
            InitializeComponent();
        }
        public F001C002(IRDataAccess da, DataSet ds,string sheetcode)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            SheetCode = sheetcode;
        }
        /// <summary>
        /// 待添加款码的商品
        /// </summary>
        public void SetGoods(int goodsid, string goodsname,string goodsCode ,string sizeID ,string color)
        {
            this.goodsid = goodsid;
            this.goodsname = goodsname;
            this.goodsCode = goodsCode;
            this.sizeID = sizeID;
            // For example, goodsCode "A01", name "Shirt" and color "Red" show "A01—Shirt-Red"; an
            // empty goodsCode shows only the name.
            this.txt_Goods.Text = goodsCode == "" ? goodsname : goodsCode + "—" + goodsname + "-" + color;
            this.popupContainerEdit.DataSource = bsGoodsCode;
            this.popupContainerEdit.DataMember = "GSizeCode";            
            this.popupContainerEdit.FieldsList = new Fields[] { new Fields("GSizeID","SizeID"), new Fields("GSizeName", "SizeName"),  new Fields("GSizeCode", "SizeCode") };
            this.popupContainerEdit.PopupTypeStyle = PopupType.Size;
            // Single quotes are doubled before sizeID is placed in the clause, so "G1" gives "
            // where groupid='G1'"; an empty sizeID sets the string to "-1".
            this.popupContainerEdit.WhereString = sizeID == "" ? "-1" : " where groupid='" + sizeID.Replace("'", "''") + "'";
            this.popupContainerEdit.IsQuery = true;
            // Calls the popup's query handler directly, with null sender and arguments, after all
            // the settings above are in place.
            this.popupContainerEdit.RepositoryItemPopupContainerEditBase_QueryPopUp(null, null);
        }
        /// <summary>
        /// 当控件被调用的时候，外部自定义赋值代码；
        /// </summary>
        public override void LoadControl()
        {
            // The grid binds through bsGoodsCode rather than the table, so the GoodsID filter set
            // in ShowControl applies to it.
            bsGoodsCode.DataSource = ds;
            bsGoodsCode.DataMember = "FGT_GoodsCode";
            this.gc_GoodsCode.DataSource = bsGoodsCode;

            gv_GoodsCode.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new object[] { gv_GoodsCode };
            this.BindingSourceObjs = new object[] { bsGoodsCode };
            this.rite_Price.DecimalType = "1002";
            this.rite_Discount.DecimalType = "1004";
            // Once a size is picked, the handler below can fill in the code of the focused row.
            popupContainerEdit.QueryResultValue += new QueryResultValueEventHandler(popupContainerEdit_QueryResultValue);
        }

        /// <summary>
        /// 选择尺寸后，自动生成款码
        /// </summary>
        void popupContainerEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // Reads the focused row's GSizeCode after the popup has written it: goodsCode "A01"
            // and size "XL" give "A01-XL". In manual mode the code is left as typed.
            if (flag)
                this.gv_GoodsCode.GetDataRow(this.gv_GoodsCode.FocusedRowHandle)["GCodeCode"] = goodsCode + "-" + this.gv_GoodsCode.GetDataRow(this.gv_GoodsCode.FocusedRowHandle)["GSizeCode"];
        }

        /// <summary>
        /// 回车换行
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The two checks run in turn: Enter on Discount jumps to CostPrice. Enter on
                // Remark in the last row adds a new row and focuses its code cell. Any exception,
                // such as there being no focused column, is ignored.
                if (e.KeyCode == Keys.Enter)
                {
                    if (this.gv_GoodsCode.FocusedColumn.FieldName == "Discount")
                    {
                        this.gv_GoodsCode.FocusedColumn = this.gv_GoodsCode.Columns["CostPrice"];
                    }
                    if (this.gv_GoodsCode.FocusedColumn.FieldName == "Remark")
                    {
                        bool lastRow = this.gv_GoodsCode.IsLastRow;
                        if (lastRow)
                        {
                            this.Add();
                            gv_GoodsCode.MoveLast();
                            gv_GoodsCode.FocusedColumn = this.gv_GoodsCode.Columns["GCodeCode"];
                        }
                    }                   
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// 根据客户要求，保存必须检索1遍款码是否重复
        /// </summary>
        public override bool Save()
        {
            // Commits the cell being edited, so the checks below see its value.
            this.gv_GoodsCode.CloseEditor();  //保存前先closeEdit，避免Bug
            gv_GoodsCode.Focus();
         
            // The loop goes over the filtered view, so only rows of the current goods are checked,
            // and deleted rows are not in the view.
            foreach (DataRowView drv in bsGoodsCode.List)
            {
                // Every row shown by the binding source that was added or changed is checked for an empty code.
                if (drv.Row.RowState == DataRowState.Unchanged) continue;
                if (drv["GCodeCode"].ToString() == "")
                {
                    MessageBox.Show("编码为必填项，不能为空！");
                    return false;
                }
            }

            //根据客户要求，保存必须检索1遍款码是否重复
            DataTable dtadd = ds.Tables["FGT_GoodsCode"].GetChanges();
            if (dtadd != null)
            {
                foreach (DataRow dr in dtadd.Select("BarCode <> ''"))
                {
                    // Excluding the row's own GCodeID keeps a row that is already saved from
                    // matching itself. Any other row with the same BarCode counts. One query runs
                    // for each changed row that has a barcode; a code may be saved without one.
                    DataSet ds = da.DataSetLoad(User.HostName, "GoodsCode", "select * from FGT_GoodsCode where GCodeID<>'" + dr["GCodeID"].ToString().Replace("'", "''") + "' and BarCode='" + dr["BarCode"].ToString().Replace("'", "''") + "'");
                    // The first duplicate stops the save with a message, and later rows are not
                    // checked.
                    if (ds.Tables["GoodsCode"].Rows.Count > 0)
                    {
                        MessageBox.Show(dr["BarCode"].ToString() + "条码重复！");
                        return false;
                    }
                }
            }
            
            // True only means both checks passed; this method writes nothing to the database.
            return true;
        }
        /// <summary>
        /// 每次显示控件绑定数据
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // Clearing drops every local row, unsaved edits included. The select below then
                // finds nothing, so the database query runs on every call.
                ds.Tables["FGT_GoodsCode"].Clear();//清空表
                DataRow[] drs = ds.Tables["FGT_GoodsCode"].Select("GoodsID = '" + goodsid + "'");//查找本地有没有
                if (drs.Length == 0)//本地没有，说明刚刚新增的商品，从数据库拿新增的款码信息
                {
                    string strsql = @"
                    Select FGT_GoodsCode.* ,FGR_GoodsGroupSize.SizeCode GSizeCode,
                    FGR_GoodsGroupSize.SizeName AS GSizeName 
                    From FGT_GoodsCode 
                    Left Join FGR_GoodsGroupSize On FGR_GoodsGroupSize.SizeID = FGT_GoodsCode.GSizeID
                    where FGT_GoodsCode.GoodsID = '" + goodsid + "'";
                    // The loaded table has the same name, so Merge puts the rows, with their
                    // joined GSizeCode and GSizeName, into the bound table.
                    ds.Merge(da.DataSetLoad(User.HostName, "FGT_GoodsCode", strsql));//查询款码信息并merge
                }
                // For goodsid 12 the filter is "GoodsID = '12'".
                bsGoodsCode.Filter = "GoodsID = '" + goodsid + "'";
                // The handler does not read its arguments, so calling it with nulls loads the
                // storage prices for the row that now has focus.
                this.gv_GoodsCode_FocusedRowChanged(null, null);
            }
            catch { }
        }

        /// <summary>
        /// 控制界面中的价格列是否显示
        /// </summary>
        protected override void GetGridLayout()
        {
            base.GetGridLayout();
            // Keys are SheetCode plus a suffix, for example "5180" + "011" = "5180011". Price,
            // Discount, DiscPrice and the storage grid's Price share that key; CostPrice has its
            // own key.
            this.gv_GoodsCode.Columns["Price"].Visible = PermissionManage.Permission(SheetCode+"011", false);
            this.gv_GoodsCode.Columns["Discount"].Visible = PermissionManage.Permission(SheetCode + "011", false);
            this.gv_GoodsCode.Columns["DiscPrice"].Visible = PermissionManage.Permission(SheetCode + "011", false);
            this.gv_GoodsCode.Columns["CostPrice"].Visible = PermissionManage.Permission(SheetCode + "012", false);
            this.gvSto.Columns["Price"].Visible = PermissionManage.Permission(SheetCode + "011", false);
        }
        /// <summary>
        /// 增加一个新的款码
        /// </summary>
        public override void Add()
        {
            try
            {
                // The goods row supplies the default Price, CostPrice and Discount. If there is no
                // such row, drg[0] throws before Rows.Add and the catch leaves the table
                // unchanged.
                DataRow[] drg = ds.Tables["FGT_Goods"].Select("GoodsID = '" + goodsid + "'");
                
                DataRow dr = ds.Tables["FGT_GoodsCode"].NewRow();

                // The new key comes from the server before any other field is set.
                dr["GCodeID"] = da.GetTableID(User.HostName, "FGT_GoodsCode"); //主键
                dr["GoodsID"] = this.goodsid; //商品ID
                // The code starts empty, so Save rejects the row until a code is typed or
                // generated.
                dr["GCodeCode"] = ""; //外部编码
                dr["GCodeName"] = "";
                dr["BarCode"] = "";
                dr["Price"] = drg[0]["Price"];
                dr["CostPrice"] = drg[0]["CostPrice"];
                dr["Discount"] = drg[0]["Discount"];  //折扣
                dr["GSizeID"] = 1;  //尺寸
                dr["GSizeName"] = "";
                dr["ShowOrder"] = 0; //显示序号
                dr["IsDeleted"] = false; //是否删除  

                this.ds.Tables["FGT_GoodsCode"].Rows.Add(dr);
                this.gv_GoodsCode.MoveLast();
            }
            catch { }
        }
        /// <summary>
        /// 删除选中的款码信息
        /// </summary>
        public override void Delete()
        {
            
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    // Commits a checkbox that is still being edited, so the select below sees it.
                    gv_GoodsCode.CloseEditor();

                    // Selects from the whole table, not only the filtered view. Delete removes
                    // added rows at once and marks the others as Deleted.
                    DataRow[] drs = ds.Tables["FGT_GoodsCode"].Select("IsSelected=true");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        drs[i].Delete();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 选择生成款码方式（自动、手动）
        /// </summary>
        private void rdo_CreateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The radio items hold the values true and false, so EditValue.ToString() gives "True"
            // or "False", which Boolean.Parse accepts.
            flag = Boolean.Parse(this.rdo_CreateCode.EditValue.ToString());
        }
        /// <summary>
        /// 根据尺寸刷新款码
        /// </summary>
        private void btn_Ref_Click(object sender, EventArgs e)
        {
            DataTable dt = ds.Tables["FGT_GoodsCode"];
            foreach (DataRow dr in dt.Rows)
            {
                // Overwrites every row's code, typed ones included. A row with an empty size code
                // gets "A01-".
                dr["GCodeCode"] = goodsCode + "-" + dr["GSizeCode"];
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void ce_All_CheckedChanged(object sender, EventArgs e)
        {
            // Sets IsSelected on every row of the table, including rows outside the current
            // filter.
            bool flag = ce_All.Checked;
            for (int i = 0; i < ds.Tables["FGT_GoodsCode"].Rows.Count; i++)
            {
                ds.Tables["FGT_GoodsCode"].Rows[i]["IsSelected"] = flag;
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_GoodsCode, "5082");
        }

        private void GetGoodsCode()
        {
            try
            {
                string strSql = "select * from FGT_GoodsCode where IsDeleted=0";
                // Any load error is shown to the user, and dtGoodsCode keeps its earlier value.
                dtGoodsCode = da.DataSetLoad(User.HostName, "FGT_GoodsCode", strSql).Tables["FGT_GoodsCode"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #region 打印
        private void btn_Print_Click(object sender, EventArgs e)
        {
            /*
             1.点击打印 修改打印状态
             2.直接打印
             */
            F006 f006 = new F006(this.goodsid);
            // The dialog is modal, so the update below runs only after it closes, whatever the
            // user chose there.
            f006.ShowDialog();



            // Sets IsUse=1 on the goods group that the subquery finds through this goods'
            // GoodsGroupID.
            string b = "update FGT_GoodsGroup set IsUse=1 where GoodsGroupID = (select FGT_Goods.GoodsGroupID from FGT_Goods   where FGT_Goods.GoodsID='" + this.goodsid + "')";
            DataSet ds = da.DataSetLoad(User.HostName, "FGT_GoodsGroup", b);
        }
        #endregion

        private void gv_GoodsCode_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row has focus, for example in an empty grid, so the
            // price grid is cleared.
            if (gv_GoodsCode.FocusedRowHandle < 0)
            {
                this.gcStorage.DataSource = null;
                return;
            }
            // Reads the current row from the binding source, which follows the same filtered list
            // as the view.
            DataRowView drv = (DataRowView)bsGoodsCode.Current;
            string strSql = string.Format(@"select FOT_Storage.StoID, FOT_Storage.StoCode, FOT_Storage.StoName, 
FGT_GoodsCode_StoPrice.Price, FGT_GoodsCode_StoPrice.SheetCode,FGT_GoodsCode_StoPrice.VIPPrice from FGT_GoodsCode_StoPrice 
left join FOT_Storage on FGT_GoodsCode_StoPrice.StoID=FOT_Storage.StoID
where FGT_GoodsCode_StoPrice.GCodeID={0}",drv["GCodeID"]);
            // The first table of the result replaces the storage grid's data source; that view is
            // read-only.
            gcStorage.DataSource = da.DataSetLoad(User.HostName, "FGT_GoodsCode", strSql).Tables[0];
        }
    }
}
