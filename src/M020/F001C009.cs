/*
 * Edits one storage's location tree (FOT_Domain) and the users linked to each location
 * (FOD_DomainUser), with both tables held in ds. stoid is set by SetSto and scopes the location
 * query, the grade lookup, the goods check on delete and every new location row. LoadControl
 * chains bs_DomainUser to bs_Domain through the relation FOT_Domain_FOD_DomainUser, so the user
 * grid follows the focused tree node. It also hooks the column-change and position-change
 * handlers. Each move in the tree loads that location's users on demand and sets the add buttons
 * by grade. The pce_User popup lists users not yet linked, and its buttons append link rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using HX.PublicModule;
using P001.M010;
using DevExpress.XtraEditors.Repository;

namespace P005.M020
{
    public class F001C009 : ModuleControl
    {
        #region 参数
        private DevExpress.XtraEditors.PanelControl SelectSto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Sto;
        private DevExpress.XtraEditors.PanelControl AddUser;
        private DevExpress.XtraEditors.PopupContainerEdit pce_User;
        private DevExpress.XtraEditors.PopupContainerControl pcc_User;
        private DevExpress.XtraGrid.GridControl gc_User;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_User;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit_User;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.ButtonEdit btn_Close;
        private DevExpress.XtraEditors.ButtonEdit btn_OK;
        private DevExpress.XtraEditors.ButtonEdit btn_Full;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl pc_Domain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_AddLower;
        private DevExpress.XtraEditors.SimpleButton btn_AddSame;
        private DevExpress.XtraTreeList.TreeList tl_Domain;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHelpCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRemark;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit_StoUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_StoUser;
        private DevExpress.XtraGrid.Columns.GridColumn colDomainUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDomainUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colDomainUserID;
        private DevExpress.XtraGrid.GridControl gc_StoUser;
        private RemotingUtility.IRDataAccess da = null;
        /// <summary>
        /// Master source for the tree; its current row drives the position handler, GetChooseBS,
        /// the popup query, Delete and both add buttons.
        /// </summary>
        private System.Windows.Forms.BindingSource bs_Domain = new BindingSource();
        /// <summary>
        /// Chained to bs_Domain by a relation name, so it exposes only the child rows of
        /// bs_Domain's current location.
        /// </summary>
        private System.Windows.Forms.BindingSource bs_DomainUser = new BindingSource();
        /// <summary>
        /// Stays -1 until SetSto runs; every query and new row built here embeds this value.
        /// </summary>
        private int stoid = -1;
        private string stoname = "";
        /// <summary>
        /// Re-entrancy guard shared by both ColumnChanged handlers: it is set just before a handler
        /// writes back into the row, so the nested event raised by that write skips the handler
        /// body.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 构造
        /// <summary>
        /// Builds only the controls; da is left null here.
        /// </summary>
        public F001C009()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The data set goes to the base class, and da is kept for every server call made by this
        /// control.
        /// </summary>
        public F001C009(RemotingUtility.IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        #endregion
        #region 初始化
        /// <summary>
        /// Reloads only when ds has no FOT_Domain row for stoid. For example, if rows for storage 3
        /// are already cached, nothing is fetched. Otherwise the whole table is cleared, dropping
        /// any other storage's rows, and only the non-deleted rows of this storage are merged in.
        /// Errors are shown in a message box.
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                DataRow[] rows = ds.Tables["FOT_Domain"].Select("StoID = '" + stoid + "'");
                if (rows.Length == 0)
                {
                    ds.Tables["FOT_Domain"].Clear();
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "FOT_Domain" }, new string[] { "select * from FOT_Domain where IsDeleted=0 and StoID='" + stoid + "'" }));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public override void LoadControl()
        {
            bs_Domain.DataSource = ds;
            bs_Domain.DataMember = "FOT_Domain";

            bs_DomainUser.DataSource = bs_Domain;
            // Here DataMember names a relation, not a table; the source then lists the child rows
            // of whatever row bs_Domain is positioned on.
            bs_DomainUser.DataMember = "FOT_Domain_FOD_DomainUser";

            tl_Domain.DataSource = bs_Domain;
            gc_StoUser.DataSource = bs_DomainUser;

            // The in-grid user-code editor draws from the same chained source and exposes UserID,
            // UserCode and UserName as its fields.
            popupContainerEdit_StoUser.DataSource = bs_DomainUser;
            popupContainerEdit_StoUser.DataMember = "UserCode";
            popupContainerEdit_StoUser.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("UserID", "UserID"), new P001.M010.Fields("UserCode", "UserCode"), new P001.M010.Fields("UserName", "UserName") };
            popupContainerEdit_StoUser.PopupTypeStyle = P001.M010.PopupType.PopupControl;

            this.GridViewObjs = new object[] { gv_StoUser };
            this.BindingSourceObjs = new object[] { bs_Domain, bs_DomainUser };
            // FocusedNode exists only when the tree has rows, hence the count check before
            // expanding.
            if (bs_Domain.Count > 0)
            {
                tl_Domain.FocusedNode.ExpandAll();
            }
            // The handlers are attached after binding, so the loads done before this point raise
            // no handler code.
            ds.Tables["FOD_DomainUser"].ColumnChanged += new DataColumnChangeEventHandler(F001C008_ColumnChanged);
            ds.Tables["FOT_Domain"].ColumnChanged += new DataColumnChangeEventHandler(F001C009_ColumnChanged);
            bs_Domain.PositionChanged += new EventHandler(bsStoragePart_PositionChanged);
        }
        /// <summary>
        /// Runs each time the focused location changes. It needs a FOT_Storage row for stoid;
        /// indexing [0] throws when there is none. With an empty GradeName it shows a message and
        /// returns, leaving the buttons and the user list untouched.
        /// </summary>
        private void bsStoragePart_PositionChanged(object sender, EventArgs e)
        {
            if (bs_Domain.Current != null)
            {
                DataRowView drv = bs_Domain.Current as DataRowView;
                DataRow[] rows = ds.Tables["FOD_DomainUser"].Select("DomainID=" + drv["ID"].ToString());
                //判断是否选择了等级是最低等级，是可以继续添加“下级货位”，否则下级添加货位按钮不可用
                if (ds.Tables["FOT_Storage"].Select("StoID=" + stoid)[0]["GradeName"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("该仓库还未设置等级，请先设置！");
                    return;
                }
                //货位
                string strsql = "select * from BD_Dict where TypeCode='20100002' and Name='" + ds.Tables["FOT_Storage"].Select("StoID=" + stoid)[0]["GradeName"].ToString().Replace("'", "''") + "'";
                // Rows[0] requires the dictionary to contain that grade name; the resulting ID is
                // the storage's grade level.
                int GradeID = Convert.ToInt32(da.DataSetLoad(ClientSys.User.HostName, "GradeDict", strsql).Tables["GradeDict"].Rows[0]["ID"]);
                this.btn_AddSame.Enabled = true;
                this.btn_AddLower.Enabled = true;
                this.btn_AddSame.Text = "添加同级货位";
                this.btn_AddLower.Text = "添加下级货位";
                // A location whose GradeID equals the storage's grade ID gets no children. For
                // example, with dictionary ID 3, a location of GradeID 3 disables "add lower"
                // while one of GradeID 2 keeps it enabled.
                if (drv["GradeID"].ToString() == GradeID.ToString()) this.btn_AddLower.Enabled = false;

                // Users are fetched only when none are cached for this location. A location with
                // no linked users is therefore queried again on every visit, since an empty result
                // caches nothing.
                if (rows.Length == 0)
                {
                    // The join brings UserCode and UserName into the link rows, so the grid can
                    // show them without a separate lookup.
                    string strSql = @"select FOD_DomainUser.ID,FOD_DomainUser.UserID,FOD_DomainUser.DomainID,
                        FOT_User.UserCode AS UserCode,
                        FOT_User.UserName AS UserName 
                        from FOD_DomainUser
                        left join FOT_User on FOT_User.UserID = FOD_DomainUser.UserID 
                        where FOD_DomainUser.DomainID=" + drv["ID"];
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOD_DomainUser", strSql));
                }
            }
        }
        /// <summary>
        /// Handles FOD_DomainUser column changes. A non-empty ID is rewritten in upper case; for
        /// example, "ab" becomes "AB". That write raises this event again, and the flag makes the
        /// nested call skip. Every call not suppressed by the flag also closes the gv_StoUser
        /// editor.
        /// </summary>
        private void F001C008_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "ID")
                {
                    if (e.Row["ID"].ToString() != "")
                    {
                        flag = true;
                        e.Row["ID"] = e.Row["ID"].ToString().ToUpper();
                    }
                }
                gv_StoUser.CloseEditor();
            }
            // Both the nested and the outer call clear the flag, so it is false again once the
            // outermost handler returns.
            flag = false;
        }
        /// <summary>
        /// Handles FOT_Domain column changes. A non-empty Name sets HelpCode from
        /// HelpCode.getHelpCode. The HelpCode write fires this event for that column, and the flag
        /// stops that nested call from doing work.
        /// </summary>
        private void F001C009_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Name")
                {
                    if (e.Row["Name"].ToString() != "")
                    {
                        flag = true;
                        e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["Name"].ToString());
                    }
                }
                gv_StoUser.CloseEditor();
            }
            flag = false;
        }
        /// <summary>
        /// Stores the storage and re-enables both add buttons. It then needs a FOT_Storage row for
        /// this id in ds, since [0] throws otherwise.
        /// </summary>
        public void SetSto(int stoid, string stoname, string stocode)
        {
            this.stoid = stoid;
            this.stoname = stoname;
            this.btn_AddSame.Enabled = true;
            this.btn_AddLower.Enabled = true;
            // Without a grade, both buttons stay disabled and txt_Sto keeps its previous text,
            // though stoid and stoname are already updated.
            if (ds.Tables["FOT_Storage"].Select("StoID=" + stoid)[0]["GradeName"].ToString() == "")
            {
                System.Windows.Forms.MessageBox.Show("该仓库还未设置等级，请先设置！");
                this.btn_AddSame.Enabled = false;
                this.btn_AddLower.Enabled = false;
                return;
            }
            // Code and name are joined with a full-width dash, for example "A01" and "Main" give
            // "A01－Main". An empty code blanks the box even when a name is given.
            txt_Sto.Text = stocode == "" ? "" : stocode + "－" + stoname;
        }
        #endregion
        #region 添加传送用户对象
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Only the popup rows ticked in the IsSelect column are linked.
            GetChooseBS("IsSelect=true");
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }
        private void btn_Full_Click(object sender, EventArgs e)
        {
            // The filter "1=1" matches every row in FOT_User, that is, every user the popup
            // currently lists.
            GetChooseBS("1=1");
        }
        /// <summary>
        /// cond is a DataTable.Select filter over the popup's FOT_User rows. Each match becomes a
        /// new FOD_DomainUser row for the current location.
        /// </summary>
        private void GetChooseBS(string cond)
        {
            try
            {
                // Commits a pending checkbox edit into the table, so the Select below sees the
                // latest IsSelect values.
                gv_User.CloseEditor();
                gv_User.Focus();
                // With no current location drv is null, and the first assignment from it throws.
                // The catch below then ends the call with nothing added and the popup still open.
                DataRowView drv = bs_Domain.Current as DataRowView;
                DataRow[] rows = ds.Tables["FOT_User"].Select(cond);
                for (int i = 0; i < rows.Length; i++)
                {
                    DataRow row = rows[i];
                    DataRow newRow = ds.Tables["FOD_DomainUser"].NewRow();
                    // Each link row gets its ID from da.GetTableID, which is called once per added
                    // row.
                    newRow["ID"] = da.GetTableID(ClientSys.User.HostName, "FOD_DomainUser");
                    newRow["UserID"] = row["UserID"];
                    newRow["DomainID"] = drv["ID"];
                    // Code and name are copied in so the user grid can show the new link right
                    // away.
                    newRow["UserCode"] = row["UserCode"];
                    newRow["UserName"] = row["UserName"];
                    ds.Tables["FOD_DomainUser"].Rows.Add(newRow);
                }

                // Reached only when every row was added; an exception part-way leaves the earlier
                // rows in place.
                ClosePopup();
            }
            catch (Exception)
            {
            }
        }
        private void ClosePopup()
        {
            pce_User.ClosePopup();
        }
        /// <summary>
        /// Runs before the popup opens and rebuilds its list. The UserIDs already linked to the
        /// current location are joined with commas; for example, users 5 and 9 give "5,9" after the
        /// trailing comma is trimmed. Those users are then excluded with "not in".
        /// </summary>
        private void pce_User_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string UserIDs = "";
                DataRowView drv = bs_Domain.Current as DataRowView;
                DataRow[] rows = ds.Tables["FOD_DomainUser"].Select("DomainID=" + drv["ID"].ToString());
                for (int i = 0; i < rows.Length; i++)
                {
                    DataRow row = rows[i];
                    UserIDs += row["UserID"] + ",";
                }
                UserIDs = UserIDs.Trim(new char[] { ',' });

                string strSql = "Select UserID,UserCode,UserName from FOT_User where FOT_User.IsDeleted =0";
                // An empty list leaves out the clause entirely, since "not in()" would not be
                // valid SQL.
                if (UserIDs != "")
                {
                    strSql += " and UserID not in(" + UserIDs + ")";
                }
                // The table is cleared first, so users and ticks from the previous popup do not
                // carry over through the merge.
                ds.Tables["FOT_User"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_User", strSql));
                gc_User.DataSource = ds.Tables["FOT_User"];
            }
            catch
            {
            }
        }
        #endregion
        #region 用户删除时的方法
        /// <summary>
        /// Acts on whichever view has focus: the tree removes a location and the user grid removes
        /// a link. The two checks are independent, and each one asks for confirmation.
        /// </summary>
        public override void Delete()
        {
            try
            {
                if (tl_Domain.HasFocus)
                {
                    DataRowView drv = bs_Domain.Current as DataRowView;
                    // A location that is the ParentID of any row in ds is refused, so children
                    // must be removed first.
                    DataRow[] rows = ds.Tables["FOT_Domain"].Select("ParentID=" + drv["ID"].ToString());
                    if (rows.Length != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("该记录下有下级信息,请先删除下级货区");
                    }
                    else
                    {
                        string strSql = "select * from FOT_GoodsDomain where DomainID=" + drv["ID"] + " and StoID=" + stoid;
                        // Goods are looked up on the server for this location and storage. The
                        // result is only counted and is not merged into ds.
                        if (da.DataSetLoad(ClientSys.User.HostName, "FOT_Domain", strSql).Tables["FOT_Domain"].Rows.Count > 0)
                        {
                            System.Windows.Forms.MessageBox.Show("该货区已绑定商品，不能删除");
                            return;
                        }

                        DialogResult result = System.Windows.Forms.MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.OK)
                        {
                            if (bs_Domain.Current != null)
                            {
                                // RemoveCurrent goes through the bound DataRowView, so the row is
                                // deleted in ds and drops out of the tree.
                                bs_Domain.RemoveCurrent();
                            }
                        }
                    }
                }
                if (gc_StoUser.IsFocused)
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        if (bs_DomainUser.Current != null)
                        {
                            bs_DomainUser.RemoveCurrent();
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 货位添加 方法
        /// <summary>
        /// //提取主键列的最大序号+1
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        private int maxID(string TableName)
        {
            // Convert.ToInt32 requires GetTableID to return a numeric value.
            return Convert.ToInt32(da.GetTableID(ClientSys.User.HostName, TableName));
        }
        //添加同级
        private void btn_AddSame_Click(object sender, EventArgs e)
        {
            // Adds a sibling: GradeID and ParentID are copied from the current row, so the new row
            // hangs under the same parent. For example, GradeID 2 and ParentID 7 give a new row
            // with GradeID 2 and ParentID 7. ExpandAll makes the new node visible before it is
            // searched for by id. Focus then goes to its Code cell for typing.
            if (bs_Domain.Current != null)
            {
                DataRowView drv = bs_Domain.Current as DataRowView;
                DataRow newRow = ds.Tables["FOT_Domain"].NewRow();
                int id = maxID("FOT_Domain");
                newRow["ID"] = id;
                newRow["StoID"] = stoid;
                newRow["Code"] = "";
                newRow["Name"] = "";
                newRow["HelpCode"] = "";
                newRow["GradeID"] = Convert.ToInt32(drv["GradeID"]);
                newRow["ParentID"] = Convert.ToInt32(drv["ParentID"]);
                newRow["IsDeleted"] = false;
                ds.Tables["FOT_Domain"].Rows.Add(newRow);
                tl_Domain.ExpandAll();
                DevExpress.XtraTreeList.Nodes.TreeListNode node = tl_Domain.FindNodeByFieldValue("ID", id);
                tl_Domain.FocusedColumn = tl_Domain.Columns["Code"];
                tl_Domain.FocusedNode = node;
                tl_Domain.Focus();
            }
            else
            {
                // With no current row, the first location is a root with GradeID 1 and ParentID 0.
                DataRow newRow = ds.Tables["FOT_Domain"].NewRow();
                int id = maxID("FOT_Domain");
                newRow["ID"] = id;
                newRow["StoID"] = stoid;
                newRow["Code"] = "";
                newRow["Name"] = "";
                newRow["HelpCode"] = "";
                newRow["GradeID"] = 1;
                newRow["ParentID"] = 0;
                newRow["IsDeleted"] = false;
                ds.Tables["FOT_Domain"].Rows.Add(newRow);
                tl_Domain.ExpandAll();
                DevExpress.XtraTreeList.Nodes.TreeListNode node = tl_Domain.FindNodeByFieldValue("ID", id);
                tl_Domain.FocusedColumn = tl_Domain.Columns["Code"];
                tl_Domain.FocusedNode = node;
                tl_Domain.Focus();
            }
        }
        //添加下级
        private void btn_AddLower_Click(object sender, EventArgs e)
        {
            // Adds a child only when a location is focused. For example, a current row with ID 7
            // and GradeID 2 yields GradeID 3 and ParentID 7. The position handler disables this
            // button once the grade reaches the storage's limit.
            if (bs_Domain.Current != null)
            {
                DataRowView drv = bs_Domain.Current as DataRowView;
                DataRow newRow = ds.Tables["FOT_Domain"].NewRow();
                int id = maxID("FOT_Domain");
                newRow["ID"] = id;
                newRow["StoID"] = stoid;
                newRow["Code"] = "";
                newRow["Name"] = "";
                newRow["HelpCode"] = "";
                newRow["GradeID"] = (Convert.ToInt32(drv["GradeID"]) + 1);
                newRow["ParentID"] = Convert.ToInt32(drv["ID"]);
                newRow["IsDeleted"] = false;
                ds.Tables["FOT_Domain"].Rows.Add(newRow);
                tl_Domain.ExpandAll();
                DevExpress.XtraTreeList.Nodes.TreeListNode node = tl_Domain.FindNodeByFieldValue("ID", id);
                tl_Domain.FocusedColumn = tl_Domain.Columns["Code"];
                tl_Domain.FocusedNode = node;
                tl_Domain.Focus();
            }
        }
        #endregion
        #region 保存
        /// <summary>
        /// 为添加货区的保存方法，判断货区的相关入库信息
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Closing the editor moves the last typed cell value into the row before the checks
            // run.
            tl_Domain.CloseEditor();
            tl_Domain.Focus();
            // Every location added or changed is checked for empty Code, Name and HelpCode. When
            // there is none, the method returns true.
            foreach (DataRowView drv in this.bs_Domain.List)
            {//不允许出现为空的现象
                // Only added or modified rows are checked. The loop stops at the first failing
                // row, and its message names the first empty field in Code, Name, HelpCode order.
                if (drv.Row.RowState == DataRowState.Unchanged) continue;
                if (drv["Code"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("货位代码为必选项，不能为空！");
                    return false;
                }
                else if (drv["Name"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("货位名称为必选项，不能为空！");
                    return false;
                }
                else if (drv["HelpCode"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("助记码为必选项，不能为空！");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns only container-created parts such as imageList1; the child controls
            // are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SelectSto = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Sto = new DevExpress.XtraEditors.TextEdit();
            this.AddUser = new DevExpress.XtraEditors.PanelControl();
            this.pce_User = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pcc_User = new DevExpress.XtraEditors.PopupContainerControl();
            this.gc_User = new DevExpress.XtraGrid.GridControl();
            this.gv_User = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Close = new DevExpress.XtraEditors.ButtonEdit();
            this.btn_OK = new DevExpress.XtraEditors.ButtonEdit();
            this.btn_Full = new DevExpress.XtraEditors.ButtonEdit();
            this.popupContainerEdit_User = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.pc_Domain = new DevExpress.XtraEditors.PanelControl();
            this.tl_Domain = new DevExpress.XtraTreeList.TreeList();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHelpCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRemark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_AddLower = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddSame = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerEdit_StoUser = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.gv_StoUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDomainUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomainUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomainUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_StoUser = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.SelectSto)).BeginInit();
            this.SelectSto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddUser)).BeginInit();
            this.AddUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pce_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_User)).BeginInit();
            this.pcc_User.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Full.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Domain)).BeginInit();
            this.pc_Domain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_Domain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_StoUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StoUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_StoUser)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SelectSto
            // 
            this.SelectSto.Controls.Add(this.labelControl2);
            this.SelectSto.Controls.Add(this.txt_Sto);
            this.SelectSto.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectSto.Location = new System.Drawing.Point(0, 0);
            this.SelectSto.Name = "SelectSto";
            this.SelectSto.Size = new System.Drawing.Size(1546, 39);
            this.SelectSto.TabIndex = 10;
            this.SelectSto.Text = "SelectSto";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "选择仓库：";
            // 
            // txt_Sto
            // 
            this.txt_Sto.Location = new System.Drawing.Point(90, 9);
            this.txt_Sto.Name = "txt_Sto";
            this.txt_Sto.Size = new System.Drawing.Size(500, 21);
            this.txt_Sto.TabIndex = 0;
            // 
            // AddUser
            // 
            this.AddUser.Controls.Add(this.pce_User);
            this.AddUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AddUser.Location = new System.Drawing.Point(1033, 756);
            this.AddUser.Name = "AddUser";
            this.AddUser.Size = new System.Drawing.Size(513, 36);
            this.AddUser.TabIndex = 19;
            this.AddUser.Text = "AddUser";
            // 
            // pce_User
            // 
            this.pce_User.EditValue = "传送责任人";
            this.pce_User.Location = new System.Drawing.Point(4, 7);
            this.pce_User.Name = "pce_User";
            this.pce_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pce_User.Properties.Appearance.Options.UseFont = true;
            this.pce_User.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pce_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送责任人", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.pce_User.Properties.PopupControl = this.pcc_User;
            this.pce_User.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pce_User.Size = new System.Drawing.Size(100, 24);
            this.pce_User.TabIndex = 0;
            this.pce_User.TabStop = false;
            this.pce_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.pce_User_QueryPopUp);
            // 
            // pcc_User
            // 
            this.pcc_User.Controls.Add(this.gc_User);
            this.pcc_User.Controls.Add(this.panelControl5);
            this.pcc_User.Location = new System.Drawing.Point(618, 379);
            this.pcc_User.Name = "pcc_User";
            this.pcc_User.Size = new System.Drawing.Size(316, 264);
            this.pcc_User.TabIndex = 21;
            this.pcc_User.Text = "popupContainerControl1";
            // 
            // gc_User
            // 
            this.gc_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_User.EmbeddedNavigator.Name = "";
            this.gc_User.Location = new System.Drawing.Point(0, 0);
            this.gc_User.MainView = this.gv_User;
            this.gc_User.Name = "gc_User";
            this.gc_User.Size = new System.Drawing.Size(316, 235);
            this.gc_User.TabIndex = 16;
            this.gc_User.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_User});
            // 
            // gv_User
            // 
            this.gv_User.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_User.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_User.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colUserCode,
            this.colUserName});
            this.gv_User.GridControl = this.gc_User;
            this.gv_User.Images = this.imageList1;
            this.gv_User.Name = "gv_User";
            this.gv_User.OptionsView.ShowAutoFilterRow = true;
            this.gv_User.OptionsView.ShowDetailButtons = false;
            this.gv_User.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.OptionsColumn.AllowSize = false;
            this.colIsSelect.OptionsColumn.FixedWidth = true;
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 30;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "用户代码";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 1;
            this.colUserCode.Width = 131;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "用户名称";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 134;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btn_Close);
            this.panelControl5.Controls.Add(this.btn_OK);
            this.panelControl5.Controls.Add(this.btn_Full);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 235);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(316, 29);
            this.panelControl5.TabIndex = 0;
            this.panelControl5.Text = "panelControl5";
            // 
            // btn_Close
            // 
            this.btn_Close.EditValue = "取消";
            this.btn_Close.Location = new System.Drawing.Point(211, 4);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "取消", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Close.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Close.Size = new System.Drawing.Size(100, 21);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.EditValue = "传送选择用户";
            this.btn_OK.Location = new System.Drawing.Point(108, 4);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送选择用户", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_OK.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_OK.Size = new System.Drawing.Size(100, 21);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Full
            // 
            this.btn_Full.EditValue = "传送所有用户";
            this.btn_Full.Location = new System.Drawing.Point(5, 4);
            this.btn_Full.Name = "btn_Full";
            this.btn_Full.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送所有用户", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Full.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Full.Size = new System.Drawing.Size(100, 21);
            this.btn_Full.TabIndex = 0;
            this.btn_Full.Click += new System.EventHandler(this.btn_Full_Click);
            // 
            // popupContainerEdit_User
            // 
            this.popupContainerEdit_User.AutoHeight = false;
            this.popupContainerEdit_User.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit_User.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.popupContainerEdit_User.DataMember = "";
            this.popupContainerEdit_User.FieldsList = null;
            this.popupContainerEdit_User.FilterString = "";
            this.popupContainerEdit_User.InitDataset = null;
            this.popupContainerEdit_User.IsQuery = false;
            this.popupContainerEdit_User.Name = "popupContainerEdit_User";
            this.popupContainerEdit_User.PopupSizeable = false;
            this.popupContainerEdit_User.PopupTypeStyle = P001.M010.PopupType.PopupControl;
            this.popupContainerEdit_User.Rollback = true;
            this.popupContainerEdit_User.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit_User.ShowPopupCloseButton = false;
            this.popupContainerEdit_User.ShowPopupShadow = false;
            this.popupContainerEdit_User.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit_User.ValueList = null;
            this.popupContainerEdit_User.WhereString = "";
            // 
            // pc_Domain
            // 
            this.pc_Domain.Controls.Add(this.pcc_User);
            this.pc_Domain.Controls.Add(this.tl_Domain);
            this.pc_Domain.Controls.Add(this.panelControl1);
            this.pc_Domain.Dock = System.Windows.Forms.DockStyle.Left;
            this.pc_Domain.Location = new System.Drawing.Point(0, 39);
            this.pc_Domain.Name = "pc_Domain";
            this.pc_Domain.Size = new System.Drawing.Size(1033, 753);
            this.pc_Domain.TabIndex = 11;
            this.pc_Domain.Text = "pc_Domain";
            // 
            // tl_Domain
            // 
            this.tl_Domain.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tl_Domain.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_Domain.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCode,
            this.colName,
            this.colHelpCode,
            this.colRemark});
            this.tl_Domain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tl_Domain.Location = new System.Drawing.Point(2, 2);
            this.tl_Domain.Name = "tl_Domain";
            this.tl_Domain.OptionsBehavior.AutoChangeParent = false;
            this.tl_Domain.OptionsBehavior.AutoMoveRowFocus = true;
            this.tl_Domain.OptionsBehavior.EnableFiltering = true;
            this.tl_Domain.OptionsBehavior.EnterMovesNextColumn = true;
            this.tl_Domain.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.tl_Domain.Size = new System.Drawing.Size(1029, 715);
            this.tl_Domain.TabIndex = 23;
            // 
            // colCode
            // 
            this.colCode.Caption = "代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 73;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 2;
            this.colHelpCode.Width = 73;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_AddLower);
            this.panelControl1.Controls.Add(this.btn_AddSame);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 717);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1029, 34);
            this.panelControl1.TabIndex = 22;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_AddLower
            // 
            this.btn_AddLower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddLower.Location = new System.Drawing.Point(897, 6);
            this.btn_AddLower.Name = "btn_AddLower";
            this.btn_AddLower.Size = new System.Drawing.Size(114, 23);
            this.btn_AddLower.TabIndex = 2;
            this.btn_AddLower.Text = "添加下级货位";
            this.btn_AddLower.Click += new System.EventHandler(this.btn_AddLower_Click);
            // 
            // btn_AddSame
            // 
            this.btn_AddSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddSame.Location = new System.Drawing.Point(760, 6);
            this.btn_AddSame.Name = "btn_AddSame";
            this.btn_AddSame.Size = new System.Drawing.Size(114, 23);
            this.btn_AddSame.TabIndex = 1;
            this.btn_AddSame.Text = "添加同级货位";
            this.btn_AddSame.Click += new System.EventHandler(this.btn_AddSame_Click);
            // 
            // popupContainerEdit_StoUser
            // 
            this.popupContainerEdit_StoUser.AutoHeight = false;
            this.popupContainerEdit_StoUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit_StoUser.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.popupContainerEdit_StoUser.DataMember = "";
            this.popupContainerEdit_StoUser.FieldsList = null;
            this.popupContainerEdit_StoUser.FilterString = "";
            this.popupContainerEdit_StoUser.InitDataset = null;
            this.popupContainerEdit_StoUser.IsQuery = false;
            this.popupContainerEdit_StoUser.Name = "popupContainerEdit_StoUser";
            this.popupContainerEdit_StoUser.PopupSizeable = false;
            this.popupContainerEdit_StoUser.PopupTypeStyle = P001.M010.PopupType.GridView;
            this.popupContainerEdit_StoUser.Rollback = true;
            this.popupContainerEdit_StoUser.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit_StoUser.ShowPopupCloseButton = false;
            this.popupContainerEdit_StoUser.ShowPopupShadow = false;
            this.popupContainerEdit_StoUser.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit_StoUser.ValueList = null;
            this.popupContainerEdit_StoUser.WhereString = "";
            // 
            // gv_StoUser
            // 
            this.gv_StoUser.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_StoUser.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_StoUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDomainUserCode,
            this.colDomainUserName,
            this.colDomainUserID});
            this.gv_StoUser.GridControl = this.gc_StoUser;
            this.gv_StoUser.Name = "gv_StoUser";
            this.gv_StoUser.OptionsView.ShowDetailButtons = false;
            this.gv_StoUser.OptionsView.ShowGroupPanel = false;
            // 
            // colDomainUserCode
            // 
            this.colDomainUserCode.Caption = "用户编号";
            this.colDomainUserCode.ColumnEdit = this.popupContainerEdit_StoUser;
            this.colDomainUserCode.FieldName = "UserCode";
            this.colDomainUserCode.Name = "colDomainUserCode";
            this.colDomainUserCode.Visible = true;
            this.colDomainUserCode.VisibleIndex = 0;
            // 
            // colDomainUserName
            // 
            this.colDomainUserName.Caption = "用户名称";
            this.colDomainUserName.FieldName = "UserName";
            this.colDomainUserName.Name = "colDomainUserName";
            this.colDomainUserName.OptionsColumn.AllowEdit = false;
            this.colDomainUserName.Visible = true;
            this.colDomainUserName.VisibleIndex = 1;
            // 
            // colDomainUserID
            // 
            this.colDomainUserID.Caption = "UserID";
            this.colDomainUserID.FieldName = "UserID";
            this.colDomainUserID.Name = "colDomainUserID";
            // 
            // gc_StoUser
            // 
            this.gc_StoUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_StoUser.EmbeddedNavigator.Name = "";
            this.gc_StoUser.Location = new System.Drawing.Point(1033, 39);
            this.gc_StoUser.MainView = this.gv_StoUser;
            this.gc_StoUser.Name = "gc_StoUser";
            this.gc_StoUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit_StoUser});
            this.gc_StoUser.Size = new System.Drawing.Size(513, 717);
            this.gc_StoUser.TabIndex = 20;
            this.gc_StoUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_StoUser});
            // 
            // F001C009
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_StoUser);
            this.Controls.Add(this.AddUser);
            this.Controls.Add(this.pc_Domain);
            this.Controls.Add(this.SelectSto);
            this.Name = "F001C009";
            this.Size = new System.Drawing.Size(1546, 792);
            ((System.ComponentModel.ISupportInitialize)(this.SelectSto)).EndInit();
            this.SelectSto.ResumeLayout(false);
            this.SelectSto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddUser)).EndInit();
            this.AddUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pce_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_User)).EndInit();
            this.pcc_User.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_User)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_User)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Full.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_User)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Domain)).EndInit();
            this.pc_Domain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_Domain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_StoUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StoUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_StoUser)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
