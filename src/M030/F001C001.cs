/*
 * Lists, edits and checks the store (FOT_Pos) records of the current user's location. A grid and a
 * panel of editors below it all bind to one BindingSource over the shared DataSet's "FOT_Pos"
 * table. LoadControl wires the bindings, popup pickers, events and pager, then calls Search, which
 * builds a LIKE-filtered query from the code and name boxes and loads the first page; the pager
 * calls GetPage for later pages, which are merged into the same table. Add, Delete, the open/close
 * buttons and Save's validation act on rows in the DataSet. Each grid repaint publishes the
 * current row's identifiers through PosInfo to OnPosValueChanged subscribers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RemotingUtility;
using ClientSys;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using P001.M080;
using P001.M010;
using DevExpress.XtraGrid.Columns;
using ClientUtility;
using System.Configuration;

namespace P005.M030
{
    /// <summary>
    /// A module screen: the base class supplies ds, the DataSetChangeEvent hook, the
    /// GridViewObjs/BindingSourceObjs arrays and ExportDetailToExcel, which this class uses.
    /// </summary>
    public class F001C001 : ModuleControl
    {
        /// <summary>
        /// Set only by the two-argument constructor; with the parameterless one it stays null, and
        /// the first da call in LoadControl would throw a NullReferenceException.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// The one binding source shared by the grid, the text boxes and every popup editor, so its
        /// Current row is the row that Delete, the open/close buttons and the Paint handler act on.
        /// </summary>
        private BindingSource bsPos = new BindingSource();
        /// <summary>
        /// Backing field for PosInfo; it holds the last Hashtable built in gvpaint_Paint.
        /// </summary>
        private Hashtable posInfo;
        /// <summary>
        /// Re-entry guard for F001C001_ColumnChanged, set just before that handler writes PosCode
        /// back into the row it is handling.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// The query last built by Search or GetPage; each call rebuilds it from sql.
        /// </summary>
        private string sqlStr = "";
        public F001C001()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Passes ds to the base class; the methods below read and merge the FOT_Pos, FOT_Location
        /// and FOT_PosPayment tables through that ds.
        /// </summary>
        public F001C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();

            this.da = da;
        }
        /// <summary>
        /// Base store query. It ends in a WHERE on the location, so filters are appended with " and
        /// ". User.LocationID is read once, when the field is initialized. Left joins keep a store
        /// row when a referenced area, storage, company or similar row is missing; the joined name
        /// and code columns then come back null. S1, S2 and S3 are the same storage table joined
        /// three times, for the default, center and loss storage IDs.
        /// </summary>
        string sql = "Select FOT_Pos.*,FOD_Company.Name As CompanyName,FOD_Company.Code As CompanyCode, FOT_Location.LocName AS LocName,FOD_Area.Name AS AreaName,FOD_Area.Code AreaCode,FOD_Region.Name AS RegionName,FOD_Region.Code AS RegionCode,FOD_PosType.Name AS PosTypeName,  S1.StoName AS DefaultStoName,S1.StoCode AS DefaultStoCode,S2.StoName AS CenterStoName,S2.StoCode AS CenterStoCode, S3.StoName AS LossStoName,S3.StoCode AS LossStoCode,FCT_VIP.VIPName AS VIPName,FCT_VIP.VIPCode AS VIPCode,a.Name AS PosTypeName2,b.Name AS PosTypeName3,FOT_RelatedUnit.RelCode RelCode,FOT_RelatedUnit.RelName RelName  From FOT_Pos Left Join FOT_Location On FOT_Pos.LocID = FOT_Location.LocID Left Join FOD_Area On FOD_Area.ID = FOT_Pos.AreaID Left Join FOD_Region On FOT_Pos.RegionID = FOD_Region.ID Left Join FOD_PosType On FOT_Pos.PosTypeID = FOD_PosType.ID Left Join FOD_PosType2 a On FOT_Pos.PosTypeID2 = a.ID Left Join FOD_PosType3 b On FOT_Pos.PosTypeID3 = b.ID Left Join FOT_Storage AS S1 On S1.StoID = FOT_Pos.DefaultStoID Left Join FOT_Storage AS S2 On S2.StoID = FOT_Pos.CenterStoID Left Join FOT_Storage AS S3 On S3.StoID = FOT_Pos.LossStoID Left Join FCT_VIP On FCT_VIP.VIPID = FOT_Pos.VIPID Left Join FOD_Company on FOD_Company.ID=FOT_Pos.CompanyID  Left Join FOT_RelatedUnit on FOT_RelatedUnit.RelID=FOT_Pos.RelID  where  FOT_Pos.LocID = '" + User.LocationID + "' ";
        /// <summary>
        /// Binding and event wiring must come before Search at the end, so the first page lands in
        /// a table whose grid, editors and ColumnChanged handler are already attached.
        /// </summary>
        public override void LoadControl()
        {
            bsPos.DataSource = ds;
            bsPos.DataMember = "FOT_Pos";
            gc_POS.DataSource = bsPos;
            // Unfiltered row count for the location. Search replaces it with the filtered count
            // from GetTotal.
            mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, "select count(*) from FOT_Pos where LocID='" + User.LocationID + "'"));
            mydn.MaxRow = User.PageSize;
            mydn.MaxRows = User.PageSize;
            mydn.DispalyText(1);
            mydn.GridView = gv_POS;
            mydn.Size = new Size(157, 24);
            // When the user pages, the navigator calls back into GetPage through this handler.
            mydn.PaginationEvent += new MyDataNavigator.PagerEvent(PaginationEvent);
            gv_POS.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_POS_FocusedRowChanged);

            //门店绑定

            gc_POS.Paint += new PaintEventHandler(gvpaint_Paint);

            // isnull turns a missing ShopID into '', which is what the enable check below compares
            // against.
            string sqlshop = string.Format("select isnull(ShopID,'') ShopID from FOT_Location where LocID={0}", User.LocationID);
            ds.Merge(da.DataSetLoad(User.HostName, "FOT_Location", sqlshop));
            // Reads Rows[0], so the location must exist in FOT_Location; an empty result throws
            // here.
            string ShopID = ds.Tables["FOT_Location"].Rows[0]["ShopID"].ToString();
            // The binding button is enabled only while the location has no shop bound.
            if (ShopID == "") btnBinding.Enabled = true; else btnBinding.Enabled = false;
            //门店绑定





            txt_VIPName.DataBindings.Add(new Binding("Text", bsPos, "VIPName", true));
            txt_Company.DataBindings.Add(new Binding("Text", bsPos, "CompanyName", true));
            txt_Area.DataBindings.Add(new Binding("Text", bsPos, "AreaName", true));
            txt_LossStoName.DataBindings.Add(new Binding("Text", bsPos, "LossStoName", true));
            txt_Region.DataBindings.Add(new Binding("Text", bsPos, "RegionName", true));
            txt_CenterStoName.DataBindings.Add(new Binding("Text", bsPos, "CenterStoName", true));
            txt_LocName.DataBindings.Add(new Binding("Text", bsPos, "LocName", true));
            txt_Address.DataBindings.Add(new Binding("Text", bsPos, "Address", true));
            de_OpenDate.DataBindings.Add(new Binding("EditValue", bsPos, "OpenDate", true));
            de_CloseDate.DataBindings.Add(new Binding("EditValue", bsPos, "CloseDate", true));
            txt_SpentPoint.DataBindings.Add(new Binding("Text", bsPos, "SpentPoint", true));
            txt_MarketYearlyRent.DataBindings.Add(new Binding("Text", bsPos, "MarketYearlyRent", true));
            // For each popup editor, DataMember is the row column it displays, and each Fields
            // pair maps a row column to a column of the picked record. Picking a storage, for
            // example, writes DefaultStoID, DefaultStoName and DefaultStoCode together.
            pceb_DefaultStoName.DataSource = bsPos;
            pceb_DefaultStoName.DataMember = "DefaultStoCode";
            pceb_DefaultStoName.FieldsList = new Fields[]{ 
                new Fields("DefaultStoID","StoID"),
				new Fields("DefaultStoName","StoName"),
				new Fields("DefaultStoCode","StoCode")
            };
            // These PopupTypeStyle values override the ones set in InitializeComponent and choose
            // which kind of record each popup lists.
            pceb_DefaultStoName.PopupTypeStyle = P001.M010.PopupType.仓库选择;

            pceb_CenterStoName.DataSource = bsPos;
            pceb_CenterStoName.DataMember = "CenterStoCode";
            pceb_CenterStoName.FieldsList = new Fields[]{ 
                new Fields("CenterStoID","StoID"),
				new Fields("CenterStoName","StoName"),
				new Fields("CenterStoCode","StoCode")
            };
            pceb_CenterStoName.PopupTypeStyle = P001.M010.PopupType.仓库选择;

            pceb_LossStoName.DataSource = bsPos;
            pceb_LossStoName.DataMember = "LossStoCode";
            pceb_LossStoName.FieldsList = new Fields[]{ 
                new Fields("LossStoID","StoID"),
				new Fields("LossStoName","StoName"),
				new Fields("LossStoCode","StoCode")
            };
            pceb_LossStoName.PopupTypeStyle = P001.M010.PopupType.仓库选择;

            pceb_VIPName.DataSource = bsPos;
            pceb_VIPName.DataMember = "VIPCode";
            pceb_VIPName.FieldsList = new Fields[]{ 
                new Fields("VIPID","VIPID"),
				new Fields("VIPName","VIPName"),
				new Fields("VIPCode","VIPCode")
            };
            pceb_VIPName.PopupTypeStyle = P001.M010.PopupType.VIPSelect;


            pceb_Area.DataSource = bsPos;
            pceb_Area.DataMember = "AreaCode";
            pceb_Area.FieldsList = new Fields[]{ 
                new Fields("AreaID","ID"),
				new Fields("AreaName","Name"),
				new Fields("AreaCode","Code")
            };
            pceb_Area.PopupTypeStyle = P001.M010.PopupType.地区选择;

            pceb_Region.DataSource = bsPos;
            pceb_Region.DataMember = "RegionCode";
            pceb_Region.FieldsList = new Fields[]{ 
                new Fields("RegionID","ID"),
				new Fields("RegionName","Name"),
				new Fields("RegionCode","Code")
            };
            pceb_Region.PopupTypeStyle = P001.M010.PopupType.区域选择;


            pceb_PosTypeName.DataSource = bsPos;
            pceb_PosTypeName.DataMember = "PosTypeName";
            pceb_PosTypeName.FieldsList = new Fields[]{ 
                new Fields("PosTypeID","ID"),
				new Fields("PosTypeName","Name"),
				new Fields("PosTypeCode","Code")
            };
            pceb_PosTypeName.PopupTypeStyle = P001.M010.PopupType.门店类型1选择;

            pceb_PosTypeID2.DataSource = bsPos;
            pceb_PosTypeID2.DataMember = "PosTypeName2";
            pceb_PosTypeID2.FieldsList = new Fields[]{ 
                new Fields("PosTypeID2","ID"),
				new Fields("PosTypeName2","Name"),
				new Fields("PosTypeCode2","Code")
            };
            pceb_PosTypeID2.PopupTypeStyle = P001.M010.PopupType.门店类型2选择;

            pceb_PosTypeID3.DataSource = bsPos;
            pceb_PosTypeID3.DataMember = "PosTypeName3";
            pceb_PosTypeID3.FieldsList = new Fields[]{ 
                new Fields("PosTypeID3","ID"),
				new Fields("PosTypeName3","Name"),
				new Fields("PosTypeCode3","Code")
            };
            pceb_PosTypeID3.PopupTypeStyle = P001.M010.PopupType.门店类型3选择;

            pceb_Company.DataSource = bsPos;
            pceb_Company.DataMember = "CompanyCode";
            pceb_Company.FieldsList = new Fields[]{ 
                new Fields("CompanyID","ID"),
				new Fields("CompanyName","Name"),
				new Fields("CompanyCode","Code")
            };
            pceb_Company.PopupTypeStyle = P001.M010.PopupType.公司选择;

            // This picker displays RelName, and it writes RelID and RelName when a related unit is
            // picked.
            pceb_RelTypeID.DataSource = bsPos;
            pceb_RelTypeID.DataMember = "RelName";
            pceb_RelTypeID.FieldsList = new Fields[]{
                new Fields("RelID","RelID"),
				new Fields("RelName","RelName"),
				new Fields("RelCode","RelName")
            };
            pceb_RelTypeID.PopupTypeStyle = P001.M010.PopupType.往来单位选择;


            // Enter in the last row's type column appends a new row (see FormKeyDown).
            this.gv_POS.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_POS };
            BindingSourceObjs = new object[] { bsPos };
            // This replaces the empty DecimalType that the designer gave the editor.
            txt_SpentPoint.DecimalType = "1004";

            gv_POS.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gv_POS_CustomDrawCell);

            // Both search boxes share one handler, so Enter in either runs Search.
            txtposcode.KeyPress += new KeyPressEventHandler(txtposcode_KeyPress);
            txtposname.KeyPress += new KeyPressEventHandler(txtposcode_KeyPress);

            // A missing key gives null, which fails the comparison and hides the binding button.
            string WxInterfaceType = ConfigurationManager.AppSettings["WxInterfaceType"];
            btnBinding.Visible = WxInterfaceType == "卖货通";

            // The handler is attached to the table instance. Search's ds.Clear keeps that
            // instance, so the handler stays attached across reloads.
            ds.Tables["FOT_Pos"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);
            Search();
        }

        private DataTable PaginationEvent()
        {
            return GetPage();
        }

        /// <summary>
        /// The navigator shows a 1-based position: row handle 0 displays as 1.
        /// </summary>
        private void gv_POS_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            mydn.DispalyText(e.FocusedRowHandle + 1);
        }

        /// <summary>
        /// Upper-cases PosCode as it changes. Writing the upper-cased value fires ColumnChanged
        /// again. The outer call sets flag first, so the nested call skips its body and resets
        /// flag, and the outer call then resets it again. For example, "ab12" is stored as "AB12".
        /// An empty code is left as it is. Any other column change just closes the grid editor.
        /// </summary>
        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "PosCode")
                {

                    if (e.Row["PosCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["PosCode"] = e.Row["PosCode"].ToString().ToUpper();
                    }
                }
                gv_POS.CloseEditor();
            }
            flag = false;
        }

        /// <summary>
        /// '\r' is the Enter key; every other key is left to the text box.
        /// </summary>
        private void txtposcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Search();
            }
        }

        /// <summary>
        /// Paints rows whose IsClosed is true in yellow: Convert.ToInt32(true) is 1. A DBNull
        /// IsClosed, or a handle with no data row, makes the conversion or lookup throw, and the
        /// empty catch leaves the cell's default look.
        /// </summary>
        private void gv_POS_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow dr = gv_POS.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(dr["IsClosed"]) > 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pressing Enter on the last row's PosTypeName column appends a row and puts focus on its
        /// PosCode cell, so rows can be entered from the keyboard alone. Errors such as there being
        /// no focused column are swallowed.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (this.gv_POS.FocusedColumn.FieldName == "PosTypeName" && this.gv_POS.IsLastRow)
                    {
                        Add();
                        gv_POS.MoveLast();
                        this.gv_POS.FocusedColumn = this.gv_POS.Columns["PosCode"];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks every added or changed row, in a fixed order, and reports the first missing field. Text
        /// fields must be non-empty, and ID fields must not be -1, the value Add puts in for "not
        /// chosen".
        /// </summary>
        public override bool Save()
        {
            // Commits the cell being edited into its row first; otherwise the last typed value
            // would not be checked.
            gv_POS.CloseEditor();
            gv_POS.Focus();
            foreach (DataRowView drv in this.bsPos)
            {
                // Only added or modified rows are checked. Deleted rows are not in the binding
                // source's default view, so they are never checked.
                if (drv.Row.RowState == DataRowState.Unchanged) continue;
                if (drv["PosCode"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("门店代码为必填项，不能为空！");
                    return false;
                }
                else if (drv["PosName"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("门店名称为必填项，不能为空！");
                    return false;
                }
                else if (drv["PosFullName"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("门店全称为必填项，不能为空！");
                    return false;
                }
                else if (drv["DefaultStoCode"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("默认仓库为必填项，不能为空！");
                    return false;
                }
                else if (drv["LocID"].ToString() == "-1")
                {
                    System.Windows.Forms.MessageBox.Show("所属地点为必填项，不能为空！");
                    return false;
                }
                else if (drv["CompanyID"].ToString() == "-1")
                {
                    System.Windows.Forms.MessageBox.Show("所属公司为必填项，不能为空！");
                    return false;
                }
                else if (drv["RegionID"].ToString() == "-1")
                {
                    System.Windows.Forms.MessageBox.Show("所属区域为必填项，不能为空！");
                    return false;
                }
                else if (drv["AreaID"].ToString() == "-1")
                {
                    System.Windows.Forms.MessageBox.Show("所属地区为必填项，不能为空！");
                    return false;
                }
                else if (drv["OpenDate"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("开业时间为必填项，不能为空！");
                    return false;
                }
            }
            return true;
        }

        public override void ShowControl()
        {
        }

        /// <summary>
        /// Builds a row with server-issued PosID and the user's location. Text fields start empty
        /// and ID fields start at -1, which Save then rejects until the user picks values. OpenDate
        /// starts at User.Date, so that check passes unless the date is cleared. VIPID also starts
        /// at -1, but Save does not check it.
        /// </summary>
        public override void Add()
        {
            DataRow dr = ds.Tables["FOT_Pos"].NewRow();
            dr["PosID"] = da.GetTableID(User.HostName, "FOT_Pos");
            dr["LocID"] = User.LocationID;
            dr["LocName"] = User.LocationName;
            dr["PosCode"] = "";
            dr["PosName"] = "";
            dr["PosFullName"] = "";
            dr["Address"] = "";
            dr["DefaultStoID"] = -1;
            dr["DefaultStoName"] = "";
            dr["VIPID"] = -1;
            dr["VIPName"] = "";
            dr["AreaID"] = -1;
            dr["AreaName"] = "";
            dr["RegionID"] = -1;
            dr["RegionName"] = "";
            dr["DefaultStoID"] = -1;
            dr["DefaultStoName"] = "";
            dr["LocTypeID"] = -1;
            dr["LocTypeName"] = "";
            dr["OpenDate"] = User.Date; ;
            dr["IsClosed"] = false;
            dr["IsDeleted"] = false;
            dr["SpentPoint"] = 0;
            dr["CompanyID"] = -1;
            dr["CompanyName"] = "";
            ds.Tables["FOT_Pos"].Rows.Add(dr);
            // Moves focus to the new row, which is appended at the end.
            gv_POS.MoveLast();
        }

        /// <summary>
        /// Removes the current store only when no BRT_PosSheet row refers to its PosID, and only
        /// after the user confirms. The count comes back as an object and is compared as the string
        /// "0". RemoveCurrent changes the DataSet only. Any exception is swallowed silently.
        /// </summary>
        public override void Delete()
        {
            try
            {
                if (bsPos.Current != null)
                {
                    DataRowView dr = bsPos.Current as DataRowView;
                    string sqla = "select count(*) from BRT_PosSheet where PosID=" + dr["PosID"];
                    if (da.GetFieldValue(User.HostName, sqla).ToString() == "0")
                    {
                        DialogResult getResult = System.Windows.Forms.MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        if (getResult == DialogResult.OK)
                        {
                            bsPos.RemoveCurrent();
                        }
                    }
                    else
                    {
                        MessageBox.Show("门店被引用，无法删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a count query with the same code and name filters that Search appends, so the
        /// pager's total matches the filtered list. Code "A1" adds " and FOT_Pos.PosCode like
        /// '%A1%'".
        /// </summary>
        private string GetTotal()
        {
            string getTotalSql = "select count(*) from FOT_Pos where LocID = '" + User.LocationID + "' ";
            if (txtposcode.Text.Trim() != "")
            {
                getTotalSql += " and FOT_Pos.PosCode like '%" + SqlText(txtposcode.Text.Trim()) + "%'";
            }
            if (txtposname.Text.Trim() != "")
            {
                getTotalSql += " and FOT_Pos.PosName like '%" + SqlText(txtposname.Text.Trim()) + "%'";
            }
            return getTotalSql;
        }

        /// <summary>
        /// Reloads the first page using the current filters. If the base's DataSetChangeEvent
        /// returns 1 or 2, nothing is reloaded and the grid keeps its rows; any other value, or no
        /// subscriber, reloads. Errors are shown in a message box.
        /// </summary>
        public override void Search()
        {
            try
            {
                // This local flag holds the event's result and is separate from the flag field.
                int flag = 0;
                sqlStr = "";
                sqlStr = sql;
                if (DataSetChangeEvent != null)
                {
                    flag = this.DataSetChangeEvent();
                }
                if (flag != 2 && flag != 1)
                {
                    if (txtposcode.Text.Trim() != "")
                    {
                        sqlStr += " and FOT_Pos.PosCode like '%" + SqlText(txtposcode.Text.Trim()) + "%'";
                    }
                    if (txtposname.Text.Trim() != "")
                    {
                        sqlStr += " and FOT_Pos.PosName like '%" + SqlText(txtposname.Text.Trim()) + "%'";
                    }
                    // DataSet.Clear empties every table in ds, including FOT_Location and
                    // FOT_PosPayment, not just FOT_Pos.
                    ds.Clear();
                    // Loads at most User.InitPageSize rows, starting at row 0.
                    ds.Merge(da.DataSetLoadByPage(User.HostName, "FOT_Pos", sqlStr, 0, User.InitPageSize));
                    mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, GetTotal()));
                    mydn.DispalyText(1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the page the navigator points at (StartRow, MaxRows) using the same filter and
        /// skip rules as Search. It does not clear ds first, so the page is merged into the rows
        /// already loaded. It always returns the FOT_Pos table, even when the load is skipped or
        /// fails.
        /// </summary>
        private DataTable GetPage()
        {
            try
            {

                int flag = 0;
                sqlStr = "";
                sqlStr = sql;
                if (DataSetChangeEvent != null)
                {
                    flag = this.DataSetChangeEvent();
                }
                if (flag != 2 && flag != 1)
                {
                    if (txtposcode.Text.Trim() != "")
                    {
                        sqlStr += " and FOT_Pos.PosCode like '%" + SqlText(txtposcode.Text.Trim()) + "%'";
                    }
                    if (txtposname.Text.Trim() != "")
                    {
                        sqlStr += " and FOT_Pos.PosName like '%" + SqlText(txtposname.Text.Trim()) + "%'";
                    }
                    ds.Merge(da.DataSetLoadByPage(User.HostName, "FOT_Pos", sqlStr, mydn.StartRow, mydn.MaxRows));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return ds.Tables["FOT_Pos"];
        }



        /// <summary>
        /// The dialog works on the FOT_PosPayment table in ds. On OK only that table is saved, and
        /// the success message appears only when Utility.Save returns true.
        /// </summary>
        private void btn_Copy_Click(object sender, EventArgs e)
        {
            DialogResult dr = new F002(da, P005.M030.F002.FunctionType.复制支付方式) { GroupText = "复制支付方式", DTPosPayment = ds.Tables["FOT_PosPayment"] }.ShowDialog();
            if (dr == DialogResult.OK)
            {
                if (Utility.Save(da, ds, new string[] { "FOT_PosPayment" }, false))
                {
                    MessageBox.Show("复制成功！", "系统提示");
                }
            }
        }


        #region//选中门店触发事件
        public event EventHandler OnPosValueChanged;
        /// <summary>
        /// Every assignment raises OnPosValueChanged, even when the new table holds the same values
        /// as the old one.
        /// </summary>
        public System.Collections.Hashtable PosInfo
        {
            set
            {
                posInfo = value;
                if (OnPosValueChanged != null)
                {
                    OnPosValueChanged(this, new EventArgs());
                }
            }
            get
            {
                return posInfo;
            }
        }
        #endregion

        #region//关闭门店
        /// <summary>
        /// Marks the current store closed with today's date as a yyyy-MM-dd string;
        /// gv_POS_CustomDrawCell then paints the row yellow. The change stays in the DataSet until
        /// it is saved. Errors are swallowed.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsPos.Current != null)
                {
                    DataRowView drv = (DataRowView)bsPos.Current;
                    drv["IsClosed"] = true;
                    drv["CloseDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                }
            }
            catch
            {
            }
        }
        #endregion

        #region//开启门店
        /// <summary>
        /// Undoes a close: IsClosed goes back to false and CloseDate to DBNull.
        /// </summary>
        private void btn_OpenPos_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsPos.Current != null)
                {
                    DataRowView drv = (DataRowView)bsPos.Current;
                    drv["IsClosed"] = false;
                    drv["CloseDate"] = DBNull.Value;
                }
            }
            catch
            {
            }
        }
        #endregion

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is displayed; "5030" is passed through to the base export
            // method.
            ExportDetailToExcel(this.gv_POS, "5030");
        }

        /// <summary>
        /// Runs on every grid repaint, not only when the row changes, so OnPosValueChanged fires
        /// repeatedly with a new table of the current row's PosID, PosName, PosCode and
        /// DefaultStoID. With no current row, nothing is raised.
        /// </summary>
        private void gvpaint_Paint(object sender, PaintEventArgs e)
        {
            if (bsPos.Current != null)
            {
                Hashtable hs = new Hashtable();
                DataRowView drv = (DataRowView)bsPos.Current;
                hs.Add("PosID", drv["PosID"]);
                hs.Add("PosName", drv["PosName"]);
                hs.Add("PosCode", drv["PosCode"]);
                hs.Add("DefaultStoID", drv["DefaultStoID"]);
                PosInfo = hs;
            }
        }

        /// <summary>
        /// After the dialog returns OK, the button is disabled without querying ShopID again.
        /// Cancel leaves it as it was.
        /// </summary>
        private void btnBinding_Click(object sender, EventArgs e)
        {
            F003 f = new F003();
            if (f.ShowDialog() != DialogResult.OK) return;
            btnBinding.Enabled = false;
            
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container's components when disposing is true, then defers to the
        /// base class.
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
        /// Designer layout: the grid fills the middle, the search bar is docked top and the editor
        /// panel bottom. LoadControl replaces the PopupTypeStyle, DataSource and FieldsList values
        /// set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.gc_POS = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_POS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_PosTypeName = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colPosFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_DefaultStoName = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colPosTypeID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_PosTypeID2 = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colPosTypeID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_PosTypeID3 = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_RelTypeID = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colIsClose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMarket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LocName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Area = new P001.M010.PopupContainerEditBase();
            this.pceb_Region = new P001.M010.PopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btn_OpenPos = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Company = new DevExpress.XtraEditors.TextEdit();
            this.txt_VIPName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Area = new DevExpress.XtraEditors.TextEdit();
            this.txt_LossStoName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Region = new DevExpress.XtraEditors.TextEdit();
            this.txt_CenterStoName = new DevExpress.XtraEditors.TextEdit();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_Company = new P001.M010.PopupContainerEditBase();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.txt_SpentPoint = new P001.M080.TextEditDecimal();
            this.de_CloseDate = new DevExpress.XtraEditors.DateEdit();
            this.de_OpenDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_MarketYearlyRent = new DevExpress.XtraEditors.TextEdit();
            this.txt_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_LossStoName = new P001.M010.PopupContainerEditBase();
            this.pceb_CenterStoName = new P001.M010.PopupContainerEditBase();
            this.pceb_VIPName = new P001.M010.PopupContainerEditBase();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnBinding = new DevExpress.XtraEditors.SimpleButton();
            this.mydn = new P001.M080.MyDataNavigator();
            this.txtposname = new DevExpress.XtraEditors.TextEdit();
            this.txtposname1 = new DevExpress.XtraEditors.LabelControl();
            this.txtposcode = new DevExpress.XtraEditors.TextEdit();
            this.txtposcode1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_POS)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_POS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PosTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_DefaultStoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PosTypeID2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PosTypeID3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LossStoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CenterStoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SpentPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CloseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OpenDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MarketYearlyRent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_LossStoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CenterStoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_VIPName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtposname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtposcode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_POS
            // 
            this.gc_POS.ContextMenuStrip = this.cms;
            this.gc_POS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_POS.EmbeddedNavigator.Name = "";
            this.gc_POS.Location = new System.Drawing.Point(0, 35);
            this.gc_POS.MainView = this.gv_POS;
            this.gc_POS.Name = "gc_POS";
            this.gc_POS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_PosTypeName,
            this.pceb_DefaultStoName,
            this.pceb_PosTypeID2,
            this.pceb_PosTypeID3,
            this.pceb_RelTypeID});
            this.gc_POS.Size = new System.Drawing.Size(1856, 706);
            this.gc_POS.TabIndex = 3;
            this.gc_POS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_POS});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_POS
            // 
            this.gv_POS.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_POS.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_POS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosID,
            this.colPosCode,
            this.colPosName,
            this.colPosTypeName,
            this.colPosFullName,
            this.colDefaultStoName,
            this.colPosTypeID2,
            this.colPosTypeID3,
            this.colRelName,
            this.colIsMarket,
            this.colStoCode,
            this.colIsClose});
            this.gv_POS.GridControl = this.gc_POS;
            this.gv_POS.Images = this.imageList1;
            this.gv_POS.Name = "gv_POS";
            this.gv_POS.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_POS.OptionsSelection.MultiSelect = true;
            this.gv_POS.OptionsView.ShowDetailButtons = false;
            this.gv_POS.OptionsView.ShowGroupPanel = false;
            // 
            // colPosID
            // 
            this.colPosID.Caption = "PosID";
            this.colPosID.FieldName = "PosID";
            this.colPosID.Name = "colPosID";
            this.colPosID.OptionsColumn.ReadOnly = true;
            // 
            // colPosCode
            // 
            this.colPosCode.Caption = "门店代码";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 0;
            this.colPosCode.Width = 154;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 1;
            this.colPosName.Width = 154;
            // 
            // colPosTypeName
            // 
            this.colPosTypeName.Caption = "门店类型1";
            this.colPosTypeName.ColumnEdit = this.pceb_PosTypeName;
            this.colPosTypeName.FieldName = "PosTypeName";
            this.colPosTypeName.Name = "colPosTypeName";
            this.colPosTypeName.Visible = true;
            this.colPosTypeName.VisibleIndex = 5;
            this.colPosTypeName.Width = 93;
            // 
            // pceb_PosTypeName
            // 
            this.pceb_PosTypeName.AutoHeight = false;
            this.pceb_PosTypeName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_PosTypeName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_PosTypeName.DataMember = "";
            this.pceb_PosTypeName.FieldsList = null;
            this.pceb_PosTypeName.FilterString = "";
            this.pceb_PosTypeName.InitDataset = null;
            this.pceb_PosTypeName.IsQuery = false;
            this.pceb_PosTypeName.Name = "pceb_PosTypeName";
            this.pceb_PosTypeName.PopupSizeable = false;
            this.pceb_PosTypeName.PopupTypeStyle = P001.M010.PopupType.商品选择;
            this.pceb_PosTypeName.Rollback = true;
            this.pceb_PosTypeName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_PosTypeName.ShowPopupCloseButton = false;
            this.pceb_PosTypeName.ShowPopupShadow = false;
            this.pceb_PosTypeName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_PosTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_PosTypeName.ValueList")));
            this.pceb_PosTypeName.WhereString = "";
            // 
            // colPosFullName
            // 
            this.colPosFullName.Caption = "门店全称";
            this.colPosFullName.FieldName = "PosFullName";
            this.colPosFullName.Name = "colPosFullName";
            this.colPosFullName.Visible = true;
            this.colPosFullName.VisibleIndex = 2;
            this.colPosFullName.Width = 154;
            // 
            // colDefaultStoName
            // 
            this.colDefaultStoName.Caption = "默认仓库";
            this.colDefaultStoName.ColumnEdit = this.pceb_DefaultStoName;
            this.colDefaultStoName.FieldName = "DefaultStoCode";
            this.colDefaultStoName.Name = "colDefaultStoName";
            this.colDefaultStoName.Visible = true;
            this.colDefaultStoName.VisibleIndex = 3;
            this.colDefaultStoName.Width = 119;
            // 
            // pceb_DefaultStoName
            // 
            this.pceb_DefaultStoName.AutoHeight = false;
            this.pceb_DefaultStoName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_DefaultStoName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_DefaultStoName.DataMember = "";
            this.pceb_DefaultStoName.FieldsList = null;
            this.pceb_DefaultStoName.FilterString = "";
            this.pceb_DefaultStoName.InitDataset = null;
            this.pceb_DefaultStoName.IsQuery = false;
            this.pceb_DefaultStoName.Name = "pceb_DefaultStoName";
            this.pceb_DefaultStoName.PopupSizeable = false;
            this.pceb_DefaultStoName.PopupTypeStyle = P001.M010.PopupType.商品选择;
            this.pceb_DefaultStoName.Rollback = true;
            this.pceb_DefaultStoName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_DefaultStoName.ShowPopupCloseButton = false;
            this.pceb_DefaultStoName.ShowPopupShadow = false;
            this.pceb_DefaultStoName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_DefaultStoName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_DefaultStoName.ValueList")));
            this.pceb_DefaultStoName.WhereString = "";
            // 
            // colPosTypeID2
            // 
            this.colPosTypeID2.Caption = "门店类型2";
            this.colPosTypeID2.ColumnEdit = this.pceb_PosTypeID2;
            this.colPosTypeID2.FieldName = "PosTypeName2";
            this.colPosTypeID2.Name = "colPosTypeID2";
            this.colPosTypeID2.Visible = true;
            this.colPosTypeID2.VisibleIndex = 6;
            this.colPosTypeID2.Width = 66;
            // 
            // pceb_PosTypeID2
            // 
            this.pceb_PosTypeID2.AutoHeight = false;
            this.pceb_PosTypeID2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_PosTypeID2.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_PosTypeID2.DataMember = "";
            this.pceb_PosTypeID2.FieldsList = null;
            this.pceb_PosTypeID2.FilterString = "";
            this.pceb_PosTypeID2.InitDataset = null;
            this.pceb_PosTypeID2.IsQuery = false;
            this.pceb_PosTypeID2.Name = "pceb_PosTypeID2";
            this.pceb_PosTypeID2.PopupSizeable = false;
            this.pceb_PosTypeID2.PopupTypeStyle = P001.M010.PopupType.商品选择;
            this.pceb_PosTypeID2.Rollback = true;
            this.pceb_PosTypeID2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_PosTypeID2.ShowPopupCloseButton = false;
            this.pceb_PosTypeID2.ShowPopupShadow = false;
            this.pceb_PosTypeID2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_PosTypeID2.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_PosTypeID2.ValueList")));
            this.pceb_PosTypeID2.WhereString = "";
            // 
            // colPosTypeID3
            // 
            this.colPosTypeID3.Caption = "门店类型3";
            this.colPosTypeID3.ColumnEdit = this.pceb_PosTypeID3;
            this.colPosTypeID3.FieldName = "PosTypeName3";
            this.colPosTypeID3.Name = "colPosTypeID3";
            this.colPosTypeID3.Visible = true;
            this.colPosTypeID3.VisibleIndex = 7;
            this.colPosTypeID3.Width = 81;
            // 
            // pceb_PosTypeID3
            // 
            this.pceb_PosTypeID3.AutoHeight = false;
            this.pceb_PosTypeID3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_PosTypeID3.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_PosTypeID3.DataMember = "";
            this.pceb_PosTypeID3.FieldsList = null;
            this.pceb_PosTypeID3.FilterString = "";
            this.pceb_PosTypeID3.InitDataset = null;
            this.pceb_PosTypeID3.IsQuery = false;
            this.pceb_PosTypeID3.Name = "pceb_PosTypeID3";
            this.pceb_PosTypeID3.PopupSizeable = false;
            this.pceb_PosTypeID3.PopupTypeStyle = P001.M010.PopupType.商品选择;
            this.pceb_PosTypeID3.Rollback = true;
            this.pceb_PosTypeID3.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_PosTypeID3.ShowPopupCloseButton = false;
            this.pceb_PosTypeID3.ShowPopupShadow = false;
            this.pceb_PosTypeID3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_PosTypeID3.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_PosTypeID3.ValueList")));
            this.pceb_PosTypeID3.WhereString = "";
            // 
            // colRelName
            // 
            this.colRelName.Caption = "选择往来单位";
            this.colRelName.ColumnEdit = this.pceb_RelTypeID;
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 8;
            this.colRelName.Width = 90;
            // 
            // pceb_RelTypeID
            // 
            this.pceb_RelTypeID.AutoHeight = false;
            this.pceb_RelTypeID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_RelTypeID.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_RelTypeID.DataMember = "";
            this.pceb_RelTypeID.FieldsList = null;
            this.pceb_RelTypeID.FilterString = "";
            this.pceb_RelTypeID.InitDataset = null;
            this.pceb_RelTypeID.IsQuery = false;
            this.pceb_RelTypeID.Name = "pceb_RelTypeID";
            this.pceb_RelTypeID.PopupSizeable = false;
            this.pceb_RelTypeID.PopupTypeStyle = P001.M010.PopupType.往来单位选择;
            this.pceb_RelTypeID.Rollback = true;
            this.pceb_RelTypeID.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_RelTypeID.ShowPopupCloseButton = false;
            this.pceb_RelTypeID.ShowPopupShadow = false;
            this.pceb_RelTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_RelTypeID.ValueList = null;
            this.pceb_RelTypeID.WhereString = "";
            // 
            // colIsClose
            // 
            this.colIsClose.FieldName = "IsClosed";
            this.colIsClose.Name = "colIsClose";
            this.colIsClose.OptionsColumn.AllowSize = false;
            this.colIsClose.OptionsColumn.FixedWidth = true;
            this.colIsClose.ToolTip = "关闭门店";
            this.colIsClose.Width = 30;
            // 
            // colIsMarket
            // 
            this.colIsMarket.Caption = "是否商场";
            this.colIsMarket.FieldName = "IsMarket";
            this.colIsMarket.Name = "colIsMarket";
            this.colIsMarket.Visible = true;
            this.colIsMarket.VisibleIndex = 9;
            this.colIsMarket.Width = 100;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库名称";
            this.colStoCode.FieldName = "DefaultStoName";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 4;
            this.colStoCode.Width = 141;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "所属地点：";
            // 
            // txt_LocName
            // 
            this.txt_LocName.Location = new System.Drawing.Point(89, 53);
            this.txt_LocName.Name = "txt_LocName";
            this.txt_LocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_LocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_LocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_LocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_LocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_LocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_LocName.Properties.ReadOnly = true;
            this.txt_LocName.Size = new System.Drawing.Size(240, 21);
            this.txt_LocName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(354, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "所属地区：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(29, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "所属区域：";
            // 
            // pceb_Area
            // 
            this.pceb_Area.DataMember = "";
            this.pceb_Area.DataSource = null;
            this.pceb_Area.FieldsList = null;
            this.pceb_Area.FilterString = "";
            this.pceb_Area.InitDataSet = null;
            this.pceb_Area.Location = new System.Drawing.Point(414, 29);
            this.pceb_Area.Name = "pceb_Area";
            this.pceb_Area.NextControl = null;
            this.pceb_Area.PopupTypeStyle = P001.M010.PopupType.地区选择;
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
            this.pceb_Area.TabIndex = 7;
            this.pceb_Area.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Area.ValueList")));
            this.pceb_Area.WhereString = "";
            // 
            // pceb_Region
            // 
            this.pceb_Region.DataMember = "";
            this.pceb_Region.DataSource = null;
            this.pceb_Region.FieldsList = null;
            this.pceb_Region.FilterString = "";
            this.pceb_Region.InitDataSet = null;
            this.pceb_Region.Location = new System.Drawing.Point(89, 29);
            this.pceb_Region.Name = "pceb_Region";
            this.pceb_Region.NextControl = null;
            this.pceb_Region.PopupTypeStyle = P001.M010.PopupType.区域选择;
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
            this.pceb_Region.Size = new System.Drawing.Size(125, 21);
            this.pceb_Region.TabIndex = 7;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.btn_OpenPos);
            this.panelControl1.Controls.Add(this.txt_Company);
            this.panelControl1.Controls.Add(this.txt_VIPName);
            this.panelControl1.Controls.Add(this.txt_Area);
            this.panelControl1.Controls.Add(this.txt_LossStoName);
            this.panelControl1.Controls.Add(this.txt_Region);
            this.panelControl1.Controls.Add(this.txt_CenterStoName);
            this.panelControl1.Controls.Add(this.btn_Close);
            this.panelControl1.Controls.Add(this.pceb_Company);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.btn_Copy);
            this.panelControl1.Controls.Add(this.txt_SpentPoint);
            this.panelControl1.Controls.Add(this.de_CloseDate);
            this.panelControl1.Controls.Add(this.de_OpenDate);
            this.panelControl1.Controls.Add(this.txt_MarketYearlyRent);
            this.panelControl1.Controls.Add(this.txt_Address);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pceb_LossStoName);
            this.panelControl1.Controls.Add(this.pceb_CenterStoName);
            this.panelControl1.Controls.Add(this.pceb_VIPName);
            this.panelControl1.Controls.Add(this.pceb_Region);
            this.panelControl1.Controls.Add(this.pceb_Area);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.txt_LocName);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 741);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1856, 103);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(976, 9);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(7, 14);
            this.labelControl17.TabIndex = 30;
            this.labelControl17.Text = "*";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(657, 61);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(7, 14);
            this.labelControl16.TabIndex = 29;
            this.labelControl16.Text = "*";
            this.labelControl16.Visible = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(657, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "*";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(976, 83);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Text = "*";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(332, 35);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(332, 58);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 21;
            this.labelControl12.Text = "*";
            // 
            // btn_OpenPos
            // 
            this.btn_OpenPos.Location = new System.Drawing.Point(990, 61);
            this.btn_OpenPos.Name = "btn_OpenPos";
            this.btn_OpenPos.Size = new System.Drawing.Size(112, 23);
            this.btn_OpenPos.TabIndex = 25;
            this.btn_OpenPos.Text = "开启门店";
            this.btn_OpenPos.Click += new System.EventHandler(this.btn_OpenPos_Click);
            // 
            // txt_Company
            // 
            this.txt_Company.Location = new System.Drawing.Point(846, 76);
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Company.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Company.Properties.ReadOnly = true;
            this.txt_Company.Size = new System.Drawing.Size(127, 21);
            this.txt_Company.TabIndex = 24;
            // 
            // txt_VIPName
            // 
            this.txt_VIPName.Location = new System.Drawing.Point(533, 53);
            this.txt_VIPName.Name = "txt_VIPName";
            this.txt_VIPName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_VIPName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_VIPName.Properties.ReadOnly = true;
            this.txt_VIPName.Size = new System.Drawing.Size(121, 21);
            this.txt_VIPName.TabIndex = 23;
            this.txt_VIPName.Visible = false;
            // 
            // txt_Area
            // 
            this.txt_Area.Location = new System.Drawing.Point(533, 29);
            this.txt_Area.Name = "txt_Area";
            this.txt_Area.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Area.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Area.Properties.ReadOnly = true;
            this.txt_Area.Size = new System.Drawing.Size(121, 21);
            this.txt_Area.TabIndex = 22;
            // 
            // txt_LossStoName
            // 
            this.txt_LossStoName.Location = new System.Drawing.Point(533, 5);
            this.txt_LossStoName.Name = "txt_LossStoName";
            this.txt_LossStoName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_LossStoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_LossStoName.Properties.ReadOnly = true;
            this.txt_LossStoName.Size = new System.Drawing.Size(121, 21);
            this.txt_LossStoName.TabIndex = 21;
            // 
            // txt_Region
            // 
            this.txt_Region.Location = new System.Drawing.Point(214, 29);
            this.txt_Region.Name = "txt_Region";
            this.txt_Region.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Region.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Region.Properties.ReadOnly = true;
            this.txt_Region.Size = new System.Drawing.Size(115, 21);
            this.txt_Region.TabIndex = 20;
            // 
            // txt_CenterStoName
            // 
            this.txt_CenterStoName.Location = new System.Drawing.Point(214, 5);
            this.txt_CenterStoName.Name = "txt_CenterStoName";
            this.txt_CenterStoName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_CenterStoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_CenterStoName.Properties.ReadOnly = true;
            this.txt_CenterStoName.Size = new System.Drawing.Size(115, 21);
            this.txt_CenterStoName.TabIndex = 19;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(990, 32);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(112, 23);
            this.btn_Close.TabIndex = 18;
            this.btn_Close.Text = "关闭门店";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // pceb_Company
            // 
            this.pceb_Company.DataMember = "";
            this.pceb_Company.DataSource = null;
            this.pceb_Company.FieldsList = null;
            this.pceb_Company.FilterString = "";
            this.pceb_Company.InitDataSet = null;
            this.pceb_Company.Location = new System.Drawing.Point(732, 76);
            this.pceb_Company.Name = "pceb_Company";
            this.pceb_Company.NextControl = null;
            this.pceb_Company.PopupTypeStyle = P001.M010.PopupType.区域选择;
            this.pceb_Company.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Company.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Company.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Company.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Company.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Company.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Company.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Company.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Company.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Company.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Company.Properties.PopupSizeable = false;
            this.pceb_Company.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Company.Properties.ShowPopupCloseButton = false;
            this.pceb_Company.Properties.ShowPopupShadow = false;
            this.pceb_Company.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Company.Size = new System.Drawing.Size(116, 21);
            this.pceb_Company.TabIndex = 17;
            this.pceb_Company.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Company.ValueList")));
            this.pceb_Company.WhereString = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(672, 80);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 16;
            this.labelControl11.Text = "所属公司：";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Location = new System.Drawing.Point(990, 3);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(112, 23);
            this.btn_Copy.TabIndex = 16;
            this.btn_Copy.Text = "复制支付方式";
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            // 
            // txt_SpentPoint
            // 
            this.txt_SpentPoint.DecimalType = "";
            this.txt_SpentPoint.Dot = -1;
            this.txt_SpentPoint.Location = new System.Drawing.Point(733, 53);
            this.txt_SpentPoint.MaskType = "f";
            this.txt_SpentPoint.Name = "txt_SpentPoint";
            this.txt_SpentPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SpentPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SpentPoint.Properties.Mask.EditMask = "f2";
            this.txt_SpentPoint.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SpentPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_SpentPoint.Rounding = "A";
            this.txt_SpentPoint.Size = new System.Drawing.Size(240, 21);
            this.txt_SpentPoint.TabIndex = 15;
            // 
            // de_CloseDate
            // 
            this.de_CloseDate.EditValue = null;
            this.de_CloseDate.Location = new System.Drawing.Point(733, 29);
            this.de_CloseDate.Name = "de_CloseDate";
            this.de_CloseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_CloseDate.Size = new System.Drawing.Size(240, 21);
            this.de_CloseDate.TabIndex = 14;
            // 
            // de_OpenDate
            // 
            this.de_OpenDate.EditValue = null;
            this.de_OpenDate.Location = new System.Drawing.Point(732, 5);
            this.de_OpenDate.Name = "de_OpenDate";
            this.de_OpenDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_OpenDate.Size = new System.Drawing.Size(241, 21);
            this.de_OpenDate.TabIndex = 14;
            // 
            // txt_MarketYearlyRent
            // 
            this.txt_MarketYearlyRent.Location = new System.Drawing.Point(414, 77);
            this.txt_MarketYearlyRent.Name = "txt_MarketYearlyRent";
            this.txt_MarketYearlyRent.Properties.EditFormat.FormatString = "{0:N0}";
            this.txt_MarketYearlyRent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_MarketYearlyRent.Size = new System.Drawing.Size(240, 21);
            this.txt_MarketYearlyRent.TabIndex = 13;
            // 
            // txt_Address
            // 
            this.txt_Address.Location = new System.Drawing.Point(89, 77);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Size = new System.Drawing.Size(240, 21);
            this.txt_Address.TabIndex = 13;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(672, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "关闭日期：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(672, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "开业日期：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(672, 56);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "商场扣点：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(354, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "损耗仓库：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(29, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "中心仓库：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(354, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "缺省客户：";
            this.labelControl2.Visible = false;
            // 
            // pceb_LossStoName
            // 
            this.pceb_LossStoName.DataMember = "";
            this.pceb_LossStoName.DataSource = null;
            this.pceb_LossStoName.FieldsList = null;
            this.pceb_LossStoName.FilterString = "";
            this.pceb_LossStoName.InitDataSet = null;
            this.pceb_LossStoName.Location = new System.Drawing.Point(414, 5);
            this.pceb_LossStoName.Name = "pceb_LossStoName";
            this.pceb_LossStoName.NextControl = null;
            this.pceb_LossStoName.PopupTypeStyle = P001.M010.PopupType.区域选择;
            this.pceb_LossStoName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_LossStoName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_LossStoName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_LossStoName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_LossStoName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_LossStoName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_LossStoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_LossStoName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_LossStoName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_LossStoName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_LossStoName.Properties.PopupSizeable = false;
            this.pceb_LossStoName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_LossStoName.Properties.ShowPopupCloseButton = false;
            this.pceb_LossStoName.Properties.ShowPopupShadow = false;
            this.pceb_LossStoName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_LossStoName.Size = new System.Drawing.Size(120, 21);
            this.pceb_LossStoName.TabIndex = 7;
            this.pceb_LossStoName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_LossStoName.ValueList")));
            this.pceb_LossStoName.WhereString = "";
            // 
            // pceb_CenterStoName
            // 
            this.pceb_CenterStoName.DataMember = "";
            this.pceb_CenterStoName.DataSource = null;
            this.pceb_CenterStoName.FieldsList = null;
            this.pceb_CenterStoName.FilterString = "";
            this.pceb_CenterStoName.InitDataSet = null;
            this.pceb_CenterStoName.Location = new System.Drawing.Point(89, 5);
            this.pceb_CenterStoName.Name = "pceb_CenterStoName";
            this.pceb_CenterStoName.NextControl = null;
            this.pceb_CenterStoName.PopupTypeStyle = P001.M010.PopupType.区域选择;
            this.pceb_CenterStoName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_CenterStoName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_CenterStoName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_CenterStoName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_CenterStoName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_CenterStoName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_CenterStoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_CenterStoName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_CenterStoName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_CenterStoName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_CenterStoName.Properties.PopupSizeable = false;
            this.pceb_CenterStoName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_CenterStoName.Properties.ShowPopupCloseButton = false;
            this.pceb_CenterStoName.Properties.ShowPopupShadow = false;
            this.pceb_CenterStoName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_CenterStoName.Size = new System.Drawing.Size(125, 21);
            this.pceb_CenterStoName.TabIndex = 7;
            this.pceb_CenterStoName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_CenterStoName.ValueList")));
            this.pceb_CenterStoName.WhereString = "";
            // 
            // pceb_VIPName
            // 
            this.pceb_VIPName.DataMember = "";
            this.pceb_VIPName.DataSource = null;
            this.pceb_VIPName.FieldsList = null;
            this.pceb_VIPName.FilterString = "";
            this.pceb_VIPName.InitDataSet = null;
            this.pceb_VIPName.Location = new System.Drawing.Point(414, 53);
            this.pceb_VIPName.Name = "pceb_VIPName";
            this.pceb_VIPName.NextControl = null;
            this.pceb_VIPName.PopupTypeStyle = P001.M010.PopupType.区域选择;
            this.pceb_VIPName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_VIPName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_VIPName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_VIPName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_VIPName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_VIPName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_VIPName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_VIPName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_VIPName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_VIPName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_VIPName.Properties.PopupSizeable = false;
            this.pceb_VIPName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_VIPName.Properties.ShowPopupCloseButton = false;
            this.pceb_VIPName.Properties.ShowPopupShadow = false;
            this.pceb_VIPName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_VIPName.Size = new System.Drawing.Size(120, 21);
            this.pceb_VIPName.TabIndex = 7;
            this.pceb_VIPName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_VIPName.ValueList")));
            this.pceb_VIPName.Visible = false;
            this.pceb_VIPName.WhereString = "";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(342, 80);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(72, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "商场年租金：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(29, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "地      址：";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "门店类型1";
            this.gridColumn1.ColumnEdit = this.pceb_PosTypeName;
            this.gridColumn1.FieldName = "PosTypeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 122;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnBinding);
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.txtposname);
            this.panelControl2.Controls.Add(this.txtposname1);
            this.panelControl2.Controls.Add(this.txtposcode);
            this.panelControl2.Controls.Add(this.txtposcode1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1856, 35);
            this.panelControl2.TabIndex = 9;
            this.panelControl2.Text = "panelControl2";
            // 
            // btnBinding
            // 
            this.btnBinding.Location = new System.Drawing.Point(1012, 6);
            this.btnBinding.Name = "btnBinding";
            this.btnBinding.Size = new System.Drawing.Size(75, 23);
            this.btnBinding.TabIndex = 14;
            this.btnBinding.Text = "绑定卖货通";
            this.btnBinding.Click += new System.EventHandler(this.btnBinding_Click);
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
            this.mydn.Location = new System.Drawing.Point(780, 6);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(168, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // txtposname
            // 
            this.txtposname.Location = new System.Drawing.Point(469, 9);
            this.txtposname.Name = "txtposname";
            this.txtposname.Size = new System.Drawing.Size(305, 21);
            this.txtposname.TabIndex = 3;
            // 
            // txtposname1
            // 
            this.txtposname1.Location = new System.Drawing.Point(406, 12);
            this.txtposname1.Name = "txtposname1";
            this.txtposname1.Size = new System.Drawing.Size(60, 14);
            this.txtposname1.TabIndex = 2;
            this.txtposname1.Text = "门店名称：";
            // 
            // txtposcode
            // 
            this.txtposcode.Location = new System.Drawing.Point(78, 9);
            this.txtposcode.Name = "txtposcode";
            this.txtposcode.Size = new System.Drawing.Size(305, 21);
            this.txtposcode.TabIndex = 1;
            // 
            // txtposcode1
            // 
            this.txtposcode1.Location = new System.Drawing.Point(15, 12);
            this.txtposcode1.Name = "txtposcode1";
            this.txtposcode1.Size = new System.Drawing.Size(60, 14);
            this.txtposcode1.TabIndex = 0;
            this.txtposcode1.Text = "门店代码：";
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_POS);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(1856, 844);
            ((System.ComponentModel.ISupportInitialize)(this.gc_POS)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_POS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PosTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_DefaultStoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PosTypeID2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PosTypeID3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LossStoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CenterStoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SpentPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CloseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OpenDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MarketYearlyRent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_LossStoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CenterStoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_VIPName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtposname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtposcode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The grid and its view show the bsPos rows; gv_POS is also handed to the pager and to the
        /// export.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_POS;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_POS;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_LocName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private P001.M010.PopupContainerEditBase pceb_Area;
        private P001.M010.PopupContainerEditBase pceb_Region;
        private DevExpress.XtraGrid.Columns.GridColumn colPosTypeName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_PosTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_Address;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colPosFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultStoName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private P001.M010.PopupContainerEditBase pceb_LossStoName;
        private P001.M010.PopupContainerEditBase pceb_CenterStoName;
        private P001.M010.PopupContainerEditBase pceb_VIPName;
        private P001.M080.TextEditDecimal txt_SpentPoint;
        private DevExpress.XtraEditors.DateEdit de_CloseDate;
        private DevExpress.XtraEditors.DateEdit de_OpenDate;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_DefaultStoName;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private DevExpress.XtraGrid.Columns.GridColumn colPosTypeID2;
        private DevExpress.XtraGrid.Columns.GridColumn colPosTypeID3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_PosTypeID2;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_PosTypeID3;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_RelTypeID;
        private P001.M010.PopupContainerEditBase pceb_Company;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn colIsClose;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.TextEdit txt_Company;
        private DevExpress.XtraEditors.TextEdit txt_VIPName;
        private DevExpress.XtraEditors.TextEdit txt_Area;
        private DevExpress.XtraEditors.TextEdit txt_LossStoName;
        private DevExpress.XtraEditors.TextEdit txt_Region;
        private DevExpress.XtraEditors.TextEdit txt_CenterStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraEditors.SimpleButton btn_OpenPos;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtposname;
        private DevExpress.XtraEditors.LabelControl txtposname1;
        private DevExpress.XtraEditors.TextEdit txtposcode;
        private DevExpress.XtraEditors.LabelControl txtposcode1;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Pager: TotalRows, StartRow and MaxRows set what GetPage asks the server for, and its
        /// PaginationEvent is handled by PaginationEvent.
        /// </summary>
        private P001.M080.MyDataNavigator mydn;
        private DevExpress.XtraGrid.Columns.GridColumn colPosID;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMarket;
        private DevExpress.XtraEditors.TextEdit txt_MarketYearlyRent;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        /// <summary>
        /// Shown only when the configured interface type matches, and enabled only while the
        /// location's ShopID is empty.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnBinding;
    }
}
