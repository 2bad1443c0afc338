/*
 * Edits the FGD_ChannelType table held in the DataSet given to the constructor, showing Name and
 * HelpCode in one grid. LoadControl binds the grid via bsChannelType, registers both with the base
 * class and attaches a ColumnChanged handler to the table. ShowControl fills the table through da
 * only when it is empty. Changing Name regenerates HelpCode, changing HelpCode upper-cases it, and
 * Enter appends rows through Add. Delete needs the user's confirmation and F004.CheckDeleteData's
 * approval for the ChannelID key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using ClientSys;

namespace P005.M080
{
    /// <summary>
    /// 通道类型
    /// </summary>
    public class F004C007 : HX.PublicModule.ModuleControl
    {
        /// <summary>
        /// Null when the parameterless constructor is used; loading rows and generating IDs both go
        /// through it.
        /// </summary>
        private IRDataAccess da = null;
        private DevExpress.XtraGrid.GridControl gc_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private BindingSource bsChannelType = new BindingSource();
        /// <summary>
        /// Guard so that HelpCode writes made inside the change handler are not handled again.
        /// </summary>
        private bool flag = false;
        private IContainer components = null;

        public F004C007()
        {
            InitializeComponent();
        }

        public F004C007(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bsChannelType.DataSource = ds;
            bsChannelType.DataMember = "FGD_ChannelType";
            this.gc_Type.DataSource = bsChannelType;
            this.gv_Type.KeyDown += new KeyEventHandler(FormKeyDown);
            base.GridViewObjs = new object[] { gv_Type };
            base.BindingSourceObjs = new object[] { bsChannelType };
            this.ds.Tables["FGD_ChannelType"].ColumnChanged += new DataColumnChangeEventHandler(F004C007_ColumnChanged);
        }

        /// <summary>
        /// 单元格编辑完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F004C007_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // flag is raised before each HelpCode write, so the event that write triggers falls
            // through to the reset. Example: typing ab leads to AB being stored once, with the
            // nested call doing nothing.
            if (!flag)
            {
                if (e.Column.ColumnName == "HelpCode")
                {
                    if (e.Row["HelpCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["HelpCode"] = e.Row["HelpCode"].ToString().ToUpper();
                    }
                }
                // A Name change always regenerates HelpCode from the new name, discarding a typed
                // code; the guard keeps that value from being upper-cased here.
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                gv_Type.CloseEditor();
            }
            // Reset on every call so the guard never outlives a single edit.
            flag = false;
        }

        /// <summary>
        /// 回车添加一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter on Name in the last row moves to HelpCode without adding; otherwise
                    // Enter adds a row and focuses its Name cell.
                    if (gv_Type.FocusedColumn.FieldName == "Name" && gv_Type.IsLastRow)
                    {
                        gv_Type.FocusedColumn = gv_Type.Columns["HelpCode"];
                        return;
                    }
                    Add();
                    gv_Type.MoveLast();
                    gv_Type.FocusedColumn = gv_Type.Columns["Name"];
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
                // Only an empty table is loaded, so edits already in the shared DataSet survive;
                // rows with IsDeleted = 0 are merged in.
                if (ds.Tables["FGD_ChannelType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "FGD_ChannelType", "select * from FGD_ChannelType where IsDeleted = 0"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void Add()
        {
            try
            {
                DataRow rw = ds.Tables["FGD_ChannelType"].NewRow();
                // The ID is fetched from da per new row; an exception here is swallowed and no row
                // is added.
                rw["ID"] = da.GetTableID(User.HostName, "FGD_ChannelType");
                rw["HelpCode"] = "";
                rw["Name"] = "";
                rw["IsDeleted"] = false;
                ds.Tables["FGD_ChannelType"].Rows.Add(rw);
                gv_Type.MoveLast();
            }
            catch
            {
            }
        }

        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    F004 f004 = new F004();
                    if (bsChannelType.Current != null)
                    {
                        // Skipped when no row is current; the row stays if CheckDeleteData returns
                        // false for ChannelID.
                        if (f004.CheckDeleteData(bsChannelType, "ChannelID"))
                        {
                            bsChannelType.RemoveCurrent();
                        }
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
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_Type = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Type
            // 
            this.gc_Type.ContextMenuStrip = this.cms;
            this.gc_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Type.EmbeddedNavigator.Name = "";
            this.gc_Type.Location = new System.Drawing.Point(0, 0);
            this.gc_Type.MainView = this.gv_Type;
            this.gc_Type.Name = "gc_Type";
            this.gc_Type.Size = new System.Drawing.Size(1055, 477);
            this.gc_Type.TabIndex = 2;
            this.gc_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Type});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Type
            // 
            this.gv_Type.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Type.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Type.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colHelpCode});
            this.gv_Type.GridControl = this.gc_Type;
            this.gv_Type.Name = "gv_Type";
            this.gv_Type.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Type.OptionsView.ShowDetailButtons = false;
            this.gv_Type.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 770;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 1;
            this.colHelpCode.Width = 216;
            // 
            // F004C007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Type);
            this.Name = "F004C007";
            this.Size = new System.Drawing.Size(1055, 477);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid view through the base class using the fixed code 5081.
            this.ExportDetailToExcel(this.gv_Type, "5081");
        }

        #endregion
    }
}
