/*
 * Edits size groups and the sizes in each group through two master–detail grids, bound to the
 * dataset tables FGD_GoodsSizeGroup and FGR_GoodsGroupSize. ShowControl loads the groups that are
 * not deleted. Each time the current group changes, the unchanged size rows are dropped, that
 * group's sizes are reloaded from the server, and the size grid is filtered to them. Add and
 * Delete act on whichever grid has focus, and new rows take their IDs from the server.
 * Column-change handlers share one flag so that they can rewrite cells without running again, and
 * server lookups lock the size grid once a group or size is in use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using HX.PublicModule;
namespace P005.M080
{
    public partial class F003C005 : ModuleControl
    {
        #region 变量声明
        /// <summary>
        /// Server access used for every load, ID lookup and direct delete; it stays null with the
        /// parameterless constructor, so only the two-argument constructor supports the data
        /// methods.
        /// </summary>
        IRDataAccess da = null;
        BindingSource bsGoodsSizeGroup = new BindingSource();//组信息
        BindingSource bsGoodsGroupSize = new BindingSource();//尺信息
        /// <summary>
        /// Re-entrancy guard shared by both ColumnChanged handlers: writing a cell inside a handler
        /// raises ColumnChanged again, and while this is true the nested call skips its work and
        /// only resets the flag.
        /// </summary>
        bool flag = false;
        #endregion

        #region 构造函数
        public F003C005()
        {
            InitializeComponent();
        }
        public F003C005(IRDataAccess da, DataSet ds)
            : base(ds) 
        {
            InitializeComponent();
            this.da = da;
        }
        #endregion

        #region 加截控件
        /// <summary>
        /// Binds both grids and the size popup editor, then wires the handlers; the position
        /// handler is attached last, so group moves made while binding do not trigger a size
        /// reload.
        /// </summary>
        public override void LoadControl()
        {
            bsGoodsSizeGroup.DataSource = ds;
            bsGoodsSizeGroup.DataMember = "FGD_GoodsSizeGroup";
            bsGoodsGroupSize.DataSource = ds;
            bsGoodsGroupSize.DataMember = "FGR_GoodsGroupSize";

            gc_Group.DataSource = bsGoodsSizeGroup;
            gc_GroupSize.DataSource = bsGoodsGroupSize;

            //弹出窗体设置
            popupContainerEdit.DataSource = bsGoodsGroupSize;
            popupContainerEdit.DataMember = "SizeCode";
            popupContainerEdit.TextEditAble = true;
            popupContainerEdit.Rollback = false;
            // Maps popup result names to source columns, so picking a size fills SizeID, SizeCode
            // and SizeName from its ID, Code and Name.
            popupContainerEdit.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("SizeID", "ID"), //PrmName为PopupForm返回的参数名，ID为DataSource的列名
                new P001.M010.Fields("SizeCode", "Code"),
                new P001.M010.Fields("SizeName","Name"),
                };
            popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.ProductSize;

           

            gridView9.KeyDown += new KeyEventHandler(FormKeyDown);
            gridView6.KeyDown += new KeyEventHandler(gridView6_KeyDown);
            ds.Tables["FGR_GoodsGroupSize"].ColumnChanged += new DataColumnChangeEventHandler(F003C005_ColumnChanged); 
            this.gridView6.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView6_FocusedRowChanged);

            ds.Tables["FGD_GoodsSizeGroup"].ColumnChanged += new DataColumnChangeEventHandler(F003C006_ColumnChanged);
            
            // Both arrays keep the same order, group first and size second, so each view sits at
            // the index of its binding source.
            GridViewObjs = new DevExpress.XtraGrid.Views.Grid.GridView[2] { gridView9, gridView6 };
            BindingSourceObjs = new BindingSource[2] { bsGoodsSizeGroup, bsGoodsGroupSize };
            this.bsGoodsSizeGroup.PositionChanged += new EventHandler(bsGoodsSizeGroup_PositionChanged);
        }

        /// <summary>
        /// Also called directly by Delete with null arguments to reload the sizes of the current
        /// group.
        /// </summary>
        void bsGoodsSizeGroup_PositionChanged(object sender, EventArgs e)
        {
            if (bsGoodsSizeGroup.Current != null)
            {
                DataTable dtSize = ds.Tables["FGR_GoodsGroupSize"];
                // Goes backwards so RemoveAt does not shift rows still to be visited; only
                // Unchanged rows are dropped, so added, edited or deleted sizes of any group
                // survive until saved.
                for (int i = dtSize.Rows.Count - 1; i >= 0; i--)
                {
                    if (dtSize.Rows[i].RowState == DataRowState.Unchanged)
                    {
                        dtSize.Rows.RemoveAt(i);
                    }
                }
                DataRowView drvSub = bsGoodsSizeGroup.Current as DataRowView;
                // For a group whose ID is 7 the filter becomes "GroupID=7", and only that group's
                // sizes stay visible.
                bsGoodsGroupSize.Filter = "GroupID=" + drvSub["ID"];
                string sql = @"select * from FGR_GoodsGroupSize
                        where FGR_GoodsGroupSize.GroupID=" + drvSub["ID"];
                // Passing true to Merge keeps the pending local changes when the reloaded rows
                // have the same keys.
                this.ds.Merge(da.DataSetLoad(User.HostName, "FGR_GoodsGroupSize", sql), true);

                //该尺码组已使用，不能编辑
                object  count = da.GetFieldValue(User.HostName, "select goodsgroupid from FGT_GoodsGroup where GSizeGID=" + drvSub["ID"].ToString()); 
                // A non-empty result means some goods group refers to this size group, so the size
                // grid becomes read-only.
                if (count.ToString() != "")
                {
                    this.gridView6.OptionsBehavior.Editable = false;
                }
                else
                {
                    this.gridView6.OptionsBehavior.Editable = true;
                }
            }
        }

        /// <summary>
        /// Handles FGD_GoodsSizeGroup: a typed help code is uppercased, and any change of Name
        /// replaces the help code with one derived from the name.
        /// </summary>
        private void F003C006_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (flag == false)
            {
                if (e.Column.ColumnName == "HelpCode")
                {
                    if (e.Row["HelpCode"].ToString() != "")
                    {
                        flag = true;
                        // Trace: typing "ab" sets the flag, writes "AB", the nested event sees the
                        // flag and only clears it, and this call then closes the editor.
                        e.Row["HelpCode"] = e.Row["HelpCode"].ToString().ToUpper();
                    }
                }
                if (e.Column.ColumnName == "Name")
                {

                    flag = true;
                    // The nested HelpCode event is skipped because the flag is set, so the derived
                    // code is stored as returned and not uppercased here.
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                gridView9.CloseEditor();
            }
            flag = false;
        }

        /// <summary>
        /// Runs on each move in the size grid: if no goods group uses the current size group, the
        /// row is editable; otherwise only sizes not yet stored on the server stay editable.
        /// </summary>
        private void gridView6_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRowView drv = (DataRowView)bsGoodsGroupSize.Current;
            DataRowView drv1 = (DataRowView)bsGoodsSizeGroup.Current;
            if (drv == null || drv1 == null)
            {
                return;
            }
            DataSet ds2 = da.DataSetLoad(User.HostName, "sizeinfo", "select goodsgroupid from FGT_GoodsGroup where GSizeGID=" + drv1["ID"].ToString());
            if (ds2.Tables[0].Rows.Count == 0)
            {
                this.gridView6.OptionsBehavior.Editable = true ;
            }
            else
            {
                // A size added locally and not yet saved returns no rows here, so it stays
                // editable inside a size group that is in use.
                DataSet ds1 = da.DataSetLoad(User.HostName, "sizeinfo", "select * from FGR_GoodsGroupSize where SizeID=" + drv["SizeID"].ToString());
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    this.gridView6.OptionsBehavior.Editable = false;
                }
                else
                {
                    this.gridView6.OptionsBehavior.Editable = true;
                }
            }
        }

        /// <summary>
        /// Uppercases SizeCode with the same flag pattern as the group handler; an empty code is
        /// left alone and sets no flag.
        /// </summary>
        private void F003C005_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (flag == false)
            {
                if (e.Column.ColumnName == "SizeCode")
                {
                    if (e.Row["SizeCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["SizeCode"] = e.Row["SizeCode"].ToString().ToUpper();
                    }
                }
                this.gridView6.CloseEditor();
            }
            flag = false;
        }

        //获取组的序号
        private int GetShowOrder()
        {
            int iShowOrder = 0;
            DataRowView drv = bsGoodsSizeGroup.Current as DataRowView;
            if (drv != null)
            {
                Object Obj = ds.Tables["FGR_GoodsGroupSize"].Compute("max(ShowOrder)", "GroupID=" + drv["ID"]);
                // Max over no rows gives DBNull, whose text is empty, so the count starts from 0.
                if (Obj.ToString() != "")
                {
                    iShowOrder = int.Parse(Obj.ToString());
                }
            } 
            return iShowOrder + 1;
        }

        /// <summary>
        /// Enter in ShowOrder, the last visible column, on the last row appends a size and focuses
        /// its SizeCode cell; errors are ignored.
        /// </summary>
        private void gridView6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((this.gridView6.FocusedColumn.FieldName == "ShowOrder") && this.gridView6.IsLastRow)
                    {
                        Add();
                        this.gridView6.MoveLast();
                        this.gridView6.FocusedColumn = this.gridView6.Columns["SizeCode"];
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// On the last row, Enter in Name moves to HelpCode; Enter anywhere else appends a group
        /// and focuses its Name cell. Errors are ignored.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((this.gridView9.FocusedColumn.FieldName == "Name") && this.gridView9.IsLastRow)
                    {
                        this.gridView9.FocusedColumn = this.gridView9.Columns["HelpCode"];
                    }
                    else
                    {
                        Add();
                        this.gridView9.MoveLast();
                        this.gridView9.FocusedColumn = this.gridView9.Columns["Name"];
                    }
                }
            }
            catch { }
        }
        #endregion


        #region "方法"
        #region 显示控件
        public override void ShowControl()
        {
            try
            {
                // Clears both tables; sizes come back only through the group position handler.
                ds.Clear();
                string[] tableName = new string[] { "FGD_GoodsSizeGroup" };
                string[] selectString = new string[] { "select * from FGD_GoodsSizeGroup where IsDeleted = 0" };
                ds.Merge(da.DataSetLoad(User.HostName, tableName, selectString));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 添加
        /// <summary>
        /// Does nothing unless one of the grids has focus, and a size is added only while a group
        /// is current; errors are ignored.
        /// </summary>
        public override void Add()
        {
            try
            {
                DataRow dr;
                if (gc_Group.IsFocused)
                {
                    dr = ds.Tables["FGD_GoodsSizeGroup"].NewRow();
                    // The key is taken from the server at once rather than assigned when the row
                    // is saved.
                    dr["ID"] = da.GetTableID(User.HostName, "FGD_GoodsSizeGroup");
                    dr["HelpCode"] = "";
                    dr["Name"] = "";
                    dr["IsDeleted"] = false;
                    ds.Tables["FGD_GoodsSizeGroup"].Rows.Add(dr);
                    gridView9.MoveLast();
                }
                else if (gc_GroupSize.IsFocused)
                {
                    if (bsGoodsSizeGroup.Current != null)
                    {
                        DataRowView drv = (DataRowView)bsGoodsSizeGroup.Current;
                        dr = ds.Tables["FGR_GoodsGroupSize"].NewRow();
                        dr["SizeID"] = da.GetTableID(User.HostName, "FGR_GoodsGroupSize");
                        dr["GroupID"] = drv["ID"];
                        dr["SizeCode"] = "";
                        dr["SizeName"] = "";
                        dr["ShowOrder"] = GetShowOrder();
                        dr["IsDeleted"] = false;
                        ds.Tables["FGR_GoodsGroupSize"].Rows.Add(dr);
                        gridView6.MoveLast();
                    }
                }
            }
            catch { }
        }
        #endregion
        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Each branch first refuses an item still referenced on the server and only then asks
            // the user to confirm.
            try
            {
                if (gc_Group.IsFocused)
                {
                    #region 焦点在组
                    //已使用不可删除
                    DataRowView drv = (DataRowView)bsGoodsSizeGroup.Current;
                    DataSet ds1 = da.DataSetLoad(User.HostName, "sizeinfo", "select goodsgroupid from FGT_GoodsGroup where GSizeGID=" + drv["ID"].ToString());
                    if (ds1.Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show("已经使用不可删除");
                        return;
                    }

                    F003 Fnew = new F003();
                    DialogResult DRslt = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (DRslt == System.Windows.Forms.DialogResult.OK)
                    {
                        //可否删除
                        if (bsGoodsSizeGroup.Current != null && Fnew.CheckDeleteData(bsGoodsSizeGroup, "GSizeGID"))
                        {
                            // This only removes the row from the local dataset; here no delete
                            // statement is sent for a group.
                            bsGoodsSizeGroup.RemoveCurrent();    //直接删除  
                            
                        }
                    }
                    #endregion
                }
                else if (gc_GroupSize.IsFocused)
                {
                    #region 焦点在尺码
                    //已使用不可删除
                    DataRowView drv1 = (DataRowView)bsGoodsGroupSize.Current;
                    DataSet ds2 = da.DataSetLoad(User.HostName, "sizeinfo", "select 1 from FGT_GoodsCode where GSizeID=" + drv1["SizeID"].ToString());
                    if (ds2.Tables[0].Rows.Count != 0)
                    {
                        MessageBox.Show("已经使用不可删除");
                        return;
                    }
                    DialogResult DRslt = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (DRslt == System.Windows.Forms.DialogResult.OK)
                    {
                        if (bsGoodsGroupSize.Current != null && CheckDeleteData())
                        {
                            DataRow drSize = gridView6.GetDataRow(gridView6.FocusedRowHandle);
                            object SizeID = drSize["SizeID"];
                            // Unlike a group, a size is deleted on the server at once.
                            // AcceptChanges on that row then stops the deletion from being sent a
                            // second time, and other pending changes are kept. The size list is
                            // then reloaded for the current group.
                            da.ExecuteSQL(User.HostName, "delete from FGR_GoodsGroupSize where SizeID=" + SizeID);
                            bsGoodsGroupSize.RemoveCurrent();
                            // A row that was only added locally becomes Detached, not Deleted,
                            // once removed, so AcceptChanges applies only to rows that came from
                            // the server.
                            if (drSize.RowState == DataRowState.Deleted)
                            {
                                drSize.AcceptChanges();
                            }
                            bsGoodsSizeGroup_PositionChanged(null, null);
                        }
                    }
                    #endregion
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Returns false after a message when the current size belongs to a group that a goods
        /// group uses; with no current size it returns true.
        /// </summary>
        public bool CheckDeleteData()
        {
            if (bsGoodsGroupSize.Current != null)
            {
                DataRowView optNow = (DataRowView)bsGoodsGroupSize.Current;
                // SizeID must convert to an integer, otherwise Convert throws before the query
                // runs.
                string strSql = "  select * from FGT_GoodsGroup  left join   FGR_GoodsGroupSize on FGT_GoodsGroup.GSizeGID=FGR_GoodsGroupSize.GroupID   where FGR_GoodsGroupSize.SizeID ='" + Convert.ToInt32(optNow["SizeID"].ToString())  + "'";
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "FGT_GoodsGroup" }, new string[] { strSql }));
                if (ds.Tables["FGT_GoodsGroup"].Rows.Count > 0)
                {
                    System.Windows.Forms.MessageBox.Show("已经使用不可删除");
                    // The table is cleared on refusal so that its rows do not count in the next
                    // check, which tests the whole table.
                    ds.Tables["FGT_GoodsGroup"].Clear();
                    return false;
                }
            }


            return true;
        }

        private void F003C005_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }

        private void SetSize()
        {
            // Makes the group grid's height one third of the control's width; at the designed
            // width of 1434 it becomes 478.
            this.gc_Group.Height = this.Width / 3;
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both export menus pass the same module code and differ only in the view they export.
            ExportDetailToExcel(gridView9, "5080");
        }

        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gridView6, "5080");
        }

        #endregion


    }
}
