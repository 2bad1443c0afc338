/*
 * Edits which storages one user may access through a two-list PermissionSetting control: the open,
 * non-deleted FOT_Storage rows feed the left list, and the user's FOR_UserStorage rows feed the
 * right list. SetUser should run before ShowControl, because userid starts at -1 and every query
 * and row filter uses it. Each ShowControl empties the link table and reloads the chosen user's
 * rows, while the storage list is loaded only once. Save returns the column layout through
 * GetTable and refreshes the filtered rows, and it makes no call on da itself.
 */
namespace P005.M050
{
    using System.Data;

    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;

    using HX.PublicModule;

    using P001.M020;

    using RemotingUtility;

    /// <summary>
    /// The f 001 c 005.
    /// </summary>
    public class F001C005 : ModuleControl
    {
        #region Fields

        /// <summary>
        /// The permission setting.
        /// </summary>
        private PermissionSetting permissionSetting;

        // 用户id
        #region Constants and Fields

        /// <summary>
        /// The userid.
        /// </summary>
        private int userid = -1;

        /// <summary>
        /// The username.
        /// </summary>
        private string username = "";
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
        /// The c sto code l.
        /// </summary>
        private DataColumn CStoCodeL;

        /// <summary>
        /// The c sto code r.
        /// </summary>
        private DataColumn CStoCodeR;

        /// <summary>
        /// The c sto idl.
        /// </summary>
        private DataColumn CStoIDL;

        /// <summary>
        /// The c sto idr.
        /// </summary>
        private DataColumn CStoIDR;

        /// <summary>
        /// The c sto namel.
        /// </summary>
        private DataColumn CStoNameL;

        /// <summary>
        /// The c sto namer.
        /// </summary>
        private DataColumn CStoNameR;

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
        /// The col sto code l.
        /// </summary>
        private GridColumn colStoCodeL;

        /// <summary>
        /// The col sto code r.
        /// </summary>
        private GridColumn colStoCodeR;

        /// <summary>
        /// The col sto namel.
        /// </summary>
        private GridColumn colStoNameL;

        /// <summary>
        /// The col sto namer.
        /// </summary>
        private GridColumn colStoNameR;

        /// <summary>
        /// The label control 1.
        /// </summary>
        private LabelControl labelControl1;

        /// <summary>
        /// The panel control 1.
        /// </summary>
        private PanelControl panelControl1;

        /// <summary>
        /// The txt_ user.
        /// </summary>
        private TextEdit txt_User;

        #endregion

        #region Constructors and Destructors

        // 构造器

