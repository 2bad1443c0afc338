/*
 * Shows the rows of table FGD_GoodsProperty1, held in the data set given to the base class, in a
 * grid of name and help code where rows can be added and removed. After the two-argument
 * constructor supplies the data set and data access object, LoadControl binds the grid and hooks
 * the key and column-change handlers. ShowControl fetches rows from the server only while the
 * table is empty. A changed name regenerates the help code through ClientUtility.HelpCode, and a
 * typed help code is upper-cased.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using RemotingUtility;
using HX.PublicModule;

namespace P005.M080
{
    public class F004C009 : ModuleControl
    {
        private GridControl gc_Type;
        private GridView gv_Type;
        private GridColumn colHelpCode;
        private GridColumn colName;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;

        /// <summary>
        /// Set only by the two-argument constructor; the parameterless one leaves it null.
        /// </summary>
        IRDataAccess da = null;
        System.Windows.Forms.BindingSource bsType = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Guard for the column-change handler, set before the handler writes HelpCode itself so
        /// the nested event raised by that write does nothing.
        /// </summary>
        private bool flag = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public F004C009()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public F004C009(IRDataAccess da, System.Data.DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        /// <summary>
        /// 加载控件数据
        /// </summary>
        public override void LoadControl()
        {
            bsType.DataSource = ds;
            bsType.DataMember = "FGD_GoodsProperty1";
            gc_Type.DataSource = bsType;

            gv_Type.KeyDown += new KeyEventHandler(FormKeyDown);

            GridViewObjs = new object[] { gv_Type };
            BindingSourceObjs = new System.Windows.Forms.BindingSource[] { bsType };

            ds.Tables["FGD_GoodsProperty1"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(F004C009_ColumnChanged);
            
        }

        void F004C009_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Example: typing "abc" as help code sets flag and writes "ABC"; the nested event
            // skips this block and clears flag, and the outer call clears it again. An empty help
            // code is left as it is.
            if (!flag)
            {
                if (e.Column.ColumnName == "HelpCode")
                {
                    if (e.Row["HelpCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["HelpCode"] = (e.Row["HelpCode"].ToString()).ToUpper();
                    }
                }   
                // A changed name always overwrites the help code with one derived from it, and the
                // flag keeps that derived value from being upper-cased.
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["Name"].ToString());
                }

                gv_Type.CloseEditor();
            }
            // Cleared on every pass, the nested one included, so the guard covers a single write.
            flag = false;
        }

        /// <summary>
        /// Enter in the Name cell of the last row appends a row and focuses its help code, and
        /// Enter anywhere else focuses the Name column. Errors are swallowed.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_Type.FocusedColumn.FieldName == "Name" && gv_Type.IsLastRow)
                    {
                        Add();
                        gv_Type.MoveLast();
                        gv_Type.FocusedColumn = gv_Type.Columns["HelpCode"];
                    }
                    else
                    {
                        gv_Type.FocusedColumn = gv_Type.Columns["Name"];
                    }
                }
            }
            catch { }
        }

        public override void ShowControl()
        {
            try
            {
                // Because only an empty table is fetched, local edits are kept when the control is
                // shown again; only rows with IsDeleted 0 come back.
                if (ds.Tables["FGD_GoodsProperty1"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_GoodsProperty1", "select * from FGD_GoodsProperty1 where IsDeleted = 0"));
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
                System.Data.DataRow row = ds.Tables["FGD_GoodsProperty1"].NewRow();
                row["ID"] = da.GetTableID(ClientSys.User.HostName, "FGD_GoodsProperty1");
                row["HelpCode"] = "";
                row["Name"] = "";
                row["IsDeleted"] = false;
                ds.Tables["FGD_GoodsProperty1"].Rows.Add(row);
                gv_Type.MoveLast();
            }
            catch { }

        }
        public override void Delete()
        {
            try
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    F004 f = new F004();
                    // Removal needs both the OK answer and a true result from F004.CheckDeleteData
                    // for bsType and "GoodsProperty1".
                    if (bsType.Current != null && f.CheckDeleteData(bsType, "GoodsProperty1"))
                    {
                        // A row still in the Added state is dropped from the table; any other row
                        // is marked Deleted.
                        bsType.RemoveCurrent();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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

        /// <summary>
        /// Name is shown first and HelpCode second, and Enter moves to the next column by default.
        /// The grid's context menu holds the single Excel export item.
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
            // F004C009
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Type);
            this.Name = "F004C009";
            this.Size = new System.Drawing.Size(1055, 477);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
