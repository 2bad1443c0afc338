/*
 * Edits the rows of the FGD_StoryType table, which the base class holds in a shared DataSet, in a
 * DevExpress grid. ShowControl merges in rows with IsDeleted = 0 from the data access object only
 * while the table is empty. LoadControl binds the grid through a BindingSource and attaches the
 * key and column-change handlers, so it needs the table to exist first. Changing Name recomputes
 * HelpCode, and changing HelpCode uppercases it; a flag keeps these writes from triggering the
 * handler again. Enter appends rows, Delete removes the current row after a prompt and a check,
 * and a context menu exports the grid.
 */
using System;
using System.Collections.Generic;
using RemotingUtility;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ClientUtility;
using ClientSys;
using DevExpress.Data;

namespace P005.M080
{
    public class F004C008 : MIVETRO.PublicModule.ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        public F004C008()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data access object is kept for row IDs and loading, and the DataSet goes to the
        /// base, which this code reads as ds.
        /// </summary>
        public F004C008(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        IRDataAccess da = null;
        BindingSource bsStoryType = new BindingSource();
        /// <summary>
        /// True only while the column-change handler is writing to the row itself, so the event
        /// raised by that write is skipped.
        /// </summary>
        bool flag = false;

        public override void LoadControl()
        {
            bsStoryType.DataSource = ds;
            bsStoryType.DataMember = "FGD_StoryType";

            gc_Type.DataSource = bsStoryType;

            gv_Type.KeyDown += new KeyEventHandler(FormKeyDown);

            GridViewObjs = new GridView[] { gv_Type };
            BindingSourceObjs = new BindingSource[] { bsStoryType };

            // The handler is attached to the table, so a change from any source fires it, not only
            // a grid edit.
            ds.Tables["FGD_StoryType"].ColumnChanged += new DataColumnChangeEventHandler(F004C008_ColumnChanged);
        }

        // 助记码逻辑修改
        private void F004C008_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // A write inside this block raises a nested event that sees flag true, does nothing
            // and clears flag. For example, typing "abc" writes "ABC", and the nested event skips
            // it. A HelpCode generated from Name is not passed back through this branch, so it is
            // not uppercased here. An empty HelpCode is left as is.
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
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["Name"].ToString());
                }

                gv_Type.CloseEditor();
            }
            flag = false;
        }

        void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the Name column of the last row moves focus to HelpCode. Enter
                    // anywhere else appends a row and focuses its Name cell. Any exception is
                    // swallowed.
                    if (gv_Type.FocusedColumn.FieldName == "Name" && gv_Type.IsLastRow)
                    {
                        gv_Type.FocusedColumn = gv_Type.Columns["HelpCode"];
                        return;
                    }
                    else
                    {
                        Add();
                        gv_Type.MoveLast();
                        gv_Type.FocusedColumn = gv_Type.Columns["Name"];
                    }
                }
            }
            catch
            { }
        }

        // 显示数据前判断数据加载 
        public override void ShowControl()
        {
            try
            {
                // Loading runs only on an empty table, so showing the control again keeps the rows
                // already in memory, including edits that are not saved.
                if(ds.Tables["FGD_StoryType"].Rows.Count==0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName,
                        "FGD_StoryType",
                        "select * from FGD_StoryType where IsDeleted = 0"
                        ));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // 增加
        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FGD_StoryType"].NewRow();
                // The ID is requested before the row is added. If that call throws, the catch
                // discards the row.
                dr["ID"] = da.GetTableID(User.HostName, "FGD_StoryType");
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FGD_StoryType"].Rows.Add(dr);
                this.gv_Type.MoveLast();
            }
            catch { }
        }

        // 删除
        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                if (dr == DialogResult.OK) 
                {
                    F004 f = new F004();
                    // A row is removed only when one is current and the F004 check on StoryID
                    // passes.
                    if (bsStoryType.Current != null && f.CheckDeleteData(bsStoryType, "StoryID")) 
                    {
                        bsStoryType.RemoveCurrent();
                    }
                }
            }
            catch { }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Type, "5081");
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
            // F004C008
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Type);
            this.Name = "F004C008";
            this.Size = new System.Drawing.Size(1055, 477);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
