/*
 * Maintains a grid-based editor for the FGD_GoodsColor table, a list of colours with code, name
 * and mnemonic help code, held in the DataSet passed in by the base class. ShowControl fills the
 * table from the server through da, and LoadControl binds it to the grid through bsColor and hooks
 * key and column-change handlers. Add, Delete and Save are overrides the base class calls: Add
 * appends a blank row with a server-issued ID, Delete refuses colours still linked to goods
 * groups, and Save checks every new or edited row before the change goes through. Editing a name
 * fills in its help code automatically.
 */
namespace P005.M080
{
    using ClientSys;
    using ClientUtility;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using HX.PublicModule;
    using RemotingUtility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class F003C006 : ModuleControl
    {
        /// <summary>
        /// Stays null with the parameterless constructor, so Add, Delete and ShowControl need the
        /// second constructor to reach the server.
        /// </summary>
        private IRDataAccess da = null;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridControl gc_Color;
        private GridView gv_Color;
        private GridColumn colName;
        private BindingSource bsColor = new BindingSource();
        /// <summary>
        /// Re-entrancy guard for F003C006_ColumnChanged, set just before the handler writes to
        /// HelpCode itself.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Only rows not marked deleted are loaded into the editor.
        /// </summary>
        private string sql = "select * from FGD_GoodsColor where IsDeleted = 0";
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private IContainer components = null;

        public F003C006()
        {
            this.InitializeComponent();
        }

        public F003C006(IRDataAccess da, DataSet ds) : base(ds)
        {
            this.InitializeComponent();
            this.da = da;
        }

        public override void Add()
        {
            try
            {
                // The ID comes from the server, while the text fields start as empty strings,
                // which Save rejects until Name and HelpCode are filled.
                DataRow row = base.ds.Tables["FGD_GoodsColor"].NewRow();
                row["ID"] = this.da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColor");
                row["Code"] = "";
                row["HelpCode"] = "";
                row["Name"] = "";
                row["IsDeleted"] = false;
                base.ds.Tables["FGD_GoodsColor"].Rows.Add(row);
                this.gv_Color.MoveLast();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when no row is selected or the current colour appears in no goods group.
        /// The lookup goes through FGD_GoodsColorGroupMap to FGT_GoodsGroup and merges the result
        /// into ds. Any hit shows a message, empties that table again and returns false.
        /// </summary>
        public bool CheckDeleteData()
        {
            if (this.bsColor.Current != null)
            {
                DataRowView current = (DataRowView) this.bsColor.Current;
                string s = "select * from FGT_GoodsGroup  left join   [FGD_GoodsColorGroupMap]  on FGT_GoodsGroup.ColorGroupID=[FGD_GoodsColorGroupMap].ColorGroupID where [FGD_GoodsColorGroupMap].ColorID ='" + Convert.ToInt32(current["ID"].ToString()) + "'";
                base.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, new string[] { "FGT_GoodsGroup" }, new string[] { s }));
                if (base.ds.Tables["FGT_GoodsGroup"].Rows.Count > 0)
                {
                    MessageBox.Show("已经使用不可删除");
                    base.ds.Tables["FGT_GoodsGroup"].Clear();
                    return false;
                }
            }
            return true;
        }

        public override void Delete()
        {
            try
            {
                // Confirmation comes first, then the usage check, so a cancelled prompt never
                // queries the server.
                if (MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    if ((this.bsColor.Current != null) && this.CheckDeleteData())
                    {
                        DataRowView current = (DataRowView) this.bsColor.Current;
                        // When Code is null, the row is reloaded by ID from the server and merged
                        // into ds before it is removed.
                        if (current["Code"] == DBNull.Value)
                        {
                            base.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "FGD_GoodsColor", "select * from FGD_GoodsColor where ID=" + current["ID"]));
                        }
                        // Removing through the binding source deletes the row in the
                        // FGD_GoodsColor table, and that is where the base class can see the
                        // deletion.
                        this.bsColor.RemoveCurrent();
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

        /// <summary>
        /// Writing to HelpCode here raises this event again. The flag makes that nested call skip
        /// all work and reset the flag. Example: typing "abc" in HelpCode stores "ABC", and the
        /// nested event does nothing. Editing Name stores getHelpCode's result, and the nested
        /// event skips it, so the derived code is not uppercased here.
        /// </summary>
        private void F003C006_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!this.flag)
            {
                if (e.Column.ColumnName == "HelpCode")
                {
                    if (e.Row["HelpCode"].ToString() != "")
                    {
                        this.flag = true;
                        e.Row["HelpCode"] = e.Row["HelpCode"].ToString().ToUpper();
                    }
                }
                if (e.Column.ColumnName == "Name")
                {
                    this.flag = true;
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                // Commits the grid's active editor so the grid shows the value just written.
                this.gv_Color.CloseEditor();
            }
            this.flag = false;
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the Name cell of the last row appends a new row and puts the cursor
                    // in its Name cell. Enter anywhere else moves the cursor to Name in the same row.
                    if (!((this.gv_Color.FocusedColumn.FieldName == "Name") && this.gv_Color.IsLastRow))
                    {
                        this.gv_Color.FocusedColumn = this.gv_Color.Columns["Name"];
                    }
                    else
                    {
                        this.Add();
                        this.gv_Color.MoveLast();
                        this.gv_Color.FocusedColumn = this.gv_Color.Columns["Name"];
                    }
                }
            }
            catch
            {
            }
        }

