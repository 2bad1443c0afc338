/*
 * Edits the series lookup table FGD_SeriesType in a grid bound to a dataset passed in by its
 * owner. ShowControl loads the rows not marked deleted, Add appends rows with server-issued IDs,
 * and a ColumnChanged handler upper-cases Code and derives HelpCode from Name. Enter either moves
 * focus or adds a row. Delete asks for confirmation and removes the current row only if no goods
 * group uses it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;


namespace P005.M080
{
    public class F004C001 : ModuleControl
    {
        #region 注册变量
        private DevExpress.XtraGrid.GridControl gc_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private IRDataAccess da = null;

        private BindingSource bsSeriesType = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造方法

        public F004C001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DataSet given to the base class is the one the owning F004 holds, so edits here land
        /// in the same tables the form listens to.
        /// </summary>
        public F004C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;

        }
        #endregion

        #region 方法

        public override void LoadControl()
        {
            bsSeriesType.DataSource = ds;
            bsSeriesType.DataMember = "FGD_SeriesType";
            gc_Type.DataSource = bsSeriesType;
            gv_Type.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new object[] { gv_Type };
            this.BindingSourceObjs = new object[] { bsSeriesType };
            ds.Tables["FGD_SeriesType"].ColumnChanged += new DataColumnChangeEventHandler(F004C001_ColumnChanged);
        }
        /// <summary>
        /// flag keeps the handler from reacting to its own writes. Setting Code or HelpCode raises
        /// ColumnChanged again; the nested call sees flag true, skips the work and resets flag.
        /// </summary>
        bool flag = false;
        private void F004C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code")
                {
                    // An empty Code is left as it is; e.g. a typed ab becomes AB.
                    if (e.Row["Code"].ToString() != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["Name"].ToString());

                }

                gv_Type.CloseEditor();

            }
            flag = false;
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Enter on the Name cell of the last row moves focus to HelpCode. Enter anywhere
                // else adds a row and focuses its Name cell.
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
                // Loads only while the table is empty, so later visits keep the in-memory edits.
                // An empty query result means the load runs again on the next visit.
                if (ds.Tables["FGD_SeriesType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_SeriesType", "select * from FGD_SeriesType where IsDeleted = 0"));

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
                DataRow dr = ds.Tables["FGD_SeriesType"].NewRow();
                // An ID is requested from the server for each new row before the row is added to
                // the table.
                dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FGD_SeriesType");
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FGD_SeriesType"].Rows.Add(dr);

                gv_Type.MoveLast();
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
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {

                    // f4 is a new F004, so the usage check runs through that form's own data
                    // access and DSF004 rather than the dataset bound here.
                    F004 f4 = new F004();
                    if (bsSeriesType.Current != null && f4.CheckDeleteData(bsSeriesType, "SeriesID"))
                    {
                        bsSeriesType.RemoveCurrent();
                    }

                }
            }
            catch { }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ExportDetailToExcel(gv_Type, "5081");

        }

        #endregion

        #region GridView常用事件


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_Type = new DevExpress.XtraGrid.GridControl();
            this.cms = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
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
            this.gc_Type.Size = new System.Drawing.Size(1243, 609);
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
            // F004C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Type);
            this.Name = "F004C001";
            this.Size = new System.Drawing.Size(1243, 609);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        #endregion
    }
}
