/*
 * Edits which locations are linked to one storage through a two-list PermissionSetting control:
 * the non-deleted FOT_Location rows feed the left list, and the FOR_LocationStorage rows of the
 * chosen storage feed the right list. The left list is captioned as locations that cannot be
 * accessed and the right list as locations that can. SetSto should run before ShowControl, because
 * stoid starts at -1 and every query and row filter uses it. ShowControl fills the shared DataSet
 * only where rows are missing and then hands the tables to the control. Save passes the column
 * layout back through GetTable and refreshes the filtered rows, and it makes no call on da itself.
 */
namespace P005.M020
{
    using System.Data;

    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;

    using HX.PublicModule;

    using P001.M020;

    using RemotingUtility;

    /// <summary>
    /// The f 001 c 003.
    /// </summary>
    public class F001C003 : ModuleControl
    {
        #region Fields

        /// <summary>
        /// The permission setting.
        /// </summary>
        private PermissionSetting permissionSetting;

        // 仓库id
        #region Constants and Fields

        /// <summary>
        /// The stoid.
        /// </summary>
        private int stoid = -1;

        /// <summary>
        /// The stoname.
        /// </summary>
        private string stoname = "";
        #endregion

        // 业务对象初始化

        /// <summary>
        /// The da.
        /// </summary>
        private IRDataAccess da = null;

        /// <summary>
        /// The components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The c is operated r.
        /// </summary>
        private DataColumn CIsOperatedR;

        /// <summary>
        /// The c is selected l.
        /// </summary>
        private DataColumn CIsSelectedL;

        /// <summary>
        /// The c is selected r.
        /// </summary>
        private DataColumn CIsSelectedR;

        /// <summary>
        /// The c loc code l.
        /// </summary>
        private DataColumn CLocCodeL;

        /// <summary>
        /// The c loc code r.
        /// </summary>
        private DataColumn CLocCodeR;

        /// <summary>
        /// The c loc idl.
        /// </summary>
        private DataColumn CLocIDL;

        /// <summary>
        /// The c loc idr.
        /// </summary>
        private DataColumn CLocIDR;

        /// <summary>
        /// The c loc namel.
        /// </summary>
        private DataColumn CLocNameL;

        /// <summary>
        /// The c loc namer.
        /// </summary>
        private DataColumn CLocNameR;

        /// <summary>
        /// The col is operated.
        /// </summary>
        private GridColumn colIsOperated;

        /// <summary>
        /// The col is selected l.
        /// </summary>
        private GridColumn colIsSelectedL;

        /// <summary>
        /// The col is selected r.
        /// </summary>
        private GridColumn colIsSelectedR;

        /// <summary>
        /// The col loc code l.
        /// </summary>
        private GridColumn colLocCodeL;

        /// <summary>
        /// The col loc code r.
        /// </summary>
        private GridColumn colLocCodeR;

        /// <summary>
        /// The col loc namel.
        /// </summary>
        private GridColumn colLocNameL;

        /// <summary>
        /// The col loc namer.
        /// </summary>
        private GridColumn colLocNameR;

        /// <summary>
        /// The label control 1.
        /// </summary>
        private LabelControl labelControl1;

        /// <summary>
        /// The panel control 1.
        /// </summary>
        private PanelControl panelControl1;

        /// <summary>
        /// The txt_ sto.
        /// </summary>
        private TextEdit txt_Sto;

        #endregion

        #region Constructors and Destructors

        // 构造器

