/*
 * Edits the FOD_Region table in a flat grid, as a module control that shares the DataSet passed to
 * its constructor. LoadControl binds ds through bsRegion to gc_Region and hooks the key and
 * column-change events. ShowControl then loads rows where IsDeleted is 0, but only while the table
 * is still empty. Typed codes are turned to upper case, Enter on the last row's Name cell appends
 * a row, and a context menu exports the grid to Excel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;

namespace P005.M090
{
    public class F003C002 : ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_Region;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Region;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;

        #region 辅助数据
        IRDataAccess da = null;//操作数据库
        BindingSource bsRegion = new BindingSource();
        #endregion
        /// <summary>
        /// flag lets F003C002_ColumnChanged skip the nested event raised when it writes the
        /// upper-cased Code back.
        /// </summary>
        bool flag = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor leaves da null; Add and ShowControl call da, so they need the
        /// constructor that takes da and ds.
        /// </summary>
        public F003C002()
        {
            InitializeComponent();
        }

        public F003C002(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bsRegion.DataSource = ds;
            bsRegion.DataMember = "FOD_Region";
            gc_Region.DataSource = bsRegion;
            gv_Region.KeyDown += new KeyEventHandler(FormKeyDown);//加载Grid数据的键盘事件
            this.GridViewObjs = new object[] { gv_Region };
            this.BindingSourceObjs = new object[] { bsRegion };

            ds.Tables["FOD_Region"].ColumnChanged += new DataColumnChangeEventHandler(F003C002_ColumnChanged);
        }

        /// <summary>
        /// 监听输入值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void F003C002_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Trace for a Code of "ab1": flag is false, so it is set to true and "AB1" is written
            // back. That write raises the event again; the nested call sees flag true, skips the
            // body and resets flag to false. The outer call then closes the editor and leaves flag
            // false. An empty Code is left unchanged.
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
                gv_Region.CloseEditor();//关闭编辑状态
            }
            flag = false;
        }

        /// <summary>
        /// 加载Grid数据的键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Only Enter in the Name column of the last row appends; elsewhere Enter is
                    // left to EnterMoveNextColumn. Any exception is swallowed.
                    if (gv_Region.FocusedColumn.FieldName == "Name" && gv_Region.IsLastRow)
                    {
                        this.Add();
                        gv_Region.MoveLast();
                        gv_Region.FocusedColumn = gv_Region.Columns["Code"];
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// 显示工作区
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // Loading only into an empty table keeps repeated ShowControl calls from merging
                // the same rows again; errors appear in a message box.
                if (ds.Tables["FOD_Region"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOD_Region", "select * from FOD_Region where IsDeleted = 0"));
                }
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
            // Any exception, such as one from GetTableID, is swallowed, so no row is added and no
            // message appears.
            try
            {
                DataRow dr = ds.Tables["FOD_Region"].NewRow();
                dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FOD_Region");//用ID代表Guid
                dr["Code"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FOD_Region"].Rows.Add(dr);
                gv_Region.MoveLast();
            }
            catch { }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            try
            {
                // Nothing is removed unless the user confirms with OK and a row is current;
                // exceptions are swallowed.
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    if (bsRegion.Current != null)
                    {
                        bsRegion.RemoveCurrent();
                    }
                }
            }
            catch { }

        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Region, "5090");

        }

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
            this.gc_Region = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Region = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Region)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Region)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Region
            // 
            this.gc_Region.ContextMenuStrip = this.cms;
            this.gc_Region.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Region.EmbeddedNavigator.Name = "";
            this.gc_Region.Location = new System.Drawing.Point(0, 0);
            this.gc_Region.MainView = this.gv_Region;
            this.gc_Region.Name = "gc_Region";
            this.gc_Region.Size = new System.Drawing.Size(1078, 591);
            this.gc_Region.TabIndex = 2;
            this.gc_Region.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Region});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(125, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Region
            // 
            this.gv_Region.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Region.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Region.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.gv_Region.GridControl = this.gc_Region;
            this.gv_Region.Name = "gv_Region";
            this.gv_Region.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Region.OptionsView.ShowDetailButtons = false;
            this.gv_Region.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "区域代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 216;
            // 
            // colName
            // 
            this.colName.Caption = "区域名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 770;
            // 
            // F003C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Region);
            this.Name = "F003C002";
            this.Size = new System.Drawing.Size(1078, 591);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Region)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Region)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
