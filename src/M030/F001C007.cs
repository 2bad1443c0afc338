/*
 * Shows the Code/Name rows of the BRD_Weather table, held in a DataSet passed in by the host, in a
 * two-column editable grid. LoadControl binds the grid through a BindingSource and hooks the key
 * and column-change handlers. ShowControl fills the table from the server while it is empty. New
 * rows get a server-issued ID, blank Code and Name, and IsDeleted false. A non-empty Code is
 * upper-cased whenever it changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Remoting;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

using HX.PublicModule;
using RemotingUtility;
using ClientUtility;
using ClientSys;

using P001.M005;
using DevExpress.XtraTreeList;

namespace P005.M030
{
    public class F001C007 : ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_Weather;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Weather;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private IRDataAccess da = null;
        private BindingSource bsWeather = new BindingSource();
        /// <summary>
        /// Set while the handler writes an upper-cased Code back, so the ColumnChanged that the
        /// write raises does nothing but clear it.
        /// </summary>
        bool flag = false;
        private System.ComponentModel.IContainer components = null;
        public F001C007()
        {
            InitializeComponent();
        }
        /// <summary>
        /// base(ds) stores the shared DataSet; da is needed by ShowControl and Add.
        /// </summary>
        public F001C007(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bsWeather.DataSource = ds;
            bsWeather.DataMember = "BRD_Weather";
            gc_Weather.DataSource = bsWeather;
            gv_Weather.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new object[] { gv_Weather };
            this.BindingSourceObjs = new object[] { bsWeather };
            // The BRD_Weather table must already be in ds here, or this lookup by name yields
            // null.
            ds.Tables["BRD_Weather"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(F001C001_ColumnChanged);
        }

        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (flag == false)
            {
                if (e.Column.ColumnName == "Code")
                {
                    // Example: a Code of rain becomes RAIN; an empty Code is skipped and not
                    // rewritten.
                    if (e.Row["Code"].ToString() != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                this.gv_Weather.CloseEditor();
            }
            // Reset on every call, including the nested one raised by the write-back, so later
            // edits are handled again.
            flag = false;  
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.gv_Weather.FocusedColumn.FieldName == "Name")
                    {
                        // Enter on the Name cell of the last row appends a row and moves focus to
                        // its Code cell for further entry.
                        if (gv_Weather.IsLastRow)
                        {
                            Add();
                            gv_Weather.MoveLast();
                            gv_Weather.FocusedColumn = gv_Weather.Columns["Code"];
                        }
                    }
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
                // Only an empty table is loaded, so repeated showing does not duplicate rows;
                // deleted records (IsDeleted = 0 not met) are filtered out by the query.
                if (ds.Tables["BRD_Weather"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "BRD_Weather", "select * from BRD_Weather where IsDeleted = 0"));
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
                DataRow dr;
                dr = ds.Tables["BRD_Weather"].NewRow();
                // If the server call fails, the catch below discards the exception and no row is
                // added.
                dr["ID"] = da.GetTableID(User.HostName, "BRD_Weather");
                dr["Code"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["BRD_Weather"].Rows.Add(dr);
                gv_Weather.MoveLast();
            }
            catch
            {
            }
        }

        public override void Delete()
        {
            try
            {
                // The current row is removed only after the user confirms with OK.
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    if (bsWeather.Current != null)
                    {
                        bsWeather.RemoveCurrent();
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            gc_Weather = new DevExpress.XtraGrid.GridControl();
            gv_Weather = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
                        ((System.ComponentModel.ISupportInitialize)(this.gc_Weather)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Weather)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Weather
            // 
            this.gc_Weather.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Weather.EmbeddedNavigator
            // 
            this.gc_Weather.EmbeddedNavigator.Name = "";
            this.gc_Weather.Location = new System.Drawing.Point(0, 0);
            this.gc_Weather.MainView = this.gv_Weather;
            this.gc_Weather.Name = "gc_Weather";
            this.gc_Weather.Size = new System.Drawing.Size(1240, 692);
            this.gc_Weather.TabIndex = 2;
            this.gc_Weather.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Weather});
            // 
            // gv_Weather
            // 
            this.gv_Weather.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Weather.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Weather.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.gv_Weather.GridControl = this.gc_Weather;
            this.gv_Weather.Name = "gv_Weather";
            this.gv_Weather.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Weather.OptionsView.ShowDetailButtons = false;
            this.gv_Weather.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "天气代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 216;
            // 
            // colName
            // 
            this.colName.Caption = "天气名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 770;
            // 
            // F001C007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Weather);
            this.Name = "F001C007";
            this.Size = new System.Drawing.Size(1240, 692);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Weather)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Weather)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
