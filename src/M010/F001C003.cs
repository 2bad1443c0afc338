/*
 * Shows and edits the FOT_Location rows of one organization in a paged grid, with a bottom detail
 * panel and popup pickers all bound to one BindingSource, so every part follows the same current
 * row. The two-argument constructor supplies the remote data access and DataSet. SetOrg picks the
 * organization, LoadControl wires bindings and events once, and ShowControl loads the first page.
 * Search and the navigator's page callback reload rows with the code and name filters, while Add,
 * Delete and Save edit and check rows locally. Each repaint of the grid publishes the current
 * row's ID, name and code through LocInfo and OnLocValueChanged.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Data;
using P001.M010;
using DevExpress.XtraGrid;

namespace P005.M010
{
	/// <summary>
	/// F001C003 的摘要说明。
	/// </summary>
	public class F001C003 :MIVETRO.PublicModule.ModuleControl
	{
		/// <summary>
		/// Backing store for LocInfo; stays null until the grid paints with a current row.
		/// </summary>
		private System.Collections.Hashtable locInfo;
		/// <summary>
		/// Delegate list behind OnLocValueChanged, invoked from the LocInfo setter.
		/// </summary>
		private System.EventHandler ap;
		private DevExpress.XtraGrid.GridControl gc_Loc;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_OrgType;
		private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
		private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colSAPCode;
		private DevExpress.XtraGrid.Columns.GridColumn colOpenDate;
		private DevExpress.XtraGrid.Columns.GridColumn colLocTypeName;
		private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
		/// <summary>
		/// Remote data access used for every count, page load and new ID. It stays null with the
		/// parameterless constructor, so LoadControl, ShowControl and Add need the two-argument
		/// constructor.
		/// </summary>
		private RemotingUtility.IRDataAccess da=null;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
		private P001.M080.RepositoryItemTextEditDecimal rite_TaxRate;
		/// <summary>
		/// The single binding source shared by the grid, the detail editors and the popup editors;
		/// its Current row drives the focus, paint and main-location logic.
		/// </summary>
		private System.Windows.Forms.BindingSource bsLoc = new BindingSource();
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_OrgName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetRule;
        private DevExpress.XtraEditors.TextEdit txt_StoCode;
        private DevExpress.XtraEditors.TextEdit txt_RegionCode;
        private DevExpress.XtraEditors.TextEdit txt_AreaCode;
        private P001.M080.TextEditDecimal txt_TaxRate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
		/// <summary>
		/// Stays -1 until SetOrg is called; it is formatted into every query and Add copies it into
		/// new rows.
		/// </summary>
		private int OrgID=-1;
		private string OrgName="";
        /// <summary>
        /// While 0, ce_Main_CheckedChanged skips the one-main-location check, so check-box changes
        /// caused by data binding are not treated as user edits. It becomes 1 once the table has
        /// rows, and SetOrg resets it.
        /// </summary>
        private int first = 0;
        private P001.M010.PopupContainerEditBase pceb_DefaultSto;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private P001.M010.PopupContainerEditBase pceb_Area;
        private P001.M010.PopupContainerEditBase pceb_Region;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtLocName;
        private DevExpress.XtraEditors.TextEdit txtLocCode;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// LocID of the focused row as a string, recorded on focus change; the main-location check
        /// runs only when it matches the current row.
        /// </summary>
        private string MainLocID = "";
        private P001.M080.MyDataNavigator mydn;
        /// <summary>
        /// Holds the result of the permission check in LoadControl; when false, both check boxes
        /// stay disabled whatever the row holds.
        /// </summary>
        private bool Permission2001 = false;
        private DevExpress.XtraGrid.Columns.GridColumn colShortName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocID;
        private DevExpress.XtraGrid.Columns.GridColumn colShopName;
        private DevExpress.XtraEditors.CheckEdit ce_IsExamine;
        private DevExpress.XtraEditors.CheckEdit ce_Main;

        /// <summary>
        /// Re-entrancy guard for the ColumnChanged handler, set just before it writes a column of
        /// the same row.
        /// </summary>
        private bool flag=false;
        /// <summary>
        /// Query template: {0} receives OrgID, and because it already ends in a WHERE clause,
        /// filters are appended as " and ..." clauses. The left joins add area, region, type and
        /// storage names and codes, and they keep locations whose IDs match nothing, such as -1.
        /// </summary>
        private string sql = "Select FOT_Location.*, FOT_Organization.OrgName AS OrgName,FOD_Area.Name AS AreaName,FOD_Area.Code AreaCode,FOD_Region.Name AS RegionName,FOD_Region.code RegionCode,FOD_LocationType.Name AS LocTypeName,FOT_Storage.StoName AS DefaultStoName,StoCode DefaultStoCode,MainLoc,IsExamine  From FOT_Location Left Join FOT_Organization On FOT_Location.OrgID = FOT_Organization.OrgID Left Join FOD_Area On FOD_Area.ID = FOT_Location.AreaID Left Join FOD_Region On FOT_Location.RegionID = FOD_Region.ID Left Join FOD_LocationType On FOT_Location.LocTypeID = FOD_LocationType.ID Left Join FOT_Storage On FOT_Location.DefaultStoID = FOT_Storage.StoID where FOT_Location.OrgID = '{0}'";
        /// <summary>
        /// Scratch text for the query being built; it is cleared after each load.
        /// </summary>
        private string sqlStr = "";
        private System.ComponentModel.IContainer components = null;


		public F001C003()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}
		/// <summary>
		/// The data access object is kept for all server calls made by the members below.
		/// </summary>
		public F001C003(RemotingUtility.IRDataAccess da,DataSet ds):base(ds)
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// Only stores the organization; rows are reloaded later by ShowControl. Resetting first
        /// makes the next check-box change skip the main-location check.
        /// </summary>
        public void SetOrg(int orgid, string orgname)
        {
            OrgID = orgid;
            OrgName = orgname;
            first = 0;
        }

        public override void LoadControl()
        {
            // GetLocInfo later rebinds bsLoc to the table itself, dropping this DataMember.
            bsLoc.DataSource = ds;
            bsLoc.DataMember = "FOT_Location";
            gc_Loc.Paint += new PaintEventHandler(gvpaint_Paint);

            gc_Loc.DataSource = bsLoc;
            // Detail editors follow bsLoc.Current; the final true enables formatting, so DBNull
            // values show as empty text.
            txt_TaxRate.DataBindings.Add(new Binding("Text", bsLoc, "TaxRate", true));
            txt_AreaCode.DataBindings.Add(new Binding("Text", bsLoc, "AreaName", true));
            txt_RegionCode.DataBindings.Add(new Binding("Text", bsLoc, "RegionName", true));
            txt_StoCode.DataBindings.Add(new Binding("Text", bsLoc, "DefaultStoName", true));
            txt_OrgName.DataBindings.Add(new Binding("Text", bsLoc, "OrgName", true));
            icbe_SheetRule.DataBindings.Add(new Binding("EditValue", bsLoc, "SheetRule", true));
            ce_Main.DataBindings.Add(new Binding("EditValue", bsLoc, "MainLoc", true));
            ce_IsExamine.DataBindings.Add(new Binding("EditValue", bsLoc, "IsExamine", true));
            
            // Each popup editor shows one column of the current row. Its FieldsList pairs that
            // row's ID, name and code columns with the columns of the picked record, matching the
            // aliases in sql.
            pceb_DefaultSto.DataSource = bsLoc;
            pceb_DefaultSto.DataMember = "DefaultStoCode";
            pceb_DefaultSto.FieldsList = new Fields[]{new Fields("DefaultStoID","StoID"),new Fields("DefaultStoName","StoName"),new Fields("DefaultStoCode","StoCode")};
            pceb_DefaultSto.PopupTypeStyle = P001.M010.PopupType.Sto;

            pceb_Area.DataSource = bsLoc;
            pceb_Area.DataMember = "AreaCode";
            pceb_Area.FieldsList = new Fields[] { new Fields("AreaID", "ID"), new Fields("AreaName", "Name"), new Fields("AreaCode", "Code") };
            pceb_Area.PopupTypeStyle = P001.M010.PopupType.Area;

            pceb_Region.DataSource = bsLoc;
            pceb_Region.DataMember = "RegionCode";
            pceb_Region.FieldsList = new Fields[] { new Fields("RegionID", "ID"), new Fields("RegionName", "Name"), new Fields("RegionCode", "Code") };
            pceb_Region.PopupTypeStyle = P001.M010.PopupType.Region;


            popupContainerEdit.DataSource = bsLoc;
            popupContainerEdit.DataMember = "LocTypeName";
            popupContainerEdit.FieldsList = new Fields[] { new Fields("LocTypeID", "ID"), new Fields("LocTypeName", "Name") };
            popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.LocType;

            // Enter on the type column of the last row appends a new row (see FormKeyDown).
            gv_OrgType.KeyDown += new KeyEventHandler(FormKeyDown);

            this.txt_TaxRate.DecimalType = "1001";
       

            GridViewObjs = new object[] { gv_OrgType };
            BindingSourceObjs = new object[] { bsLoc };
            // The handler stays attached across reloads because GetLocInfo and Search clear rows
            // instead of replacing this table.
            ds.Tables["FOT_Location"].ColumnChanged += new DataColumnChangeEventHandler(F001C003_ColumnChanged);
            gv_OrgType.FocusedRowChanged+=new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OrgType_FocusedRowChanged);

            // Without this permission the main-location and audit check boxes are disabled here
            // and again on every focus change.
            Permission2001 = ClientUtility.PermissionManage.Permission("50102001", false);
            if (!Permission2001)
            {
                ce_Main.Enabled = false;
                ce_IsExamine.Enabled = false;
            }
            LittleDataNavigator();
        }

        /// <summary>
        /// The audit box is enabled only when the user has the permission and the row is marked as
        /// the main location.
        /// </summary>
        private void gv_OrgType_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRowView drv = (DataRowView)bsLoc.Current;            
            if (!Permission2001) this.ce_IsExamine.Enabled = false;
            else this.ce_IsExamine.Enabled = ce_Main.Checked; 
            // drv is null when the table has no rows, so MainLocID keeps its last value.
            if (drv != null) MainLocID = drv.Row["LocID"].ToString();
        }
        /// <summary>
        /// 记录当前选中行的地点信息
        /// </summary>
        private void gvpaint_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // This runs on every repaint, not only on a selection change, so OnLocValueChanged can
            // fire many times for the same row.
            if (bsLoc.Current != null)
            {
                Hashtable ht = new Hashtable();
                System.Data.DataRowView r = (System.Data.DataRowView)bsLoc.Current;

                ht.Add("LocID", r["LocID"]);
                ht.Add("LocName", r["LocName"]);
                ht.Add("LocCode", r["LocCode"]);

                this.LocInfo = ht;
            }
        }
        /// <summary>
        /// 记录导航事件
        /// </summary>
        public void LittleDataNavigator()
        {
            // Counts all locations of the organization, ignoring the search boxes; Search
            // recomputes the count with the filters through GetTotal.
            this.mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, "select count(*) from FOT_Location where OrgID='" + this.OrgID + "'"));
            this.mydn.MaxRow = ClientSys.User.PageSize;
            this.mydn.MaxRows = ClientSys.User.PageSize;
            this.mydn.DispalyText(1);
            this.mydn.GridView = this.gv_OrgType;
            this.mydn.Size = new System.Drawing.Size(157, 24);
            this.mydn.PaginationEvent += new P001.M080.MyDataNavigator.PagerEvent(PaginationEvent);
        }
        /// <summary>
        /// Upper-cases LocCode as it is typed. For example, "ab1" is rewritten as "AB1". That write
        /// raises ColumnChanged again, and the nested call sees flag set, skips the work and clears
        /// it. Empty codes are left alone.
        /// </summary>
        private void F001C003_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {

                    if (e.Column.ColumnName == "LocCode")
                    {
                        if (e.Row["LocCode"].ToString() != "")
                        {
                            flag = true;
                            e.Row["LocCode"] = e.Row["LocCode"].ToString().ToUpper();
                        }
                    }


                    // Runs for every column change outside the nested call, closing the grid's
                    // active editor.
                    this.gv_OrgType.CloseEditor();

            }
            flag = false;
        }

        /// <summary>
        /// Any exception, for example from a null FocusedColumn, is swallowed, so the key press
        /// simply does nothing.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_OrgType.FocusedColumn.FieldName == "LocTypeName")
                        if (gv_OrgType.IsLastRow)
                        {
                            Add();
                            gv_OrgType.MoveLast();
                            gv_OrgType.FocusedColumn = gv_OrgType.Columns["LocCode"];
                        }
                }
            }
            catch { }
        }

        /// <summary>
        /// Load errors are swallowed here without a message.
        /// </summary>
        public override void ShowControl()
        {
            try
            {
            GetLocInfo();
            }
            catch{}
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void GetLocInfo()
        {
            // Clears only this table, then loads the first page from offset 0 with InitPageSize
            // rows and no search filters.
            ds.Tables["FOT_Location"].Clear();
            sqlStr = string.Format(sql, OrgID);
            ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FOT_Location", sqlStr,0, ClientSys.User.InitPageSize));
            bsLoc.DataSource = ds.Tables["FOT_Location"];
            sqlStr = "";
            LittleDataNavigator();

        }

        /// <summary>
        /// Callback handed to the navigator; the returned table is what the grid shows after a page
        /// change.
        /// </summary>
        private DataTable PaginationEvent()
        {
            return GetPage();
        }

        /// <summary>
        /// Fetches the navigator's current page using StartRow and MaxRows plus the search filters.
        /// Unlike Search and GetLocInfo, it does not clear the table before merging.
        /// </summary>
        private DataTable GetPage()
        {


            try
            {
                int Check = 0;
                sqlStr = string.Format(sql, OrgID);
                if (DataSetChangeEvent!= null)
                {
                    // DataSetChangeEvent comes from the base class; when it returns 1 or 2,
                    // nothing is fetched and the table is returned as it stands.
                    Check = DataSetChangeEvent();
                }

                if (Check != 2&&Check!=1)
                {

                    if (txtLocCode.Text.Trim() != "")
                    {
                        sqlStr = sqlStr + " and FOT_Location.LocCode like '%" + SqlEscape(txtLocCode.Text.Trim()) + "%' ";
                    }
                    if (txtLocName.Text.Trim() != "")
                    {
                        sqlStr = sqlStr + " and FOT_Location.LocName like '%" + SqlEscape(txtLocName.Text.Trim()) + "%' ";

                    }
                    ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FOT_Location", sqlStr, mydn.StartRow, mydn.MaxRows));
                }
                sqlStr = "";
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the table is still returned.
                MessageBox.Show(ex.Message);
            }
            return ds.Tables["FOT_Location"];

        }

        /// <summary>
        /// 只有点击查询按钮才会触发该事件
        /// </summary>
        public override void Search()
        {
            try
            {
                ds.Clear();
                sqlStr = string.Format(sql, OrgID);
                if (txtLocCode.Text.Trim() != "")
                {
                    sqlStr = sqlStr + " and FOT_Location.LocCode like '%" + SqlEscape(txtLocCode.Text.Trim()) + "%' ";
                }
                if (txtLocName.Text.Trim() != "")
                {
                    sqlStr = sqlStr + " and FOT_Location.LocName like '%" + SqlEscape(txtLocName.Text.Trim()) + "%' ";

                }
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FOT_Location", sqlStr, 0, ClientSys.User.InitPageSize));
                //重新计算页数  
                mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, GetTotal()));
                mydn.DispalyText(1);//导航控件 页数
                sqlStr = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }





        }
        /// <summary>
        /// Its filter clauses must match Search's, or the page count and the loaded rows disagree.
        /// For example, code "a'b" adds: and FOT_Location.LocCode like '%a''b%'.
        /// </summary>
        private string GetTotal()
        {
            //获取条数
            string total = "Select count(*) From FOT_Location where FOT_Location.OrgID ='" + OrgID + "'";
            if (txtLocCode.Text.Trim() != "")
            {
                total = total + " and FOT_Location.LocCode like '%" + SqlEscape(txtLocCode.Text.Trim()) + "%' ";
            }
            if (txtLocName.Text.Trim() != "")
            {
                total = total + " and FOT_Location.LocName like '%" + SqlEscape(txtLocName.Text.Trim()) + "%' ";

            }
            return total;
        }

        /// <summary>
        /// Doubles single quotes so the text stays inside the SQL literal: O'Neil becomes O''Neil.
        /// % and _ are left unchanged, so they still act as LIKE wildcards.
        /// </summary>
        private static string SqlEscape(string text)
        {
            return text.Replace("'", "''");
        }
        
        /// <summary>
        /// 增加
        /// </summary>
		public override void Add()
		{
            DataRow dr = ds.Tables["FOT_Location"].NewRow();
            dr["LocID"] = da.GetTableID(ClientSys.User.HostName, "FOT_Location");
            dr["OrgID"] = OrgID;
            dr["OrgName"] = OrgName;
            dr["LocCode"] = "";
            dr["LocName"] = "";
            dr["ShortName"] = "";
            dr["SAPCode"] = "";
            dr["SheetRule"] = 3;
            dr["AreaID"] = -1;
            dr["AreaName"] = "";
            dr["RegionID"] = -1;
            dr["RegionName"] = "";
            dr["DefaultStoID"] = -1;
            dr["DefaultStoName"] = "";
            dr["LocTypeID"] = -1;
            dr["LocTypeName"] = "";
            dr["OpenDate"] = ClientSys.User.DDate;
            dr["IsDeleted"] = false;
            ds.Tables["FOT_Location"].Rows.Add(dr);
            this.gv_OrgType.MoveLast();
		}
		/// <summary>
		/// 删除
		/// </summary>
		public override void Delete()
		{
            try
            {
                DialogResult vbResult = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (vbResult == DialogResult.OK)
                {
                    if (bsLoc.Current != null)
                    {
                        bsLoc.RemoveCurrent();
                        if (DeleteEvent != null)
                            DeleteEvent();
                    }
                }
            }
            catch { }
		}
        /// <summary>
        /// 保存方法重写
        /// </summary>
        public override bool Save()
        {
            // Committing the open grid editor first makes sure the value still being typed is
            // included in the checks below.
            this.gv_OrgType.CloseEditor();
            this.gv_OrgType.Focus();
            // Every row added or changed is validated. With none Save returns true.
            foreach (DataRowView drv in bsLoc)
            {
                // Checks run in a fixed order. The first failure shows its message and returns
                // false, and later rows are not checked. Empty text also covers DBNull.
                if (drv.Row.RowState == DataRowState.Unchanged) continue;
                if (drv["LocCode"].ToString() == "")
                {
                    MessageBox.Show("地点代码为必选项，不能为空！");
                    return false;
                }
                if (drv["LocName"].ToString() == "")
                {
                    MessageBox.Show("地点名称为必选项，不能为空！");
                    return false;
                }
                if (drv["SAPCode"].ToString() == "")
                {
                    MessageBox.Show("SAP客户代码为必选项，不能为空！");
                    return false;
                }
                if (drv["OpenDate"].ToString() == "")
                {
                    MessageBox.Show("上线日期为必选项，不能为空！");
                    return false;
                }
                if (drv["LocTypeName"].ToString() == "")
                {
                    MessageBox.Show("地点类型为必选项，不能为空！");
                    return false;
                }
                if (drv["TaxRate"].ToString() == "")
                {
                    MessageBox.Show("税率为必选项，不能为空！");
                    return false;
                }
                // Popup IDs are compared as text, so only the -1 left by Add counts as unselected.
                if (drv["RegionID"].ToString() == "-1")
                {
                    MessageBox.Show("所属区域为必选项，不能为空！");
                    return false;
                }
                if (drv["AreaID"].ToString() == "-1")
                {
                    MessageBox.Show("所属地区为必选项，不能为空！");
                    return false;
                }
                if (drv["OrgID"].ToString() == "-1")
                {
                    MessageBox.Show("所属组织为必选项，不能为空！");
                    return false;
                }
            }
            return true;
        }
		/// <summary>
		/// 地点信息改变事件
		/// </summary>
		public event System.EventHandler OnLocValueChanged
		{
			// Lock-free subscribe: it reads ap, builds the combined delegate, and stores it only
			// if ap still equals the snapshot; otherwise it retries with the newer value.
			add
			{
				System.EventHandler ev;
				System.EventHandler ev2;
				ev=this.ap;

                do
				{
					ev2= ev;

                    System.EventHandler ev3 = (System.EventHandler)Delegate.Combine(ev2, value);

                    ev = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref ap, ev3, ev2);
				}
				while (ev != ev2);
			}

			// Same retry loop as add, using Delegate.Remove.
			remove
			{
				System.EventHandler ev;
				System.EventHandler ev2;
				ev=this.ap;

                do
				{
					ev2 = ev; 

                    System.EventHandler ev3 = (System.EventHandler)Delegate.Remove(ev2, value);
                    ev = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref ap, ev3, ev2);
				}
				while (ev != ev2);
			}
		}

		public System.Collections.Hashtable LocInfo
		{ 
			get {return locInfo;}
			// Every assignment raises the event, even when the new table holds the same values as
			// before.
			set
			{
				locInfo=value;
				if (this.ap!=null) 
				{
					ap(this,new System.EventArgs());

				}
			}
		}

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_OrgType, "5010");
        }

        /// <summary>
        /// Keeps at most one loaded row marked as the main location, and only for the focused row.
        /// For example, if row A has MainLoc 1 and the user ticks B, the count is 1, so a message
        /// is shown and the box is unticked. That untick re-enters this handler, clears MainLoc and
        /// IsExamine on B, and returns. The count covers only the rows loaded in the table.
        /// </summary>
        private void ce_Main_CheckedChanged(object sender, EventArgs e)
        {
            //第一次进入时不需要判断
            if (first != 0)
            {
                int MainLocCount = Convert.ToInt32(ds.Tables["FOT_Location"].Compute("count(LocID)", "MainLoc=1"));
                DataRowView drv = (DataRowView)bsLoc.Current;
                if (MainLocID == drv["LocID"].ToString())
                {
                    // Numeric filter on LocID; drs[0] is the row of the focused location.
                    DataRow[] drs = ds.Tables["FOT_Location"].Select("LocID=" + MainLocID);
                    if (ce_Main.Checked)
                    {
                        if (MainLocCount > 0)
                        {
                            MessageBox.Show("记账地点只能设置一个！");
                            ce_Main.Checked = false;
                            return;
                        }
                        drs[0]["MainLoc"] = 1;
                    }
                    else
                    {
                        // Removing the main mark also clears and locks the audit flag, since
                        // auditing is allowed only on the main location.
                        drs[0]["MainLoc"] = 0;
                        drs[0]["IsExamine"] = 0;
                        ce_IsExamine.Enabled = false;
                        ce_IsExamine.Checked = false;
                        if (!Permission2001) { this.ce_IsExamine.Enabled = false; }
                        return;
                    }
                }
            }
            // first turns 1 only once rows exist, so changes made while the data first binds skip
            // the check above.
            if (ds.Tables["FOT_Location"].Rows.Count > 0)
                first = 1;
            ce_IsExamine.Enabled = ce_Main.Checked; 
            if (!Permission2001) { this.ce_IsExamine.Enabled = false; }
        }


        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container before the base class disposes.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C003));
            this.gc_Loc = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_OrgType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSAPCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLocTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_TaxRate = new P001.M080.RepositoryItemTextEditDecimal();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OrgName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_SheetRule = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txt_StoCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_RegionCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_AreaCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_TaxRate = new P001.M080.TextEditDecimal();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ce_IsExamine = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Main = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.M080.MyDataNavigator();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocName = new DevExpress.XtraEditors.TextEdit();
            this.txtLocCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.colShopName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_DefaultSto = new P001.M010.PopupContainerEditBase();
            this.pceb_Area = new P001.M010.PopupContainerEditBase();
            this.pceb_Region = new P001.M010.PopupContainerEditBase();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Loc)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_OrgType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_TaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_DefaultSto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RegionCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AreaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsExamine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Main.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Loc
            // 
            this.gc_Loc.ContextMenuStrip = this.cms;
            this.gc_Loc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Loc.EmbeddedNavigator.Name = "";
            this.gc_Loc.Location = new System.Drawing.Point(0, 38);
            this.gc_Loc.MainView = this.gv_OrgType;
            this.gc_Loc.Name = "gc_Loc";
            this.gc_Loc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.rite_TaxRate});
            this.gc_Loc.Size = new System.Drawing.Size(1856, 696);
            this.gc_Loc.TabIndex = 3;
            this.gc_Loc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_OrgType});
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
            // gv_OrgType
            // 
            this.gv_OrgType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_OrgType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_OrgType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocID,
            this.colLocCode,
            this.colSAPCode,
            this.colLocName,
            this.colShortName,
            this.colOpenDate,
            this.colLocTypeName,
            this.colTaxRate,
            this.colShopName});
            this.gv_OrgType.GridControl = this.gc_Loc;
            this.gv_OrgType.Name = "gv_OrgType";
            this.gv_OrgType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_OrgType.OptionsView.ShowDetailButtons = false;
            this.gv_OrgType.OptionsView.ShowGroupPanel = false;
            // 
            // colLocID
            // 
            this.colLocID.Caption = "LocID";
            this.colLocID.FieldName = "LocID";
            this.colLocID.Name = "colLocID";
            this.colLocID.OptionsColumn.ReadOnly = true;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点代码";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 0;
            this.colLocCode.Width = 109;
            // 
            // colSAPCode
            // 
            this.colSAPCode.Caption = "SAP客户代码";
            this.colSAPCode.FieldName = "SAPCode";
            this.colSAPCode.Name = "colSAPCode";
            this.colSAPCode.Visible = true;
            this.colSAPCode.VisibleIndex = 3;
            this.colSAPCode.Width = 96;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 1;
            this.colLocName.Width = 204;
            // 
            // colShortName
            // 
            this.colShortName.Caption = "地点简称";
            this.colShortName.FieldName = "ShortName";
            this.colShortName.Name = "colShortName";
            this.colShortName.Visible = true;
            this.colShortName.VisibleIndex = 2;
            // 
            // colOpenDate
            // 
            this.colOpenDate.Caption = "上线日期";
            this.colOpenDate.FieldName = "OpenDate";
            this.colOpenDate.Name = "colOpenDate";
            this.colOpenDate.Visible = true;
            this.colOpenDate.VisibleIndex = 4;
            this.colOpenDate.Width = 96;
            // 
            // colLocTypeName
            // 
            this.colLocTypeName.Caption = "地点类型";
            this.colLocTypeName.ColumnEdit = this.popupContainerEdit;
            this.colLocTypeName.FieldName = "LocTypeName";
            this.colLocTypeName.Name = "colLocTypeName";
            this.colLocTypeName.Visible = true;
            this.colLocTypeName.VisibleIndex = 5;
            this.colLocTypeName.Width = 107;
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
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.Customer;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // colTaxRate
            // 
            this.colTaxRate.Caption = "税率";
            this.colTaxRate.ColumnEdit = this.rite_TaxRate;
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            this.colTaxRate.Visible = true;
            this.colTaxRate.VisibleIndex = 6;
            // 
            // rite_TaxRate
            // 
            this.rite_TaxRate.Appearance.Options.UseTextOptions = true;
            this.rite_TaxRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_TaxRate.AutoHeight = false;
            this.rite_TaxRate.DecimalType = "";
            this.rite_TaxRate.Dot = -1;
            this.rite_TaxRate.Mask.EditMask = "f2";
            this.rite_TaxRate.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_TaxRate.Mask.UseMaskAsDisplayFormat = true;
            this.rite_TaxRate.MaskType = "f";
            this.rite_TaxRate.Name = "rite_TaxRate";
            this.rite_TaxRate.Rounding = "A";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(317, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "所属区域：";
            // 
            // txt_OrgName
            // 
            this.txt_OrgName.Location = new System.Drawing.Point(68, 7);
            this.txt_OrgName.Name = "txt_OrgName";
            this.txt_OrgName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_OrgName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_OrgName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_OrgName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_OrgName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_OrgName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_OrgName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_OrgName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_OrgName.Properties.ReadOnly = true;
            this.txt_OrgName.Size = new System.Drawing.Size(212, 21);
            this.txt_OrgName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(653, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "所属地区：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(629, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "单据编号规则：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "缺省仓库：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "所属组织：";
            // 
            // icbe_SheetRule
            // 
            this.icbe_SheetRule.EditValue = 0;
            this.icbe_SheetRule.Location = new System.Drawing.Point(715, 6);
            this.icbe_SheetRule.Name = "icbe_SheetRule";
            this.icbe_SheetRule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetRule.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("系统自动编号", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("YYYYMMXXXX", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("YYMMXXXX", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("YYYYMMDDXXXX", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("YYMMDDXXXX", 4, -1)});
            this.icbe_SheetRule.Size = new System.Drawing.Size(220, 21);
            this.icbe_SheetRule.TabIndex = 9;
            // 
            // txt_StoCode
            // 
            this.txt_StoCode.Location = new System.Drawing.Point(145, 29);
            this.txt_StoCode.Name = "txt_StoCode";
            this.txt_StoCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_StoCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_StoCode.Properties.ReadOnly = true;
            this.txt_StoCode.Size = new System.Drawing.Size(135, 21);
            this.txt_StoCode.TabIndex = 10;
            // 
            // txt_RegionCode
            // 
            this.txt_RegionCode.Location = new System.Drawing.Point(453, 29);
            this.txt_RegionCode.Name = "txt_RegionCode";
            this.txt_RegionCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_RegionCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_RegionCode.Properties.ReadOnly = true;
            this.txt_RegionCode.Size = new System.Drawing.Size(147, 21);
            this.txt_RegionCode.TabIndex = 11;
            // 
            // txt_AreaCode
            // 
            this.txt_AreaCode.Location = new System.Drawing.Point(794, 28);
            this.txt_AreaCode.Name = "txt_AreaCode";
            this.txt_AreaCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_AreaCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_AreaCode.Properties.ReadOnly = true;
            this.txt_AreaCode.Size = new System.Drawing.Size(141, 21);
            this.txt_AreaCode.TabIndex = 12;
            // 
            // txt_TaxRate
            // 
            this.txt_TaxRate.DecimalType = "";
            this.txt_TaxRate.Dot = -1;
            this.txt_TaxRate.Location = new System.Drawing.Point(922, 310);
            this.txt_TaxRate.MaskType = "f";
            this.txt_TaxRate.Name = "txt_TaxRate";
            this.txt_TaxRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TaxRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_TaxRate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_TaxRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_TaxRate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_TaxRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_TaxRate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_TaxRate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_TaxRate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_TaxRate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_TaxRate.Properties.Mask.EditMask = "f2";
            this.txt_TaxRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TaxRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_TaxRate.Properties.ReadOnly = true;
            this.txt_TaxRate.Rounding = "A";
            this.txt_TaxRate.Size = new System.Drawing.Size(89, 21);
            this.txt_TaxRate.TabIndex = 14;
            this.txt_TaxRate.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(878, 313);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "税率：";
            this.labelControl5.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(1030, 313);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 14);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "%";
            this.labelControl7.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ce_IsExamine);
            this.panelControl1.Controls.Add(this.ce_Main);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txt_AreaCode);
            this.panelControl1.Controls.Add(this.txt_RegionCode);
            this.panelControl1.Controls.Add(this.txt_StoCode);
            this.panelControl1.Controls.Add(this.icbe_SheetRule);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pceb_Region);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.pceb_Area);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.pceb_DefaultSto);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_OrgName);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 734);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1856, 55);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // ce_IsExamine
            // 
            this.ce_IsExamine.Location = new System.Drawing.Point(436, 8);
            this.ce_IsExamine.Name = "ce_IsExamine";
            this.ce_IsExamine.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.ce_IsExamine.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.ce_IsExamine.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ce_IsExamine.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.ce_IsExamine.Properties.Caption = "是否审核";
            this.ce_IsExamine.Size = new System.Drawing.Size(90, 19);
            this.ce_IsExamine.TabIndex = 22;
            // 
            // ce_Main
            // 
            this.ce_Main.Location = new System.Drawing.Point(315, 8);
            this.ce_Main.Name = "ce_Main";
            this.ce_Main.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.ce_Main.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.ce_Main.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ce_Main.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.ce_Main.Properties.Caption = "记账地点";
            this.ce_Main.Size = new System.Drawing.Size(90, 19);
            this.ce_Main.TabIndex = 21;
            this.ce_Main.CheckedChanged += new System.EventHandler(this.ce_Main_CheckedChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(606, 32);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "*";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(941, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(1017, 313);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "*";
            this.labelControl11.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.txtLocName);
            this.panelControl2.Controls.Add(this.txtLocCode);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1856, 38);
            this.panelControl2.TabIndex = 20;
            this.panelControl2.Text = "panelControl2";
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
            this.mydn.Location = new System.Drawing.Point(776, 9);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(172, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(401, 14);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "地点名称：";
            // 
            // txtLocName
            // 
            this.txtLocName.Location = new System.Drawing.Point(465, 11);
            this.txtLocName.Name = "txtLocName";
            this.txtLocName.Size = new System.Drawing.Size(305, 21);
            this.txtLocName.TabIndex = 2;
            // 
            // txtLocCode
            // 
            this.txtLocCode.Location = new System.Drawing.Point(80, 11);
            this.txtLocCode.Name = "txtLocCode";
            this.txtLocCode.Size = new System.Drawing.Size(305, 21);
            this.txtLocCode.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 14);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "地点代码：";
            // 
            // colShopName
            // 
            this.colShopName.Caption = "卖货通店铺";
            this.colShopName.FieldName = "ShopName";
            this.colShopName.Name = "colShopName";
            // 
            // pceb_DefaultSto
            // 
            this.pceb_DefaultSto.DataMember = "";
            this.pceb_DefaultSto.DataSource = null;
            this.pceb_DefaultSto.FieldsList = null;
            this.pceb_DefaultSto.FilterString = "";
            this.pceb_DefaultSto.InitDataSet = null;
            this.pceb_DefaultSto.Location = new System.Drawing.Point(67, 29);
            this.pceb_DefaultSto.Name = "pceb_DefaultSto";
            this.pceb_DefaultSto.NextControl = null;
            this.pceb_DefaultSto.PopupTypeStyle = P001.M010.PopupType.Dep;
            this.pceb_DefaultSto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_DefaultSto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_DefaultSto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_DefaultSto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_DefaultSto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_DefaultSto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_DefaultSto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_DefaultSto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_DefaultSto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_DefaultSto.Properties.CloseOnOuterMouseClick = false;
            this.pceb_DefaultSto.Properties.PopupSizeable = false;
            this.pceb_DefaultSto.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_DefaultSto.Properties.ShowPopupCloseButton = false;
            this.pceb_DefaultSto.Properties.ShowPopupShadow = false;
            this.pceb_DefaultSto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_DefaultSto.Size = new System.Drawing.Size(79, 21);
            this.pceb_DefaultSto.TabIndex = 6;
            this.pceb_DefaultSto.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_DefaultSto.ValueList")));
            this.pceb_DefaultSto.WhereString = "";
            // 
            // pceb_Area
            // 
            this.pceb_Area.DataMember = "";
            this.pceb_Area.DataSource = null;
            this.pceb_Area.FieldsList = null;
            this.pceb_Area.FilterString = "";
            this.pceb_Area.InitDataSet = null;
            this.pceb_Area.Location = new System.Drawing.Point(716, 28);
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
            this.pceb_Area.Size = new System.Drawing.Size(79, 21);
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
            this.pceb_Region.Location = new System.Drawing.Point(370, 29);
            this.pceb_Region.Name = "pceb_Region";
            this.pceb_Region.NextControl = null;
            this.pceb_Region.PopupTypeStyle = P001.M010.PopupType.Region;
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
            this.pceb_Region.Size = new System.Drawing.Size(84, 21);
            this.pceb_Region.TabIndex = 7;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // F001C003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_Loc);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txt_TaxRate);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C003";
            this.Size = new System.Drawing.Size(1856, 789);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Loc)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_OrgType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_TaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_DefaultSto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RegionCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AreaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsExamine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Main.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
	}
}
