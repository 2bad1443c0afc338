/*
 * Edits the information items collected for one store, each with a code, a name and an enabled
 * flag, in a grid bound to the shared FOT_PosGatherProject table. SetPos chooses the store.
 * LoadControl must run first to bind the grid and hook the column handler, after which ShowControl
 * loads the store's rows and filters the view to them. Add, Delete and the Enter key change rows
 * in memory; Save only checks that changed rows have a code and a name, and Search reloads the
 * store's rows from the server.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;
using ClientSys;

namespace P005.M030
{
    /// <summary>
    /// 门店信息收集设置：门店页选定门店要收集的信息项目（FOT_PosGatherProject），可逐项启用。
    /// </summary>
    public class F001C012 : ModuleControl
    {
        /// <summary>
        /// Remote data channel for loading rows and fetching new row IDs; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        IRDataAccess da = null; //数据库通道
        BindingSource bsGather = new BindingSource();//数据绑定
        /// <summary>
        /// -1 until SetPos is called; Add does nothing unless it is positive.
        /// </summary>
        private int posid = -1;
        private string posname = "";
        /// <summary>
        /// Guard that makes the ColumnChanged raised by the handler's own uppercase write do
        /// nothing.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Query for one store's rows that are not deleted, with {0} filled by posid.
        /// </summary>
        string sql = @"select * from FOT_PosGatherProject where IsDeleted = 0 and PosID ='{0}'";

        public F001C012()
        {
            InitializeComponent();
        }

        public F001C012(IRDataAccess da, DataSet ds) : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 加载控件
        /// </summary>
        public override void LoadControl()
        {
            bsGather.DataSource = ds;
            bsGather.DataMember = "FOT_PosGatherProject";
            gc_Gather.DataSource = bsGather;
            gv_Gather.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_Gather };
            BindingSourceObjs = new object[] { bsGather };
            ds.Tables["FOT_PosGatherProject"].ColumnChanged += new DataColumnChangeEventHandler(F001C012_ColumnChanged);
        }

        /// <summary>
        /// 代码转为大写
        /// </summary>
        private void F001C012_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code")
                {
                    if (e.Row["Code"].ToString() != "")
                    {
                        // Set before the write so the nested ColumnChanged it raises is skipped;
                        // for example, "x1" becomes "X1" with one ignored nested event.
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                // Commits the grid's in-place editor after each change that is handled.
                gv_Gather.CloseEditor();
            }
            // Reset on every exit, so the next user edit is processed.
            flag = false;
        }

        /// <summary>
        /// 回车键事件
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // IsUse is the last visible column, so Enter on it in the last row appends an
                    // item and moves to its Code cell. Any exception is ignored.
                    if (gv_Gather.FocusedColumn.FieldName == "IsUse" && gv_Gather.IsLastRow)
                    {
                        Add();
                        gv_Gather.MoveLast();
                        gv_Gather.FocusedColumn = gv_Gather.Columns["Code"];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存前检查当前行：代码、名称必填
        /// </summary>
        public override bool Save()
        {
            // Commits the open cell before the check so the last typed value is included.
            gv_Gather.CloseEditor();
            gv_Gather.Focus();
            // Checks only rows visible through bsGather's store filter and skips Unchanged ones.
            // The first empty Code, then Name, shows a message and returns false.
            foreach (DataRowView dr in bsGather)
            {
                if (dr.Row.RowState == DataRowState.Unchanged) continue;
                if (dr["Code"].ToString() == "")
                {
                    MessageBox.Show("项目代码为必填项，不能为空！");
                    return false;
                }
                if (dr["Name"].ToString() == "")
                {
                    MessageBox.Show("项目名称为必填项，不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 加载当前门店的收集项目
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                DataRow[] drs = ds.Tables["FOT_PosGatherProject"].Select("PosID='" + posid + "'");
                // Rows already loaded for this store are kept with their edits. Otherwise the
                // table is cleared, dropping other stores' rows, and reloaded for posid.
                if (drs.Length == 0)
                {
                    ds.Tables["FOT_PosGatherProject"].Clear();
                    ds.Merge(da.DataSetLoad(User.HostName, "FOT_PosGatherProject", string.Format(sql, posid)));
                }
                bsGather.Filter = "PosID='" + posid + "'";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 重新装载当前门店的收集项目
        /// </summary>
        public override void Search()
        {
            try
            {
                // Replaces the store's rows with server data, discarding unsaved edits. The filter
                // set by ShowControl stays in place.
                ds.Tables["FOT_PosGatherProject"].Clear();
                ds.Merge(da.DataSetLoad(User.HostName, "FOT_PosGatherProject", string.Format(sql, posid)));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            try
            {
                if (posid > 0)
                {
                    DataRow dr = ds.Tables["FOT_PosGatherProject"].NewRow();
                    // Each Add makes one remote call to get the new row's ID.
                    dr["ID"] = da.GetTableID(User.HostName, "FOT_PosGatherProject");
                    dr["PosID"] = posid;
                    dr["Code"] = "";
                    dr["Name"] = "";
                    // New items start enabled, with an empty code and name; PosID matches the
                    // filter, so the row shows at once.
                    dr["IsUse"] = true;
                    dr["IsDeleted"] = false;
                    ds.Tables["FOT_PosGatherProject"].Rows.Add(dr);
                    gv_Gather.MoveLast();
                    gv_Gather.FocusedColumn = gv_Gather.Columns["Code"];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    if (bsGather.Current != null)
                    {
                        // Removing a newly added row drops it outright, while a loaded row is only
                        // marked Deleted.
                        bsGather.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置当前POS
        /// </summary>
        public void SetPos(int posid, string posname, string poscode)
        {
            this.posid = posid;
            this.posname = posname;
            // Shows "code－name", or nothing when the code is empty.
            txtPosName.Text = poscode == "" ? "" : poscode + "－" + posname;
        }

        #region 组件设计器生成的代码
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtPosName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gc_Gather;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Gather;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUse;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: a read-only store text box sits above a grid of Code, Name and IsUse, and Enter
        /// steps to the next column.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtPosName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Gather = new DevExpress.XtraGrid.GridControl();
            this.gv_Gather = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUse = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Gather)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Gather)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtPosName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1040, 42);
            this.panelControl2.TabIndex = 7;
            // 
            // txtPosName
            // 
            this.txtPosName.Location = new System.Drawing.Point(100, 11);
            this.txtPosName.Name = "txtPosName";
            this.txtPosName.Properties.ReadOnly = true;
            this.txtPosName.Size = new System.Drawing.Size(368, 21);
            this.txtPosName.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(35, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "选择POS：";
            // 
            // gc_Gather
            // 
            this.gc_Gather.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Gather.Location = new System.Drawing.Point(0, 42);
            this.gc_Gather.MainView = this.gv_Gather;
            this.gc_Gather.Name = "gc_Gather";
            this.gc_Gather.Size = new System.Drawing.Size(1040, 435);
            this.gc_Gather.TabIndex = 8;
            this.gc_Gather.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Gather});
            // 
            // gv_Gather
            // 
            this.gv_Gather.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colIsUse});
            this.gv_Gather.GridControl = this.gc_Gather;
            this.gv_Gather.Name = "gv_Gather";
            this.gv_Gather.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Gather.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "项目代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 150;
            // 
            // colName
            // 
            this.colName.Caption = "项目名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 400;
            // 
            // colIsUse
            // 
            this.colIsUse.Caption = "启用";
            this.colIsUse.FieldName = "IsUse";
            this.colIsUse.Name = "colIsUse";
            this.colIsUse.Visible = true;
            this.colIsUse.VisibleIndex = 2;
            this.colIsUse.Width = 80;
            // 
            // F001C012
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_Gather);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C012";
            this.Size = new System.Drawing.Size(1040, 477);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Gather)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Gather)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