        private void InitializeComponent()
        {
            this.gc_Color = new GridControl();
            this.cms = new ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.gv_Color = new GridView();
            this.gridColumn2 = new GridColumn();
            this.colName = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gc_Color.BeginInit();
            this.cms.SuspendLayout();
            this.gv_Color.BeginInit();
            base.SuspendLayout();
            this.gc_Color.ContextMenuStrip = this.cms;
            this.gc_Color.Dock = DockStyle.Fill;
            this.gc_Color.EmbeddedNavigator.Name = "";
            this.gc_Color.Location = new System.Drawing.Point(0, 0);
            this.gc_Color.MainView = this.gv_Color;
            this.gc_Color.Name = "gc_Color";
            this.gc_Color.Size = new System.Drawing.Size(0, 0);
            this.gc_Color.TabIndex = 3;
            this.gc_Color.ViewCollection.AddRange(new BaseView[] { this.gv_Color });
            this.cms.Items.AddRange(new ToolStripItem[] { this.导出ExcelToolStripMenuItem });
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 0x1a);
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(0x81, 0x16);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            this.gv_Color.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Color.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_Color.Columns.AddRange(new GridColumn[] { this.gridColumn2, this.colName, this.gridColumn1 });
            this.gv_Color.GridControl = this.gc_Color;
            this.gv_Color.Name = "gv_Color";
            this.gv_Color.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Color.OptionsView.ShowDetailButtons = false;
            this.gv_Color.OptionsView.ShowGroupPanel = false;
            this.gridColumn2.Caption = "颜色编码";
            this.gridColumn2.FieldName = "Code";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 400;
            this.colName.Caption = "颜色名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 0x214;
            this.gridColumn1.Caption = "助记码";
            this.gridColumn1.FieldName = "HelpCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 300;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.Controls.Add(this.gc_Color);
            base.Name = "F003C006";
            base.Size = new System.Drawing.Size(0, 0);
            this.gc_Color.EndInit();
            this.cms.ResumeLayout(false);
            this.gv_Color.EndInit();
            base.ResumeLayout(false);
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.ExportDetailToExcel(this.gv_Color, "5082");
        }

        public override void LoadControl()
        {
            // The binding chain runs from ds through bsColor to gc_Color, so FGD_GoodsColor must
            // already exist in ds.
            this.bsColor.DataSource = base.ds;
            this.bsColor.DataMember = "FGD_GoodsColor";
            this.gc_Color.DataSource = this.bsColor;
            this.gv_Color.KeyDown += new KeyEventHandler(this.FormKeyDown);
            object[] objArray1 = new object[] { this.gv_Color };
            // Hands the view and binding source to the base class, which keeps them in its own
            // properties.
            base.GridViewObjs = objArray1;
            objArray1 = new object[] { this.bsColor };
            base.BindingSourceObjs = objArray1;
            // The column-change hook is on the DataTable itself, so it fires for changes made in
            // code as well as in the grid.
            base.ds.Tables["FGD_GoodsColor"].ColumnChanged += new DataColumnChangeEventHandler(this.F003C006_ColumnChanged);
        }

        public override bool Save()
        {
            // Commits the cell being edited so its value is in the row before validation reads it.
            this.gv_Color.CloseEditor();
            this.gv_Color.Focus();
            foreach (DataRow current in base.ds.Tables["FGD_GoodsColor"].Rows)
            {
                // Unchanged and deleted rows are not validated.
                if ((current.RowState != DataRowState.Added) && (current.RowState != DataRowState.Modified))
                {
                    continue;
                }
                // Every added or changed row is validated. HelpCode is checked before Name, so a row
                // with an empty name reports the missing mnemonic first, because that mnemonic is
                // derived from the name.
                if (current["HelpCode"].ToString() == "")
                {
                    MessageBox.Show("颜色助记码为必填项，不能为空！");
                    return false;
                }
                if (current["Name"].ToString() == "")
                {
                    MessageBox.Show("颜色名称为必填项，不能为空！");
                    return false;
                }
            }
            return true;
        }

        public override void ShowControl()
        {
            try
            {
                // The server is queried only while the table is empty, so showing the control
                // again keeps unsaved edits. Load errors are shown as a message.
                if (base.ds.Tables["FGD_GoodsColor"].Rows.Count == 0)
                {
                    base.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "FGD_GoodsColor", this.sql));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
