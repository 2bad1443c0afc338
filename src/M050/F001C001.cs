/*
 * Lists users from the shared DataSet's FOT_User table in a read-only grid with detail editors
 * bound to the same BindingSource. Each change of the current row becomes a UserInfo hashtable for
 * OnUserValueChanged subscribers. LoadControl wires the bindings and events, then loads every user
 * from the server. The client-side filter hides rows with IsDeleted set and applies the two search
 * boxes. Search and ShowControl reload or only re-filter, depending on pending changes and whether
 * the table is empty. Save only validates changed rows; Delete sets IsDeleted and raises
 * DeleteEvent.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using HX.PublicModule;
using P001.M010;
using RemotingUtility;

namespace P005.M050
{
    /// <summary>
    /// 职员：用户列表和明细（FOT_User）。当前用户改变时通过 UserInfo（UserID、UserName、UserCode）通知窗体，
    /// 窗体把它交给各权限页签。删除只把用户设为未激活（IsDeleted），由“未激活用户”页签重新激活。
    /// </summary>
    public class F001C001 : ModuleControl
    {
        /// <summary>
        /// Starts as an empty table, so the getter returns a table even before the first
        /// SetUserInfo.
        /// </summary>
        private Hashtable userInfo = new Hashtable();
        /// <summary>
        /// Loads rows and issues new IDs; the parameterless constructor leaves it null, as it does
        /// fp.
        /// </summary>
        private IRDataAccess da = null;
        private F001 fp = null;
        private BindingSource bsUser = new BindingSource();
        /// <summary>
        /// Reentrancy guard for F001C001_ColumnChanged: writing the upper-cased code raises
        /// ColumnChanged again, and the nested call must skip the work.
        /// </summary>
        private bool flag = false;

        public event EventHandler OnUserValueChanged;

        /// <summary>
        /// No WHERE clause, so inactive users are loaded as well and hidden only by SetFilter. The
        /// left joins keep users without a location or department, whose LocName or DepartName is
        /// then DBNull.
        /// </summary>
        private string sql = "Select FOT_User.*, FOT_Location.LocName AS LocName, FOT_Depart.DepartName AS DepartName From FOT_User"
                             + " Left Join FOT_Location On FOT_User.LocID = FOT_Location.LocID"
                             + " Left Join FOT_Depart On FOT_User.DepartID = FOT_Depart.DepartID";

        public F001C001()
        {
            InitializeComponent();
        }

        public F001C001(IRDataAccess da, DataSet ds, F001 fp)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            this.fp = fp;
        }

        /// <summary>
        /// 当前用户（UserID、UserName、UserCode）；每次赋值都通知 OnUserValueChanged。
        /// </summary>
        public Hashtable UserInfo
        {
            set
            {
                userInfo = value;
                // The event fires on every assignment, even when the same user is assigned again.
                if (OnUserValueChanged != null)
                {
                    OnUserValueChanged(this, new EventArgs());
                }
            }
            get
            {
                return userInfo;
            }
        }

        /// <summary>
        /// 加载数据绑定
        /// </summary>
        public override void LoadControl()
        {
            bsUser.DataSource = ds;
            bsUser.DataMember = "FOT_User";
            gc_User.DataSource = bsUser;
            // CurrentChanged is subscribed only after DataSource is set, so the initial current
            // row is not reported here; ShowControl calls SetUserInfo for that.
            bsUser.CurrentChanged += new EventHandler(bsUser_CurrentChanged);

            txt_UserCode.DataBindings.Add(new Binding("EditValue", bsUser, "UserCode", true));
            txt_UserName.DataBindings.Add(new Binding("EditValue", bsUser, "UserName", true));
            txt_Password.DataBindings.Add(new Binding("EditValue", bsUser, "Password", true));
            txt_Email.DataBindings.Add(new Binding("EditValue", bsUser, "Email", true));
            de_EntryDate.DataBindings.Add(new Binding("EditValue", bsUser, "EntryDate", true));
            ce_IsSys.DataBindings.Add(new Binding("EditValue", bsUser, "IsSys", true));
            txt_Remark.DataBindings.Add(new Binding("EditValue", bsUser, "Remark", true));

            //所属地点
            pceb_Loc.DataSource = bsUser;
            pceb_Loc.DataMember = "LocName";
            pceb_Loc.FieldsList = new Fields[2] { new Fields("LocID", "LocID"), new Fields("LocName", "LocName") };
            pceb_Loc.PopupTypeStyle = PopupType.地点;
            //部门
            pceb_Depart.DataSource = bsUser;
            pceb_Depart.DataMember = "DepartName";
            pceb_Depart.FieldsList = new Fields[2] { new Fields("DepartID", "ID"), new Fields("DepartName", "Name") };
            pceb_Depart.PopupTypeStyle = PopupType.Dep;

            GridViewObjs = new object[] { gv_User };
            BindingSourceObjs = new object[] { bsUser };
            // The handler is attached to the table, so it also runs for programmatic writes such
            // as those in Add.
            ds.Tables["FOT_User"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);
            txt_SUserCode.KeyPress += new KeyPressEventHandler(txt_KeyPress);
            txt_SUserName.KeyPress += new KeyPressEventHandler(txt_KeyPress);
            // Load errors are swallowed and leave the table empty; ShowControl reloads when
            // Rows.Count is 0, so it retries later.
            try
            {
                LoadUser();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 用户代码转为大写
        /// </summary>
        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Example: the code is set to "ab1". The handler sets flag and writes "AB1", and the
            // nested event sees flag true and skips. The nested call then clears flag, and the
            // outer call finishes.
            if (!flag)
            {
                if (e.Column.ColumnName == "UserCode" && e.Row["UserCode"].ToString() != "")
                {
                    flag = true;
                    e.Row["UserCode"] = e.Row["UserCode"].ToString().ToUpper();
                }
                gv_User.CloseEditor();
            }
            // Reset outside the if, so the nested call clears flag before the outer call returns.
            flag = false;
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Search();
            }
        }

        private void bsUser_CurrentChanged(object sender, EventArgs e)
        {
            SetUserInfo();
        }

        /// <summary>
        /// 把当前行的用户交给 UserInfo；没有当前行时为空表。
        /// </summary>
        private void SetUserInfo()
        {
            Hashtable ht = new Hashtable();
            DataRowView drv = bsUser.Current as DataRowView;
            // A detached row, no current row or a DBNull UserID yields an empty table, so
            // subscribers must expect missing keys.
            if (drv != null && drv.Row.RowState != DataRowState.Detached && drv["UserID"] != DBNull.Value)
            {
                ht.Add("UserID", drv["UserID"]);
                // ToString turns DBNull names and codes into empty strings.
                ht.Add("UserName", drv["UserName"].ToString());
                ht.Add("UserCode", drv["UserCode"].ToString());
            }
            UserInfo = ht;
        }

        /// <summary>
        /// 从数据服务器加载全部用户，列表只显示已激活、符合查询条件的用户。
        /// </summary>
        private void LoadUser()
        {
            // Clear before Merge drops rows removed on the server, but it also discards pending
            // edits; Search reloads only when the form reports no changes.
            ds.Tables["FOT_User"].Clear();
            ds.Merge(da.DataSetLoad(User.HostName, "FOT_User", sql));
            SetFilter();
        }

        private void SetFilter()
        {
            // Inactive users are always hidden here; the search boxes only narrow the rest.
            string filter = "IsDeleted = false";
            if (txt_SUserCode.Text.Trim() != "")
            {
                // Example: the text "50%" becomes "UserCode like '%50[%]%'", so the percent sign
                // matches literally.
                filter += " and UserCode like '%" + EscapeLike(txt_SUserCode.Text.Trim()) + "%'";
            }
            if (txt_SUserName.Text.Trim() != "")
            {
                filter += " and UserName like '%" + EscapeLike(txt_SUserName.Text.Trim()) + "%'";
            }
            bsUser.Filter = filter;
        }

        private static string EscapeLike(string s)
        {
            // '[' is escaped first so the brackets added for '*' and '%' are not escaped again.
            // Example: "[*" becomes "[[]" and then "[[][*]".
            return s.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
        }

        /// <summary>
        /// 显示时刷新数据源（别的页签清空了用户表时重新加载），并把当前用户通知窗体。
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // Reloads only when the table is empty; otherwise the existing rows and their
                // pending edits are kept.
                if (ds.Tables["FOT_User"].Rows.Count == 0)
                {
                    LoadUser();
                }
                SetFilter();
            }
            catch
            {
            }
            // Outside the try, so the form receives the current user even when loading failed.
            SetUserInfo();
        }

        /// <summary>
        /// 查询：先询问未保存的修改，再按查询栏重新加载
        /// </summary>
        public override void Search()
        {
            try
            {
                // Any result other than 1 or 2 reloads from the server; 1 or 2 keeps the rows and
                // only re-applies the search filter.
                int stChange = fp == null ? 0 : fp.DataSetChange();
                if ((stChange != 2) && (stChange != 1))
                {
                    LoadUser();
                }
                else
                {
                    SetFilter();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public override bool Save()
        {
            // Commits open editors so the checks see the latest values.
            gv_User.CloseEditor();
            bsUser.EndEdit();
            // Iterates the filtered view, so rows hidden by IsDeleted or by the search text are
            // not checked; the first empty code or name stops with a message.
            foreach (DataRowView drCurrent in bsUser)
            {
                if (drCurrent.Row.RowState == DataRowState.Unchanged) continue;
                if (drCurrent["UserCode"].ToString() == "")
                {
                    MessageBox.Show("用户代码为必填项，不能为空！");
                    return false;
                }
                if (drCurrent["UserName"].ToString() == "")
                {
                    MessageBox.Show("用户名称为必填项，不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 新增用户
        /// </summary>
        public override void Add()
        {
            DataRow drNewRow = ds.Tables["FOT_User"].NewRow();
            // The ID comes from the server before the row is added, so Find can locate the row by
            // UserID.
            drNewRow["UserID"] = this.da.GetTableID(User.HostName, "FOT_User");
            drNewRow["UserCode"] = "";
            drNewRow["UserName"] = "";
            drNewRow["Password"] = "";
            drNewRow["EntryDate"] = User.DDate;
            drNewRow["LocID"] = User.LocationID;
            drNewRow["LocName"] = User.LocationName;
            drNewRow["IsSys"] = false;
            drNewRow["IsDeleted"] = false;
            ds.Tables["FOT_User"].Rows.Add(drNewRow);
            // With text in a search box, the empty code and name match no like pattern, so the
            // filter hides the new row and Find returns -1.
            bsUser.Position = bsUser.Find("UserID", drNewRow["UserID"]);
        }

        /// <summary>
        /// 删除：用户设为未激活，并立即保存
        /// </summary>
        public override void Delete()
        {
            if (bsUser.Current != null)
            {
                if (MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    DataRowView drCurrent = (DataRowView)bsUser.Current;
                    // Setting IsDeleted hides the row through the filter, which moves the current
                    // row and republishes UserInfo.
                    drCurrent["IsDeleted"] = true;
                    bsUser.EndEdit();
                    // Raised only after the flag is committed with EndEdit.
                    if (DeleteEvent != null)
                    {
                        DeleteEvent();
                    }
                }
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_User, "5050");
        }

        #region 设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelSearch;
        private DevExpress.XtraEditors.LabelControl lblSUserCode;
        private DevExpress.XtraEditors.TextEdit txt_SUserCode;
        private DevExpress.XtraEditors.LabelControl lblSUserName;
        private DevExpress.XtraEditors.TextEdit txt_SUserName;
        private DevExpress.XtraGrid.GridControl gc_User;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_User;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartName;
        private DevExpress.XtraEditors.PanelControl panelDetail;
        private DevExpress.XtraEditors.TextEdit txt_UserCode;
        private DevExpress.XtraEditors.TextEdit txt_UserName;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private DevExpress.XtraEditors.TextEdit txt_Email;
        private DevExpress.XtraEditors.DateEdit de_EntryDate;
        private PopupContainerEditBase pceb_Loc;
        private PopupContainerEditBase pceb_Depart;
        private DevExpress.XtraEditors.CheckEdit ce_IsSys;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelSearch = new DevExpress.XtraEditors.PanelControl();
            this.lblSUserCode = new DevExpress.XtraEditors.LabelControl();
            this.txt_SUserCode = new DevExpress.XtraEditors.TextEdit();
            this.lblSUserName = new DevExpress.XtraEditors.LabelControl();
            this.txt_SUserName = new DevExpress.XtraEditors.TextEdit();
            this.gc_User = new DevExpress.XtraGrid.GridControl();
            this.gv_User = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelDetail = new DevExpress.XtraEditors.PanelControl();
            this.txt_UserCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_UserName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.de_EntryDate = new DevExpress.XtraEditors.DateEdit();
            this.pceb_Loc = new PopupContainerEditBase();
            this.pceb_Depart = new PopupContainerEditBase();
            this.ce_IsSys = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gc_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_User)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Dock = DockStyle.Top;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(900, 36);
            this.panelSearch.Controls.Add(this.lblSUserCode);
            this.panelSearch.Controls.Add(this.txt_SUserCode);
            this.panelSearch.Controls.Add(this.lblSUserName);
            this.panelSearch.Controls.Add(this.txt_SUserName);
            this.lblSUserCode.Location = new System.Drawing.Point(20, 11);
            this.lblSUserCode.Text = "用户代码：";
            this.txt_SUserCode.Location = new System.Drawing.Point(84, 8);
            this.txt_SUserCode.Name = "txt_SUserCode";
            this.txt_SUserCode.Size = new System.Drawing.Size(150, 21);
            this.lblSUserName.Location = new System.Drawing.Point(260, 11);
            this.lblSUserName.Text = "用户名称：";
            this.txt_SUserName.Location = new System.Drawing.Point(324, 8);
            this.txt_SUserName.Name = "txt_SUserName";
            this.txt_SUserName.Size = new System.Drawing.Size(150, 21);
            // 
            // gc_User
            // 
            this.gc_User.ContextMenuStrip = this.contextMenuStrip1;
            this.gc_User.Dock = DockStyle.Fill;
            this.gc_User.MainView = this.gv_User;
            this.gc_User.Name = "gc_User";
            this.gc_User.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_User });
            this.gv_User.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserCode, this.colUserName, this.colEmail, this.colEntryDate, this.colLocName, this.colDepartName});
            this.gv_User.GridControl = this.gc_User;
            this.gv_User.Name = "gv_User";
            this.gv_User.OptionsBehavior.Editable = false;
            this.gv_User.OptionsView.ShowGroupPanel = false;
            this.colUserCode.Caption = "用户代码";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 0;
            this.colUserName.Caption = "用户名称";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 1;
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 2;
            this.colEntryDate.Caption = "入职日期";
            this.colEntryDate.FieldName = "EntryDate";
            this.colEntryDate.Name = "colEntryDate";
            this.colEntryDate.Visible = true;
            this.colEntryDate.VisibleIndex = 3;
            this.colLocName.Caption = "所属地点";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 4;
            this.colDepartName.Caption = "部门";
            this.colDepartName.FieldName = "DepartName";
            this.colDepartName.Name = "colDepartName";
            this.colDepartName.Visible = true;
            this.colDepartName.VisibleIndex = 5;
            // 
            // panelDetail
            // 
            this.panelDetail.Dock = DockStyle.Bottom;
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(900, 130);
            AddField("用户代码：", this.txt_UserCode, 0, 0);
            AddField("用户名称：", this.txt_UserName, 1, 0);
            AddField("密码：", this.txt_Password, 2, 0);
            AddField("Email：", this.txt_Email, 0, 1);
            AddField("入职日期：", this.de_EntryDate, 1, 1);
            AddField("所属地点：", this.pceb_Loc, 2, 1);
            AddField("部门：", this.pceb_Depart, 0, 2);
            AddField("备注：", this.txt_Remark, 1, 2);
            this.ce_IsSys.Location = new System.Drawing.Point(640, 72);
            this.ce_IsSys.Properties.Caption = "系统管理员";
            this.ce_IsSys.Size = new System.Drawing.Size(150, 19);
            this.panelDetail.Controls.Add(this.ce_IsSys);
            this.txt_UserCode.Name = "txt_UserCode";
            this.txt_UserName.Name = "txt_UserName";
            this.txt_Password.Name = "txt_Password";
            this.txt_Email.Name = "txt_Email";
            this.de_EntryDate.Name = "de_EntryDate";
            this.pceb_Loc.Name = "pceb_Loc";
            this.pceb_Depart.Name = "pceb_Depart";
            this.txt_Remark.Name = "txt_Remark";
            this.ce_IsSys.Name = "ce_IsSys";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.导出ExcelToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gc_User);
            this.Controls.Add(this.panelDetail);
            this.Controls.Add(this.panelSearch);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(900, 560);
            ((System.ComponentModel.ISupportInitialize)(this.gc_User)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_User)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>明细区按三列排放：标签在左，编辑框在右。</summary>
        private void AddField(string caption, Control editor, int col, int row)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Text = caption;
            // Columns are 310 pixels apart and rows 36. Example: col 1, row 2 puts the label at
            // (330, 86) and the editor at (400, 83).
            label.Location = new System.Drawing.Point(20 + col * 310, 14 + row * 36);
            editor.Location = new System.Drawing.Point(90 + col * 310, 11 + row * 36);
            editor.Size = new System.Drawing.Size(200, 21);
            this.panelDetail.Controls.Add(label);
            this.panelDetail.Controls.Add(editor);
        }

        #endregion
    }
}
