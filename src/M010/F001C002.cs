/*
 * Maintains the organization types in the FOD_OrganizationType table of the shared data set, shown
 * in a flat grid with code and name columns. ShowControl loads the non-deleted types from the
 * server only when the table is empty, so later shows keep local edits. Adding takes a new ID from
 * the server and appends an empty row. Enter on the name of the last row adds a row and moves to
 * its code. Codes are upper-cased as they change, and flag stops the write-back from looping.
 */
using System;
using HX.PublicModule;
using System.Windows.Forms;
using RemotingUtility;
using System.Data;
using ClientSys;
using DevExpress.XtraGrid.Columns;


namespace P005.M010
{
    public class F001C002 : ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_OrgType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_OrgType;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;

        private IRDataAccess da = null;
        private BindingSource bsOrgType = new BindingSource();
        private bool flag = false;
        private System.ComponentModel.IContainer components = null;


        public F001C002()
        {
            InitializeComponent();
        }

        public F001C002(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }


        /// <summary>
        /// Binds the grid through bsOrgType and hooks the Enter handling and upper-casing. The grid
        /// view and binding source are handed to the base class members.
        /// </summary>
        public override void LoadControl()
        {
            bsOrgType.DataSource = ds;
            bsOrgType.DataMember = "FOD_OrganizationType";

            gc_OrgType.DataSource = bsOrgType;
            this.gv_OrgType.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new object[] { gv_OrgType };
            this.BindingSourceObjs = new Object[] { bsOrgType }; 

            ds.Tables["FOD_OrganizationType"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);
        }

        /// <summary>
        /// Uses the same guard as the organization form: a non-empty Code such as t1 is rewritten
        /// as T1, the nested event raised by that write is skipped, and the grid editor closes.
        /// </summary>
        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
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
                gv_OrgType.CloseEditor();
            }
            flag = false;
        }


        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only Enter in the Name column of the last row adds a row; elsewhere
                    // EnterMoveNextColumn handles the key.
                    if (gv_OrgType.FocusedColumn.FieldName == "Name" && gv_OrgType.IsLastRow)
                    {
                        this.Add();
                        gv_OrgType.MoveLast();
                        gv_OrgType.FocusedColumn = gv_OrgType.Columns["Code"];
                    }
                }
            }
            catch { }
        }

        public override void ShowControl()
        {
            try
            {
                // Loading only into an empty table keeps unsaved rows when the control is shown
                // again.
                if (ds.Tables["FOD_OrganizationType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "FOD_OrganizationType", "select * from FOD_OrganizationType where IsDeleted = 0"));
                }
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends a row with a server-issued ID, an empty code and name, and IsDeleted false;
        /// MoveLast selects it.
        /// </summary>
        public override void Add()
        {
            DataRow dr = ds.Tables["FOD_OrganizationType"].NewRow();
            dr["ID"] = da.GetTableID(User.HostName, "FOD_OrganizationType");
            dr["Code"] = "";
            dr["Name"] = "";
            dr["IsDeleted"] = false;
            ds.Tables["FOD_OrganizationType"].Rows.Add(dr);
            gv_OrgType.MoveLast();
        }
        public override void Delete()
        {
            try
            {
                DialogResult DR = MessageBox.Show("您确定删除吗？", "系统提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (DR == DialogResult.OK)
                {
                    // Removal goes through the binding source, so only the current row is affected
                    // and nothing happens when the list is empty.
                    if (bsOrgType.Current != null)
                    {
                        bsOrgType.RemoveCurrent();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_OrgType = new DevExpress.XtraGrid.GridControl();
            this.gv_OrgType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_OrgType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_OrgType)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_OrgType
            // 
            this.gc_OrgType.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_OrgType.EmbeddedNavigator.Name = "";
            this.gc_OrgType.Location = new System.Drawing.Point(0, 0);
            this.gc_OrgType.MainView = this.gv_OrgType;
            this.gc_OrgType.Name = "gc_OrgType";
            this.gc_OrgType.Size = new System.Drawing.Size(1542, 871);
            this.gc_OrgType.TabIndex = 2;
            this.gc_OrgType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_OrgType});
            // 
            // gv_OrgType
            // 
            this.gv_OrgType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_OrgType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_OrgType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.gv_OrgType.GridControl = this.gc_OrgType;
            this.gv_OrgType.Name = "gv_OrgType";
            this.gv_OrgType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_OrgType.OptionsView.ShowDetailButtons = false;
            this.gv_OrgType.OptionsView.ShowGroupPanel = false;


            // 
            // colCode
            // 
            this.colCode.Caption = "类型代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 216;
            // 
            // colName
            // 
            this.colName.Caption = "类型名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 770;
            // 
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_OrgType);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(1542, 871);
            ((System.ComponentModel.ISupportInitialize)(this.gc_OrgType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_OrgType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
