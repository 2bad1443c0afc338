/*
 * Shows, read-only, what one user can reach: functions granted through roles or directly, plus the
 * brands, related units, storages and locations tied to that user. The host calls LoadControl to
 * bind six BindingSources over tables of the shared DataSet ds to their grids, SetUser to pick the
 * user, then ShowControl to refill those tables from the server through da. Selecting a row in the
 * upper-left grid re-filters the right-hand grid to child functions of that row under the same
 * role. All grids read from ds, so reloading a table changes its grid at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;
using HX.PublicModule;
using ClientSys;
using ClientDevice;
using ClientUtility;
using BasicData;

namespace P005.M050
{   
    // 控件
    public class F001C007 : ModuleControl
    {   

        #region 统一变量

        /// <summary>
        /// Stays -1 until SetUser runs, so a ShowControl call before that queries for UserID '-1'.
        /// </summary>
        int userid = -1;
        private string username="";
        /// <summary>
        /// Set only by the two-argument constructor; every load in ShowControl goes through it with
        /// ClientSys.User.HostName.
        /// </summary>
        private IRDataAccess da = null;

        /// <summary>
        /// bsApp and bsFunc both read the UserFunc table, so they keep separate positions and
        /// filters over the same rows.
        /// </summary>
        BindingSource bsApp = new BindingSource();
        BindingSource bsFunc = new BindingSource();
        BindingSource bsBrand = new BindingSource();
        BindingSource bsLocUser = new BindingSource();
        BindingSource bsUserSto = new BindingSource();
        BindingSource bsRelatedUnit = new BindingSource();

        #endregion //  统一变量

        #region 初始化

        /// <summary>
        /// Leaves da null; the constructor below supplies both the data access object and the
        /// DataSet.
        /// </summary>
        public F001C007()
        {
            InitializeComponent();
        }
        
        public F001C007(RemotingUtility.IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
      
        /// <summary>
        /// Runs when the upper grid's current row moves and shows, in the right-hand grid, rows
        /// whose ParentID is that row's FuncID under the same RoleID.
        /// </summary>
        private void bsApp_CurrentChanged(object sender, EventArgs e)
        {
            if (bsApp.Current != null)
            {
                DataRowView dr = (DataRowView)bsApp.Current;
                // For a current row with FuncID 12 and RoleID 3 this builds "ParentID='12' and
                // RoleID='3'". Directly granted functions carry RoleID 0, so they match only other
                // direct grants.
                bsFunc.Filter = "ParentID='" + dr["FuncID"].ToString() + "' and RoleID='" + dr["RoleID"].ToString()+"'";
            }

        }

        /// <summary>
        /// Must run before ShowControl so the loaded tables reach the grids. Until bsApp's current
        /// row first changes, bsFunc has no filter and shows every UserFunc row.
        /// </summary>
        public override void LoadControl()
        {
            #region 设定数据绑定
           
            bsApp.DataSource = ds;
            bsApp.DataMember = "UserFunc";

            bsFunc.DataSource = ds;
            bsFunc.DataMember = "UserFunc";

            bsBrand.DataSource = ds;
            bsBrand.DataMember = "FOR_UserBrand";

            bsLocUser.DataSource = ds;
            bsLocUser.DataMember = "FOR_LocationUser";

            bsUserSto.DataSource = ds;
            bsUserSto.DataMember = "FOR_UserStorage";

            bsRelatedUnit.DataSource = ds;
            bsRelatedUnit.DataMember = "FOR_UserRelatedUnit";


            gc_App.DataSource = bsApp;
            gc_Func.DataSource = bsFunc;
            gc_Loc.DataSource = bsLocUser;
            gc_Sto.DataSource = bsUserSto;
            gc_Bra.DataSource = bsBrand;
            gc_Rel.DataSource = bsRelatedUnit;

            // The handler is attached here, so each extra call of LoadControl adds another
            // subscription.
            bsApp.CurrentChanged += new EventHandler(bsApp_CurrentChanged);
            #endregion
        }

        /// <summary>
        /// Reloads every grid for the current user from the server. Any exception ends the load
        /// and is shown to the user, leaving the tables already done with new data and the rest
        /// cleared or stale.
        /// </summary>
        public override void ShowControl()
        {
            // Each table is cleared before its merge so rows from a previously shown user do not
            // remain beside the new ones.
            try
            {
                //品牌
                ds.Tables["FOR_UserBrand"].Clear();
                string FOR_UserBrand = @"
                Select FOR_UserBrand.*, FGD_Brand.HelpCode AS BraCode,FGD_Brand.Name AS BraName 
                From FOR_UserBrand inner join FGD_Brand on FGD_Brand.ID= FOR_UserBrand.BraID
                where FOR_UserBrand.UserID = '" + userid + "'";
                DataSet ds1_1 = da.DataSetLoad(ClientSys.User.HostName, "FOR_UserBrand", FOR_UserBrand);
                ds.Merge(ds1_1);

                ds.Tables["FOR_UserRelatedUnit"].Clear();
                string FOR_UserRelatedUnit = @"Select FOR_UserRelatedUnit.*, FOT_RelatedUnit.HelpCode AS RelCode,FOT_RelatedUnit.RelName
                From FOR_UserRelatedUnit inner join FOT_RelatedUnit on FOT_RelatedUnit.RelID= FOR_UserRelatedUnit.RelID
                where FOR_UserRelatedUnit.UserID= '" + userid + "'";
                DataSet dsFOR_UserRelatedUnit = da.DataSetLoad(ClientSys.User.HostName, "FOR_UserRelatedUnit", FOR_UserRelatedUnit);
                ds.Merge(dsFOR_UserRelatedUnit);

                //仓库
                ds.Tables["FOR_UserStorage"].Clear();
                string FOR_UserStorage = "Select FOR_UserStorage.*, FOT_Storage.StoCode,FOT_Storage.StoName " +
                    "From FOR_UserStorage inner join FOT_Storage on FOT_Storage.StoID = FOR_UserStorage.StoID " +
                    "where FOR_UserStorage.UserID = '" + userid + "'";
                DataSet ds1_2 = da.DataSetLoad(ClientSys.User.HostName, "FOR_UserStorage", FOR_UserStorage);
                ds.Merge(ds1_2);

                //地点
                ds.Tables["FOR_LocationUser"].Clear();
                string FOR_LocationUser = "Select FOR_LocationUser.*, FOT_Location.LocCode,FOT_Location.LocName " +
                "From FOR_LocationUser inner join FOT_Location on FOT_Location.LocID= FOR_LocationUser.LocID " +
                "where FOR_LocationUser.UserID = '" + userid + "'";
                DataSet ds1_3 = da.DataSetLoad(ClientSys.User.HostName, "FOR_LocationUser", FOR_LocationUser);
                ds.Merge(ds1_3);

                //用户功能          
                string str = @"SELECT FOT_User.UserID, FOT_User.UserCode, FOT_User.UserName, FOT_Role.RoleID, 
                                              FOT_Role.RoleCode, FOT_Role.RoleName, FOT_Function.FuncID, 
                                              FOT_Function.FuncCode, FOT_Function.FuncName, 
                                              FOT_Function.FuncGrade, FOT_Function.ParentId FROM FOT_User 
                                              INNER JOIN  FOR_UserRole ON FOT_User.UserID = FOR_UserRole.UserID 
                                              INNER JOIN FOR_RoleFunction ON FOR_UserRole.RoleID = FOR_RoleFunction.RoleID 
                                              INNER JOIN  FOT_Role ON FOR_UserRole.RoleID = FOT_Role.RoleID AND FOR_RoleFunction.RoleID = FOT_Role.RoleID 
                                              INNER JOIN FOT_Function ON FOR_RoleFunction.FuncID = FOT_Function.FuncID " +
                        " Where FOT_User.UserID = '" + userid+"'";

                // Directly granted functions get the same column list as the role query, with
                // RoleID 0 and empty role code and name, because UNION ALL needs matching columns
                // in count and order.
                string sqlUserFunc = @"SELECT FOT_User.UserID, FOT_User.UserCode, FOT_User.UserName, 
                                     0 AS RoleID,'' AS RoleCode, '' AS RoleName, FOT_Function.FuncID, 
                                     FOT_Function.FuncCode, FOT_Function.FuncName,
                                     FOT_Function.FuncGrade, FOT_Function.ParentId FROM FOT_User 
                                              INNER JOIN FOR_UserFunction ON FOT_User.UserID = FOR_UserFunction.UserID 
                                              INNER JOIN FOT_Function ON FOR_UserFunction.FuncID = FOT_Function.FuncID " +
                        " Where FOT_User.UserID = '" + userid+"'";
                // UNION ALL keeps duplicates, so a function granted both through a role and
                // directly appears once per source.
                string commandText = "(" + str + ") union all (" + sqlUserFunc + ")";

                ds.Tables["UserFunc"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "UserFunc", commandText));

                // Reached only when every load above succeeded; after an exception these filters
                // keep their earlier values.
                bsBrand.Filter = "UserID='" + userid+ "'";
                bsUserSto.Filter = "UserID='" + userid+ "'";
                bsLocUser.Filter = "UserID='" + userid + "'";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
          
        }

        // 设置用户
        public void SetUser(int userid, string username, string usercode)
        {
            // Only stores the user; the grids keep the old data until ShowControl is called.
            this.userid = userid;
            this.username = username;
            // With code "U01" and name "Admin" the box shows "U01－Admin"; an empty code shows just
            // "Admin".
            txt_User.Text = usercode == "" ? username : usercode + "－" + username;
        }
        #endregion // 初始化

        #region 析构

        /// <summary>
        /// Disposes the designer container when present, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion //  析构

        #region Form 设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_User;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gc_Loc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Loc;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.GridControl gc_Bra;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Bra;
        private DevExpress.XtraGrid.Columns.GridColumn colBraCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBraName;
        private DevExpress.XtraGrid.GridControl gc_Rel;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Rel;
        private DevExpress.XtraGrid.Columns.GridColumn colRelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.GridControl gc_Sto;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Sto;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOperated;
        private DevExpress.XtraGrid.GridControl gc_App;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_App;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncName;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.GridControl gc_Func;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Func;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncName1;
                
        /// <summary>
        /// Builds three docked panels: the user box on top, the function grids in the middle with
        /// gc_Func on the right, and at the bottom the location grid on the left, storage filling
        /// the centre and brand and related-unit grids on the right. Every view is set
        /// non-editable. Each column's FieldName must equal a column name or alias from the queries
        /// in ShowControl, such as BraCode or RelName; IsOperated is selected only through
        /// FOR_UserStorage.*.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_User = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_App = new DevExpress.XtraGrid.GridControl();
            this.gv_App = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFuncCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Func = new DevExpress.XtraGrid.GridControl();
            this.gv_Func = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFuncCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Sto = new DevExpress.XtraGrid.GridControl();
            this.gv_Sto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOperated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Bra = new DevExpress.XtraGrid.GridControl();
            this.gv_Bra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBraCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBraName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Rel = new DevExpress.XtraGrid.GridControl();
            this.gv_Rel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Loc = new DevExpress.XtraGrid.GridControl();
            this.gv_Loc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_App)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_App)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Func)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Func)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Bra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Bra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Rel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Rel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Loc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Loc)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_User);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1882, 39);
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_App);
            this.panelControl2.Controls.Add(this.gc_Func);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 39);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1882, 575);
            this.panelControl2.TabIndex = 2;
            this.panelControl2.Text = "panelControl2";
            // 
            // gc_App
            // 
            this.gc_App.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_App.EmbeddedNavigator.Name = "";
            this.gc_App.Location = new System.Drawing.Point(2, 2);
            this.gc_App.MainView = this.gv_App;
            this.gc_App.Name = "gc_App";
            this.gc_App.Size = new System.Drawing.Size(1560, 571);
            this.gc_App.TabIndex = 14;
            this.gc_App.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_App});
            // 
            // gv_App
            // 
            this.gv_App.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_App.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_App.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFuncCode,
            this.colFuncName,
            this.colRoleCode,
            this.colRoleName,
            this.colUserCode,
            this.colUserName});
            this.gv_App.GridControl = this.gc_App;
            this.gv_App.Name = "gv_App";
            this.gv_App.OptionsBehavior.Editable = false;
            this.gv_App.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_App.OptionsView.ShowDetailButtons = false;
            this.gv_App.OptionsView.ShowGroupPanel = false;
            // 
            // colFuncCode
            // 
            this.colFuncCode.Caption = "应用程序编号";
            this.colFuncCode.FieldName = "FuncCode";
            this.colFuncCode.Name = "colFuncCode";
            this.colFuncCode.Visible = true;
            this.colFuncCode.VisibleIndex = 0;
            // 
            // colFuncName
            // 
            this.colFuncName.Caption = "应用程序名称";
            this.colFuncName.FieldName = "FuncName";
            this.colFuncName.Name = "colFuncName";
            this.colFuncName.Visible = true;
            this.colFuncName.VisibleIndex = 1;
            // 
            // colRoleCode
            // 
            this.colRoleCode.Caption = "用户组代码";
            this.colRoleCode.FieldName = "RoleCode";
            this.colRoleCode.Name = "colRoleCode";
            this.colRoleCode.Visible = true;
            this.colRoleCode.VisibleIndex = 4;
            // 
            // colRoleName
            // 
            this.colRoleName.Caption = "用户组名称";
            this.colRoleName.FieldName = "RoleName";
            this.colRoleName.Name = "colRoleName";
            this.colRoleName.Visible = true;
            this.colRoleName.VisibleIndex = 5;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "用户代码";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 2;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "用户名称";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 3;
            // 
            // gc_Func
            // 
            this.gc_Func.Dock = System.Windows.Forms.DockStyle.Right;
            this.gc_Func.EmbeddedNavigator.Name = "";
            this.gc_Func.Location = new System.Drawing.Point(1562, 2);
            this.gc_Func.MainView = this.gv_Func;
            this.gc_Func.Name = "gc_Func";
            this.gc_Func.Size = new System.Drawing.Size(318, 571);
            this.gc_Func.TabIndex = 13;
            this.gc_Func.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Func});
            // 
            // gv_Func
            // 
            this.gv_Func.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Func.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Func.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFuncCode1,
            this.colFuncName1});
            this.gv_Func.GridControl = this.gc_Func;
            this.gv_Func.Name = "gv_Func";
            this.gv_Func.OptionsBehavior.Editable = false;
            this.gv_Func.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Func.OptionsView.ShowGroupPanel = false;
            // 
            // colFuncCode1
            // 
            this.colFuncCode1.Caption = "权限编号";
            this.colFuncCode1.FieldName = "FuncCode";
            this.colFuncCode1.Name = "colFuncCode1";
            this.colFuncCode1.Visible = true;
            this.colFuncCode1.VisibleIndex = 0;
            // 
            // colFuncName1
            // 
            this.colFuncName1.Caption = "权限名称";
            this.colFuncName1.FieldName = "FuncName";
            this.colFuncName1.Name = "colFuncName1";
            this.colFuncName1.Visible = true;
            this.colFuncName1.VisibleIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gc_Sto);
            this.panelControl3.Controls.Add(this.gc_Bra);
            this.panelControl3.Controls.Add(this.gc_Rel);
            this.panelControl3.Controls.Add(this.gc_Loc);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 614);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1882, 258);
            this.panelControl3.TabIndex = 2;
            this.panelControl3.Text = "panelControl2";
            // 
            // gc_Sto
            // 
            this.gc_Sto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Sto.EmbeddedNavigator.Name = "";
            this.gc_Sto.Location = new System.Drawing.Point(320, 2);
            this.gc_Sto.MainView = this.gv_Sto;
            this.gc_Sto.Name = "gc_Sto";
            this.gc_Sto.Size = new System.Drawing.Size(924, 254);
            this.gc_Sto.TabIndex = 0;
            this.gc_Sto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sto});
            // 
            // gv_Sto
            // 
            this.gv_Sto.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Sto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoCode,
            this.colStoName,
            this.colIsOperated});
            this.gv_Sto.GridControl = this.gc_Sto;
            this.gv_Sto.Name = "gv_Sto";
            this.gv_Sto.OptionsBehavior.Editable = false;
            this.gv_Sto.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Sto.OptionsView.ShowGroupPanel = false;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库代码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 0;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 1;
            // 
            // colIsOperated
            // 
            this.colIsOperated.Caption = "可操作";
            this.colIsOperated.FieldName = "IsOperated";
            this.colIsOperated.Name = "colIsOperated";
            this.colIsOperated.Visible = true;
            this.colIsOperated.VisibleIndex = 2;
            // 
            // gc_Bra
            // 
            this.gc_Bra.Dock = System.Windows.Forms.DockStyle.Right;
            this.gc_Bra.EmbeddedNavigator.Name = "";
            this.gc_Bra.Location = new System.Drawing.Point(1244, 2);
            this.gc_Bra.MainView = this.gv_Bra;
            this.gc_Bra.Name = "gc_Bra";
            this.gc_Bra.Size = new System.Drawing.Size(318, 254);
            this.gc_Bra.TabIndex = 0;
            this.gc_Bra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Bra});
            // 
            // gv_Bra
            // 
            this.gv_Bra.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Bra.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Bra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBraCode,
            this.colBraName});
            this.gv_Bra.GridControl = this.gc_Bra;
            this.gv_Bra.Name = "gv_Bra";
            this.gv_Bra.OptionsBehavior.Editable = false;
            this.gv_Bra.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Bra.OptionsView.ShowGroupPanel = false;
            // 
            // colBraCode
            // 
            this.colBraCode.Caption = "品牌代码";
            this.colBraCode.FieldName = "BraCode";
            this.colBraCode.Name = "colBraCode";
            this.colBraCode.Visible = true;
            this.colBraCode.VisibleIndex = 0;
            // 
            // colBraName
            // 
            this.colBraName.Caption = "品牌名称";
            this.colBraName.FieldName = "BraName";
            this.colBraName.Name = "colBraName";
            this.colBraName.Visible = true;
            this.colBraName.VisibleIndex = 1;
            // 
            // gc_Rel
            // 
            this.gc_Rel.Dock = System.Windows.Forms.DockStyle.Right;
            this.gc_Rel.EmbeddedNavigator.Name = "";
            this.gc_Rel.Location = new System.Drawing.Point(1562, 2);
            this.gc_Rel.MainView = this.gv_Rel;
            this.gc_Rel.Name = "gc_Rel";
            this.gc_Rel.Size = new System.Drawing.Size(318, 254);
            this.gc_Rel.TabIndex = 0;
            this.gc_Rel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Rel});
            // 
            // gv_Rel
            // 
            this.gv_Rel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Rel.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Rel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRelCode,
            this.colRelName});
            this.gv_Rel.GridControl = this.gc_Rel;
            this.gv_Rel.Name = "gv_Rel";
            this.gv_Rel.OptionsBehavior.Editable = false;
            this.gv_Rel.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Rel.OptionsView.ShowGroupPanel = false;
            // 
            // colRelCode
            // 
            this.colRelCode.Caption = "供应商代码";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 0;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商名称";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 1;
            // 
            // gc_Loc
            // 
            this.gc_Loc.Dock = System.Windows.Forms.DockStyle.Left;
            this.gc_Loc.EmbeddedNavigator.Name = "";
            this.gc_Loc.Location = new System.Drawing.Point(2, 2);
            this.gc_Loc.MainView = this.gv_Loc;
            this.gc_Loc.Name = "gc_Loc";
            this.gc_Loc.Size = new System.Drawing.Size(318, 254);
            this.gc_Loc.TabIndex = 0;
            this.gc_Loc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Loc});
            // 
            // gv_Loc
            // 
            this.gv_Loc.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Loc.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Loc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocCode,
            this.colLocName});
            this.gv_Loc.GridControl = this.gc_Loc;
            this.gv_Loc.Name = "gv_Loc";
            this.gv_Loc.OptionsBehavior.Editable = false;
            this.gv_Loc.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Loc.OptionsView.ShowGroupPanel = false;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点代码";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 0;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 1;
            // 
            // F001C007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C007";
            this.Size = new System.Drawing.Size(1882, 872);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_App)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_App)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Func)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Func)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Bra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Bra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Rel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Rel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Loc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Loc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion // Form 设计器生成的代码
    
    }

}
