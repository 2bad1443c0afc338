/*
 * A user control for editing the users assigned to one point-of-sale terminal, along with each
 * user's boolean role columns, default storage, minimum discount and remark. The data lives in the
 * "FOR_PosUser" table of the DataSet handed to the base class. LoadControl binds the grid, the
 * footer editors and both popup editors to one shared BindingSource, so it must run before any
 * data appears. SetPos loads the first page for a chosen terminal, sets the navigator's row count
 * and page size, and attaches the paging and focus handlers. Later pages arrive through
 * PaginationEvent and GetPage and are merged into the same table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using RemotingUtility;

namespace P005.M030
{
    public class F001C004 : MIVETRO.PublicModule.ModuleControl
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Pos;
        private DevExpress.XtraGrid.GridControl gc_PP;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PP;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colguide;
        private DevExpress.XtraGrid.Columns.GridColumn colCashier;
        private DevExpress.XtraGrid.Columns.GridColumn colStaff;
        private DevExpress.XtraGrid.Columns.GridColumn colAdmin;
        private DevExpress.XtraGrid.Columns.GridColumn colApprove;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colRePrint;
        private DevExpress.XtraGrid.Columns.GridColumn colManager;
        private DevExpress.XtraGrid.Columns.GridColumn colReturn;
        private DevExpress.XtraGrid.Columns.GridColumn colModData;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelSheet;
        private DevExpress.XtraGrid.Columns.GridColumn colDailyState;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelDailyState;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultStoName;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultStoCode;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private P001.M080.TextEditDecimal txtMinDiscount;
        private P001.M080.MyDataNavigator mydn;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Sto;
		/// <summary>
		/// Remote data access used for page loads and the row count; it stays null with the
		/// parameterless constructor, so loading needs the two-argument one.
		/// </summary>
		IRDataAccess da = null;
		System.ComponentModel.IContainer components = null;
		/// <summary>
		/// This one source feeds the grid, both text boxes and both popup editors, so they all
		/// follow the same current row.
		/// </summary>
		BindingSource bsPosUser = new BindingSource();
		
		 /// <summary>
		 /// Stays -1 until SetPos runs, and Add creates nothing while it is not positive.
		 /// </summary>
		 int posid = -1;
		 string posname = "";
		 /// <summary>
		 /// String.Format fills {0} with posid. The left joins keep FOR_PosUser rows even when no
		 /// user or storage matches, leaving those columns null. The DefaultStoCode and
		 /// DefaultStoName aliases match the grid column and pceb_Sto field names.
		 /// </summary>
		 string sql = @"SELECT FOR_PosUser.*,FOT_Storage.StoCode DefaultStoCode,FOT_Storage.StoName DefaultStoName,FOT_User.UserCode, FOT_User.UserName FROM FOR_PosUser 
                    left JOIN FOT_User ON FOR_PosUser.UserID = FOT_User.UserID
                    left join FOT_Storage on FOT_Storage.StoID=FOR_PosUser.DefaultStoID
                    where FOR_PosUser.PosID ='{0}'";
		public F001C004()
		{
            InitializeComponent();
		}
        public F001C004(IRDataAccess da, DataSet ds)
            :base(ds)
        {
			InitializeComponent();			
			this.da = da;
		}

        /// <summary>
        /// 模块载入时触发事件
        /// </summary>
		public override void LoadControl()
		{
			// The table name must match the one GetPage and SetPos merge into, or the grid stays
			// empty.
			bsPosUser.DataSource = ds;
			bsPosUser.DataMember = "FOR_PosUser";
			gc_PP.DataSource = bsPosUser;

			popupContainerEdit.DataSource = bsPosUser;
            popupContainerEdit.DataMember = "UserCode";
            // Each Fields pair names a FOR_PosUser column first and a popup field second,
            // mirroring the pairs used for pceb_Sto below.
            popupContainerEdit.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("UserID", "UserID"), new P001.M010.Fields("UserCode", "UserCode"), new P001.M010.Fields("UserName", "UserName") };
            popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.QueryUser | P001.M010.PopupType.QueryUserByPos | P001.M010.PopupType.QueryUserByStore | P001.M010.PopupType.TreeUser | P001.M010.PopupType.GridViewUser | P001.M010.PopupType.TreeUserByPos;

			// Pressing Enter in the grid can append a row.
			gv_PP.KeyDown += new KeyEventHandler(FormKeyDown);
			// These arrays give the grid view and binding source to the ModuleControl base class.
			this.GridViewObjs = new object[] { this.gv_PP };
			this.BindingSourceObjs = new object[] { this.bsPosUser };

			// Both footer editors show and edit the focused row's Remark and MinDiscount through
			// the shared source.
			this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPosUser, "Remark", true));
			this.txtMinDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPosUser, "MinDiscount", true));


            this.pceb_Sto.DataSource = bsPosUser;
            this.pceb_Sto.DataMember = "DefaultStoCode";
            this.pceb_Sto.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("DefaultStoID", "StoID"), new P001.M010.Fields("DefaultStoName", "StoName"), new P001.M010.Fields("DefaultStoCode", "StoCode") };
            this.pceb_Sto.PopupTypeStyle = P001.M010.PopupType.QueryStorage | P001.M010.PopupType.TreeStorage;

		}
        ///<summary>分页加载</summary>
        private DataTable PaginationEvent()
        {
            return GetPage();
        }
        private void gv_PP_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // FocusedRowHandle is zero-based and the navigator shows a one-based position, so
            // handle 0 displays as 1.
            mydn.DispalyText(e.FocusedRowHandle + 1);
        }
        private void FormKeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Only Enter in the CancelDailyState column of the last row appends.
                    // Elsewhere, Enter just moves on through EnterMoveNextColumn. Any exception,
                    // such as no focused column, is ignored.
                    if (this.gv_PP.FocusedColumn.FieldName == "CancelDailyState" && this.gv_PP.IsLastRow)//如果是最后一列，按回车增加一行
                    {
                        Add();
                        gv_PP.MoveLast();
                        gv_PP.FocusedColumn = gv_PP.Columns["UserCode"];
                    }

                }
            }
            catch
            {
            }

        }
        public override void ShowControl()
        {
        }

        ///<summary>分页加载数据</summary>
        private DataTable GetPage()
		{
			try
			{
				// Merge adds the page into the existing table instead of replacing it. The table
				// returned holds every loaded row, not just the new page. On failure a message is
				// shown and the table comes back unchanged.
				ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FOR_PosUser", string.Format(sql, posid), mydn.StartRow, mydn.MaxRows));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			return ds.Tables["FOR_PosUser"];
		}
        public void SetPos(int posid, string posname,string poscode)
        {
            this.posid = posid;
            this.posname = posname;
            // With an empty code, only the name shows; otherwise code "01" and name "Front"
            // display as "01－Front".
            txt_Pos.Text = poscode == ""?posname:poscode + "－" + posname;

            try
            {
                // Clearing first keeps the previous terminal's rows from mixing with the new ones.
                ds.Tables["FOR_PosUser"].Clear();
                // The first page uses InitPageSize rows, while later pages use PageSize through
                // mydn.MaxRows.
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FOR_PosUser", string.Format(sql, posid), 0, ClientSys.User.InitPageSize));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            // Unlike the load above, this count sits outside the try, so a failure here reaches
            // the caller.
            mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, "select count(*) from FOR_PosUser where PosID='" + posid + "'"));
            mydn.MaxRow = ClientSys.User.PageSize;
            mydn.MaxRows = ClientSys.User.PageSize;
            mydn.DispalyText(1);
            mydn.GridView = gv_PP;
            // Paging and focus tracking are attached here rather than in LoadControl, so they only
            // work once a terminal has been chosen.
            mydn.PaginationEvent += new P001.M080.MyDataNavigator.PagerEvent(PaginationEvent);
            this.gv_PP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_PP_FocusedRowChanged);
        }

        #region
        /// <summary>
        /// 添加记录
        /// </summary>
        public override void Add()
        {
            try
            {
                if (posid > 0)
                {
                    // Looks up the terminal in the FOT_Pos table of the same DataSet to copy its
                    // default storage.
                    DataRow[] drPos = ds.Tables["FOT_Pos"].Select("PosID = '" + posid + "'");
                    DataRow dr = ds.Tables["FOR_PosUser"].NewRow();
                    dr["PosID"] = posid;
                    // A UserID of -1 with empty code and name marks a row that has no user chosen
                    // yet.
                    dr["UserID"] = -1;
                    dr["UserCode"] = "";
                    dr["UserName"] = "";
                    // Every role column starts false, so a new user has no roles until they are
                    // ticked.
                    dr["guide"] = false;
                    dr["Cashier"] = false;
                    dr["Staff"] = false;
                    dr["Admin"] = false;
                    dr["Approve"] = false;
                    dr["CancelConfirm"] = false;
                    dr["RePrint"] = false;
                    dr["Manager"] = false;
                    dr["Return"] = false;
                    dr["ModData"] = false;
                    dr["CancelSheet"] = false;
                    dr["DailyState"] = false;
                    dr["CancelDailyState"] = false;
                    dr["MinDiscount"] = 0;
                    dr["Remark"] = "";
                    // If the terminal is not in FOT_Pos, the storage falls back to -1 and empty
                    // strings.
                    if (drPos.Length > 0)
                    {
                        dr["DefaultStoID"] = drPos[0]["DefaultStoID"];
                        dr["DefaultStoCode"] = drPos[0]["DefaultStoCode"];
                        dr["DefaultStoName"] = drPos[0]["DefaultStoName"];
                    }
                    else
                    {
                        dr["DefaultStoID"] = -1;
                        dr["DefaultStoCode"] = "";
                        dr["DefaultStoName"] = "";
                    }
                    // Adding to the table shows the row through the binding source, and MoveLast
                    // focuses it. Any error in this method is swallowed, so no row is added.
                    ds.Tables["FOR_PosUser"].Rows.Add(dr);
                    gv_PP.MoveLast();
                }
               
            }
            catch
            {
            }
        }
        #endregion

        #region
        /// <summary>
        /// 删除操作
        /// </summary>
        public override void Delete()
        {
            try
            {
                // Only OK continues; Cancel or closing the box leaves the data untouched.
                DialogResult dl = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dl == DialogResult.OK)
                {
                    if (bsPosUser.Current != null)
                    {
                        // RemoveCurrent deletes the row behind the current item of the bound view.
                        bsPosUser.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here, then the base class cleans up.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要

		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C004));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.M080.MyDataNavigator();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Pos = new DevExpress.XtraEditors.TextEdit();
            this.gc_PP = new DevExpress.XtraGrid.GridControl();
            this.gv_PP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colguide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRePrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDailyState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelDailyState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Sto = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinDiscount = new P001.M080.TextEditDecimal();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinDiscount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mydn);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Pos);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1302, 39);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // mydn
            // 
            this.mydn.Buttons.Append.Visible = false;
            this.mydn.Buttons.CancelEdit.Visible = false;
            this.mydn.Buttons.EndEdit.Visible = false;
            this.mydn.Buttons.First.Visible = false;
            this.mydn.Buttons.Last.Visible = false;
            this.mydn.Buttons.Next.Visible = false;
            this.mydn.Buttons.NextPage.Visible = false;
            this.mydn.Buttons.Prev.Visible = false;
            this.mydn.Buttons.PrevPage.Visible = false;
            this.mydn.Buttons.Remove.Visible = false;
            this.mydn.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0),
            new DevExpress.XtraEditors.NavigatorCustomButton(1),
            new DevExpress.XtraEditors.NavigatorCustomButton(4),
            new DevExpress.XtraEditors.NavigatorCustomButton(5)});
            this.mydn.GridView = null;
            this.mydn.IsFlag = false;
            this.mydn.Location = new System.Drawing.Point(596, 6);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(157, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择POS：";
            // 
            // txt_Pos
            // 
            this.txt_Pos.Location = new System.Drawing.Point(90, 9);
            this.txt_Pos.Name = "txt_Pos";
            this.txt_Pos.Size = new System.Drawing.Size(500, 21);
            this.txt_Pos.TabIndex = 0;
            // 
            // gc_PP
            // 
            this.gc_PP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PP.EmbeddedNavigator.Name = "";
            this.gc_PP.Location = new System.Drawing.Point(0, 39);
            this.gc_PP.MainView = this.gv_PP;
            this.gc_PP.Name = "gc_PP";
            this.gc_PP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.pceb_Sto});
            this.gc_PP.Size = new System.Drawing.Size(1302, 413);
            this.gc_PP.TabIndex = 11;
            this.gc_PP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PP});
            // 
            // gv_PP
            // 
            this.gv_PP.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PP.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserCode,
            this.colUserName,
            this.colguide,
            this.colCashier,
            this.colStaff,
            this.colAdmin,
            this.colApprove,
            this.colCancelConfirm,
            this.colRePrint,
            this.colManager,
            this.colReturn,
            this.colModData,
            this.colCancelSheet,
            this.colDailyState,
            this.colCancelDailyState,
            this.colDefaultStoName,
            this.colDefaultStoCode});
            this.gv_PP.GridControl = this.gc_PP;
            this.gv_PP.Images = this.imageList1;
            this.gv_PP.Name = "gv_PP";
            this.gv_PP.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_PP.OptionsView.ColumnAutoWidth = false;
            this.gv_PP.OptionsView.ShowDetailButtons = false;
            this.gv_PP.OptionsView.ShowGroupPanel = false;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "用户代码";
            this.colUserCode.ColumnEdit = this.popupContainerEdit;
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 0;
            this.colUserCode.Width = 120;
            // 
            // popupContainerEdit
            // 
            this.popupContainerEdit.AutoHeight = false;
            this.popupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.popupContainerEdit.DataMember = "";
            this.popupContainerEdit.FieldsList = null;
            this.popupContainerEdit.FilterString = "";
            this.popupContainerEdit.InitDataset = null;
            this.popupContainerEdit.IsQuery = false;
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.PopupSizeable = false;
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.QueryOver;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // colUserName
            // 
            this.colUserName.Caption = "用户名称";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 1;
            this.colUserName.Width = 167;
            // 
            // colguide
            // 
            this.colguide.Caption = "导购";
            this.colguide.FieldName = "guide";
            this.colguide.Name = "colguide";
            this.colguide.Visible = true;
            this.colguide.VisibleIndex = 2;
            // 
            // colCashier
            // 
            this.colCashier.Caption = "收银员";
            this.colCashier.FieldName = "Cashier";
            this.colCashier.Name = "colCashier";
            this.colCashier.Visible = true;
            this.colCashier.VisibleIndex = 3;
            // 
            // colStaff
            // 
            this.colStaff.Caption = "店员";
            this.colStaff.FieldName = "Staff";
            this.colStaff.Name = "colStaff";
            this.colStaff.Visible = true;
            this.colStaff.VisibleIndex = 4;
            // 
            // colAdmin
            // 
            this.colAdmin.Caption = "管理人员";
            this.colAdmin.FieldName = "Admin";
            this.colAdmin.Name = "colAdmin";
            this.colAdmin.Visible = true;
            this.colAdmin.VisibleIndex = 5;
            // 
            // colApprove
            // 
            this.colApprove.Caption = "批准";
            this.colApprove.FieldName = "Approve";
            this.colApprove.Name = "colApprove";
            this.colApprove.Visible = true;
            this.colApprove.VisibleIndex = 6;
            // 
            // colCancelConfirm
            // 
            this.colCancelConfirm.Caption = "撤销确认单据";
            this.colCancelConfirm.FieldName = "CancelConfirm";
            this.colCancelConfirm.Name = "colCancelConfirm";
            this.colCancelConfirm.Visible = true;
            this.colCancelConfirm.VisibleIndex = 7;
            // 
            // colRePrint
            // 
            this.colRePrint.Caption = "重新打印";
            this.colRePrint.FieldName = "RePrint";
            this.colRePrint.Name = "colRePrint";
            this.colRePrint.Visible = true;
            this.colRePrint.VisibleIndex = 8;
            // 
            // colManager
            // 
            this.colManager.Caption = "店长";
            this.colManager.FieldName = "Manager";
            this.colManager.Name = "colManager";
            this.colManager.Visible = true;
            this.colManager.VisibleIndex = 9;
            // 
            // colReturn
            // 
            this.colReturn.Caption = "退货";
            this.colReturn.FieldName = "Return";
            this.colReturn.Name = "colReturn";
            this.colReturn.Visible = true;
            this.colReturn.VisibleIndex = 10;
            // 
            // colModData
            // 
            this.colModData.Caption = "修改日期";
            this.colModData.FieldName = "ModData";
            this.colModData.Name = "colModData";
            this.colModData.Visible = true;
            this.colModData.VisibleIndex = 11;
            // 
            // colCancelSheet
            // 
            this.colCancelSheet.Caption = "取消单据";
            this.colCancelSheet.FieldName = "CancelSheet";
            this.colCancelSheet.Name = "colCancelSheet";
            this.colCancelSheet.Visible = true;
            this.colCancelSheet.VisibleIndex = 12;
            // 
            // colDailyState
            // 
            this.colDailyState.Caption = "日结";
            this.colDailyState.FieldName = "DailyState";
            this.colDailyState.Name = "colDailyState";
            this.colDailyState.Visible = true;
            this.colDailyState.VisibleIndex = 13;
            // 
            // colCancelDailyState
            // 
            this.colCancelDailyState.Caption = "撤销日结";
            this.colCancelDailyState.FieldName = "CancelDailyState";
            this.colCancelDailyState.Name = "colCancelDailyState";
            this.colCancelDailyState.Visible = true;
            this.colCancelDailyState.VisibleIndex = 14;
            // 
            // colDefaultStoName
            // 
            this.colDefaultStoName.Caption = "默认仓库";
            this.colDefaultStoName.FieldName = "DefaultStoName";
            this.colDefaultStoName.Name = "colDefaultStoName";
            this.colDefaultStoName.OptionsColumn.ReadOnly = true;
            this.colDefaultStoName.Visible = true;
            this.colDefaultStoName.VisibleIndex = 16;
            // 
            // colDefaultStoCode
            // 
            this.colDefaultStoCode.Caption = "仓库编码";
            this.colDefaultStoCode.ColumnEdit = this.pceb_Sto;
            this.colDefaultStoCode.FieldName = "DefaultStoCode";
            this.colDefaultStoCode.Name = "colDefaultStoCode";
            this.colDefaultStoCode.Visible = true;
            this.colDefaultStoCode.VisibleIndex = 15;
            this.colDefaultStoCode.Width = 100;
            // 
            // pceb_Sto
            // 
            this.pceb_Sto.AutoHeight = false;
            this.pceb_Sto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Sto.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Sto.DataMember = "";
            this.pceb_Sto.FieldsList = null;
            this.pceb_Sto.FilterString = "";
            this.pceb_Sto.InitDataset = null;
            this.pceb_Sto.IsQuery = false;
            this.pceb_Sto.Name = "pceb_Sto";
            this.pceb_Sto.PopupSizeable = false;
            this.pceb_Sto.PopupTypeStyle = P001.M010.PopupType.QueryOver;
            this.pceb_Sto.Rollback = true;
            this.pceb_Sto.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Sto.ShowPopupCloseButton = false;
            this.pceb_Sto.ShowPopupShadow = false;
            this.pceb_Sto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Sto.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Sto.ValueList")));
            this.pceb_Sto.WhereString = "";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtRemark);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.txtMinDiscount);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 452);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1302, 35);
            this.panelControl2.TabIndex = 12;
            this.panelControl2.Text = "panelControl2";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(74, 7);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(539, 21);
            this.txtRemark.TabIndex = 46;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(38, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "备注：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(631, 10);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 42;
            this.labelControl12.Text = "最低折扣：";
            // 
            // txtMinDiscount
            // 
            this.txtMinDiscount.DecimalType = "";
            this.txtMinDiscount.Dot = -1;
            this.txtMinDiscount.Location = new System.Drawing.Point(691, 7);
            this.txtMinDiscount.MaskType = "f";
            this.txtMinDiscount.Name = "txtMinDiscount";
            this.txtMinDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMinDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMinDiscount.Properties.Mask.EditMask = "f0";
            this.txtMinDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMinDiscount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMinDiscount.Rounding = "A";
            this.txtMinDiscount.Size = new System.Drawing.Size(90, 21);
            this.txtMinDiscount.TabIndex = 37;
            // 
            // F001C004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_PP);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C004";
            this.Size = new System.Drawing.Size(1302, 487);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinDiscount.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
