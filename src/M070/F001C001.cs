/*
 * A WinForms and DevExpress control for keeping the member (VIP) records of the logged-in user's
 * organization and location. One BindingSource ties the shared DataSet table FCT_VIP to a grid,
 * detail editors, popup pickers and selectors. Rows are fetched page by page through the remote
 * data-access object and can be filtered by code, name and phone. The Status column (0 unassigned,
 * 1 valid, 2 frozen, 3 cancelled in the status combo) decides which editors are unlocked and which
 * buttons act. The buttons change the current row and its FCT_Card rows in the DataSet and then
 * call Save on the owning F001. LoadControl must run before paging or searching, because it wires
 * the bindings, the events and the navigator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using P001.M010;

namespace P005.M070
{
    public class F001C001 : MIVETRO.PublicModule.ModuleControl
    {
        #region 属性及构造数
        /// <summary>
        /// Remote data-access object used for every query, ID request and row count. It stays null
        /// when the parameterless constructor is used, so any load call then throws
        /// NullReferenceException.
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;
        /// <summary>
        /// Owning form. Its Save is called after each status change, and its result decides whether
        /// activation goes on.
        /// </summary>
        private F001 fp;
        private Hashtable vipInfo;
        /// <summary>
        /// Prefix for permission codes and the CSV export key. For example "5070" + "001" gives
        /// "5070001", which enables the freeze button in GetGridLayout.
        /// </summary>
        protected string SheetCode = "5070";
        /// <summary>
        /// Designer-only constructor. It leaves da, fp and the base DataSet unset, so LoadControl
        /// and the handlers cannot work on such an instance.
        /// </summary>
        public F001C001()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The DataSet goes to the base class. This class then reads it as ds, and F001 and the
        /// coupon dialog share it.
        /// </summary>
        public F001C001(RemotingUtility.IRDataAccess da, DataSet ds, F001 fp)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            this.fp = fp;
        }
        #endregion

        /// <summary>
        /// Raised on every assignment to VIPInfo, even when the new table holds the same values as
        /// the old one.
        /// </summary>
        public event EventHandler OnVIPValueChanged;
        public Hashtable VIPInfo
        {
            get { return vipInfo; }
            // No equality check: each set raises OnVIPValueChanged. gc_VIP_Paint sets this on
            // every repaint, so subscribers are called often.
            set
            {
                vipInfo = value;
                if (OnVIPValueChanged != null)
                {
                    OnVIPValueChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// The single binding source for grid, detail editors, popups and selectors. Its Current
        /// row is the target of every button, Delete and the coupon dialog.
        /// </summary>
        BindingSource bsVIP = new BindingSource();
        /// <summary>
        /// Scratch buffer for the query being built. Search and GetPage reset it to "" after each
        /// use.
        /// </summary>
        private string sqlStr = "";
        /// <summary>
        /// Base member query. Left joins add display columns, such as location and organization as
        /// "code-name", POS, guide and creator names. The WHERE clause limits rows to the user's
        /// organization and location, and filters are appended with " and ...". The User values are
        /// read once, when this instance is created.
        /// </summary>
        private string sql = @"Select FCT_VIP.*,FOD_Area.Name AS AreaName,FOD_Area.Code AS AreaCode,FOD_Region.Name AS RegionName,FOD_Region.Code AS RegionCode,
         FOT_Location.LocCode+'-'+FOT_Location.LocName as LocName,FOT_Organization.OrgCode+'-'+FOT_Organization.OrgName as OrgName, FOT_Pos.PosCode, 
         FOT_Pos.PosName, FOT_PosGuide.Code GuideUserCode,FOT_User.UserName CreaterName, FOT_PosGuide.Name GuideUserName 
         From FCT_VIP Left Join FOD_Area On FOD_Area.ID = FCT_VIP.AreaID Left Join FOD_Region On FCT_VIP.RegionID = FOD_Region.ID 
         Left Join FOT_Organization On FCT_VIP.OrgID = FOT_Organization.OrgID Left Join FOT_Location On FOT_Location.LocID = FCT_VIP.LocID 
         left join FOT_User on fct_vip.CreaterID=fot_user.UserID Left Join FOT_Pos On FOT_Pos.PosID = FCT_VIP.PosID 
         Left Join FOT_PosGuide On FOT_PosGuide.PosID = FCT_VIP.PosID and FOT_PosGuide.ID = FCT_VIP.GuideUserID 
         where FCT_VIP.OrgID = '" + User.OrganizationID + "' and FCT_VIP.LocID='" + User.LocationID + "' ";

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into "". For example O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public override void LoadControl()
        {

            // The data source must be set before the bindings below, because each Binding resolves
            // its column name against bsVIP.
            bsVIP.DataSource = ds;
            bsVIP.DataMember = "FCT_VIP";

            gc_VIP.DataSource = bsVIP;

            // Every grid repaint republishes the current member through VIPInfo.
            gc_VIP.Paint += new PaintEventHandler(gc_VIP_Paint);

            // Detail editors follow bsVIP.Current. The true argument turns on formatting, so
            // DBNull and dates display without throwing.
            txt_Region.DataBindings.Add(new Binding("Text", this.bsVIP, "RegionName", true));
            txt_Area.DataBindings.Add(new Binding("Text", bsVIP, "AreaName", true));
            txt_Address.DataBindings.Add(new Binding("Text", this.bsVIP, "Address", true));
            txt_City.DataBindings.Add(new Binding("Text", this.bsVIP, "City", true));
            txt_Country.DataBindings.Add(new Binding("Text", this.bsVIP, "Country", true));
            txt_Email.DataBindings.Add(new Binding("Text", this.bsVIP, "Email", true));
            txt_Fax.DataBindings.Add(new Binding("Text", this.bsVIP, "Fax", true));
            txt_IC.DataBindings.Add(new Binding("Text", this.bsVIP, "IC", true));
            txt_Password.DataBindings.Add(new Binding("Text", this.bsVIP, "Password", true));
            txt_Province.DataBindings.Add(new Binding("Text", this.bsVIP, "Province", true));
            txt_ZipCode.DataBindings.Add(new Binding("Text", this.bsVIP, "ZipCode", true));
            txt_Location.DataBindings.Add(new Binding("Text", this.bsVIP, "LocName", true));
            txt_Org.DataBindings.Add(new Binding("Text", this.bsVIP, "OrgName", true));
            ce_IsUsePassword.DataBindings.Add(new Binding("EditValue", this.bsVIP, "IsUsePassword", true));

            // DataMember is the row column shown as the picker's text. FieldsList pairs row
            // columns with popup fields, so choosing an area writes AreaID, AreaName and AreaCode
            // at once.
            pceb_Area.DataSource = bsVIP;
            pceb_Area.DataMember = "AreaCode";
            pceb_Area.FieldsList = new Fields[] { new Fields("AreaID", "ID"), new Fields("AreaName", "Name"), new Fields("AreaCode", "Code") };
            pceb_Area.PopupTypeStyle = PopupType.Area;

            pceb_Region.DataSource = bsVIP;
            pceb_Region.DataMember = "RegionCode";
            pceb_Region.FieldsList = new Fields[] { new Fields("RegionID", "ID"), new Fields("RegionName", "Name"), new Fields("RegionCode", "Code") };
            pceb_Region.PopupTypeStyle = PopupType.Area1;

            // Enter on the CreateDate cell of the last row appends a new member (see FormKeyDown).
            gv_VIP.KeyDown += new KeyEventHandler(FormKeyDown);
            // Registers the view and the source with the base ModuleControl, which uses them for
            // its shared grid handling.
            GridViewObjs = new object[] { gv_VIP };
            BindingSourceObjs = new object[] { bsVIP };

            // Both selectors write their choice into the current row of bsVIP; the columns come
            // from InputMember and ShowMember set in InitializeComponent.
            this.selPosName.SDI = new MIVETRO.PublicModule.SelectDataInfo(MIVETRO.PublicModule.SelectPopupType.PosInfoSelect, bsVIP, "");
            this.selPosGuide.SDI = new MIVETRO.PublicModule.SelectDataInfo(MIVETRO.PublicModule.SelectPopupType.GuideUser, bsVIP, "");


            // Hooks column edits on the table itself, so changes from the grid and from code both
            // pass through F001C001_ColumnChanged.
            ds.Tables["FCT_VIP"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);

            // Locks or unlocks editing each time another member becomes current.
            bsVIP.PositionChanged += new EventHandler(bsVIP_PositionChanged);
            // Called last, because it needs gv_VIP and the loaded data already wired.
            LittleDataNavigator();
        }
        /// <summary>
        /// Sets up the pager. The total count ignores the search boxes and counts every member of
        /// the user's organization and location. Page size comes from User.PageSize, and paging
        /// requests are routed to PaginationEvent.
        /// </summary>
        public void LittleDataNavigator()
        {
            mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, "select count (*) from FCT_VIP where OrgID = '" + User.OrganizationID + "' and FCT_VIP.LocID='" + User.LocationID + @"' "));
            mydn.MaxRow = User.PageSize;
            mydn.MaxRows = User.PageSize;
            mydn.DispalyText(1);
            mydn.GridView = gv_VIP;
            // Overrides the designer width of 168 with 157.
            mydn.Size = new Size(157, 24);
            mydn.PaginationEvent += new P001.M080.MyDataNavigator.PagerEvent(PaginationEvent);

            gv_VIP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_VIP_FocusedRowChanged);
        }
        /// <summary>
        /// Grid row handles start at 0 and the navigator text starts at 1. Handle 0 shows as row 1,
        /// handle 9 as row 10.
        /// </summary>
        private void gv_VIP_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            mydn.DispalyText(e.FocusedRowHandle + 1);
        }
        /// <summary>
        /// 获取当前页数据
        /// </summary>
        /// <returns></returns>
        private DataTable PaginationEvent()
        {
            // Delegate target for the navigator's PagerEvent. It hands back the FCT_VIP table
            // after the requested page has been fetched.
            return GetPage();
        }
        /// <summary>
        /// Fetches one page with the current search filters and merges it into ds without clearing,
        /// so pages loaded earlier stay in the table. If the base DataSetChangeEvent hook returns 1
        /// or 2, no query runs and the table is returned as it is.
        /// </summary>
        private DataTable GetPage()
        {
            try
            {
                int iFlag = 0;
                sqlStr = this.sql;
                if (DataSetChangeEvent != null)
                {
                    iFlag = DataSetChangeEvent();
                }
                if (iFlag != 2 && iFlag != 1)
                {
                    if (txtVipCode.Text.Trim() != "")
                    {
                        sqlStr += " and FCT_VIP.VIPCode like '%" + EscapeSql(this.txtVipCode.Text.Trim()) + "%' ";
                    }
                    if (txtVipName.Text.Trim() != "")
                    {
                        sqlStr += " and FCT_VIP.VIPName like '%" + EscapeSql(this.txtVipName.Text.Trim()) + "%' ";
                    }
                    if (txtMobile.Text.Trim() != "")//客户联系方式可能是固话，同时按电话查询
                    {
                        sqlStr += " and (FCT_VIP.Mobile like '%" + EscapeSql(this.txtMobile.Text.Trim()) + "%'  or  FCT_VIP.Tel like '%" + EscapeSql(this.txtMobile.Text.Trim()) + "%') ";
                    }
                    // Window comes from the navigator: StartRow is the offset and MaxRows the row
                    // count, for example StartRow 1000 and MaxRows 1000 for the second page.
                    ds.Merge(da.DataSetLoadByPage(User.HostName, "FCT_VIP", sqlStr, mydn.StartRow, mydn.MaxRows));
                }
                sqlStr = "";
            }
            catch (Exception ex)
            {
                // After the error message the method still returns the table, holding whatever
                // rows it had before.
                MessageBox.Show(ex.Message);
            }
            return ds.Tables["FCT_VIP"];
        }
        protected override void GetGridLayout()
        {
            base.GetGridLayout();
            // Grid editing and each button follow their own permission code: suffix 999 for the
            // grid, 001 to 005 and 007 for the buttons.
            gv_VIP.OptionsBehavior.Editable = PermissionManage.Permission(SheetCode + "999", false);
            btn_1.Enabled = PermissionManage.Permission(SheetCode + "001", false);
            btn_2.Enabled = PermissionManage.Permission(SheetCode + "002", false);
            btn_Ok.Enabled = PermissionManage.Permission(SheetCode + "003", false);
            btnReSet.Enabled = PermissionManage.Permission(SheetCode + "004", false);
            btn_3.Enabled = PermissionManage.Permission(SheetCode + "005", false);
            sendCoupons.Enabled = PermissionManage.Permission(SheetCode + "007", false);
        }
        /// <summary>
        /// Returns the SQL text, not a number, for counting the rows that match the search boxes.
        /// Its WHERE clause must stay the same as in Search and GetPage, or the navigator total
        /// will not match the rows shown.
        /// </summary>
        private string GetTotal()
        {
            string sqlCount = "select count (*) from FCT_VIP where OrgID = '" + User.OrganizationID + "' and FCT_VIP.LocID='" + User.LocationID + @"' ";
            if (txtVipCode.Text.Trim() != "")
            {
                sqlCount += " and FCT_VIP.VIPCode like '%" + EscapeSql(this.txtVipCode.Text.Trim()) + "%' ";
            }
            if (txtVipName.Text.Trim() != "")
            {
                sqlCount += " and FCT_VIP.VIPName like '%" + EscapeSql(this.txtVipName.Text.Trim()) + "%' ";
            }
            if (txtMobile.Text.Trim() != "")//客户联系方式可能是固话，同时按电话查询
            {
                sqlCount += " and (FCT_VIP.Mobile like '%" + EscapeSql(this.txtMobile.Text.Trim()) + "%'  or  FCT_VIP.Tel like '%" + EscapeSql(this.txtMobile.Text.Trim()) + "%') ";
            }
            return sqlCount;
        }

        #region 查询
        /// <summary>
        /// Enter in any of the three search boxes runs Search.
        /// </summary>
        private void txtKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search();
            }
        }
        /// <summary>
        /// Starts a new search. It empties the DataSet, loads the first InitPageSize matching rows
        /// from offset 0, then sets the navigator total from GetTotal and resets its text to row 1.
        /// </summary>
        public override void Search()
        {
            try
            {
                // Clear removes the rows of every table in ds, FCT_Card included, so unsaved edits
                // in any table are discarded first.
                ds.Clear();
                sqlStr = this.sql;
                if (txtVipCode.Text.Trim() != "")
                {
                    sqlStr += " and FCT_VIP.VIPCode like '%" + EscapeSql(this.txtVipCode.Text.Trim()) + "%' ";
                }
                if (txtVipName.Text.Trim() != "")
                {
                    sqlStr += " and FCT_VIP.VIPName like '%" + EscapeSql(this.txtVipName.Text.Trim()) + "%' ";
                }
                if (txtMobile.Text.Trim() != "")//客户联系方式可能是固话，同时按电话查询
                {
                    sqlStr += " and (FCT_VIP.Mobile like '%" + EscapeSql(this.txtMobile.Text.Trim()) + "%'  or  FCT_VIP.Tel like '%" + EscapeSql(this.txtMobile.Text.Trim()) + "%') ";
                }
                ds.Merge(da.DataSetLoadByPage(User.HostName, "FCT_VIP", sqlStr, 0, User.InitPageSize));
                mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, GetTotal()));
                mydn.DispalyText(1);
                sqlStr = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region VIP信息录入等事件
        /// <summary>
        /// Guard against re-entry. Writing a column inside ColumnChanged raises ColumnChanged
        /// again, and while this is true the nested call does nothing except reset it.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Upper-cases VIPCode and derives HelpCode from VIPName. For "v01" the handler sets the
        /// guard and writes "V01", which raises a nested event. That nested call skips, then resets
        /// the guard, and the outer call commits the grid editor.
        /// </summary>
        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "VIPCode")
                {
                    // An empty code is left alone and the guard is not set, so Save's empty-code
                    // check still catches it.
                    if (e.Row["VIPCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["VIPCode"] = e.Row["VIPCode"].ToString().ToUpper();
                    }
                }
                else if (e.Column.ColumnName == "VIPName")
                {
                    flag = true;
                    // Writing HelpCode raises ColumnChanged for HelpCode. The guard set just
                    // before makes that nested call skip.
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["VIPName"].ToString());
                }
                // Commits the cell being edited in the grid. This runs for any non-nested column
                // change, not only for VIPCode and VIPName.
                gv_VIP.CloseEditor();
            }
            // Always cleared, so the next independent change is handled.
            flag = false;
        }
        /// <summary>
        /// On Enter, if the focus is in CreateDate of the last grid row, a new member is appended
        /// and focus moves to its VIPCode cell. Any exception here is ignored.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (gv_VIP.FocusedColumn.FieldName == "CreateDate" && gv_VIP.IsLastRow)
                    {
                        Add();
                        gv_VIP.MoveLast();
                        gv_VIP.FocusedColumn = this.gv_VIP.Columns["VIPCode"];
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 新增
        /// <summary>
        /// Loads the first InitPageSize rows with the unfiltered base query, but only when FCT_VIP
        /// is empty. Rows already loaded are kept as they are.
        /// </summary>
        public override void ShowControl()
        {
            //显示第一页数据
            try
            {
                if (ds.Tables["FCT_VIP"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoadByPage(User.HostName, "FCT_VIP", sql, 0, User.InitPageSize));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Appends a new unassigned member. The VIPID comes from the server, and organization,
        /// location and creator come from User. Text columns start empty, ID columns start at -1,
        /// and both dates start at User.DDate. Empty code and name make Save refuse until they are
        /// filled. Any exception, such as a failed ID request, is ignored and no row is added.
        /// </summary>
        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FCT_VIP"].NewRow();
                dr["VIPID"] = da.GetTableID(User.HostName, "FCT_VIP");
                dr["OrgID"] = User.OrganizationID;
                dr["OrgName"] = User.OrganizationCode + "-" + User.OrganizationName;
                dr["LocID"] = User.LocationID;
                dr["LocName"] = User.LocationCode + "-" + User.LocationName;


                // POS, guide, area and region hold -1 and empty text until a selector or popup
                // fills them.
                dr["PosID"] = -1;
                dr["PosCode"] = "";
                dr["PosName"] = "";

                dr["GuideUserID"] = -1;
                dr["GuideUserCode"] = "";
                dr["GuideUserName"] = "";

                dr["VIPCode"] = "";
                dr["VIPName"] = "";
                dr["HelpCode"] = "";
                dr["Sex"] = false;
                dr["Tel"] = "";
                dr["Mobile"] = "";
                dr["Fax"] = "";
                dr["Address"] = "";
                dr["Email"] = "";
                dr["Country"] = "";
                dr["Province"] = "";
                dr["City"] = "";
                dr["ZipCode"] = "";
                dr["AreaID"] = -1;
                dr["AreaName"] = "";
                dr["RegionID"] = -1;
                dr["RegionName"] = "";
                dr["Birthday"] = User.DDate;
                dr["IC"] = "";
                dr["Password"] = "";
                dr["CreateDate"] = User.DDate;
                dr["IsUsePassword"] = false;
                dr["IsDeleted"] = false;
                // Status 0 keeps the row editable and is the only state Activate and Delete
                // accept.
                dr["Status"] = 0;
                dr["CreaterID"] = User.UserID;
                dr["CreaterName"] = User.UserName;
                ds.Tables["FCT_VIP"].Rows.Add(dr);
                // Puts the new row in focus so the user can type into it.
                gv_VIP.MoveLast();
            }
            catch
            {
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// Deletes only a status-0 member with no cards, after a confirmation. Because of
        /// short-circuit evaluation, CheckDeleteData's server query runs only for status-0 rows.
        /// RemoveCurrent removes the row from bsVIP; writing that to the database is left to the
        /// save path.
        /// </summary>
        public override void Delete()
        {
            try
            {
                if (bsVIP.Current != null)
                {
                    DataRowView dr = (DataRowView)bsVIP.Current;
                    if (Convert.ToInt32(dr["Status"]) == 0 && CheckDeleteData())
                    {
                        DialogResult dResult = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        if (dResult == DialogResult.OK)
                        {
                            bsVIP.RemoveCurrent();
                        }
                    }
                    else
                    {
                        MessageBox.Show("只有“未分配”会员并且名下没有会员卡的才可以删除！！！");
                    }
                }
            }
            catch
            {
            }
        }
        //检测VIP的所属卡是否存在。
        public bool CheckDeleteData()
        {
            // Fetches the cards of the current member into FCT_Card. If any exist it removes those
            // local rows and returns false; with no cards, or no current row, it returns true.
            if (bsVIP.Current != null)
            {
                DataRowView dr = (DataRowView)bsVIP.Current;
                // VIPID goes through Convert.ToInt32 before it is placed in the query, so a
                // non-numeric value throws here. Delete ignores that exception.
                string sql = @"select * from FCT_Card where VIPID  ='" + Convert.ToInt32(dr["VIPID"].ToString()) + "'";
                ds.Merge(da.DataSetLoad(User.HostName, new String[] { "FCT_Card" }, new String[] { sql }));

                DataRow[] cards = ds.Tables["FCT_Card"].Select("VIPID = '" + dr["VIPID"].ToString() + "'");
                if (cards.Length > 0)
                {
                    foreach (DataRow card in cards)
                    {
                        // Rows.Remove takes the rows out of the table without marking them
                        // deleted, so they do not become pending deletions.
                        ds.Tables["FCT_Card"].Rows.Remove(card);
                    }
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 选中会员改变时设定控件是否可用
        /// <summary>
        /// Status 0 unlocks the detail editors and editable grid columns; any other status locks
        /// them. Nothing changes when there is no current row.
        /// </summary>
        private void bsVIP_PositionChanged(object sender, EventArgs e)
        {
            if (bsVIP.Current != null)
            {
                DataRowView dr = (DataRowView)bsVIP.Current;
                if (Convert.ToInt32(dr["Status"]) == 0)
                {
                    //控件可用
                    SetControl(true);

                }
                else
                {
                    //控件不可用
                    SetControl(false);
                }
            }
        }

        /// <summary>
        /// True unlocks and false locks. The parameter named flag hides the guard field of the same
        /// name inside this method.
        /// </summary>
        private void SetControl(bool flag)
        {
            colVIPCode.OptionsColumn.ReadOnly = !flag;//VIP代码
            colVIPName.OptionsColumn.ReadOnly = !flag;//VIP名称
            colSex.OptionsColumn.ReadOnly = !flag;//性别
            colTel.OptionsColumn.ReadOnly = !flag;//电话
            colMobile.OptionsColumn.ReadOnly = !flag;//手机
            colBirthday.OptionsColumn.ReadOnly = !flag;//生日
            colCreateDate.OptionsColumn.ReadOnly = !flag;//创建日期

            pceb_Region.Properties.ReadOnly = !flag;      //区域
            pceb_Area.Properties.ReadOnly = !flag;        //地区
            txt_IC.Properties.ReadOnly = !flag;   //身份证
            txt_Country.Properties.ReadOnly = !flag;   //国籍
            txt_Province.Properties.ReadOnly = !flag;   //省份
            txt_City.Properties.ReadOnly = !flag;   //城市
            txt_Fax.Properties.ReadOnly = !flag;   //传真
            txt_ZipCode.Properties.ReadOnly = !flag;   //邮编 
            txt_Email.Properties.ReadOnly = !flag;   //Email
            txt_Address.Properties.ReadOnly = !flag;   //地址
            txt_Password.Properties.ReadOnly = !flag;   //密码
            ce_IsUsePassword.Properties.ReadOnly = !flag;   //使用密码

            // Selectors are disabled rather than made read-only.
            selPosName.Enabled = flag;   //门店
            selPosGuide.Enabled = flag;   //导购员
        }
        #endregion

        #region VIP卡状态变更（冻结、解冻、注销）
        /// <summary>
        /// Freeze: valid only from status 1 to 2. After confirmation, the member is set to 2, its
        /// issued cards are frozen too, and the owning form saves.
        /// </summary>
        private void btn_1_Click(object sender, EventArgs e)
        {
            if (bsVIP.Current != null)
            {
                DataRowView dr = (DataRowView)bsVIP.Current;
                if (Convert.ToInt32(dr["Status"]) == 1)
                {
                    DialogResult dResult = MessageBox.Show("您确定要冻结该会员吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dResult == DialogResult.OK)
                    {
                        // Card rows already in the DataSet are reused, and the server is asked
                        // only when none are cached for this member.
                        DataRow[] _ldr = ds.Tables["FCT_Card"].Select("VIPID = '" + dr["VIPID"].ToString() + "'");
                        if (_ldr.Length == 0)
                        {
                            string sql = @"Select *,FCD_CardType.Name as CardTypeName From FCT_Card left join FCD_CardType on FCD_CardType.ID = FCT_Card.CardTypeID  where VIPID = '" + dr["VIPID"].ToString() + "'";
                            // Besides the card columns, the query brings the card type name as
                            // CardTypeName.
                            ds.Merge(da.DataSetLoad(User.HostName, "FCT_Card", sql));
                            _ldr = ds.Tables["FCT_Card"].Select("VIPID = '" + dr["VIPID"].ToString() + "'");
                        }

                        dr["Status"] = 2;
                        // editTime is written as DateTime.Now.ToString(), so its text format
                        // follows the current culture.
                        dr["editTime"] = System.DateTime.Now.ToString();
                        dr["editer"] = User.UserID;
                        for (int i = 0; i < _ldr.Length; i++)
                        {
                            // Only cards with status below 2 change. A card at 1 becomes 2, while
                            // a card at 2 or 3 stays as it is.
                            if (Convert.ToInt32(_ldr[i]["CardStatusID"]) < 2)//只有发卡的时候才会冻结
                            {
                                _ldr[i]["CardStatusID"] = 2;
                                _ldr[i]["editTime"] = System.DateTime.Now.ToString();
                                _ldr[i]["editer"] = User.UserID;
                            }
                        }

                        // The result of Save is not checked; the local changes stay in the DataSet
                        // either way.
                        fp.Save();
                    }
                }
                else
                {
                    MessageBox.Show("只有有效的会员方可做冻结操作！");
                }
            }


        }
        /// <summary>
        /// Unfreeze: valid only from status 2 to 1. Card statuses are not changed here.
        /// </summary>
        private void btn_2_Click(object sender, EventArgs e)
        {
            if (bsVIP.Current != null)
            {
                DataRowView dr = (DataRowView)bsVIP.Current;
                if (Convert.ToInt32(dr["Status"]) == 2)
                {
                    DialogResult dResult = MessageBox.Show("您确定要将该会员解除冻结吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dResult == DialogResult.OK)
                    {
                        dr["Status"] = 1;
                        dr["editTime"] = System.DateTime.Now.ToString();
                        dr["editer"] = User.UserID;
                        fp.Save();
                    }
                }
                else
                {
                    MessageBox.Show("该会员未处于冻结状态，不能解除冻结！");
                }
            }
        }
        /// <summary>
        /// Cancel: valid from status 1 or 2 to 3. Every card of the member is set to 3, whatever
        /// its status was.
        /// </summary>
        private void btn_3_Click(object sender, EventArgs e)
        {
            if (bsVIP.Current != null)
            {
                DataRowView dr = (DataRowView)bsVIP.Current;
                if (Convert.ToInt32(dr["Status"]) == 1 || Convert.ToInt32(dr["Status"]) == 2)
                {
                    DialogResult dResult = MessageBox.Show("您确定要注销该会员吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dResult == DialogResult.OK)
                    {
                        DataRow[] _ldr = ds.Tables["FCT_Card"].Select("VIPID = '" + dr["VIPID"].ToString() + "'");
                        if (_ldr.Length == 0)
                        {
                            string sql = @"Select *,FCD_CardType.Name as CardTypeName From FCT_Card left join FCD_CardType on FCD_CardType.ID = FCT_Card.CardTypeID  where VIPID = '" + dr["VIPID"].ToString() + "'";
                            ds.Merge(da.DataSetLoad(User.HostName, "FCT_Card", sql));
                            _ldr = ds.Tables["FCT_Card"].Select("VIPID = '" + dr["VIPID"].ToString() + "'");
                        }

                        dr["Status"] = 3;
                        dr["editTime"] = System.DateTime.Now.ToString();
                        dr["editer"] = User.UserID;
                        for (int i = 0; i < _ldr.Length; i++)
                        {
                            // Unlike freezing, there is no status test here, so a card already at
                            // 3 is written again.
                            _ldr[i]["CardStatusID"] = 3;
                            _ldr[i]["editTime"] = System.DateTime.Now.ToString();
                            _ldr[i]["editer"] = User.UserID;
                        }

                        fp.Save();
                    }
                }
                else
                {
                    MessageBox.Show("只有冻结和有效的会员才可以注销！");
                }

            }

        }
        #endregion

        #region VIP卡状态变更（激活、撤销激活）
        /// <summary>
        /// Activate: valid only from status 0. It first saves so the row is stored on the server,
        /// then counts FCT_VIP rows with the same VIPCode across the whole table, not only this
        /// location. A count of 1 or less, meaning just this row, allows activation. With 2,
        /// another member already has the code and activation is refused.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (bsVIP.Current != null)
            {
                // This local DataSet hides the shared one, so the count result never enters the
                // grid's data. Tables[0] is the "FCT_VIP" table holding the single count column.
                DataSet ds = new DataSet();
                DataRowView dr = (DataRowView)bsVIP.Current;
                if (Convert.ToInt32(dr["Status"]) == 0)
                {
                    // Stops when the owning form's save reports failure, for example because a
                    // member has an empty code or name.
                    if (!fp.Save()) return;
                    //校验是否重复，防止新增的时候是不同的方法导入了重复的数据。
                    string sql = string.Format("Select count(*) as count from FCT_VIP  where VIPCode = '{0}'",
                                              EscapeSql(dr["VIPCode"].ToString()));
                    ds.Merge(da.DataSetLoad(User.HostName, "FCT_VIP", sql));
                    DataRow _dr = ds.Tables[0].Rows[0];
                    if (Convert.ToInt32(_dr["count"]) <= 1)
                    {
                        DialogResult dResult = MessageBox.Show("您确定激活该会员吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        if (dResult == DialogResult.OK)
                        {
                            dr["Status"] = 1;
                            dr["editTime"] = System.DateTime.Now.ToString();
                            dr["editer"] = User.UserID;
                            fp.Save();
                            // The member is now status 1, so its editors are locked without
                            // waiting for a position change.
                            SetControl(false);
                        }
                    }
                    else
                    {
                        MessageBox.Show("信息重复，请核对信息后重新输入！");
                    }
                }
                else
                {
                    MessageBox.Show("该会员未处于未分配状态，不能激活！");
                }
            }
        }
        /// <summary>
        /// Undo activation: valid only from status 1 back to 0. After saving, the editors are
        /// unlocked again.
        /// </summary>
        private void btnReSet_Click(object sender, EventArgs e)
        {
            if (bsVIP.Current != null)
            {
                DataRowView dr = (DataRowView)bsVIP.Current;
                if (Convert.ToInt32(dr["Status"]) == 1)
                {
                    DialogResult dResult = MessageBox.Show("您确定再分配该会员吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dResult == DialogResult.OK)
                    {
                        dr["Status"] = 0;
                        dr["editTime"] = System.DateTime.Now.ToString();
                        dr["editer"] = User.UserID;
                        fp.Save();
                        SetControl(true);
                    }
                }
                else
                {
                    MessageBox.Show("只有生效的会员才能再分配！");
                }
            }
        }
        #endregion

        #region 设置VIP参照信息

        /// <summary>
        /// Builds a new table of VIPID, VIPName and VIPCode from the current row on each repaint.
        /// Assigning it raises OnVIPValueChanged every time.
        /// </summary>
        private void gc_VIP_Paint(object sender, PaintEventArgs e)
        {
            if (bsVIP.Current != null)
            {
                Hashtable hashtable = new Hashtable();
                DataRowView dr = (DataRowView)bsVIP.Current;
                hashtable.Add("VIPID", dr["VIPID"]);
                hashtable.Add("VIPName", dr["VIPName"]);
                hashtable.Add("VIPCode", dr["VIPCode"]);
                VIPInfo = hashtable;
            }
        }
        #endregion

        /// <summary>
        /// Empty handler wired to the grid's Click event in InitializeComponent.
        /// </summary>
        private void gc_VIP_Click(object sender, EventArgs e)
        {

        }

        #region 保存

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Checks and stamps rows but writes nothing to the server. The cell being edited is
            // committed first, so its value is part of the check.
            gv_VIP.CloseEditor();
            DataRow[] dr = ds.Tables["FCT_VIP"].Select("VIPCode = '' or VIPName = ''");
            // A single new or edited row with an empty code or name blocks the whole save.
            if (dr.Length > 0)
            {
                MessageBox.Show("VIP代码和VIP名称不能为空！");
                return false;
            }
            // When the DataSet has any change, every status-0 row gets a new editTime and editer,
            // even rows that were not edited.
            dr = ds.Tables["FCT_VIP"].Select("Status=0");
            if (ds.HasChanges() && dr.Length > 0)
            {
                foreach (DataRow _dr in dr)
                {
                    _dr["editTime"] = System.DateTime.Now.ToString();
                    _dr["editer"] = User.UserID;
                }
            }
            
            return true;
        }
        #endregion

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The base class exports the grid's rows to CSV, keyed by SheetCode.
            base.ExportToSvc(gv_VIP, SheetCode);
        }

        /// <summary>
        /// Opens F003 as a modal dialog for a valid (status 1) member, passing the data-access
        /// object, the shared DataSet and the VIPID as text.
        /// </summary>
        private void sendCoupons_Click(object sender, EventArgs e)
        { 
            if (bsVIP.Current == null) return;
            DataRowView dr = (DataRowView)bsVIP.Current;
            // Status is compared as text here, while the other handlers use Convert.ToInt32.
            if (dr["Status"].ToString() == "1")
            {
                F003 f3 = new F003(da, ds, dr["VIPID"].ToString());
                f3.ShowDialog();
            }
            else
            {
                MessageBox.Show("此VIP客户非有效状态！");
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Container for the non-visual components created in InitializeComponent, such as the
        /// context menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components when disposing, then lets the base class dispose the
        /// rest.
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
        /// Designer layout: the grid fills the middle, the detail and action panel is docked at the
        /// bottom, and the search boxes and pager sit in the top panel. The status column uses a
        /// combo that maps 0 to 3 to their captions, and the sex column maps false and true. The
        /// DataSource, bindings and SDI left unset here are filled in by LoadControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.gc_VIP = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_VIP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVIPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVIPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Sex = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreaterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sendCoupons = new DevExpress.XtraEditors.SimpleButton();
            this.selPosGuide = new MIVETRO.PublicModule.TextEditEx();
            this.txt_Address = new DevExpress.XtraEditors.TextEdit();
            this.selPosName = new MIVETRO.PublicModule.TextEditEx();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.btnReSet = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Org = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Location = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btn_3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_1 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Area = new DevExpress.XtraEditors.TextEdit();
            this.txt_Region = new DevExpress.XtraEditors.TextEdit();
            this.pceb_Region = new P001.M010.PopupContainerEditBase();
            this.pceb_Area = new P001.M010.PopupContainerEditBase();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ce_IsUsePassword = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.txt_IC = new DevExpress.XtraEditors.TextEdit();
            this.txt_ZipCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_City = new DevExpress.XtraEditors.TextEdit();
            this.txt_Province = new DevExpress.XtraEditors.TextEdit();
            this.txt_Country = new DevExpress.XtraEditors.TextEdit();
            this.txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.mydn = new P001.M080.MyDataNavigator();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtVipName = new DevExpress.XtraEditors.TextEdit();
            this.txtVipCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_VIP)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_VIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Sex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selPosGuide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selPosName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsUsePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Province.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_VIP
            // 
            this.gc_VIP.ContextMenuStrip = this.cms;
            this.gc_VIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_VIP.EmbeddedNavigator.Name = "";
            this.gc_VIP.Location = new System.Drawing.Point(0, 38);
            this.gc_VIP.MainView = this.gv_VIP;
            this.gc_VIP.Name = "gc_VIP";
            this.gc_VIP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.ricb_Sex,
            this.repositoryItemImageComboBox1});
            this.gc_VIP.Size = new System.Drawing.Size(1512, 647);
            this.gc_VIP.TabIndex = 3;
            this.gc_VIP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_VIP});
            this.gc_VIP.Click += new System.EventHandler(this.gc_VIP_Click);
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(121, 26);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
            // 
            // gv_VIP
            // 
            this.gv_VIP.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_VIP.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_VIP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVIPCode,
            this.colVIPName,
            this.colHelpCode,
            this.colSex,
            this.colTel,
            this.colMobile,
            this.colBirthday,
            this.gridColumn1,
            this.colCreaterName,
            this.colCreateDate,
            this.colStatus});
            this.gv_VIP.GridControl = this.gc_VIP;
            this.gv_VIP.Name = "gv_VIP";
            this.gv_VIP.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_VIP.OptionsView.ShowDetailButtons = false;
            this.gv_VIP.OptionsView.ShowGroupPanel = false;
            // 
            // colVIPCode
            // 
            this.colVIPCode.Caption = "VIP代码";
            this.colVIPCode.FieldName = "VIPCode";
            this.colVIPCode.Name = "colVIPCode";
            this.colVIPCode.Visible = true;
            this.colVIPCode.VisibleIndex = 0;
            this.colVIPCode.Width = 55;
            // 
            // colVIPName
            // 
            this.colVIPName.Caption = "VIP名称";
            this.colVIPName.FieldName = "VIPName";
            this.colVIPName.Name = "colVIPName";
            this.colVIPName.Visible = true;
            this.colVIPName.VisibleIndex = 1;
            this.colVIPName.Width = 55;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 2;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.ColumnEdit = this.ricb_Sex;
            this.colSex.FieldName = "Sex";
            this.colSex.Name = "colSex";
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 3;
            this.colSex.Width = 36;
            // 
            // ricb_Sex
            // 
            this.ricb_Sex.AutoHeight = false;
            this.ricb_Sex.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Sex.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("女", false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("男", true, -1)});
            this.ricb_Sex.Name = "ricb_Sex";
            // 
            // colTel
            // 
            this.colTel.Caption = "电话";
            this.colTel.FieldName = "Tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 4;
            this.colTel.Width = 36;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 5;
            this.colMobile.Width = 36;
            // 
            // colBirthday
            // 
            this.colBirthday.Caption = "生日";
            this.colBirthday.FieldName = "Birthday";
            this.colBirthday.Name = "colBirthday";
            this.colBirthday.Visible = true;
            this.colBirthday.VisibleIndex = 6;
            this.colBirthday.Width = 36;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "微信昵称";
            this.gridColumn1.FieldName = "WXUserName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // colCreaterName
            // 
            this.colCreaterName.Caption = "创建人";
            this.colCreaterName.FieldName = "CreaterName";
            this.colCreaterName.Name = "colCreaterName";
            this.colCreaterName.OptionsColumn.AllowEdit = false;
            this.colCreaterName.OptionsColumn.ReadOnly = true;
            this.colCreaterName.Visible = true;
            this.colCreaterName.VisibleIndex = 8;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "创建日期";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 9;
            this.colCreateDate.Width = 60;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 10;
            this.colStatus.Width = 36;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未分配", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("己注销", 3, -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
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
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.Goods;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sendCoupons);
            this.panelControl1.Controls.Add(this.selPosGuide);
            this.panelControl1.Controls.Add(this.selPosName);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.btnReSet);
            this.panelControl1.Controls.Add(this.btn_Ok);
            this.panelControl1.Controls.Add(this.txt_Org);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.txt_Location);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.btn_3);
            this.panelControl1.Controls.Add(this.btn_2);
            this.panelControl1.Controls.Add(this.btn_1);
            this.panelControl1.Controls.Add(this.txt_Area);
            this.panelControl1.Controls.Add(this.txt_Region);
            this.panelControl1.Controls.Add(this.pceb_Region);
            this.panelControl1.Controls.Add(this.pceb_Area);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.ce_IsUsePassword);
            this.panelControl1.Controls.Add(this.txt_Password);
            this.panelControl1.Controls.Add(this.txt_IC);
            this.panelControl1.Controls.Add(this.txt_ZipCode);
            this.panelControl1.Controls.Add(this.txt_City);
            this.panelControl1.Controls.Add(this.txt_Province);
            this.panelControl1.Controls.Add(this.txt_Country);
            this.panelControl1.Controls.Add(this.txt_Email);
            this.panelControl1.Controls.Add(this.txt_Address);
            this.panelControl1.Controls.Add(this.txt_Fax);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 685);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1512, 103);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // sendCoupons
            // 
            this.sendCoupons.Location = new System.Drawing.Point(1168, 6);
            this.sendCoupons.Name = "sendCoupons";
            this.sendCoupons.Size = new System.Drawing.Size(77, 45);
            this.sendCoupons.TabIndex = 77;
            this.sendCoupons.Text = "派送优惠券";
            this.sendCoupons.Click += new System.EventHandler(this.sendCoupons_Click);
            // 
            // selPosGuide
            // 
            this.selPosGuide.AllowNull = false;
            this.selPosGuide.EnterMoveNextControl = true;
            this.selPosGuide.InputMember = "GuideUserCode";
            this.selPosGuide.IsSearch = false;
            this.selPosGuide.Location = new System.Drawing.Point(1115, 54);
            this.selPosGuide.Name = "selPosGuide";
            this.selPosGuide.NextControl = this.txt_Address;
            this.selPosGuide.SDI = null;
            this.selPosGuide.ShowMember = "GuideUserName";
            this.selPosGuide.Size = new System.Drawing.Size(130, 21);
            this.selPosGuide.TabIndex = 76;
            this.selPosGuide.ValueList = ((System.Collections.Hashtable)(resources.GetObject("selPosGuide.ValueList")));
            // 
            // txt_Address
            // 
            this.txt_Address.Location = new System.Drawing.Point(53, 78);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Size = new System.Drawing.Size(544, 21);
            this.txt_Address.TabIndex = 17;
            // 
            // selPosName
            // 
            this.selPosName.AllowNull = false;
            this.selPosName.EnterMoveNextControl = true;
            this.selPosName.InputMember = "PosCode";
            this.selPosName.IsSearch = false;
            this.selPosName.Location = new System.Drawing.Point(923, 54);
            this.selPosName.Name = "selPosName";
            this.selPosName.NextControl = this.selPosGuide;
            this.selPosName.SDI = null;
            this.selPosName.ShowMember = "PosName";
            this.selPosName.Size = new System.Drawing.Size(130, 21);
            this.selPosName.TabIndex = 76;
            this.selPosName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("selPosName.ValueList")));
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(887, 58);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 73;
            this.labelControl16.Text = "门店：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(1067, 58);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 72;
            this.labelControl18.Text = "导购员：";
            // 
            // btnReSet
            // 
            this.btnReSet.Location = new System.Drawing.Point(1170, 75);
            this.btnReSet.Name = "btnReSet";
            this.btnReSet.Size = new System.Drawing.Size(75, 23);
            this.btnReSet.TabIndex = 30;
            this.btnReSet.Text = "撤销激活";
            this.btnReSet.Click += new System.EventHandler(this.btnReSet_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(1089, 75);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 30;
            this.btn_Ok.Text = "激活";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // txt_Org
            // 
            this.txt_Org.Location = new System.Drawing.Point(923, 6);
            this.txt_Org.Name = "txt_Org";
            this.txt_Org.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Org.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Org.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Org.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Org.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Org.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Org.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Org.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Org.Properties.ReadOnly = true;
            this.txt_Org.Size = new System.Drawing.Size(200, 21);
            this.txt_Org.TabIndex = 29;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(860, 9);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 28;
            this.labelControl13.Text = "所属组织：";
            // 
            // txt_Location
            // 
            this.txt_Location.Location = new System.Drawing.Point(923, 30);
            this.txt_Location.Name = "txt_Location";
            this.txt_Location.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Location.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Location.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Location.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Location.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Location.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Location.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Location.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Location.Properties.ReadOnly = true;
            this.txt_Location.Size = new System.Drawing.Size(200, 21);
            this.txt_Location.TabIndex = 29;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(860, 33);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 28;
            this.labelControl12.Text = "所属地点：";
            // 
            // btn_3
            // 
            this.btn_3.Location = new System.Drawing.Point(1011, 75);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(75, 23);
            this.btn_3.TabIndex = 27;
            this.btn_3.Text = "注销";
            this.btn_3.Click += new System.EventHandler(this.btn_3_Click);
            // 
            // btn_2
            // 
            this.btn_2.Location = new System.Drawing.Point(931, 75);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(75, 23);
            this.btn_2.TabIndex = 26;
            this.btn_2.Text = "解冻";
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);
            // 
            // btn_1
            // 
            this.btn_1.Location = new System.Drawing.Point(854, 75);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(75, 23);
            this.btn_1.TabIndex = 25;
            this.btn_1.Text = "冻结";
            this.btn_1.Click += new System.EventHandler(this.btn_1_Click);
            // 
            // txt_Area
            // 
            this.txt_Area.Location = new System.Drawing.Point(467, 6);
            this.txt_Area.Name = "txt_Area";
            this.txt_Area.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Area.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Area.Properties.ReadOnly = true;
            this.txt_Area.Size = new System.Drawing.Size(130, 21);
            this.txt_Area.TabIndex = 24;
            // 
            // txt_Region
            // 
            this.txt_Region.Location = new System.Drawing.Point(173, 6);
            this.txt_Region.Name = "txt_Region";
            this.txt_Region.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Region.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Region.Properties.ReadOnly = true;
            this.txt_Region.Size = new System.Drawing.Size(130, 21);
            this.txt_Region.TabIndex = 23;
            // 
            // pceb_Region
            // 
            this.pceb_Region.DataMember = "";
            this.pceb_Region.DataSource = null;
            this.pceb_Region.FieldsList = null;
            this.pceb_Region.FilterString = "";
            this.pceb_Region.InitDataSet = null;
            this.pceb_Region.Location = new System.Drawing.Point(53, 6);
            this.pceb_Region.Name = "pceb_Region";
            this.pceb_Region.NextControl = null;
            this.pceb_Region.PopupTypeStyle = P001.M010.PopupType.Area1;
            this.pceb_Region.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Region.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Region.Properties.PopupSizeable = false;
            this.pceb_Region.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Region.Properties.ShowPopupCloseButton = false;
            this.pceb_Region.Properties.ShowPopupShadow = false;
            this.pceb_Region.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Region.Size = new System.Drawing.Size(120, 21);
            this.pceb_Region.TabIndex = 21;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // pceb_Area
            // 
            this.pceb_Area.DataMember = "";
            this.pceb_Area.DataSource = null;
            this.pceb_Area.FieldsList = null;
            this.pceb_Area.FilterString = "";
            this.pceb_Area.InitDataSet = null;
            this.pceb_Area.Location = new System.Drawing.Point(347, 6);
            this.pceb_Area.Name = "pceb_Area";
            this.pceb_Area.NextControl = null;
            this.pceb_Area.PopupTypeStyle = P001.M010.PopupType.Area;
            this.pceb_Area.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Area.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Area.Properties.PopupSizeable = false;
            this.pceb_Area.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Area.Properties.ShowPopupCloseButton = false;
            this.pceb_Area.Properties.ShowPopupShadow = false;
            this.pceb_Area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Area.Size = new System.Drawing.Size(120, 21);
            this.pceb_Area.TabIndex = 22;
            this.pceb_Area.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Area.ValueList")));
            this.pceb_Area.WhereString = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(311, 9);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "地区：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(17, 9);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "区域：";
            // 
            // ce_IsUsePassword
            // 
            this.ce_IsUsePassword.Location = new System.Drawing.Point(775, 79);
            this.ce_IsUsePassword.Name = "ce_IsUsePassword";
            this.ce_IsUsePassword.Properties.Caption = "使用密码";
            this.ce_IsUsePassword.Size = new System.Drawing.Size(75, 19);
            this.ce_IsUsePassword.TabIndex = 18;
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(652, 78);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Size = new System.Drawing.Size(119, 21);
            this.txt_Password.TabIndex = 17;
            // 
            // txt_IC
            // 
            this.txt_IC.Location = new System.Drawing.Point(652, 6);
            this.txt_IC.Name = "txt_IC";
            this.txt_IC.Size = new System.Drawing.Size(200, 21);
            this.txt_IC.TabIndex = 17;
            // 
            // txt_ZipCode
            // 
            this.txt_ZipCode.Location = new System.Drawing.Point(347, 54);
            this.txt_ZipCode.Name = "txt_ZipCode";
            this.txt_ZipCode.Size = new System.Drawing.Size(250, 21);
            this.txt_ZipCode.TabIndex = 17;
            // 
            // txt_City
            // 
            this.txt_City.Location = new System.Drawing.Point(652, 30);
            this.txt_City.Name = "txt_City";
            this.txt_City.Size = new System.Drawing.Size(200, 21);
            this.txt_City.TabIndex = 17;
            // 
            // txt_Province
            // 
            this.txt_Province.Location = new System.Drawing.Point(347, 30);
            this.txt_Province.Name = "txt_Province";
            this.txt_Province.Size = new System.Drawing.Size(250, 21);
            this.txt_Province.TabIndex = 17;
            // 
            // txt_Country
            // 
            this.txt_Country.Location = new System.Drawing.Point(53, 30);
            this.txt_Country.Name = "txt_Country";
            this.txt_Country.Size = new System.Drawing.Size(250, 21);
            this.txt_Country.TabIndex = 17;
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(652, 54);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(200, 21);
            this.txt_Email.TabIndex = 17;
            // 
            // txt_Fax
            // 
            this.txt_Fax.Location = new System.Drawing.Point(53, 54);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Size = new System.Drawing.Size(250, 21);
            this.txt_Fax.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(616, 81);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "密码：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(604, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "身份证：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "国籍：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(311, 57);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "邮编：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(613, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Email：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(616, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "城市：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 81);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "地址：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(311, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "省份：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 57);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "传真：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl17);
            this.panelControl2.Controls.Add(this.txtMobile);
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.txtVipName);
            this.panelControl2.Controls.Add(this.txtVipCode);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1512, 38);
            this.panelControl2.TabIndex = 23;
            this.panelControl2.Text = "panelControl2";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(472, 14);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 17;
            this.labelControl17.Text = "手机号：";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(522, 11);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(158, 21);
            this.txtMobile.TabIndex = 16;
            this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyDown);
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
            this.mydn.Location = new System.Drawing.Point(808, 10);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(168, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(244, 14);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(55, 14);
            this.labelControl14.TabIndex = 3;
            this.labelControl14.Text = "VIP名称：";
            // 
            // txtVipName
            // 
            this.txtVipName.Location = new System.Drawing.Point(308, 11);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Size = new System.Drawing.Size(158, 21);
            this.txtVipName.TabIndex = 2;
            this.txtVipName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyDown);
            // 
            // txtVipCode
            // 
            this.txtVipCode.Location = new System.Drawing.Point(80, 11);
            this.txtVipCode.Name = "txtVipCode";
            this.txtVipCode.Size = new System.Drawing.Size(158, 21);
            this.txtVipCode.TabIndex = 1;
            this.txtVipCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyDown);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(16, 14);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(55, 14);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "VIP代码：";
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_VIP);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(1512, 788);
            ((System.ComponentModel.ISupportInitialize)(this.gc_VIP)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_VIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Sex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selPosGuide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selPosName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsUsePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gc_VIP;
        /// <summary>
        /// Main grid view. FocusedRowChanged updates the pager text, and KeyDown drives row
        /// appending.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gv_VIP;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Popup editor registered with the grid's repository items; no grid column in this control
        /// uses it as its ColumnEdit.
        /// </summary>
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Sex;
        private DevExpress.XtraGrid.Columns.GridColumn colVIPCode;
        private DevExpress.XtraGrid.Columns.GridColumn colVIPName;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraEditors.TextEdit txt_Fax;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ce_IsUsePassword;
        private DevExpress.XtraEditors.TextEdit txt_Province;
        private DevExpress.XtraEditors.TextEdit txt_Country;
        private DevExpress.XtraEditors.TextEdit txt_Email;
        private DevExpress.XtraEditors.TextEdit txt_Address;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private DevExpress.XtraEditors.TextEdit txt_IC;
        private DevExpress.XtraEditors.TextEdit txt_ZipCode;
        private DevExpress.XtraEditors.TextEdit txt_City;
        /// <summary>
        /// Region picker; LoadControl binds it to RegionCode and fills RegionID, RegionName and
        /// RegionCode.
        /// </summary>
        private P001.M010.PopupContainerEditBase pceb_Region;
        /// <summary>
        /// Area picker; LoadControl binds it to AreaCode and fills AreaID, AreaName and AreaCode.
        /// </summary>
        private P001.M010.PopupContainerEditBase pceb_Area;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_Area;
        private DevExpress.XtraEditors.TextEdit txt_Region;
        private DevExpress.XtraEditors.SimpleButton btn_3;
        private DevExpress.XtraEditors.SimpleButton btn_2;
        private DevExpress.XtraEditors.SimpleButton btn_1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_Location;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        /// <summary>
        /// Status combo that shows the captions for values 0 to 3. The status column is read-only,
        /// so status changes only through the buttons.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.TextEdit txt_Org;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Pager. Its StartRow and MaxRows define the window GetPage requests, and its TotalRows is
        /// set by LittleDataNavigator and Search.
        /// </summary>
        private P001.M080.MyDataNavigator mydn;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtVipName;
        private DevExpress.XtraEditors.TextEdit txtVipCode;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btn_Ok;
        private DevExpress.XtraEditors.SimpleButton btnReSet;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        /// <summary>
        /// Read-only WXUserName column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colCreaterName;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        /// <summary>
        /// Guide selector writing GuideUserCode and GuideUserName into the current row; SetControl
        /// enables or disables it.
        /// </summary>
        private MIVETRO.PublicModule.TextEditEx selPosGuide;
        /// <summary>
        /// POS selector writing PosCode and PosName into the current row; SetControl enables or
        /// disables it.
        /// </summary>
        private MIVETRO.PublicModule.TextEditEx selPosName;
        /// <summary>
        /// Opens the coupon dialog for valid members; its enabled state follows permission suffix
        /// 007.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sendCoupons;

        #endregion
    }

}
