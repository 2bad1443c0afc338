/*
 * Shows the Code/Name rows of the BRD_ModPriceReason table, held in a DataSet passed in by the
 * host, in a two-column editable grid. The constructor keeps the data-access object. LoadControl
 * binds the grid to the table through a BindingSource and hooks the key and column-change
 * handlers. ShowControl fills the table from the server when it is empty. Add and the Enter key
 * append rows with server-issued IDs, and any non-empty Code is upper-cased as it is edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Remoting;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

using HX.PublicModule;
using RemotingUtility;
using ClientUtility;
using ClientSys;

using P001.M005;
using DevExpress.XtraTreeList;

namespace P005.M030
{
    public class F001C006 : ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_ModPriceReason;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ModPriceReason;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private IRDataAccess da = null;
        private BindingSource bsReason = new BindingSource();
        /// <summary>
        /// Re-entry guard for the column-change handler: it is set just before the handler writes
        /// the upper-cased Code back, so the ColumnChanged raised by that write skips the work.
        /// </summary>
        bool flag = false;
        private System.ComponentModel.IContainer components = null;
        public F001C006()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The DataSet goes to the base class, which exposes it as ds; da serves both the initial
        /// load and new row IDs.
        /// </summary>
        public F001C006(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            // The table must already exist in ds, since the ColumnChanged hookup below indexes it
            // by name.
            bsReason.DataSource = ds;
            bsReason.DataMember = "BRD_ModPriceReason";
            gc_ModPriceReason.DataSource = bsReason;
            gv_ModPriceReason.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new object[] { gv_ModPriceReason };
            this.BindingSourceObjs = new object[] { bsReason };
            ds.Tables["BRD_ModPriceReason"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(F001C001_ColumnChanged);
        }

        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (flag == false)
            {
                 // Example: typing ab1 into Code stores AB1; empty Codes, such as those on rows
                 // from Add, are left as they are.
                 if (e.Column.ColumnName == "Code")
                {
                    if (e.Row["Code"].ToString() != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                // Ends the grid's in-place edit so the cell shows the value now stored in the row,
                // including an upper-cased Code.
                this.gv_ModPriceReason.CloseEditor();
            }
            // Cleared on every call; the nested call raised by the write-back clears it, so the
            // next user edit is handled again.
            flag = false;  
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the last row's Name cell appends a blank row and focuses its Code cell,
                // so entry can continue row after row; elsewhere Enter keeps the grid's
                // move-to-next-column behaviour.
                if (e.KeyCode == Keys.Return)
                {
                    if (this.gv_ModPriceReason.FocusedColumn.FieldName == "Name")
                    {
                        if (gv_ModPriceReason.IsLastRow)
                        {
                            Add();
                            gv_ModPriceReason.MoveLast();
                            gv_ModPriceReason.FocusedColumn = gv_ModPriceReason.Columns["Code"];
                        }
                    }
                }
            }
            catch
            {
            }
        }

        public override void ShowControl()
        {
            try
            {
                // Loads only while the table is empty, so showing the control again does not fetch
                // and merge the rows twice; only rows with IsDeleted = 0 are requested.
                if (ds.Tables["BRD_ModPriceReason"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "BRD_ModPriceReason", "select * from BRD_ModPriceReason where IsDeleted = 0"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Add()
        {
            DataRow dr;
            dr = ds.Tables["BRD_ModPriceReason"].NewRow();
            // The ID is issued by the server, not by the table; this method does not catch its
            // failures, so they reach the caller.
            dr["ID"] = da.GetTableID(User.HostName, "BRD_ModPriceReason");
            dr["Code"] = "";
            dr["Name"] = "";
            dr["IsDeleted"] = false;
            ds.Tables["BRD_ModPriceReason"].Rows.Add(dr);
            gv_ModPriceReason.MoveLast();
        }

        public override void Delete()
        {
            try
            {
                // Nothing is removed unless the user picks OK and the BindingSource has a current
                // row.
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    if (bsReason.Current != null)
                    {
                        bsReason.RemoveCurrent();
                    }
                }


            }
            catch
            {
            }

        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            gc_ModPriceReason = new DevExpress.XtraGrid.GridControl();
            gv_ModPriceReason = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
                        ((System.ComponentModel.ISupportInitialize)(this.gc_ModPriceReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ModPriceReason)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_ModPriceReason
            // 
            this.gc_ModPriceReason.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_ModPriceReason.EmbeddedNavigator
            // 
             
            this.gc_ModPriceReason.EmbeddedNavigator.Name = "";
            this.gc_ModPriceReason.Location = new System.Drawing.Point(0, 0);
            this.gc_ModPriceReason.MainView = this.gv_ModPriceReason;
            this.gc_ModPriceReason.Name = "gc_ModPriceReason";
            this.gc_ModPriceReason.Size = new System.Drawing.Size(997, 505);
            this.gc_ModPriceReason.TabIndex = 2;
            this.gc_ModPriceReason.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ModPriceReason});
            // 
            // gv_ModPriceReason
            // 
            this.gv_ModPriceReason.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ModPriceReason.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ModPriceReason.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.gv_ModPriceReason.GridControl = this.gc_ModPriceReason;
            this.gv_ModPriceReason.Name = "gv_ModPriceReason";
            this.gv_ModPriceReason.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_ModPriceReason.OptionsView.ShowDetailButtons = false;
            this.gv_ModPriceReason.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "原因代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 216;
            // 
            // colName
            // 
            this.colName.Caption = "原因名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 770;
            // 
            // F001C006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_ModPriceReason);
            this.Name = "F001C006";
            this.Size = new System.Drawing.Size(997, 505);
            ((System.ComponentModel.ISupportInitialize)(this.gc_ModPriceReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ModPriceReason)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
