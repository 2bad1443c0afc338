/*
 * Edits storage-type rows of the shared data set in a grid with code and name columns. LoadControl
 * binds a BindingSource over the FOD_StorageType table to the grid and subscribes to key and
 * column-change events. ShowControl fills the table from the server while it is empty, and Add and
 * Delete change rows in memory. The table must already exist in the data set before either
 * LoadControl or ShowControl runs, since both index it by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

using HX.PublicModule;


using RemotingUtility;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using P001.M010;

namespace P005.M020
{
    /// <summary>
    /// F001C002 的摘要说明。
    /// </summary>
    public class F001C002 : ModuleControl
    {

        private DevExpress.XtraGrid.GridControl gc_StoType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_StoType;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// Set only by the two-argument constructor; ShowControl and Add both call it, so they need
        /// that constructor.
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;						//数据处理对象。
        private System.Windows.Forms.BindingSource bsStorageType = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Re-entry guard that is true only while the column-change handler writes the upper-cased
        /// code back into the row.
        /// </summary>
        private bool flag = false;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 构造函数和析构函数
        public F001C002()
        {
            InitializeComponent();
        }

        public F001C002(RemotingUtility.IRDataAccess da, DataSet ds) : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        #endregion

        #region private成员
        #endregion

        #region Protected成员
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }

            base.Dispose(disposing);
        }

        #endregion

        #region 页面事件（包括Init、Load）
        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.gc_StoType = new DevExpress.XtraGrid.GridControl();
            this.gv_StoType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_StoType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StoType)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_StoType
            // 
            this.gc_StoType.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_StoType.EmbeddedNavigator
            // 
            this.gc_StoType.EmbeddedNavigator.Name = "";
            this.gc_StoType.Location = new System.Drawing.Point(0, 0);
            this.gc_StoType.MainView = this.gv_StoType;
            this.gc_StoType.Name = "gc_StoType";
            this.gc_StoType.Size = new System.Drawing.Size(898, 560);
            this.gc_StoType.TabIndex = 2;
            this.gc_StoType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_StoType});
            // 
            // gv_StoType
            // 
            this.gv_StoType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_StoType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_StoType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.gv_StoType.GridControl = this.gc_StoType;
            this.gv_StoType.Name = "gv_StoType";
            this.gv_StoType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_StoType.OptionsView.ShowDetailButtons = false;
            this.gv_StoType.OptionsView.ShowGroupPanel = false;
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
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_StoType);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(898, 560);
            ((System.ComponentModel.ISupportInitialize)(this.gc_StoType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StoType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region 加载数据集相关函数
        public override void LoadControl()
        {
            bsStorageType.DataSource = ds;
            bsStorageType.DataMember = "FOD_StorageType";
            gc_StoType.DataSource = bsStorageType;

            gv_StoType.KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);

            GridViewObjs = new object[] { gv_StoType };
            BindingSourceObjs = new object[] { bsStorageType };

            ds.Tables["FOD_StorageType"].ColumnChanged += new DataColumnChangeEventHandler(F001C002_ColumnChanged);
        }

        /// <summary>
        /// Example: typing "ab" into Code sets flag and writes "AB", which raises this event again.
        /// The nested call sees flag true, skips the work and clears flag, then the outer call
        /// closes the grid editor. Empty codes are left unchanged.
        /// </summary>
        private void F001C002_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code")
                {
                    if (e.Row["Code"].ToString() != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }

                this.gv_StoType.CloseEditor();
            }
            // Cleared on every call, so the guard cannot stay set even if the write-back raises no
            // nested event.
            flag = false;
        }

        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the Name cell of the last row appends a blank row and moves to its
                    // Code cell; any exception here is discarded.
                    if ((gv_StoType.FocusedColumn.FieldName == "Name") && (this.gv_StoType.IsLastRow == true))
                    {
                        Add();
                        this.gv_StoType.MoveLast();
                        this.gv_StoType.FocusedColumn = this.gv_StoType.Columns["Code"];
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 显示数据
        public override void ShowControl()
        {
            try
            {
                // Loads only while the table is empty, so later calls do not reload over in-memory
                // edits; the query skips rows flagged deleted.
                if (ds.Tables["FOD_StorageType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOD_StorageType", "select * from FOD_StorageType where IsDeleted = 0"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region 业务操作

        public override void Add()
        {
            DataRow dr = ds.Tables["FOD_StorageType"].NewRow();
            // The ID comes from the server before the row is added; Code and Name start empty, to
            // be typed in the grid.
            dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FOD_StorageType");
            dr["Code"] = "";
            dr["Name"] = "";
            dr["IsDeleted"] = false;
            ds.Tables["FOD_StorageType"].Rows.Add(dr);
            this.gv_StoType.MoveLast();
        }

        public override void Delete()
        {
            try
            {
                DialogResult dr;
                dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    if (bsStorageType.Current != null)
                    {
                        // Runs only after OK is clicked and a row is current, so an empty grid
                        // removes nothing.
                        bsStorageType.RemoveCurrent();
                    }
                }
            }
            catch
            {

            }
        }

        #endregion

    }
}
