/*
 * Edits the FOD_Company table as a flat grid on its own form, bound through bsAC to gc_Company.
 * InitData runs from the constructor and creates da, the typed DataSet and the binding. LoadForm
 * loads rows where IsDeleted is 0, hooks the column-change and key events, and passes the view and
 * binding source to the base form. Enter on the last row's Name cell appends a blank company with
 * an ID from da, and Delete asks for confirmation first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;

namespace P005.M090
{
    public class F004 : FormBase
    {
        private DevExpress.XtraGrid.GridControl gc_Company;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Company;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private BindingSource bsAC = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public F004()
        {
            InitializeComponent();
            InitData();
        }

        public override void InitData()
        {
            SheetName = "5093、公司";
            Name = "F004";
            FormCheckOut = true;
            Tables = new string[] { "FOD_Company" };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF004();//定义一个数据空间
            bsAC.DataSource = ds;
            bsAC.DataMember = "FOD_Company";
            gc_Company.DataSource = bsAC;
        }

        public override void LoadForm()
        {
            ds.Tables["FOD_Company"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);//实现数据修改为true

            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOD_Company", "Select * from FOD_Company where IsDeleted = 0"));
            gv_Company.KeyDown += new KeyEventHandler(FormKeyDown);//加载Grid数据的键盘事件
            this.GridViewObjs = new object[] { gv_Company };
            this.BindingSourceObjs = new object[] { bsAC };
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string strButton = "";
            strButton = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            base.SetButton(strButton);
        }

        /// <summary>
        /// 加载Grid数据的键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter only appends from the Name column of the last row; other cells rely on
                    // EnterMoveNextColumn. Exceptions from Add are caught here and dropped.
                    if (gv_Company.FocusedColumn.FieldName == "Name" && gv_Company.IsLastRow)
                    {
                        this.Add();
                        gv_Company.MoveLast();
                        gv_Company.FocusedColumn = gv_Company.Columns["Code"];
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// 添加公司
        /// </summary>
        public override void Add()
        {
            // Add has no try block, so a failure in GetTableID reaches the caller and no row is
            // added.
            DataRow dr = ds.Tables["FOD_Company"].NewRow();
            dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FOD_Company");
            dr["Code"] = "";
            dr["Name"] = "";
            dr["IsDeleted"] = false;
            ds.Tables["FOD_Company"].Rows.Add(dr);
            // Rows.Add appends at the end, so MoveLast focuses the new row.
            gv_Company.MoveLast();
        }


        /// <summary>
        /// 删除公司
        /// </summary>
        public override void Delete()
        {
            // Nothing is removed unless OK is chosen and bsAC has a current row.
            DialogResult dr = MessageBox.Show("您确定删除吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                if (bsAC.Current != null)
                {
                    bsAC.RemoveCurrent();
                }
            }
        }

        public override void Print()
        {

        }

        public override bool Save()
        {
            // Success is reported only when the base Save(false) returns 0.
            return Save(false) == 0;
        }

        public override int BaseFormClosing()
        {
            // On closing, the base save is called with true and its result is returned unchanged.
            return Save(true);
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
            this.gc_Company = new DevExpress.XtraGrid.GridControl();
            this.gv_Company = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Company)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Company
            // 
            this.gc_Company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Company.EmbeddedNavigator.Name = "";
            this.gc_Company.Location = new System.Drawing.Point(0, 0);
            this.gc_Company.MainView = this.gv_Company;
            this.gc_Company.Name = "gc_Company";
            this.gc_Company.Size = new System.Drawing.Size(531, 388);
            this.gc_Company.TabIndex = 3;
            this.gc_Company.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Company});
            // 
            // gv_Company
            // 
            this.gv_Company.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Company.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Company.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.gv_Company.GridControl = this.gc_Company;
            this.gv_Company.Name = "gv_Company";
            this.gv_Company.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Company.OptionsView.ShowDetailButtons = false;
            this.gv_Company.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "公司代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 216;
            // 
            // colName
            // 
            this.colName.Caption = "公司名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 770;
            // 
            // F004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.Controls.Add(this.gc_Company);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F004";
            ((System.ComponentModel.ISupportInitialize)(this.gc_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Company)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