        /// <summary>
        /// Initializes a new instance of the <see cref="F001C005"/> class.
        /// </summary>
        public F001C005()
        {
            // Builds the controls only; da stays null, so the server query in ShowControl throws
            // and is reported in its message box.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="F001C005"/> class.
        /// </summary>
        /// <param name="da">
        /// The da.
        /// </param>
        /// <param name="ds">
        /// The ds.
        /// </param>
        public F001C005(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            // The base constructor receives the DataSet that this control reads and fills through
            // ds.
            this.InitializeComponent();
            // Set after InitializeComponent; it is first used when ShowControl reloads the link
            // table.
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
                // With no user chosen (userid still -1), nothing is collected and Save still
                // returns true.
                if (this.userid != -1)
                {
                    // Passes StoID as the key, the four right-side columns, and IsOperated as the
                    // separate column list.
                    this.permissionSetting.GetTable("StoID", new[] { "StoID", "StoCode", "StoName", "IsOperated" }, new[] { "IsOperated" });
                    // Re-runs the UserID filter after GetTable, so DRResult reflects the edited
                    // rows.
                    this.permissionSetting.DRResult =
                        this.ds.Tables["FOR_UserStorage"].Select("UserID = '" + this.userid + "'");
                }

                return true;
            }
            catch
            {
                // Any exception is swallowed and reported only as false.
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
                // Clear removes the rows of every user, not just this one, so unsaved changes in
                // this table are lost on each show.
                this.ds.Tables["FOR_UserStorage"].Clear();
                // The query joins StoCode and StoName from FOT_Storage; the result is named
                // FOR_UserStorage, so Merge refills the table that was just cleared.
                this.ds.Merge(
                    this.da.DataSetLoad(
                        ClientSys.User.HostName, 
                        "FOR_UserStorage", 
                        @"
                Select FOR_UserStorage.*, FOT_Storage.StoCode,FOT_Storage.StoName From FOR_UserStorage
                inner join FOT_Storage on FOT_Storage.StoID = FOR_UserStorage.StoID 
                where FOR_UserStorage.UserID = '" + this.userid + @"'"));
                // The storage list is loaded only once per DataSet; closed storages (IsClosed
                // other than 0) and deleted storages are left out.
                if (this.ds.Tables["FOT_Storage"].Rows.Count == 0)
                {
                    this.ds.Merge(
                        this.da.DataSetLoad(
                            ClientSys.User.HostName, 
                            "FOT_Storage", 
                            "Select FOT_Storage.StoID,StoCode,StoName from FOT_Storage where FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0 "));
                }

                // The left list is built from the storages, and the right list from this user's
                // link rows.
                this.permissionSetting.StartLeftTable = this.ds.Tables["FOT_Storage"];
                this.permissionSetting.StartRightTable = this.ds.Tables["FOR_UserStorage"];
                // Rows added to the link table without an explicit UserID take the current user's
                // id, so the filter below still matches them.
                this.ds.Tables["FOR_UserStorage"].Columns["UserID"].DefaultValue = this.userid;
                // The integer id is quoted in the filter expression; for example, userid 12 gives
                // "UserID = '12'".
                this.permissionSetting.DRResult = this.ds.Tables["FOR_UserStorage"].Select("UserID = '" + this.userid + "'");
                // Passes StoID as the key, the three left-table columns, and the four right-table
                // columns, matching TableLeftColumns and TableRightColumns minus IsSelected.
                this.permissionSetting.SetTable(
                    "StoID", 
                    new[] { "StoID", "StoCode", "StoName" }, 
                    new[] { "StoID", "StoCode", "StoName", "IsOperated" });
            }
            catch (System.Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the lists may be only partly
                // set.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The set user.
        /// </summary>
        /// <param name="userid">
        /// The userid.
        /// </param>
        /// <param name="username">
        /// The username.
        /// </param>
        /// <param name="usercode">
        /// The usercode.
        /// </param>
        public void SetUser(int userid, string username, string usercode)
        {
            this.userid = userid;
            this.username = username;
            // For example, usercode "U01" and username "Lee" give "U01－Lee", while an empty
            // usercode shows just "Lee".
            this.txt_User.Text = usercode == "" ? username : usercode + "－" + username;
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
            this.txt_User = new DevExpress.XtraEditors.TextEdit();
            this.CStoIDL = new System.Data.DataColumn();
            this.CStoCodeL = new System.Data.DataColumn();
            this.CStoNameL = new System.Data.DataColumn();
            this.CIsSelectedL = new System.Data.DataColumn();
            this.CStoIDR = new System.Data.DataColumn();
            this.CStoCodeR = new System.Data.DataColumn();
            this.CStoNameR = new System.Data.DataColumn();
            this.CIsSelectedR = new System.Data.DataColumn();
            this.permissionSetting = new PermissionSetting();
            this.colIsSelectedL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCodeL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoNameL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelectedR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCodeR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoNameR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOperated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CIsOperatedR = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_User.Properties)).BeginInit();
            this.SuspendLayout();
                // 
                // panelControl1
                // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_User);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1043, 39);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
                // 
                // labelControl1
                // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择用户：";
                // 
                // txt_User
                // 
            this.txt_User.Location = new System.Drawing.Point(90, 9);
            this.txt_User.Name = "txt_User";
            this.txt_User.Size = new System.Drawing.Size(500, 21);
            this.txt_User.TabIndex = 0;
                // 
                // CStoIDL
                // 
            this.CStoIDL.Caption = "StoID";
            this.CStoIDL.ColumnName = "StoID";
                // 
                // CStoCodeL
                // 
            this.CStoCodeL.Caption = "StoCode";
            this.CStoCodeL.ColumnName = "StoCode";
                // 
                // CStoNameL
                // 
            this.CStoNameL.Caption = "StoName";
            this.CStoNameL.ColumnName = "StoName";
                // 
                // CIsSelectedL
                // 
            this.CIsSelectedL.Caption = "IsSelected";
            this.CIsSelectedL.ColumnName = "IsSelected";
            this.CIsSelectedL.DataType = typeof(bool);
            this.CIsSelectedL.DefaultValue = false;
                // 
                // CStoIDR
                // 
            this.CStoIDR.Caption = "StoID";
            this.CStoIDR.ColumnName = "StoID";
                // 
                // CStoCodeR
                // 
            this.CStoCodeR.Caption = "StoCode";
            this.CStoCodeR.ColumnName = "StoCode";
                // 
                // CStoNameR
                // 
            this.CStoNameR.Caption = "StoName";
            this.CStoNameR.ColumnName = "StoName";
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
            this.permissionSetting.GridLeftColumns = new GridColumn[] { this.colIsSelectedL, this.colStoCodeL, this.colStoNameL };
            this.permissionSetting.GridRightColumns = new GridColumn[] { this.colIsSelectedR, this.colStoCodeR, this.colStoNameR, this.colIsOperated };
            this.permissionSetting.LeftCaption = "不可访问仓库";
            this.permissionSetting.Location = new System.Drawing.Point(0, 39);
            this.permissionSetting.Name = "permissionSetting";
            this.permissionSetting.RightCaption = "可访问仓库";
            this.permissionSetting.Size = new System.Drawing.Size(1043, 789);
            this.permissionSetting.StartLeftTable = null;
            this.permissionSetting.StartRightTable = null;
            this.permissionSetting.StrAddMove = new[] { "StoID", "StoCode", "StoName" };
            this.permissionSetting.StrLeftFiled = "StoCode";
            this.permissionSetting.StrRightFiled = "StoCode";
            this.permissionSetting.TabIndex = 0;
            this.permissionSetting.TableLeftColumns = new DataColumn[] { this.CStoIDL, this.CStoCodeL, this.CStoNameL, this.CIsSelectedL };
            this.permissionSetting.TableRightColumns = new DataColumn[] { this.CStoIDR, this.CStoCodeR, this.CStoNameR, this.CIsSelectedR, this.CIsOperatedR };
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
                // colStoCodeL
                // 
            this.colStoCodeL.Caption = "仓库代码";
            this.colStoCodeL.FieldName = "StoCode";
            this.colStoCodeL.Name = "colStoCodeL";
            this.colStoCodeL.Visible = true;
            this.colStoCodeL.VisibleIndex = 1;
                // 
                // colStoNameL
                // 
            this.colStoNameL.Caption = "仓库名称";
            this.colStoNameL.FieldName = "StoName";
            this.colStoNameL.Name = "colStoNameL";
            this.colStoNameL.Visible = true;
            this.colStoNameL.VisibleIndex = 2;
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
                // colStoCodeR
                // 
            this.colStoCodeR.Caption = "仓库代码";
            this.colStoCodeR.FieldName = "StoCode";
            this.colStoCodeR.Name = "colStoCodeR";
            this.colStoCodeR.Visible = true;
            this.colStoCodeR.VisibleIndex = 1;
                // 
                // colStoNameR
                // 
            this.colStoNameR.Caption = "仓库名称";
            this.colStoNameR.FieldName = "StoName";
            this.colStoNameR.Name = "colStoNameR";
            this.colStoNameR.Visible = true;
            this.colStoNameR.VisibleIndex = 2;
                // 
                // colIsOperated
                // 
            this.colIsOperated.Caption = "可操作";
            this.colIsOperated.FieldName = "IsOperated";
            this.colIsOperated.Name = "colIsOperated";
            this.colIsOperated.Visible = true;
            this.colIsOperated.VisibleIndex = 3;
                // 
                // CIsOperatedR
                // 
            this.CIsOperatedR.Caption = "IsOperated";
            this.CIsOperatedR.ColumnName = "IsOperated";
            this.CIsOperatedR.DataType = typeof(bool);
            this.CIsOperatedR.DefaultValue = true;
                // 
                // F001C005
                // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.permissionSetting);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C005";
            this.Size = new System.Drawing.Size(1043, 828);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_User.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
