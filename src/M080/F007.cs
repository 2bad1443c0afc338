/*
 * Shows one tab for each configured goods extend property and lets the user edit that property's
 * list of name and help-code entries in a grid. F007 loads the property rows with EditType 1 into
 * a shared DataSet and creates one F007C001 per row, all sharing the same data access object and
 * DataSet. Each control filters the shared FGD_GoodsExtendPropertyMap table by its PropertyID and
 * fills it from the server the first time its tab is shown. Toolbar commands go to the control of
 * the selected tab. Saving runs the control's Save first and then the form-level Save, and leaving
 * a tab is cancelled while that save fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;
using DevExpress.XtraTreeList.Nodes;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using HX.PublicModule;

namespace P005.M080
{
    public class F007 : FormBase
    {
        /// <summary>
        /// One control per property row, in the same order as the tab pages, so a tab index is also
        /// an index into this array.
        /// </summary>
        private F007C001[] control = null;

        /// <summary>
        /// Resolves the control for the selected tab: null when there are no controls or the index
        /// is past the end, and the first control when no tab is selected (index below zero). Every
        /// command override returns early on null.
        /// </summary>
        private F007C001 mc
        {
            get
            {
                if (control.Length == 0 || xtraTabControl.SelectedTabPageIndex >= control.Length)
                    return null;
                else if (xtraTabControl.SelectedTabPageIndex < 0)
                    return control[0];
                else
                    return control[xtraTabControl.SelectedTabPageIndex];
            }
        }       

        #region 控件

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public F007()
        {
            InitializeComponent();
            InitData();         
        }

        public override void InitData()
        {
            SheetName = "5085、商品附加属性";
            this.Name = "F007";
            FormCheckOut = true;
            Tables = new string[] { "FGD_GoodsExtendPropertyMap" };
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF007();
            // Only properties with EditType 1 become tabs, and their rows are merged into the
            // typed DataSet that every control later shares.
            ds.Merge(da.DataSetLoad(User.HostName, "FGD_GoodsExtendProperty", "select * from FGD_GoodsExtendProperty where EditType=1"));

            control = new F007C001[ds.Tables["FGD_GoodsExtendProperty"].Rows.Count];
            for (int i = 0; i < ds.Tables["FGD_GoodsExtendProperty"].Rows.Count; i++)
            {
                DataRow dr = ds.Tables["FGD_GoodsExtendProperty"].Rows[i];
                // ID and DBName come from the property row; ID drives the control's row filter and
                // the PropertyID of new rows, and DBName is passed to the delete check.
                control[i] = new F007C001(da, ds, (int)dr["ID"], (string)dr["DBName"]);
                DevExpress.XtraTab.XtraTabPage xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
                xtraTabPage1.Name = "PF007C" + (i + 1).ToString("D3");
                xtraTabPage1.Text = (string)dr["Caption"];
                xtraTabPage1.Controls.Add(control[i]);
                // Tag holds the one-based position used to build permission codes in LoadForm and
                // SetBarTool.
                xtraTabPage1.Tag = i + 1;
                xtraTabControl.TabPages.Add(xtraTabPage1);
            }
            // With no rows no tab exists, so mc stays null and every command does nothing.
            if (ds.Tables["FGD_GoodsExtendProperty"].Rows.Count == 0)
                MessageBox.Show("没有配置商品附加属性！", "商品附加属性", MessageBoxButtons.OK);
            else
                xtraTabControl.SelectedTabPageIndex = 0;
           
        }
        public override void LoadForm()
        {
            foreach (DevExpress.XtraTab.XtraTabPage page in xtraTabControl.TabPages)
            {
                int i = Convert.ToInt32(page.Tag);
                // The permission code is 5085 followed by the tag padded to three digits, so the
                // first tab checks 5085001 and is hidden without that permission.
                page.PageVisible = PermissionManage.Permission("5085" + i.ToString("D3"), false);   
            }            
            SetBarTool();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Switching tabs is blocked until the current tab saves, so edits are not left behind
            // on a tab that is being left.
            if (!Save())
            {
                e.Cancel = true;
            }
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The handler is removed before it is added, so a control visited several times holds
            // one subscription and DeleteEvent runs Save once.
            mc.DeleteEvent -= new ModuleControl.DeleteOperator(DeleteEvent);
            mc.DeleteEvent += new ModuleControl.DeleteOperator(DeleteEvent);
            // ShowControl loads the property's rows only if none are already in the shared table.
            mc.ShowControl();
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string button = "Search,Print,Help,Table,Exit";
            // The edit code is 5085, then the unpadded tag, then 999, so for the first tab it is
            // 50851999; without it only the read-only buttons remain.
            if (xtraTabControl.SelectedTabPage != null && PermissionManage.Permission("5085" + xtraTabControl.SelectedTabPage.Tag.ToString() + "999", false))
            {                
                button += ",Save,Add,Delete";                
            }
            SetButton(button);
        }

        private void DeleteEvent()
        {
            // Persists straight after the control reports a delete, so the removal is written at
            // once.
            Save();
        }

        public override void Add()
        {
            if (mc == null) return;
            mc.Add();
        }
        public override void Delete()
        {
            if (mc == null) return;
            mc.Delete();
        }
        public override void Print()
        {
            if (mc == null) return;
            mc.Print();
        }

        public override bool Save()
        {
            // No tab means nothing to save, so this counts as success and tab changes go ahead.
            if (mc == null) return true;
            if (mc.Save())
            {
                // Form-level save counts as success only when it returns 0; a failed control save
                // skips it entirely.
                if (Save(false) == 0)
                {
                    return true;
                }
            }
            return false;
        }
        public override int BaseFormClosing()
        {
            // Returns 0 when no tab exists and 1 when the control's own save fails; otherwise it
            // returns whatever Save(true) returns.
            if (mc == null) return 0;
            int flag = 0;
            if (mc.Save())
            {
                flag = Save(true);
            }
            else
            {
                flag = 1;
            }
            return flag;
        }
        public override void EndEditBindingSource()
        {
            if (mc == null) return;
            mc.EndEditBindingSource();
        }
        public override void EndEditGridView()
        {
            if (mc == null) return;
            mc.EndEditGridView();
        }
        public override void Search()
        {
            if (mc == null)
                return;
            try
            {
                mc.Search();
            }
            catch
            {
            }
        }
        #region 设计器生成的代码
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.Size = new System.Drawing.Size(531, 388);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            // 
            // F007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F007";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }

    /// <summary>
    /// Grid editor for the entries of one property, held in the shared map table.
    /// </summary>
    public class F007C001 : HX.PublicModule.ModuleControl
    {
        private RemotingUtility.IRDataAccess da = null;

        private BindingSource bsProperty = new BindingSource();
        #region 控件
        private DevExpress.XtraGrid.GridControl gc_Property;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Property;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Set once by the constructor and used in the binding filter, the lazy load query and new
        /// rows.
        /// </summary>
        private int propertyID = 0;
        private string dbName = "";

        public F007C001()
        {
            InitializeComponent();

        }

        public F007C001(IRDataAccess da, DataSet ds, int propertyid, string dbname)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            propertyID = propertyid;
            dbName = dbname;
        }

        public override void LoadControl()
        {
            #region 厂商表
            bsProperty.DataSource = ds;
            bsProperty.DataMember = "FGD_GoodsExtendPropertyMap";
            // The filter limits this grid to its own PropertyID, although every tab binds to the
            // same DataTable.
            bsProperty.Filter = "PropertyID=" + propertyID;
            gc_Property.DataSource = bsProperty;
            gv_Property.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_Property };
            BindingSourceObjs = new object[] { bsProperty };
            // The handler is attached to the shared table, so it fires for column changes made
            // from any tab.
            ds.Tables["FGD_GoodsExtendPropertyMap"].ColumnChanged += new DataColumnChangeEventHandler(F007C001_ColumnChanged);
            #endregion

        }
        /// <summary>
        /// Guard against the HelpCode write below being handled again. Assigning HelpCode raises
        /// ColumnChanged re-entrantly, the nested call sees flag true and skips, and the reset at
        /// the end clears it for the next edit.
        /// </summary>
        bool flag = false;
        void F007C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    // The help code is derived from the new Name through HelpCode.getHelpCode each
                    // time Name changes.
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                gv_Property.CloseEditor();
            }
            flag = false;
        }
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on Name in the last row moves to HelpCode. Enter anywhere else,
                    // including HelpCode in the last row, appends a row and focuses its Name cell.
                    if (gv_Property.FocusedColumn.FieldName == "Name" && gv_Property.IsLastRow)
                    {
                        gv_Property.FocusedColumn = gv_Property.Columns["HelpCode"];
                    }
                    else
                    {
                        Add();
                        gv_Property.MoveLast();
                        gv_Property.FocusedColumn = gv_Property.Columns["Name"];
                    }
                }
            }
            catch { }
        }
        public override void ShowControl()
        {
            try
            {
                // Rows already present for this property mean it was loaded before, so later
                // visits keep unsaved edits instead of reloading. Only rows with IsDeleted 0 are
                // fetched.
                DataRow[] dr = ds.Tables["FGD_GoodsExtendPropertyMap"].Select("PropertyID=" + propertyID);
                if (dr.Length == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "FGD_GoodsExtendPropertyMap", "select * from FGD_GoodsExtendPropertyMap where IsDeleted = 0 and PropertyID=" + propertyID));
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FGD_GoodsExtendPropertyMap"].NewRow();
                // A new ID is requested from the server for each row, and PropertyID makes the row
                // pass this control's filter.
                dr["ID"] = da.GetTableID(User.HostName, "FGD_GoodsExtendPropertyMap");
                dr["PropertyID"] = propertyID;
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FGD_GoodsExtendPropertyMap"].Rows.Add(dr);
                gv_Property.MoveLast();
            }
            catch
            {
            }
        
        }
        public override void Delete()
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    F004 f004 = new F004();
                    // The row is removed only after the user confirms, a current row exists and
                    // F004.CheckDeleteData accepts it for this dbName.
                    if (bsProperty.Current != null && f004.CheckDeleteData(bsProperty, dbName))
                    {
                        bsProperty.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows shown in this grid under code 5085.
            ExportDetailToExcel(gv_Property, "5085");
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_Property = new DevExpress.XtraGrid.GridControl();
            this.gv_Property = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Property)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Property)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Property
            // 
            this.gc_Property.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Property.EmbeddedNavigator.Name = "";
            this.gc_Property.Location = new System.Drawing.Point(0, 0);
            this.gc_Property.MainView = this.gv_Property;
            this.gc_Property.Name = "gc_Property";
            this.gc_Property.Size = new System.Drawing.Size(1243, 692);
            this.gc_Property.TabIndex = 3;
            this.gc_Property.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Property});
            // 
            // gv_Property
            // 
            this.gv_Property.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Property.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Property.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colHelpCode});
            this.gv_Property.GridControl = this.gc_Property;
            this.gv_Property.Name = "gv_Property";
            this.gv_Property.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Property.OptionsView.ShowDetailButtons = false;
            this.gv_Property.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 500;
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
            // F007C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_Property);
            this.Name = "F007C001";
            this.Size = new System.Drawing.Size(1243, 692);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Property)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Property)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion      
    }
}
