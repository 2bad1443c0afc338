/*
 * Edits the FOD_PosType3 table of a shared DataSet in a grid with Code, Name and IsDisc columns.
 * LoadControl binds the grid through a BindingSource and hooks the Enter-key and column-change
 * handlers, so the table must already exist in the DataSet. ShowControl queries the server only
 * while the table is empty. New rows get a server-issued ID, Delete asks first, and any non-empty
 * Code is upper-cased.
 */
namespace P005.M030
{
    using HX.PublicModule;
    using DevExpress.XtraGrid.Columns;
    using ClientSys;
    using ClientUtility;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using RemotingUtility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class F001C009 : ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_PosType;
        private GridView gv_PosType;
        private GridColumn colCode;
        private GridColumn colName;
        private GridColumn colIsDisc;
        private Container components = null;
        private IRDataAccess da = null;
        private System.Windows.Forms.BindingSource bsPosType = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Set just before the handler rewrites Code, so the ColumnChanged raised by that write is
        /// skipped; cleared at the end of every call.
        /// </summary>
        private bool flag = false;

        public F001C009()
        {
            this.InitializeComponent();
        }

        public F001C009(IRDataAccess da, DataSet ds) : base(ds)
        {
            this.InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            this.bsPosType.DataSource = this.ds;
            this.bsPosType.DataMember = "FOD_PosType2";
            this.gc_PosType.DataSource = this.bsPosType;
            this.gv_PosType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.GridViewObjs = new object[] { this.gv_PosType };
            this.BindingSourceObjs = new object[] { this.bsPosType };
            // Hooked on the DataTable rather than the grid, so it runs for every write to the
            // table's columns, not only for grid edits.
            this.ds.Tables["FOD_PosType2"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.F001C001_ColumnChanged);
        }

        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!this.flag)
            {
                if (e.Column.ColumnName == "Code")
                {
                    // Empty codes are left alone, so a blank new row is not rewritten.
                    if (e.Row["Code"].ToString() != "")
                    {
                        // Example: "ab" is entered; this call sets flag and writes "AB", the
                        // nested ColumnChanged sees flag set, skips the block and clears it, then
                        // this call closes the editor.
                        this.flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                this.gv_PosType.CloseEditor();
            }
            this.flag = false;
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception, including a failed ID request inside Add, is discarded without a
            // message.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only Enter in the Name cell of the last row appends a row and moves focus to
                    // its Code cell, so entry continues row by row.
                    if ((this.gv_PosType.FocusedColumn.FieldName == "Name") && this.gv_PosType.IsLastRow)
                    {
                        this.Add();
                        this.gv_PosType.MoveLast();
                        this.gv_PosType.FocusedColumn = this.gv_PosType.Columns["Code"];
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
                // Once rows are present the server is not queried again; rows with IsDeleted set
                // are never fetched.
                if (this.ds.Tables["FOD_PosType2"].Rows.Count == 0)
                {
                    this.ds.Merge(this.da.DataSetLoad(User.HostName, "FOD_PosType2", "select * from FOD_PosType2 where IsDeleted = 0"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Next ID, handed out by the server, so it repeats no row that another client saved or
        /// that is not loaded here.
        /// </summary>
        private int GetMaxID()
        {
            return Convert.ToInt32(this.da.GetTableID(User.HostName, "FOD_PosType2"));
        }

        public override void Add()
        {
            DataRow row = this.ds.Tables["FOD_PosType2"].NewRow();
            // If the ID request throws, Add throws and no row is added.
            row["ID"] = this.GetMaxID();
            // Code, Name, IsDeleted and IsDisc start as empty text and false, not null.
            row["Code"] = "";
            row["Name"] = "";
            row["IsDeleted"] = false;
            row["IsDisc"] = false;
            this.ds.Tables["FOD_PosType2"].Rows.Add(row);
            this.gv_PosType.MoveLast();
        }

        public override void Delete()
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    if (this.bsPosType.Current != null)
                    {
                        // Acts on the row the grid has focused; this method makes no server call
                        // itself.
                        this.bsPosType.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gc_PosType = new GridControl();
            this.gv_PosType = new GridView();
            this.colCode = new GridColumn();
            this.colName = new GridColumn();
            this.colIsDisc = new GridColumn();
            ((ISupportInitialize) this.gc_PosType).BeginInit();
            ((ISupportInitialize) this.gv_PosType).BeginInit();
            base.SuspendLayout();
            this.gc_PosType.Dock = DockStyle.Fill;
            this.gc_PosType.EmbeddedNavigator.Name = "";
            this.gc_PosType.Location = new Point(0, 0);
            this.gc_PosType.MainView = this.gv_PosType;
            this.gc_PosType.Name = "gc_PosType";
            this.gc_PosType.Size = new Size(0x3e5, 0x1f9);
            this.gc_PosType.TabIndex = 2;
            this.gc_PosType.ViewCollection.AddRange(new BaseView[] { this.gv_PosType });
            this.gv_PosType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PosType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PosType.Columns.AddRange(new GridColumn[] { this.colCode, this.colName, this.colIsDisc });
            this.gv_PosType.GridControl = this.gc_PosType;
            this.gv_PosType.Name = "gv_PosType";
            this.gv_PosType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_PosType.OptionsView.ShowDetailButtons = false;
            this.gv_PosType.OptionsView.ShowGroupPanel = false;
            this.colCode.Caption = "类型代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 0xd8;
            this.colName.Caption = "类型名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 0x302;
            this.colIsDisc.Caption = "执行扣点";
            this.colIsDisc.FieldName = "IsDisc";
            this.colIsDisc.Name = "colIsDisc";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gc_PosType);
            base.Name = "F001C009";
            base.Size = new Size(0x3e5, 0x1f9);
            ((ISupportInitialize) this.gc_PosType).EndInit();
            ((ISupportInitialize) this.gv_PosType).EndInit();
            base.ResumeLayout(false);
        }
    }
}