        /// <summary>
        /// Initializes a new instance of the <see cref="F001C003"/> class.
        /// </summary>
        public F001C003()
        {
            // Builds the controls only; da stays null, so any server query ShowControl then needs
            // throws and is reported in its message box.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="F001C003"/> class.
        /// </summary>
        /// <param name="da">
        /// The da.
        /// </param>
        /// <param name="ds">
        /// The ds.
        /// </param>
        public F001C003(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            // The base constructor receives the DataSet that this control reads and fills through
            // ds.
            this.InitializeComponent();
            // Set after InitializeComponent; it is first used when ShowControl queries the server.
            this.da = da;
        }
        #endregion

        #region Public Methods and Operators

        // 基类虚函数

        /// <summary>
        /// The load control.
        /// </summary>
        public override void LoadControl()
        {
        }

        /// <summary>
        /// The save.
        /// </summary>
        /// <returns>
        /// The save.
        /// </returns>
        public override bool Save()
        {
            try
            {
                // With no storage chosen (stoid still -1), nothing is collected and Save still
                // returns true.
                if (this.stoid != -1)
                {
                    // Passes LocID as the key, the four right-side columns, and IsOperated as the
                    // separate column list.
                    this.permissionSetting.GetTable("LocID", new[] { "LocID", "LocCode", "LocName", "IsOperated" }, new[] { "IsOperated" });
                    // Re-runs the same StoID filter after GetTable, so DRResult holds this
                    // storage's rows as they are after the edit.
                    this.permissionSetting.DRResult =
                        this.ds.Tables["FOR_LocationStorage"].Select("StoID = '" + this.stoid + "'");
                }

                return true;
            }
            catch
            {
                // Any exception is swallowed and reported only as false, with no message.
                return false;
            }
        }

        /// <summary>
        /// The show control.
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // The integer id is written as a quoted literal in the DataTable filter
                // expression; for example, stoid 7 gives "StoID = '7'".
                DataRow[] dr = this.ds.Tables["FOR_LocationStorage"].Select("StoID = '" + this.stoid + "'");
                // The server is queried only when no cached rows exist for this storage. Rows
                // already in ds, including unsaved edits, are kept, and a storage with no links is
                // queried again on each show.
                if (dr.Length == 0)
                {
                    // The loaded set is named FOR_LocationStorage, so Merge adds its rows to the
                    // table of that name in ds, together with LocCode and LocName joined from
                    // FOT_Location.
                    this.ds.Merge(
                        this.da.DataSetLoad(
                            ClientSys.User.HostName, 
                            "FOR_LocationStorage", 
                            @"Select FOR_LocationStorage.*, FOT_Location.LocCode,FOT_Location.LocName From FOR_LocationStorage inner join FOT_Location on FOT_Location.LocID= FOR_LocationStorage.LocID where FOR_LocationStorage.StoID = '"
                            + this.stoid + "'"));
                }

                // The location list is loaded only once per DataSet, and later shows reuse it for
                // every storage.
                if (this.ds.Tables["FOT_Location"].Rows.Count == 0)
                {
                    this.ds.Merge(
                        this.da.DataSetLoad(
                            ClientSys.User.HostName, 
                            "FOT_Location", 
                            "Select LocID,LocCode,LocName From FOT_Location where IsDeleted = 0"));
                }

                // The left list is built from all loaded locations, and the right list from the
                // link table.
                this.permissionSetting.StartLeftTable = this.ds.Tables["FOT_Location"];
                this.permissionSetting.StartRightTable = this.ds.Tables["FOR_LocationStorage"];
                // Rows added to the link table without an explicit StoID take the current
                // storage's id, so the StoID filter below still matches them.
                this.ds.Tables["FOR_LocationStorage"].Columns["StoID"].DefaultValue = this.stoid;
                // The filter is run again after any merge, so newly loaded rows are included.
                this.permissionSetting.DRResult =
                    this.ds.Tables["FOR_LocationStorage"].Select("StoID = '" + this.stoid + "'");
                // Passes LocID as the key, the three left-table columns, and the four right-table
                // columns; these match the TableLeftColumns and TableRightColumns layout set in
                // InitializeComponent, minus IsSelected.
                this.permissionSetting.SetTable(
                    "LocID", 
                    new[] { "LocID", "LocCode", "LocName" }, 
                    new[] { "LocID", "LocCode", "LocName", "IsOperated" });
            }
            catch (System.Exception ex)
            {
                // Errors such as a table missing from ds are shown to the user and not rethrown,
                // so the lists may be only partly set.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The set sto.
        /// </summary>
        /// <param name="stoid">
        /// The stoid.
        /// </param>
        /// <param name="stoname">
        /// The stoname.
        /// </param>
        /// <param name="stocode">
        /// The stocode.
        /// </param>
        public void SetSto(int stoid, string stoname, string stocode)
        {
            this.stoid = stoid;
            this.stoname = stoname;
            // For example, stocode "A1" and stoname "Main" give "A1－Main", while an empty stocode
            // leaves the box empty even when a name is given.
            this.txt_Sto.Text = stocode == "" ? "" : stocode + "－" + stoname;
        }
        #endregion

        #region Methods

        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="disposing">
        /// The disposing.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Always runs, whether or not components was created.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The initialize component.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Sto = new DevExpress.XtraEditors.TextEdit();
            this.CLocIDL = new System.Data.DataColumn();
            this.CLocCodeL = new System.Data.DataColumn();
            this.CLocNameL = new System.Data.DataColumn();
            this.CIsSelectedL = new System.Data.DataColumn();
            this.CLocIDR = new System.Data.DataColumn();
            this.CLocCodeR = new System.Data.DataColumn();
            this.CLocNameR = new System.Data.DataColumn();
            this.CIsSelectedR = new System.Data.DataColumn();
            this.permissionSetting = new PermissionSetting();
            this.colIsSelectedL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCodeL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocNameL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelectedR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCodeR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocNameR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOperated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CIsOperatedR = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).BeginInit();
            this.SuspendLayout();
                // 
                // panelControl1
                // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Sto);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1126, 39);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
                // 
                // labelControl1
                // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择仓库：";
                // 
                // txt_Sto
                // 
            this.txt_Sto.Location = new System.Drawing.Point(90, 9);
            this.txt_Sto.Name = "txt_Sto";
            this.txt_Sto.Size = new System.Drawing.Size(500, 23);
            this.txt_Sto.TabIndex = 0;
                // 
                // CLocIDL
                // 
            this.CLocIDL.Caption = "LocID";
            this.CLocIDL.ColumnName = "LocID";
                // 
                // CLocCodeL
                // 
            this.CLocCodeL.Caption = "LocCode";
            this.CLocCodeL.ColumnName = "LocCode";
                // 
                // CLocNameL
                // 
            this.CLocNameL.Caption = "LocName";
            this.CLocNameL.ColumnName = "LocName";
                // 
                // CIsSelectedL
                // 
            this.CIsSelectedL.Caption = "IsSelected";
            this.CIsSelectedL.ColumnName = "IsSelected";
            this.CIsSelectedL.DataType = typeof(bool);
            this.CIsSelectedL.DefaultValue = false;
                // 
                // CLocIDR
                // 
            this.CLocIDR.Caption = "LocID";
            this.CLocIDR.ColumnName = "LocID";
                // 
                // CLocCodeR
                // 
            this.CLocCodeR.Caption = "LocCode";
            this.CLocCodeR.ColumnName = "LocCode";
                // 
                // CLocNameR
                // 
            this.CLocNameR.Caption = "LocName";
            this.CLocNameR.ColumnName = "LocName";
                // 
                // CIsSelectedR
                // 
            this.CIsSelectedR.Caption = "IsSelected";
            this.CIsSelectedR.ColumnName = "IsSelected";
            this.CIsSelectedR.DataType = typeof(bool);
            this.CIsSelectedR.DefaultValue = false;
                // 
                // permissionSetting
                // 
            this.permissionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permissionSetting.DRResult = null;
            this.permissionSetting.GridLeftColumns = new GridColumn[] { this.colIsSelectedL, this.colLocCodeL, this.colLocNameL };
            this.permissionSetting.GridRightColumns = new GridColumn[] { this.colIsSelectedR, this.colLocCodeR, this.colLocNameR, this.colIsOperated };
            this.permissionSetting.LeftCaption = "不可访问地点";
            this.permissionSetting.Location = new System.Drawing.Point(0, 39);
            this.permissionSetting.Name = "permissionSetting";
            this.permissionSetting.RightCaption = "可访问地点";
            this.permissionSetting.Size = new System.Drawing.Size(1126, 632);
            this.permissionSetting.StartLeftTable = null;
            this.permissionSetting.StartRightTable = null;
            this.permissionSetting.StrAddMove = new[] { "LocID", "LocCode", "LocName" };
            this.permissionSetting.StrLeftFiled = "LocCode";
            this.permissionSetting.StrRightFiled = "LocCode";
            this.permissionSetting.TabIndex = 0;
            this.permissionSetting.TableLeftColumns = new DataColumn[] { this.CLocIDL, this.CLocCodeL, this.CLocNameL, this.CIsSelectedL };
            this.permissionSetting.TableRightColumns = new DataColumn[] { this.CLocIDR, this.CLocCodeR, this.CLocNameR, this.CIsSelectedR, this.CIsOperatedR };
                // 
                // colIsSelectedL
                // 
            this.colIsSelectedL.Caption = "IsSelected";
            this.colIsSelectedL.FieldName = "IsSelected";
            this.colIsSelectedL.ImageIndex = 0;
            this.colIsSelectedL.Name = "colIsSelectedL";
            this.colIsSelectedL.OptionsColumn.AllowSize = false;
            this.colIsSelectedL.OptionsColumn.FixedWidth = true;
            this.colIsSelectedL.Visible = true;
            this.colIsSelectedL.VisibleIndex = 0;
            this.colIsSelectedL.Width = 30;
                // 
                // colLocCodeL
                // 
            this.colLocCodeL.Caption = "地点代码";
            this.colLocCodeL.FieldName = "LocCode";
            this.colLocCodeL.Name = "colLocCodeL";
            this.colLocCodeL.OptionsColumn.ReadOnly = true;
            this.colLocCodeL.Visible = true;
            this.colLocCodeL.VisibleIndex = 1;
                // 
                // colLocNameL
                // 
            this.colLocNameL.Caption = "地点名称";
            this.colLocNameL.FieldName = "LocName";
            this.colLocNameL.Name = "colLocNameL";
            this.colLocNameL.OptionsColumn.ReadOnly = true;
            this.colLocNameL.Visible = true;
            this.colLocNameL.VisibleIndex = 2;
                // 
                // colIsSelectedR
                // 
            this.colIsSelectedR.FieldName = "IsSelected";
            this.colIsSelectedR.ImageIndex = 0;
            this.colIsSelectedR.Name = "colIsSelectedR";
            this.colIsSelectedR.OptionsColumn.AllowSize = false;
            this.colIsSelectedR.OptionsColumn.FixedWidth = true;
            this.colIsSelectedR.Visible = true;
            this.colIsSelectedR.VisibleIndex = 0;
            this.colIsSelectedR.Width = 30;
                // 
                // colLocCodeR
                // 
            this.colLocCodeR.Caption = "地点代码";
            this.colLocCodeR.FieldName = "LocCode";
            this.colLocCodeR.Name = "colLocCodeR";
            this.colLocCodeR.OptionsColumn.ReadOnly = true;
            this.colLocCodeR.Visible = true;
            this.colLocCodeR.VisibleIndex = 1;
                // 
                // colLocNameR
                // 
            this.colLocNameR.Caption = "地点名称";
            this.colLocNameR.FieldName = "LocName";
            this.colLocNameR.Name = "colLocNameR";
            this.colLocNameR.OptionsColumn.ReadOnly = true;
            this.colLocNameR.Visible = true;
            this.colLocNameR.VisibleIndex = 2;
                // 
                // colIsOperated
                // 
            this.colIsOperated.Caption = "可操作";
            this.colIsOperated.FieldName = "IsOperated";
            this.colIsOperated.Name = "colIsOperated";
            this.colIsOperated.OptionsColumn.ReadOnly = true;
                // 
                // CIsOperatedR
                // 
            this.CIsOperatedR.Caption = "IsOperated";
            this.CIsOperatedR.ColumnName = "IsOperated";
            this.CIsOperatedR.DataType = typeof(bool);
            this.CIsOperatedR.DefaultValue = true;
                // 
                // F001C003
                // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.permissionSetting);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C003";
            this.Size = new System.Drawing.Size(1126, 671);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
