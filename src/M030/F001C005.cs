/*
 * Provides a grid editor for the FOD_PosType table held in a shared DataSet. LoadControl binds the
 * table to the grid through a BindingSource and hooks the key and column-change handlers.
 * ShowControl fills the table from the server only when it has no rows. Add builds a row with a
 * server-issued ID and blank fields, and pressing Enter on the Name cell of the last row calls
 * Add. Delete removes the current row after confirmation, and Code values are upper-cased as they
 * are written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;

namespace P005.M030
{
    /// <summary>
    /// 初始化的页面
    /// </summary>
    public class F001C005 : ModuleControl
    {
        DevExpress.XtraGrid.GridControl gc_PosType;
        DevExpress.XtraGrid.Views.Grid.GridView gv_PosType;
        GridColumn colCode;
        GridColumn colName;
        GridColumn colIsDisc;
        IRDataAccess da = null;
        BindingSource bsPosType = new BindingSource();
        /// <summary>
        /// Guards against re-entry: writing the upper-cased Code back raises ColumnChanged again,
        /// and the nested call sees the flag set, skips the work and clears it.
        /// </summary>
        bool flag = false;
        public F001C005()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化的页面
        /// </summary>
        public F001C005(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            // The grid reads through this BindingSource rather than the table directly, so Delete
            // can act on its current row.
            bsPosType.DataSource = ds;
            bsPosType.DataMember = "FOD_PosType";
            gc_PosType.DataSource = bsPosType;
            gv_PosType.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_PosType };
            BindingSourceObjs = new object[] { bsPosType };
            // Subscribing on the table means every column write is handled, including writes made
            // from code, not only grid edits.
            ds.Tables["FOD_PosType"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);
        }

        void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code")
                {
                    // An empty Code is left as is; a Code of "ab" is written back as "AB".
                    if (e.Row["Code"].ToString() != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                // Runs for a change to any column while the flag is clear, not only for Code.
                gv_PosType.CloseEditor();
            }
            flag = false;
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter on Name in the last row appends a row and puts focus on its Code cell.
                    // Any exception, such as one from a null focused column, is swallowed.
                    if (gv_PosType.FocusedColumn.FieldName == "Name" && gv_PosType.IsLastRow)
                    {
                        Add();
                        gv_PosType.MoveLast();
                        gv_PosType.FocusedColumn = gv_PosType.Columns["Code"];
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
                // Loading only into an empty table keeps rows already in memory, edits included,
                // when the control is shown again.
                if (ds.Tables["FOD_PosType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "FOD_PosType", "select * from FOD_PosType where IsDeleted = 0"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Next ID, handed out by the server, so it repeats no row that another client saved or
        /// that is not loaded here.
        /// </summary>
        private int GetMaxID()
        {
            return Convert.ToInt32(da.GetTableID(User.HostName, "FOD_PosType"));
        }

        public override void Add()
        {
            DataRow newRow = ds.Tables["FOD_PosType"].NewRow();
            // Each Add asks the server for an ID, so each new row costs a round trip.
            newRow["ID"] = GetMaxID();
            newRow["Code"] = "";
            newRow["Name"] = "";
            newRow["IsDeleted"] = false;

            // colIsDisc is never made visible, so this default is not shown in the grid.
            newRow["IsDisc"] = false;
            ds.Tables["FOD_PosType"].Rows.Add(newRow);
            gv_PosType.MoveLast();
        }

        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    if (bsPosType.Current != null)
                    {
                        // The list behind the BindingSource is a DataView, so a row loaded from
                        // the server is marked Deleted, while a row added since the last accept is
                        // dropped.
                        bsPosType.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }

        #region Component Designer generated code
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
        /// colIsDisc sets no Visible or VisibleIndex, so only Code and Name show. With
        /// EnterMoveNextColumn, Enter steps from Code to Name before FormKeyDown acts.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_PosType = new DevExpress.XtraGrid.GridControl();
            this.gv_PosType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDisc = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosType)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_PosType
            // 
            this.gc_PosType.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_PosType.EmbeddedNavigator
            // 
            this.gc_PosType.EmbeddedNavigator.Name = "";
            this.gc_PosType.Location = new System.Drawing.Point(0, 0);
            this.gc_PosType.MainView = this.gv_PosType;
            this.gc_PosType.Name = "gc_PosType";
            this.gc_PosType.Size = new System.Drawing.Size(1043, 828);
            this.gc_PosType.TabIndex = 2;
            this.gc_PosType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PosType});
            // 
            // gv_PosType
            // 
            this.gv_PosType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PosType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PosType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colIsDisc});
            this.gv_PosType.GridControl = this.gc_PosType;
            this.gv_PosType.Name = "gv_PosType";
            this.gv_PosType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_PosType.OptionsView.ShowDetailButtons = false;
            this.gv_PosType.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "类型代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 216;
            // 
            // colName
            // 
            this.colName.Caption = "类型名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 770;
            // 
            // colIsDisc
            // 
            this.colIsDisc.Caption = "执行扣点";
            this.colIsDisc.FieldName = "IsDisc";
            this.colIsDisc.Name = "colIsDisc";
            // 
            // F001C005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_PosType);
            this.Name = "F001C005";
            this.Size = new System.Drawing.Size(1043, 828);
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
