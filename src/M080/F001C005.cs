/*
 * A grid page that shows one goods group with its points flag and prepares edited rows for the
 * host form's save. The grid reads the shared GoodsGroupJF table through bsJF, which LoadControl
 * binds. Search clears that table and merges a left join of FGT_GoodsGroup with GoodsGroupJF for
 * strGoodsGroupId. Save switches edited rows that had no GoodsGroupJF match from Modified to
 * Added.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;

namespace P005.M080
{
    /// <summary>
    /// 是否积分：当前款式是否参与积分（GoodsGroupJF，每款一行，IsJF）。
    /// 勾选保存在窗体的 ds 中，由 F101 离开本页或关闭时存盘；尚无积分行的款式在存盘时新增一行。
    /// </summary>
    public class F001C005 : ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_JF;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_JF;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsJF;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsJF;
        private IRDataAccess da = null;
        private BindingSource bsJF = new BindingSource();

        /// <summary>当前款式的 GoodsGroupID；"-1" 表示尚未选择款式。</summary>
        public string strGoodsGroupId = "-1";

        public F001C005()
        {
            InitializeComponent();
        }

        public F001C005(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bsJF.DataSource = ds;
            bsJF.DataMember = "GoodsGroupJF";
            gc_JF.DataSource = bsJF;
            this.GridViewObjs = new object[] { gv_JF };
            this.BindingSourceObjs = new object[] { bsJF };
            // Closing the editor on each tick writes the checkbox value into the row at once, so
            // the row becomes Modified before the cell loses focus.
            rick_IsJF.CheckedChanged += delegate { gv_JF.CloseEditor(); };
        }

        /// <summary>查询当前款式的积分设置（JFID 为空表示库中尚无积分行）。</summary>
        public override void Search()
        {
            ds.Tables["GoodsGroupJF"].Clear();
            int id;
            // An empty, non-numeric, negative or zero id (including "-1") leaves the table cleared
            // with no query; only the parsed integer is concatenated into the SQL.
            if (!int.TryParse(strGoodsGroupId, out id) || id <= 0) return;
            // When no GoodsGroupJF row matches, the left join returns DBNull for both IsJF and
            // JFID; when one does match, JFID equals the group's GoodsGroupID.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "GoodsGroupJF",
                "select g.GoodsGroupID, g.GoodsGroupCode, g.GoodsGroupName, j.IsJF, j.GoodsGroupID JFID from FGT_GoodsGroup g left join GoodsGroupJF j on j.GoodsGroupID=g.GoodsGroupID where g.GoodsGroupID=" + id));
        }

        /// <summary>库中尚无积分行的款式，改过后作为新行存盘。</summary>
        public override bool Save()
        {
            // The open grid edit is closed first, so a just-ticked IsJF reaches the DataRow before
            // its RowState is read.
            gv_JF.CloseEditor();
            EndEditBindingSource();
            DataTable t = ds.Tables["GoodsGroupJF"];
            // JFID exists only after a Search has merged query results, so before that there are
            // no rows to convert.
            if (!t.Columns.Contains("JFID")) return true;
            foreach (DataRow dr in t.Rows)
            {
                // Unchanged rows, and rows that already have a points row, are left as they are.
                if (dr.RowState == DataRowState.Modified && dr["JFID"] is DBNull)
                {
                    // SetAdded throws unless the row is Unchanged, so AcceptChanges runs first;
                    // the accepted current values, including the new IsJF, become the added row's
                    // values.
                    dr.AcceptChanges();
                    dr.SetAdded();
                }
            }
            return true;
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_JF, "5180");
        }

        private void InitializeComponent()
        {
            this.gc_JF = new DevExpress.XtraGrid.GridControl();
            this.gv_JF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsJF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_IsJF = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem 导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gc_JF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_JF)).BeginInit();
            this.SuspendLayout();
            导出ExcelToolStripMenuItem.Text = "导出Excel";
            导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            cms.Items.Add(导出ExcelToolStripMenuItem);
            this.gc_JF.Dock = DockStyle.Fill;
            this.gc_JF.MainView = this.gv_JF;
            this.gc_JF.Name = "gc_JF";
            this.gc_JF.ContextMenuStrip = cms;
            this.gc_JF.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rick_IsJF });
            this.gc_JF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_JF });
            this.gv_JF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGoodsGroupCode, this.colGoodsGroupName, this.colIsJF });
            this.gv_JF.GridControl = this.gc_JF;
            this.gv_JF.Name = "gv_JF";
            this.gv_JF.OptionsView.ShowGroupPanel = false;
            this.colGoodsGroupCode.Caption = "款号";
            this.colGoodsGroupCode.FieldName = "GoodsGroupCode";
            this.colGoodsGroupCode.OptionsColumn.AllowEdit = false;
            this.colGoodsGroupCode.Visible = true;
            this.colGoodsGroupCode.VisibleIndex = 0;
            this.colGoodsGroupName.Caption = "款式名称";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.AllowEdit = false;
            this.colGoodsGroupName.Visible = true;
            this.colGoodsGroupName.VisibleIndex = 1;
            this.colIsJF.Caption = "是否积分";
            this.colIsJF.FieldName = "IsJF";
            this.colIsJF.ColumnEdit = this.rick_IsJF;
            this.colIsJF.Visible = true;
            this.colIsJF.VisibleIndex = 2;
            this.Controls.Add(this.gc_JF);
            this.Name = "F001C005";
            this.Size = new System.Drawing.Size(598, 356);
            ((System.ComponentModel.ISupportInitialize)(this.gc_JF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_JF)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
