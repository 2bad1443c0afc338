/*
 * Edits the staff position list held in the shared DataSet's FOT_UserPosition table through a
 * single grid. LoadControl binds the grid and hooks a column-change handler that upper-cases
 * codes. ShowControl loads non-deleted rows only when the table is empty, and Search clears and
 * reloads it only when nothing is pending. Add takes a new ID from the data access object, and
 * Save only validates changed rows; it writes nothing itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using HX.PublicModule;
using RemotingUtility;

namespace P005.M050
{
    /// <summary>
    /// 职位：职位代码、名称的列表（FOT_UserPosition）。
    /// </summary>
    public class F001C010 : ModuleControl
    {
        private IRDataAccess da = null;
        private BindingSource bsPosition = new BindingSource();
        /// <summary>
        /// True only while the handler rewrites Code, so the ColumnChanged event raised by that
        /// rewrite does nothing.
        /// </summary>
        private bool flag = false;
        private string sql = "select * from FOT_UserPosition where IsDeleted = 0";

        public F001C010()
        {
            InitializeComponent();
        }

        public F001C010(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 加载数据绑定
        /// </summary>
        public override void LoadControl()
        {
            bsPosition.DataSource = ds;
            bsPosition.DataMember = "FOT_UserPosition";
            gc_Position.DataSource = bsPosition;
            // Hands the grid view and binding source to the base class as its lists of views and
            // sources.
            GridViewObjs = new object[] { gv_Position };
            BindingSourceObjs = new object[] { bsPosition };
            ds.Tables["FOT_UserPosition"].ColumnChanged += new DataColumnChangeEventHandler(F001C010_ColumnChanged);
        }

        /// <summary>
        /// 职位代码转为大写
        /// </summary>
        private void F001C010_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // When Code is set to "mgr", the handler sets flag and writes "MGR"; the nested event
            // sees flag set and only clears it. An empty code is left as it is.
            if (!flag)
            {
                if (e.Column.ColumnName == "Code" && e.Row["Code"].ToString() != "")
                {
                    flag = true;
                    e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                }
                // Closes the grid editor after any column change made outside the nested call.
                gv_Position.CloseEditor();
            }
            flag = false;
        }

        /// <summary>
        /// 显示时刷新数据源
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // Loads only when the table is empty, so rows and unsaved edits already there
                // survive returning to this page.
                if (ds.Tables["FOT_UserPosition"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "FOT_UserPosition", sql));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 查询：没有未保存的修改时重新加载职位
        /// </summary>
        public override void Search()
        {
            // GetChanges returns null when nothing is pending; otherwise Search does nothing and
            // the edits are kept.
            if (ds.Tables["FOT_UserPosition"].GetChanges() == null)
            {
                // After Clear the row count is 0, so ShowControl reloads from the server.
                ds.Tables["FOT_UserPosition"].Clear();
                ShowControl();
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public override bool Save()
        {
            // Commits the cell being edited so its value is included in the checks below.
            gv_Position.CloseEditor();
            foreach (DataRowView rowView in bsPosition)
            {
                // The binding source lists no deleted rows, so only added or modified rows are
                // checked; the first empty Code or Name stops the save.
                if (rowView.Row.RowState == DataRowState.Unchanged) continue;
                if (rowView["Code"].ToString() == "")
                {
                    MessageBox.Show("职位代码为必填项，不能为空！");
                    return false;
                }
                if (rowView["Name"].ToString() == "")
                {
                    MessageBox.Show("职位名称为必填项，不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 增加行信息
        /// </summary>
        public override void Add()
        {
            DataRow row = ds.Tables["FOT_UserPosition"].NewRow();
            // The ID is fetched from the server before the row is added; Code and Name start empty
            // and must be filled before Save accepts the row.
            row["ID"] = da.GetTableID(User.HostName, "FOT_UserPosition");
            row["Code"] = "";
            row["Name"] = "";
            row["IsDeleted"] = false;
            ds.Tables["FOT_UserPosition"].Rows.Add(row);
            // Moves focus to the last grid row, where the new row appears unless the view is
            // sorted.
            gv_Position.MoveLast();
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            if (bsPosition.Current != null
                && MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Deletes the underlying DataRow: a loaded row stays marked Deleted until the next
                // save, while a row added since the last AcceptChanges is removed outright.
                bsPosition.RemoveCurrent();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gc_Position;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Position;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;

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
            this.gc_Position = new DevExpress.XtraGrid.GridControl();
            this.gv_Position = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Position)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Position)).BeginInit();
            this.SuspendLayout();
            this.gc_Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Position.MainView = this.gv_Position;
            this.gc_Position.Name = "gc_Position";
            this.gc_Position.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_Position });
            this.gv_Position.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCode, this.colName, this.colRemark });
            this.gv_Position.GridControl = this.gc_Position;
            this.gv_Position.Name = "gv_Position";
            this.gv_Position.OptionsView.ShowGroupPanel = false;
            this.colCode.Caption = "职位代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 150;
            this.colName.Caption = "职位名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 250;
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 2;
            this.colRemark.Width = 400;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Position);
            this.Name = "F001C010";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Position)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Position)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
