/*
 * Shows the FOD_UnitType table as an editable grid of codes and names, bound through a
 * BindingSource to the DataSet from the base class. LoadControl connects the binding and the
 * Enter-key handler. ShowControl pulls rows that are not deleted from the server only while the
 * local table has no rows. Add creates a blank row whose ID comes from the server, and Delete
 * removes the row under the cursor after an OK/Cancel prompt. Pressing Enter in the Name column of
 * the final row adds a row and puts focus on its Code column.
 */
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;
using RemotingUtility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace P005.M060
{
    public class F001C005 : ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_UnitType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_UnitType;
        private GridColumn colCode;
        private GridColumn colName;
        /// <summary>
        /// This is null after the parameterless constructor. In that case ShowControl shows the
        /// resulting exception text, and Add swallows it.
        /// </summary>
        private IRDataAccess da = null;
        private BindingSource bsUnitType = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public F001C005()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base class keeps the DataSet as ds, which every data method below uses. The da
        /// object supplies row IDs and loads data from the server.
        /// </summary>
        public F001C005(IRDataAccess da, DataSet ds):base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bsUnitType.DataSource = ds;
            bsUnitType.DataMember = "FOD_UnitType";
            gc_UnitType.DataSource = bsUnitType;

            gv_UnitType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);

            // Registers the single view and binding source in the base class's arrays.
            GridViewObjs = new object[] { gv_UnitType };
            BindingSourceObjs = new object[] { bsUnitType };
        }

        /// <summary>
        /// 按键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The handler reacts only when both the column and the row match. For instance,
                // with 5 rows and the cursor in row 5's Name cell, Enter appends row 6 and puts
                // focus on its Code cell. Otherwise the view's EnterMoveNextColumn setting moves
                // focus to the next cell.
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_UnitType.FocusedColumn.FieldName == "Name")
                    {
                        if (gv_UnitType.IsLastRow)
                        {
                            Add();
                            gv_UnitType.MoveLast();
                            //设置焦点列
                            gv_UnitType.FocusedColumn = gv_UnitType.Columns["Code"];
                        }
                    }
                }
            }
            catch { }
        }

        //刷新功能
        public override void ShowControl()
        {
            try
            {
                // The table is filled only once. A later refresh leaves both loaded rows and
                // unsaved edits untouched.
                if (ds.Tables["FOD_UnitType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "FOD_UnitType", "select * from FOD_UnitType where IsDeleted = 0"));
                }
            }
            catch (System.Exception ex)
            {
                // Load failures are shown to the user with a prefix. The failures in Add and
                // Delete are swallowed silently.
                MessageBox.Show("数据加载失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //增加功能
        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FOD_UnitType"].NewRow();
                // This is one server request per added row. A failed request leaves the table
                // unchanged, with no message.
                dr["ID"] = da.GetTableID(User.HostName, "FOD_UnitType");
                dr["Code"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FOD_UnitType"].Rows.Add(dr);
                gv_UnitType.MoveLast();
            }
            catch { }
        }

        //删除功能
        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    if (bsUnitType.Current != null)
                    {
                        // The row is removed only from the local table bound to the grid. This
                        // method does not save anything.
                        bsUnitType.RemoveCurrent();
                    }
                }
            }
            catch { }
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
        /// The column FieldName values must match the table's Code and Name columns and the check
        /// in FormKeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_UnitType = new DevExpress.XtraGrid.GridControl();
            this.gv_UnitType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new GridColumn();
            this.colName = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_UnitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_UnitType)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_UnitType
            // 
            this.gc_UnitType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_UnitType.EmbeddedNavigator.Name = "";
            this.gc_UnitType.Location = new System.Drawing.Point(0, 0);
            this.gc_UnitType.MainView = this.gv_UnitType;
            this.gc_UnitType.Name = "gc_UnitType";
            this.gc_UnitType.Size = new System.Drawing.Size(1189, 603);
            this.gc_UnitType.TabIndex = 2;
            this.gc_UnitType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_UnitType});
            // 
            // gv_UnitType
            // 
            this.gv_UnitType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_UnitType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_UnitType.Columns.AddRange(new GridColumn[] {
            this.colCode,
            this.colName});
            this.gv_UnitType.GridControl = this.gc_UnitType;
            this.gv_UnitType.Name = "gv_UnitType";
            this.gv_UnitType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_UnitType.OptionsView.ShowDetailButtons = false;
            this.gv_UnitType.OptionsView.ShowGroupPanel = false;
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
            // F001C005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_UnitType);
            this.Name = "F001C005";
            this.Size = new System.Drawing.Size(1189, 603);
            ((System.ComponentModel.ISupportInitialize)(this.gc_UnitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_UnitType)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
