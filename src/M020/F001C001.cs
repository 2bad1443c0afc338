/*
 * Maintains the storage records of the logged-in user's location. Rows joined with location, area,
 * region, type and company names are loaded into the shared DataSet ds and shown in a paged grid
 * with a detail panel. The grid, the detail editors and the popup pickers all use one
 * BindingSource, so every editor follows the grid's current row. Search clears ds and loads the
 * first page, and the navigator's PaginationEvent pulls later pages through GetPage. A
 * ColumnChanged handler on the table uppercases codes and stamps the editor, Save only validates
 * changed rows, and each grid paint publishes the current row through StoInfo. LoadControl must
 * run first, on an instance built with the two-argument constructor so that da is set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RemotingUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using P001.M010;
using P001.M080;
using HX.PublicModule;
using System.Data.SqlClient;
using ClientSys;
using ClientUtility;


namespace P005.M020
{
    public partial class F001C001 : ModuleControl
    {
        /// <summary>
        /// Backing field for StoInfo, replaced on every grid paint with a table holding StoID and
        /// the text "name,code" of the current row.
        /// </summary>
        private Hashtable stoInfo;
        /// <summary>
        /// Stays null when the parameterless constructor is used; LoadControl, Search, GetPage, Add
        /// and Delete all call through it.
        /// </summary>
        private IRDataAccess da = null;//创造对象

        //定义方位列表BindingSource.
        //数据命名空间的BindingSource应实例化.
        private BindingSource bsStorage = new BindingSource();

        /// <summary>
        /// Re-entrancy guard for F001C001_ColumnChanged, since that handler writes to the same row
        /// and so raises ColumnChanged again.
        /// </summary>
        private bool flag = false;

        /// <summary>
        /// Raised by the StoInfo setter on every assignment, which happens on every paint of the
        /// grid, even when the values are unchanged.
        /// </summary>
        public event EventHandler OnStoValueChanged;

        //生成sql语句.
        private string sql = @"Select FOT_Storage.*, FOT_Location.LocName AS LocName,FOD_Area.Name AS AreaName,FOD_Area.Code AreaCode,FOD_Region.Name AS RegionName,FOD_StorageType.Name AS StoTypeName,FOD_Company.Name CompanyName,FOD_Company.Code CompanyCode,FOD_Region.Code RegionCode From FOT_Storage Left Join FOT_Location On FOT_Storage.LocID = FOT_Location.LocID Left Join FOD_Area On FOD_Area.ID = FOT_Storage.AreaID Left Join FOD_Region On FOT_Storage.RegionID = FOD_Region.ID Left Join FOD_Company on FOT_Storage.CompanyID=FOD_Company.ID  Left Join FOD_StorageType On FOT_Storage.StoTypeID = FOD_StorageType.ID where  FOT_Storage.LocID=" + User.LocationID;
        /// <summary>
        /// Query that Search and GetPage build by starting from sql and appending the code and name
        /// filters. sql is a field initializer, so its LocID filter is fixed when the instance is
        /// created.
        /// </summary>
        private string sqlStr = string.Empty;

        //构造函数.

        public F001C001()
        {
            // Designer-only path: da stays null, so this instance can draw but cannot load or edit
            // data.
            InitializeComponent();
        }

        /// <summary>
        /// The only constructor that supplies da, which every data operation in this control needs.
        /// </summary>
        public F001C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            // Keeps the data access object for server calls such as counts, new IDs, page loads
            // and the reference check in Delete.
            this.da = da;
        }

        //实现ModuleControl.LoadControl()方法，加载数据
        public override void LoadControl()
        {
            //设置BindingSource的命名空间和表.
            bsStorage.DataSource = ds;
            // Must match the table name that Add, LoadControl and the page loads use through
            // ds.Tables["FOT_Storage"].
            bsStorage.DataMember = "FOT_Storage";

            // Publishes the current row through StoInfo each time the grid repaints.
            this.gc_Sto.Paint += new PaintEventHandler(this.gvpaint_Paint);//仓库图片
            //设置GridControl的数据源.
            this.gc_Sto.DataSource = bsStorage;
            //分页控件赋值
            mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, "select count(*) from FOT_Storage where LocID='" + ClientSys.User.LocationID + "'"));
            // TotalRows above counts every storage row of the location with no filter; Search
            // replaces it with a filtered count from GetTotal.
            mydn.MaxRow = User.PageSize;
            mydn.MaxRows = User.PageSize;
            // Shows position 1 until the grid's focus moves.
            mydn.DispalyText(1);
            mydn.GridView = this.gv_Sto;
            mydn.Size = new Size(157, 24);
            // The navigator calls this to get more rows; GetPage merges the next page into ds and
            // returns the whole table.
            mydn.PaginationEvent += PaginationEvent;

            //给GridView焦点改变事件赋值
            this.gv_Sto.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Sto_FocusedRowChanged);

            //设置控件绑定的参数.
            this.txt_Region.DataBindings.Add(new Binding("Text", bsStorage, "RegionName", true));
            // Each binding uses formatting and the same BindingSource as the grid, so the detail
            // panel always shows the row focused in the grid.
            this.txt_Area.DataBindings.Add(new Binding("Text", bsStorage, "AreaName", true));
            this.txt_Company.DataBindings.Add(new Binding("Text", bsStorage, "CompanyName", true));
            this.txt_LocName.DataBindings.Add(new Binding("Text", bsStorage, "LocName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", bsStorage, "Remark", true));
            this.icbe_CostType.DataBindings.Add(new Binding("EditValue", bsStorage, "CostType", true));
            this.ce_IsLocked.DataBindings.Add(new Binding("EditValue", bsStorage, "IsLocked", true));
            this.de_LockDate.DataBindings.Add(new Binding("EditValue", bsStorage, "LockDate", true));
            this.ce_IsNegativeStock.DataBindings.Add(new Binding("EditValue", bsStorage, "IsNegativeStock", true));
            this.ce_IsGradeLimit.DataBindings.Add(new Binding("EditValue", bsStorage, "IsGradeLimit", true));



            // The designer hides this date editor; it is still bound so that the 3PL handler's
            // writes to ExportXmlDate reach the row.
            this.de_ExportXmlDate.DataBindings.Add(new Binding("EditValue", bsStorage, "ExportXmlDate", true));


            //pceb_Area参数
            pceb_Area.DataSource = bsStorage;
            // The picker binds to the AreaCode column, and FieldsList pairs the row columns
            // AreaID, AreaName and AreaCode with the popup's ID, Name and Code fields.
            pceb_Area.DataMember = "AreaCode";
            pceb_Area.FieldsList = new Fields[3] { new Fields("AreaID", "ID"), new Fields("AreaName", "Name"), new Fields("AreaCode", "Code") };
            pceb_Area.PopupTypeStyle = P001.M010.PopupType.AreaList;
            //pceb_Region参数
            pceb_Region.DataSource = bsStorage;
            pceb_Region.DataMember = "RegionCode";
            pceb_Region.FieldsList = new Fields[3] { new Fields("RegionID", "ID"), new Fields("RegionName", "Name"), new Fields("RegionCode", "Code") };
            pceb_Region.PopupTypeStyle = P001.M010.PopupType.RegionList;
            //popupContainerEdit参数
            popupContainerEdit.DataSource = bsStorage;
            // The store type picker is bound to StoTypeCode and pairs only ID and Name; Save
            // checks StoTypeName, not this code.
            popupContainerEdit.DataMember = "StoTypeCode";
            popupContainerEdit.FieldsList = new Fields[2] { new Fields("StoTypeID", "ID"), new Fields("StoTypeName", "Name") };
            popupContainerEdit.PopupTypeStyle = PopupType.StoTypeList;

            //公司
            pceb_Company.DataSource = bsStorage;
            pceb_Company.DataMember = "CompanyCode";
            pceb_Company.FieldsList = new Fields[3] { new Fields("CompanyID", "ID"), new Fields("CompanyName", "Name"), new Fields("CompanyCode", "Code") };
            pceb_Company.PopupTypeStyle = PopupType.CompanysList;

            //货位等级
            pceb_Grade.DataSource = bsStorage;
            // The grade picker works on the GradeName column alone; FocusedRowChanged and
            // pceb_Grade_CloseUp enable the grade-limit box from this value.
            pceb_Grade.DataMember = "GradeName";
            pceb_Grade.FieldsList = new Fields[1] { new Fields("GradeName", "Name") };
            pceb_Grade.PopupTypeStyle = PopupType.Location_GradeList;


            // Lets Enter on the last row's StoTypeName cell append a new row (see FormKeyDown).
            this.gv_Sto.KeyDown += new KeyEventHandler(FormKeyDown);

            //设置ModuleControl.GridViewObjs为了设置GridControl导出Excel的控件.
            this.GridViewObjs = new object[] { this.gv_Sto };

            //设置ModuleControl.BindingSourceObjs触发ItemAdd事件和相应控件.
            this.BindingSourceObjs = new object[] { bsStorage };
            // Hooked on the DataTable itself, so edits made from the grid, from the bound editors
            // and from code all pass through F001C001_ColumnChanged.
            ds.Tables["FOT_Storage"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.F001C001_ColumnChanged);
            // The code and name boxes share one handler, so Enter in either box reruns Search with
            // both filters.
            this.txtStoCode.KeyPress += new KeyPressEventHandler(this.txtStoCode_KeyPress);
            this.txtStoName.KeyPress += new KeyPressEventHandler(this.txtStoCode_KeyPress);

            //导出XML起始日期控件 ReadOnly设置为true
            de_ExportXmlDate.Properties.ReadOnly = true;
            //三方物流状态改变时设置导出XML起始日期
            rice_Is3PL.QueryValueByCheckState += new QueryValueByCheckStateEventHandler(rice_ExportXml_QueryValueByCheckState);

            // Loads the first page. If option "1026" is not "y" (in any case), the grade picker,
            // its label and the grade-limit box are hidden.
            Search();
            if (SysOptionManage.GetStringOption("1026").ToLower() != "y")
            {
                this.ce_IsGradeLimit.Hide();
                labelControl15.Hide();
                pceb_Grade.Hide();
            }

        }

        /// <summary>
        /// 三方物流改变
        /// </summary>
        private void rice_ExportXml_QueryValueByCheckState(object sender, QueryValueByCheckStateEventArgs e)
        {
            // Writes to the binding source's current row, which is the grid's focused row because
            // both use bsStorage.
            DataRowView drViewCurrent = bsStorage.Current as DataRowView;
            // Compares as int because e.CheckState is the DevExpress check state and CheckState is
            // the Windows Forms enum.
            bool booCheck = (int)e.CheckState == (int)CheckState.Checked;
            //选中
            if (booCheck)
            {
                // Checked stamps today's User.Date as the export start date; unchecked writes true
                // to nothing and clears ExportXmlDate to DBNull.
                drViewCurrent["Is3PL"] = true;
                drViewCurrent["ExportXmlDate"] = User.Date;
            }
            else
            {
                drViewCurrent["Is3PL"] = false;
                drViewCurrent["ExportXmlDate"] = DBNull.Value;
            }
            //导出时间设置只读
            de_ExportXmlDate.Properties.ReadOnly = !Convert.ToBoolean(drViewCurrent["Is3PL"]);
        }

        /// <summary>
        /// 分页
        /// </summary>
        private DataTable PaginationEvent()
        {
            // Returns the whole FOT_Storage table, earlier pages included, because GetPage merges
            // into ds without clearing it.
            return this.GetPage();
        }
        private void gv_Sto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Row handles start at 0, so focusing the first row shows 1.
            mydn.DispalyText(e.FocusedRowHandle + 1);

            if (bsStorage.Current != null)
            {
                DataRowView drViewCurrent = bsStorage.Current as DataRowView;
                //三方物流是否选择
                de_ExportXmlDate.Properties.ReadOnly = !Convert.ToBoolean(drViewCurrent["Is3PL"]);

                // A null GradeName turns into "" through ToString, so rows made by Add start with
                // the grade-limit box disabled.
                if (drViewCurrent["GradeName"].ToString() != "")
                    ce_IsGradeLimit.Enabled = true;
                else ce_IsGradeLimit.Enabled = false;
            }
        }

        /// <summary>
        /// Typing "ab1" as StoCode sets flag and writes "AB1", and the nested call made by that
        /// write is skipped. The nested call also sets flag back to false, so a second write in the
        /// same branch, such as editTime, re-enters unguarded; it matches neither branch and only
        /// closes the editor.
        /// </summary>
        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "StoCode")
                {
                    // Empty codes are left alone, so the uppercase write happens only when there
                    // is text.
                    if (e.Row["StoCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["StoCode"] = e.Row["StoCode"].ToString().ToUpper();
                    }
                }
                // Only changes to IsLocked and IsNegativeStock stamp editer and editTime; editTime
                // is stored as DateTime.Now text, while Add stores User.Date.
                if (e.Column.ColumnName == "IsLocked" || e.Column.ColumnName == "IsNegativeStock")
                {
                    flag = true;
                    e.Row["editer"] = User.UserID;
                    e.Row["editTime"] = DateTime.Now.ToString();
                }
                // Commits the grid's active editor on every column change handled here.
                this.gv_Sto.CloseEditor();
            }
            // Cleared at the end of every call, nested ones included.
            flag = false;
        }

        private void txtStoCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') runs a search; other keys are typed normally.
            if (e.KeyChar == '\r')
            {
                this.Search();
            }
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception here is discarded, including the one thrown when no grid column is
            // focused.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_Sto.FocusedColumn.FieldName == "StoTypeName" && gv_Sto.IsLastRow)
                    {
                        this.Add();
                        gv_Sto.MoveLast();
                        // Moves entry back to the first column of the new row.
                        gv_Sto.FocusedColumn = gv_Sto.Columns["StoCode"];
                    }
                }
            }
            catch
            { }
        }

        //保存方位信息.
        public override bool Save()
        {
            // Commits a pending cell edit into the row before the checks read it.
            gv_Sto.CloseEditor();
            gv_Sto.Focus();
            // Rows are checked in binding order. Unchanged rows are skipped, and the first failing
            // check shows its message and returns false without checking the rest.
            foreach (DataRowView drCurrent in bsStorage)
            {
                if (drCurrent.Row.RowState == DataRowState.Unchanged) continue;
                if (drCurrent["StoCode"].ToString() == "")
                {
                    MessageBox.Show("仓库代码为必选项，不能为空！");
                    return false;
                }
                if (drCurrent["StoName"].ToString() == "")
                {
                    MessageBox.Show("仓库名称为必选项，不能为空！");
                    return false;
                }
                // Checks the display name, not StoTypeID; a row keeps StoTypeID -1 only while its
                // name stays empty.
                if (drCurrent["StoTypeName"].ToString() == "")
                {
                    MessageBox.Show("仓库类型为必选项，不能为空！");
                    return false;
                }
                // The -1 values are the placeholders written by Add. A null ID becomes "" through
                // ToString and does not match "-1".
                if (drCurrent["LocID"].ToString() == "-1")
                {
                    MessageBox.Show("所属地点编码为必选项，不能为空！");
                    return false;
                }
                if (drCurrent["CompanyID"].ToString() == "-1")
                {
                    MessageBox.Show("所属公司编码为必选项，不能为空！");
                    return false;
                }
                if (drCurrent["RegionID"].ToString() == "-1")
                {
                    MessageBox.Show("所属区域编码为必选项，不能为空！");
                    return false;
                }
                if (drCurrent["AreaID"].ToString() == "-1")
                {
                    MessageBox.Show("所属地区编码为必选项，不能为空！");
                    return false;
                }

            }

            // True means only that every changed row passed these checks; this method writes
            // nothing to the server itself.
            return true;
        }

        //实现ModuleControl.ShowControl()方法,是模块真正显现在框架TabPage上
        public override void ShowControl()
        {
        }

        //实现ModuleControl.Add()方法,新增行
        public override void Add()
        {
            DataRow drNewRow = ds.Tables["FOT_Storage"].NewRow();
            // Asks the server for the new StoID as soon as the row is created, one call per added
            // row.
            drNewRow["StoID"] = this.da.GetTableID(User.HostName, "FOT_Storage");
            drNewRow["LocID"] = User.LocationID;
            drNewRow["LocName"] = User.LocationName;
            drNewRow["StoCode"] = "";
            drNewRow["StoName"] = "";
            // -1 marks area, region, type and company as not yet chosen; Save rejects the row
            // while LocID, CompanyID, RegionID or AreaID is still -1.
            drNewRow["AreaID"] = -1;
            drNewRow["AreaName"] = "";
            drNewRow["RegionID"] = -1;
            drNewRow["RegionName"] = "";
            drNewRow["StoTypeID"] = -1;
            drNewRow["StoTypeName"] = "";
            drNewRow["CostType"] = 0;
            drNewRow["IsNegativeStock"] = false;
            drNewRow["IsLocked"] = false;
            drNewRow["IsClosed"] = false;
            drNewRow["IsExportXml"] = false;
            drNewRow["IsDeleted"] = false;
            drNewRow["LockDate"] = DBNull.Value;
            drNewRow["CloseDate"] = DBNull.Value;
            drNewRow["Remark"] = "";
            drNewRow["CompanyID"] = -1;
            drNewRow["CompanyName"] = "";
            drNewRow["Is3PL"] = false;
            drNewRow["IsLockStock"] = false;
            drNewRow["IsGradeLimit"] = false;
            // DBNull leaves the grade empty, so FocusedRowChanged disables the grade-limit box for
            // this row.
            drNewRow["GradeName"] = DBNull.Value;
            drNewRow["LockStockDate"] = DBNull.Value;
            drNewRow["editer"] = User.UserID;
            drNewRow["editTime"] = User.Date;
            ds.Tables["FOT_Storage"].Rows.Add(drNewRow);
            // Focuses the appended row, which lands last when the grid is unsorted.
            this.gv_Sto.MoveLast();
        }
        /// <summary>
        /// 删除方位信息.
        /// </summary>
        public override void Delete()
        {
            if (bsStorage.Current != null)
            {
                DataRowView drCurrent = bsStorage.Current as DataRowView;
                // Counts BP_JXC rows for this StoID and the user's location; only a count of "0"
                // allows removal.
                string sqlinfo = "select count(*) from BP_JXC where StoID=" + drCurrent["StoId"] + " and LocId= " + User.LocationID;
                if (da.GetFieldValue(User.HostName, sqlinfo).ToString() == "0")
                {
                    DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dr == DialogResult.OK)
                    {
                        // Removes the row from the bound data after the OK confirmation; Cancel
                        // leaves it in place.
                        bsStorage.RemoveCurrent();
                    }
                }
                else
                {
                    MessageBox.Show("仓库被引用，无法删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// 实现ModuleControl.Search()方法,根据查询条件加载数据.
        /// </summary>
        public override void Search()
        {
            try
            {
                // A handler result of 1 or 2 skips the reload and keeps the current data. Any
                // other value, including 0 when no handler is attached, reloads.
                int stChange = 0;
                sqlStr = "";
                sqlStr = this.sql;
                if (DataSetChangeEvent != null)//调用是否加载新数据
                {
                    stChange = DataSetChangeEvent();
                }
                if ((stChange != 2) && (stChange != 1))
                {
                    //根据查询栏，生成相应的sql语句.
                    if (this.txtStoCode.Text.Trim() != "")
                    {
                        // Quotes are doubled before the text goes into the LIKE literal, so
                        // O'Brien becomes O''Brien, and the match finds the text anywhere in the
                        // code.
                        sqlStr = sqlStr + " and FOT_Storage.StoCode like '%" + this.txtStoCode.Text.Trim().Replace("'", "''") + "%' ";
                    }
                    if (this.txtStoName.Text.Trim() != "")
                    {
                        sqlStr = sqlStr + " and FOT_Storage.StoName like '%" + this.txtStoName.Text.Trim().Replace("'", "''") + "%' ";
                    }

                    //调用RDataAccess.DataSetLoadBy方法. 
                    ds.Clear();
                    // Clears ds, then loads rows from 0 for User.InitPageSize, while the navigator
                    // was sized with User.PageSize.
                    ds.Merge(da.DataSetLoadByPage(User.HostName, "FOT_Storage", sqlStr, 0, User.InitPageSize));
                    // Recounts with GetTotal so the total reflects the same filters as the loaded
                    // page.
                    mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, GetTotal()));
                    mydn.DispalyText(1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 获取总行数
        /// </summary>
        private string GetTotal()
        {
            // Repeats Search's filters so the count matches the rows paged in; a change to one
            // filter must be made in both places.
            string sqltotal = @"Select count(*) 
            From FOT_Storage 
            where FOT_Storage.LocID='" + ClientSys.User.LocationID + "'";

            if (this.txtStoCode.Text.Trim() != "")
            {
                sqltotal = sqltotal + " and FOT_Storage.StoCode like '%" + this.txtStoCode.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (this.txtStoName.Text.Trim() != "")
            {
                sqltotal = sqltotal + " and FOT_Storage.StoName like '%" + this.txtStoName.Text.Trim().Replace("'", "''") + "%' ";
            }

            return sqltotal;
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetPage()
        {
            try
            {

                int stChange = 0;
                sqlStr = "";
                sqlStr = this.sql;
                if (this.DataSetChangeEvent != null)
                {
                    stChange = this.DataSetChangeEvent();
                }
                // Follows Search's 1-or-2 rule: on those results no page is fetched and the
                // current table is returned.
                if ((stChange != 2) && (stChange != 1))
                {
                    //根据查询栏，生成相应的sql语句.
                    if (this.txtStoCode.Text.Trim() != "")
                    {
                        sqlStr = sqlStr + " and FOT_Storage.StoCode like '%" + this.txtStoCode.Text.Trim().Replace("'", "''") + "%' ";
                    }
                    if (this.txtStoName.Text.Trim() != "")
                    {
                        sqlStr = sqlStr + " and FOT_Storage.StoName like '%" + this.txtStoName.Text.Trim().Replace("'", "''") + "%' ";
                    }

                    //调用RDataAccess.DataSetLoadBy方法. 
                    ds.Merge(da.DataSetLoadByPage(User.HostName, "FOT_Storage", sqlStr, mydn.StartRow, mydn.MaxRows));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The table is returned even after an error has been shown.
            return ds.Tables["FOT_Storage"];
        }


        /// <summary>
        /// 附加仓库信息.
        /// </summary>
        public Hashtable StoInfo
        {
            set
            {
                // Every assignment raises OnStoValueChanged, whether or not the contents differ.
                stoInfo = value;
                if (OnStoValueChanged != null)
                {
                    OnStoValueChanged(this, new EventArgs());
                }
            }
            get
            {
                return stoInfo;
            }
        }

        /// <summary>
        /// 触发GridView.Paint事件,为了附值方位名称,作为附件首页信息框显示的标题.
        /// </summary>
        private void gvpaint_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint and builds a fresh Hashtable each time.
            if (bsStorage.Current != null)
            {
                Hashtable htHashtable = new Hashtable();
                DataRowView drvrow = (DataRowView)bsStorage.Current;
                htHashtable.Add("StoID", drvrow["StoID"]);
                // Name and code joined with a comma, for example "Main" and "A01" give "Main,A01".
                htHashtable.Add("StoName", drvrow["StoName"] + "," + drvrow["StoCode"]);
                StoInfo = htHashtable;
            }
        }
        #region pceb_Grade
        private void pceb_Grade_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (bsStorage.Current != null)
            {
                // A chosen grade enables and checks the grade-limit box. An empty choice only
                // disables it and leaves its checked state as it was.
                if (e.Value != null && e.Value.ToString() != "")
                {
                    ce_IsGradeLimit.Enabled = true;
                    ce_IsGradeLimit.Checked = true;
                }
                else
                    ce_IsGradeLimit.Enabled = false;
            }
        }
        #endregion

        #region de_LockDate
        private void de_LockDate_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (bsStorage.Current != null)
            {
                DataRowView drCurrent = (DataRowView)bsStorage.Current;
                // A picked date marks the row and the box as locked. A null value clears both. A
                // non-null value with empty text changes nothing.
                if (e.Value != null)
                {
                    if (e.Value.ToString() != "")
                    {
                        ce_IsLocked.Checked = true;
                        drCurrent["IsLocked"] = true;
                    }
                }
                else
                {
                    drCurrent["IsLocked"] = false;
                    ce_IsLocked.Checked = false;
                }

                // Returns focus to the grid and reselects the focused row.
                gv_Sto.Focus();
                gv_Sto.SelectRow(gv_Sto.FocusedRowHandle);
            }
        }

        #endregion

        #region 导出ExcelToolStripMenuItem
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the grid and the identifier "5020" to the base control's Excel export.
            ExportDetailToExcel(this.gv_Sto, "5020");
        }
        #endregion

        #region ce_IsLocked
        private void ce_IsLocked_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region ce_IsLocked_Click
        private void ce_IsLocked_Click(object sender, EventArgs e)
        {
            if (bsStorage.Current != null)
            {
                DataRowView drCurrent = (DataRowView)bsStorage.Current;
                // Reads Checked as it stands when Click is raised. If the box is checked, the
                // handler clears IsLocked and LockDate. If it is not checked and the row has no
                // LockDate, the handler keeps it unchecked.
                if (ce_IsLocked.Checked)
                {
                    drCurrent["IsLocked"] = false;
                    drCurrent["LockDate"] = DBNull.Value;
                }
                else
                {
                    if (drCurrent["LockDate"] == DBNull.Value)
                        ce_IsLocked.Checked = false;
                }

                gv_Sto.Focus();
                gv_Sto.SelectRow(gv_Sto.FocusedRowHandle);
            }
        }
        #endregion
    }
}
