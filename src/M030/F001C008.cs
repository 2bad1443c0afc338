/*
 * Edits the guides of one store in a grid bound to the shared FOT_PosGuide table. SetPos picks the
 * store. LoadControl must run once before the other methods, because it binds the grid and hooks
 * the column handler. ShowControl then fills the region lookup and the guide rows and filters the
 * view to that store. Add, Delete and the Enter key change rows in memory only. Save only checks
 * the changed rows, and Search reloads the store's rows from the server and narrows them by help
 * code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;
using ClientSys;
using ClientUtility;

namespace P005.M030
{
    /// <summary>
    /// 门店导购：门店页选定门店的导购（FOT_PosGuide），每个导购可归属该门店的一个区域。
    /// </summary>
    public class F001C008 : ModuleControl
    {
        /// <summary>
        /// Remote data channel used to load rows and to fetch new row IDs; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        IRDataAccess da = null; //数据库通道
        BindingSource bsGuide = new BindingSource();//数据绑定
        /// <summary>
        /// Current store ID: -1 until SetPos is called, and Add does nothing while it is not
        /// positive.
        /// </summary>
        private int posid = -1;
        private string posname = "";
        private int defaultStoID = -1;
        /// <summary>
        /// Guard for F001C008_ColumnChanged: the handler's own writes raise ColumnChanged again,
        /// and this flag makes that nested call do nothing.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Query for one store's rows that are not deleted; {0} is filled with posid inside the
        /// quotes.
        /// </summary>
        string sql = @"select * from FOT_PosGuide where IsDeleted = 0 and PosID ='{0}'";

        public F001C008()
        {
            InitializeComponent();
        }

        public F001C008(IRDataAccess da, DataSet ds) : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 加载控件
        /// </summary>
        public override void LoadControl()
        {
            bsGuide.DataSource = ds;
            bsGuide.DataMember = "FOT_PosGuide";
            gc_PosGuide.DataSource = bsGuide;
            gv_PosGuide.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_PosGuide };
            BindingSourceObjs = new object[] { bsGuide };
            // Hooked on the DataTable rather than the grid, so it also fires for changes made in
            // code, such as those in Add.
            ds.Tables["FOT_PosGuide"].ColumnChanged += new DataColumnChangeEventHandler(F001C008_ColumnChanged);
        }

        /// <summary>
        /// 代码转为大写，名称变化时重算助记码
        /// </summary>
        private void F001C008_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code") //代码为大写
                {
                    // An empty code is left as it is, so clearing the cell does not set the flag.
                    if (e.Row["Code"].ToString() != "")
                    {
                        // Set before the write so the ColumnChanged raised by the uppercase
                        // assignment is skipped. For example, typing "ab1" raises one nested event
                        // for "AB1", which sees flag true, does nothing and resets it.
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                if (e.Column.ColumnName == "Name")  //设置助记码
                {
                    // Writing HelpCode raises ColumnChanged for that column, and the flag turns
                    // that call into a no-op.
                    flag = true;
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                // Commits the grid's in-place editor after each handled change.
                gv_PosGuide.CloseEditor();
            }
            // Reset on every exit, including the nested call, so the next user edit is handled
            // again.
            flag = false;
        }

        /// <summary>
        /// 回车键事件
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // RegionID is the last visible column, so Enter on it in the last row appends
                    // a new row and puts the cursor on its Code cell. Any exception here is
                    // ignored.
                    if (gv_PosGuide.FocusedColumn.FieldName == "RegionID" && gv_PosGuide.IsLastRow)
                    {
                        Add();
                        gv_PosGuide.MoveLast();
                        gv_PosGuide.FocusedColumn = gv_PosGuide.Columns["Code"];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存前检查当前行：代码、名称必填
        /// </summary>
        public override bool Save()
        {
            // Commits the open cell and focuses the grid so the last typed value reaches the row
            // before the check.
            gv_PosGuide.CloseEditor();
            gv_PosGuide.Focus();
            // Walks only the rows visible through bsGuide's filter, meaning the current store plus
            // any help-code filter, and skips Unchanged rows. The first empty Code, then Name,
            // stops the check with a message and returns false.
            foreach (DataRowView dr in bsGuide)
            {
                if (dr.Row.RowState == DataRowState.Unchanged) continue;
                if (dr["Code"].ToString() == "")
                {
                    MessageBox.Show("导购代码为必填项，不能为空！");
                    return false;
                }
                if (dr["Name"].ToString() == "")
                {
                    MessageBox.Show("导购名称为必填项，不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 加载当前门店的导购及区域
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // The region lookup is reloaded for the store on every show, giving rilueRegion
                // the ID, Code and Name rows it maps RegionID to.
                rilueRegion.DataSource = da.DataSetLoad(User.HostName, "FOT_PosRegion", string.Format(@"select ID,Code,Name from FOT_PosRegion where IsDeleted = 0 and PosID ='{0}'", posid)).Tables["FOT_PosRegion"];
                DataRow[] drs = ds.Tables["FOT_PosGuide"].Select("PosID='" + posid + "'");
                // If the table already holds rows for this store, they are kept along with their
                // pending edits. Otherwise the table is cleared, dropping other stores' rows, and
                // this store's rows are loaded. For example, switching from store 3 to store 7
                // with no store-7 rows replaces the store-3 rows with store 7's.
                if (drs.Length == 0)
                {
                    ds.Tables["FOT_PosGuide"].Clear();
                    ds.Merge(da.DataSetLoad(User.HostName, "FOT_PosGuide", string.Format(sql, posid)));
                }
                bsGuide.Filter = "PosID='" + posid + "'";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 重新装载当前门店的导购，按助记码过滤
        /// </summary>
        public override void Search()
        {
            try
            {
                // Always reloads from the server, so unsaved edits for the store are replaced.
                ds.Tables["FOT_PosGuide"].Clear();
                ds.Merge(da.DataSetLoad(User.HostName, "FOT_PosGuide", string.Format(sql, posid)));
                string filter = "PosID='" + posid + "'";
                if (txtHelpCode.Text.Trim() != "")
                {
                    // Escapes the text for a DataView LIKE: quotes are doubled, and [, % and * are
                    // wrapped in brackets so they match literally. For example, input a%b gives
                    // HelpCode like '%a[%]b%'.
                    filter += " and HelpCode like '%" + txtHelpCode.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
                }
                bsGuide.Filter = filter;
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
            try
            {
                if (posid > 0)
                {
                    DataRow dr = ds.Tables["FOT_PosGuide"].NewRow();
                    // The ID is fetched from the server before the row exists, so each Add makes
                    // one remote call.
                    dr["ID"] = da.GetTableID(User.HostName, "FOT_PosGuide");
                    dr["PosID"] = posid;
                    // RegionID starts at -1 and the text fields start empty; PosID matches the
                    // filter, so the new row shows in the grid.
                    dr["RegionID"] = -1;
                    dr["Code"] = "";
                    dr["Name"] = "";
                    dr["HelpCode"] = "";
                    dr["IsDeleted"] = false;
                    ds.Tables["FOT_PosGuide"].Rows.Add(dr);
                    gv_PosGuide.MoveLast();
                    gv_PosGuide.FocusedColumn = gv_PosGuide.Columns["Code"];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    if (bsGuide.Current != null)
                    {
                        // Removing through the DataView drops a newly added row outright, but a
                        // loaded row is only marked Deleted.
                        bsGuide.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置当前POS
        /// </summary>
        public void SetPos(int posid, string posname, string poscode, int defaultStoID)
        {
            this.posid = posid;
            this.posname = posname;
            this.defaultStoID = defaultStoID;
            // Shows "code－name", or nothing when the code is empty.
            txtPosName.Text = poscode == "" ? "" : poscode + "－" + posname;
        }

        #region 组件设计器生成的代码
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtHelpCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPosName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gc_PosGuide;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PosGuide;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueRegion;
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
        /// Layout: a header holds the read-only store text and the help-code box above the grid.
        /// rilueRegion stores a region's ID in RegionID and shows its Name, and EnterMoveNextColumn
        /// makes Enter step across the cells toward RegionID.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtHelpCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPosName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gc_PosGuide = new DevExpress.XtraGrid.GridControl();
            this.gv_PosGuide = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rilueRegion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosGuide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosGuide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueRegion)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtHelpCode);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txtPosName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1040, 42);
            this.panelControl2.TabIndex = 7;
            // 
            // txtHelpCode
            // 
            this.txtHelpCode.Location = new System.Drawing.Point(547, 11);
            this.txtHelpCode.Name = "txtHelpCode";
            this.txtHelpCode.Size = new System.Drawing.Size(204, 21);
            this.txtHelpCode.TabIndex = 17;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(482, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "助记码：";
            // 
            // txtPosName
            // 
            this.txtPosName.Location = new System.Drawing.Point(100, 11);
            this.txtPosName.Name = "txtPosName";
            this.txtPosName.Properties.ReadOnly = true;
            this.txtPosName.Size = new System.Drawing.Size(368, 21);
            this.txtPosName.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(35, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "选择POS：";
            // 
            // gc_PosGuide
            // 
            this.gc_PosGuide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PosGuide.Location = new System.Drawing.Point(0, 42);
            this.gc_PosGuide.MainView = this.gv_PosGuide;
            this.gc_PosGuide.Name = "gc_PosGuide";
            this.gc_PosGuide.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rilueRegion});
            this.gc_PosGuide.Size = new System.Drawing.Size(1040, 435);
            this.gc_PosGuide.TabIndex = 8;
            this.gc_PosGuide.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PosGuide});
            // 
            // gv_PosGuide
            // 
            this.gv_PosGuide.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colHelpCode,
            this.colRegionID});
            this.gv_PosGuide.GridControl = this.gc_PosGuide;
            this.gv_PosGuide.Name = "gv_PosGuide";
            this.gv_PosGuide.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_PosGuide.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "导购代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 150;
            // 
            // colName
            // 
            this.colName.Caption = "导购名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 250;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 2;
            this.colHelpCode.Width = 150;
            // 
            // colRegionID
            // 
            this.colRegionID.Caption = "门店区域";
            this.colRegionID.ColumnEdit = this.rilueRegion;
            this.colRegionID.FieldName = "RegionID";
            this.colRegionID.Name = "colRegionID";
            this.colRegionID.Visible = true;
            this.colRegionID.VisibleIndex = 3;
            this.colRegionID.Width = 200;
            // 
            // rilueRegion
            // 
            this.rilueRegion.AutoHeight = false;
            this.rilueRegion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilueRegion.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilueRegion.DisplayMember = "Name";
            this.rilueRegion.Name = "rilueRegion";
            this.rilueRegion.NullText = "";
            this.rilueRegion.ValueMember = "ID";
            // 
            // F001C008
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_PosGuide);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C008";
            this.Size = new System.Drawing.Size(1040, 477);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosGuide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosGuide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueRegion)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
