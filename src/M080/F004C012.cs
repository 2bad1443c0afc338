/*
 * Shows the rows of table FGT_Fabric, held in the data set given to the base class, in a grid of
 * name and help code where rows can be added and removed. LoadControl binds the grid and hooks the
 * handlers, and ShowControl fetches undeleted rows from the server only while the table is empty.
 * The column-change handler upper-cases typed help codes, regenerates the help code from a changed
 * name and commits the row edit each time.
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
using System.Data;

namespace P005.M080
{
    public class F004C012 : ModuleControl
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
        /// Set before the handler writes HelpCode, so the nested event raised by that write skips
        /// the handler's body; cleared at the end of every pass.
        /// </summary>
        private bool flag = false;

        private System.ComponentModel.IContainer components = null;

        public F004C012()
        {
            InitializeComponent();
        }
        public F004C012(IRDataAccess da, System.Data.DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        public override void LoadControl()
        {
            bsType.DataSource = ds;
            bsType.DataMember = "FGT_Fabric";
            gc_Type.DataSource = bsType;

            gv_Type.KeyDown += new KeyEventHandler(FormKeyDown);

            GridViewObjs = new object[] { gv_Type };
            BindingSourceObjs = new System.Windows.Forms.BindingSource[] { bsType };

            ds.Tables["FGT_Fabric"].ColumnChanged += new DataColumnChangeEventHandler(F004C011_ColumnChanged);
            
        }
        void F004C011_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Example: typing "ab" as help code writes "AB", and the nested event sees flag set,
            // only ends the edit and clears flag. A changed name overwrites the help code with one
            // derived from it.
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
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["Name"].ToString());
                }

                gv_Type.CloseEditor();
            }
            // Runs on every pass, nested ones included, and commits the row's pending edit at once
            // instead of leaving it pending.
            e.Row.EndEdit();
            flag = false;
        }

        /// <summary>
        /// Enter in the Name cell of the last row only moves to its help code. Enter in any other
        /// cell appends a row and focuses its Name column, overriding the HelpCode focus that Add
        /// sets. Errors are swallowed.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_Type.FocusedColumn.FieldName == "Name" && gv_Type.IsLastRow)
                    {
                        gv_Type.FocusedColumn = gv_Type.Columns["HelpCode"];
                    }
                    else
                    {
                        Add();
                        gv_Type.MoveLast();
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
                // shown again.
                if (ds.Tables["FGT_Fabric"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGT_Fabric", "select * from FGT_Fabric where IsDeleted = 0"));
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
                DataRow row = ds.Tables["FGT_Fabric"].NewRow();
                // The ID comes from the server; if this call throws, the exception is swallowed
                // and the table is left unchanged.
                row["ID"] = da.GetTableID(ClientSys.User.HostName, "FGT_Fabric");
                row["HelpCode"] = "";
                row["Name"] = "";
                row["IsDeleted"] = false;
                ds.Tables["FGT_Fabric"].Rows.Add(row);
                gv_Type.MoveLast();
                gv_Type.FocusedColumn = gv_Type.Columns["HelpCode"];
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
                    // Removal needs the OK answer and a true result from F004.CheckDeleteData for
                    // bsType and "FabricID".
                    if (bsType.Current != null && f.CheckDeleteData(bsType, "FabricID"))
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
            // F004C012
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Type);
            this.Name = "F004C012";
            this.Size = new System.Drawing.Size(1055, 477);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
