/*
 * Lists, pages, filters, edits and checks FOT_RelatedUnit rows of one CSTypeID and UnitTypeID in a
 * DevExpress grid, with a detail panel below for the focused row. The rows are either private to
 * the user's location (IsShare=0) or shared across the organization (IsShare=1). LoadControl binds
 * the table to the grid and editors and sets up the pager. ShowControl and Search fill the table
 * from the sql template, and the pager later calls back into GetPage for further pages. Column
 * edits upper-case codes and derive help codes, Save checks required fields, and every grid
 * repaint publishes the current row through RelInfo and OnRelValueChanged.
 */
namespace P005.M060
{
    using ClientSys;
    using ClientUtility;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using HX.PublicModule;
    using P001.M010;
    using P001.M080;
    using RemotingUtility;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Overrides the ModuleControl load, show, search, save, add and delete steps. The
    /// parameterless constructor only builds the controls and leaves da null, so LoadControl and
    /// every loader need the four-argument constructor.
    /// </summary>
    public class F001C001 : ModuleControl
    {
        /// <summary>
        /// RelID, RelName and RelCode of the row that was current at the last grid paint. The whole
        /// table is replaced on each paint rather than updated in place.
        /// </summary>
        private Hashtable relInfo;
        private System.Windows.Forms.BindingSource bsRel = new System.Windows.Forms.BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Invocation list behind OnRelValueChanged. The accessors update it, and the RelInfo
        /// setter invokes it.
        /// </summary>
        private System.EventHandler nd;
        private DevExpress.XtraGrid.GridControl gc_Rel;
        private GridView gv_Rel;
        private GridColumn colRelCode;
        private GridColumn colRelName;
        private LabelControl labelControl1;
        private TextEdit txt_LocName;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private PopupContainerEditBase pceb_Area;
        private PopupContainerEditBase pceb_Region;
        private GridColumn colCSTypeName;
        private PanelControl panelControl1;
        private IRDataAccess da = null;
        /// <summary>
        /// Both type IDs stay -1 until the four-argument constructor sets them. Each appears twice
        /// in every filter: once for private rows and once for shared rows.
        /// </summary>
        private int UnitTypeID = -1;
        private int CSTypeID = -1;
        private RepositoryItemPopupContainerEditBase popupContainerEdit;
        private CheckEdit ce_IsLocked;
        private DateEdit de_LockDate;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private TextEdit txt_Remark;
        private GridColumn colIsShare;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Working query text that Search and GetPage build up. Both reset it to empty after each
        /// load.
        /// </summary>
        private string sqlStr = "";
        private GridColumn colRelFullName;
        private RepositoryItemImageComboBox ricb_UnitType;
        private GridColumn colUnitTypeName;
        private TextEdit txt_Area;
        private TextEdit txt_Region;
        private ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        /// <summary>
        /// Re-entrancy guard for F001C001_ColumnChanged, so the handler's own writes to the row do
        /// not run the handler again.
        /// </summary>
        private bool flag = false;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl2;
        private PanelControl panelControl2;
        private MyDataNavigator mydn;
        private LabelControl labelControl12;
        private TextEdit txtUserName;
        private TextEdit txtUserCode;
        private LabelControl labelControl13;
        private GridColumn gridColumn1;
        private TextEdit txtUserHelpCode;
        private LabelControl labelControl9;
        private GridColumn gridColumn2;
        /// <summary>
        /// Placeholders {0} to {5} take LocationID, CSTypeID, UnitTypeID, OrganizationID, CSTypeID
        /// and UnitTypeID, in that order. With location 3, CS type 1, unit type 2 and organization
        /// 7, the text becomes "(LocID=3 and IsShare=0 and CSTypeID = '1' and UnitTypeID ='2') or
        /// (OrgID=7 and IsShare=1 ...)". Search and GetPage append extra " and ... like" filters
        /// after the closing parenthesis.
        /// </summary>
        private string sql = "Select  FOT_RelatedUnit.* ,BD_Dict.ID as OperateType ,BD_Dict.Name as OperateName,Marker.UserName AS MakerName,FOT_Location.LocName AS LocName,FOD_Area.Name AS AreaName,\r\n                FOD_Area.Code AS AreaCode,FOD_Region.Name AS RegionName,FOD_Region.Code AS RegionCode,\r\n                FOD_UnitType.Name AS UnitTypeName \r\n                 From FOT_RelatedUnit Left Join FOT_Location On FOT_RelatedUnit.LocID = FOT_Location.LocID\r\n                 Left Join FOD_Area On FOD_Area.ID = FOT_RelatedUnit.AreaID\r\n                 Left Join FOD_Region On FOT_RelatedUnit.RegionID = FOD_Region.ID\r\n                 Left Join FOD_UnitType On FOT_RelatedUnit.UnitTypeID = FOD_UnitType.UnitTypeID and FOT_RelatedUnit.CSTypeID = FOD_UnitType.CSTypeID\r\n                 Left Join BD_Dict On FOT_RelatedUnit.OperateType = BD_Dict.ID and BD_Dict.TypeCode='5080002'\r\n                 left join FOT_User AS Marker on Marker.UserID = FOT_RelatedUnit.MakerID \r\n                 where (FOT_RelatedUnit.IsDeleted = 0 and (FOT_RelatedUnit.LocID={0} and IsShare=0 and FOT_RelatedUnit.CSTypeID = '{1}' and FOT_RelatedUnit.UnitTypeID ='{2}') or (FOT_Location.OrgID={3} and IsShare=1 and FOT_RelatedUnit.CSTypeID = '{4}' and FOT_RelatedUnit.UnitTypeID ='{5}'))";
        private RepositoryItemLookUpEdit rilue_SubType;
        private GridColumn colOperateType;
        private GridColumn colRebatesPercen;
        private RepositoryItemLookUpEdit riluePaymentType;
        private RepositoryItemTextEdit rite_RebatesPercen;
        private GridColumn colMakerName;
        private GridColumn colMakerDate;
        private LabelControl labelCredit_Limit;
        private TextEdit txtCredit_Limit;

        public F001C001()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Stores the values that every later query is built from. The DataSet goes to the base
        /// constructor, and the methods below read its tables.
        /// </summary>
        public F001C001(IRDataAccess da, DataSet ds, int UnitTypeID, int CSTypeID)
            : base(ds)
        {
            this.InitializeComponent();
            this.da = da;
            this.UnitTypeID = UnitTypeID;
            this.CSTypeID = CSTypeID;
        }

        /// <summary>
        /// Doubles each single quote so typed text stays inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. Callers always pass the result of Trim(), which is never null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Must run before ShowControl or Search can show data, because it wires the grid, the
        /// editors, the lookups and the pager to the FOT_RelatedUnit table.
        /// </summary>
        public override void LoadControl()
        {
            this.bsRel.DataSource = ds;
            this.bsRel.DataMember = "FOT_RelatedUnit";
            // Each repaint refreshes RelInfo from the current row, which raises OnRelValueChanged.
            this.gc_Rel.Paint += new PaintEventHandler(this.gc_Rel_Paint);
            this.gc_Rel.DataSource = this.bsRel;
            // The panel editors follow bsRel.Current, so moving the grid focus changes what they
            // show. The true argument turns on formatting for the binding.
            this.txt_Area.DataBindings.Add(new Binding("Text", this.bsRel, "AreaName", true));
            this.txt_Region.DataBindings.Add(new Binding("Text", this.bsRel, "RegionName", true));
            this.txt_LocName.DataBindings.Add(new Binding("Text", this.bsRel, "LocName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", this.bsRel, "Remark", true));
            this.ce_IsLocked.DataBindings.Add(new Binding("EditValue", this.bsRel, "IsLocked", true));
            this.de_LockDate.DataBindings.Add(new Binding("EditValue", this.bsRel, "LockDate", true));
            this.txtCredit_Limit.DataBindings.Add(new Binding("Text", this.bsRel, "Credit_Limit", true));
           
            // Each Fields pair names a row column and a column of the popup's list, such as AreaID
            // with ID. DataMember picks the row column the popup edits.
            this.pceb_Area.DataSource = this.bsRel;
            this.pceb_Area.DataMember = "AreaCode";
            this.pceb_Area.FieldsList = new Fields[] { new Fields("AreaID", "ID"), new Fields("AreaName", "Name"), new Fields("AreaCode", "Code") };
            this.pceb_Area.PopupTypeStyle = PopupType.DropDown;
            this.pceb_Region.DataSource = this.bsRel;
            this.pceb_Region.DataMember = "RegionCode";
            this.pceb_Region.FieldsList = new Fields[] { new Fields("RegionID", "ID"), new Fields("RegionName", "Name"), new Fields("RegionCode", "Code") };
            this.pceb_Region.PopupTypeStyle = PopupType.MyTreeView;
            this.popupContainerEdit.DataSource = this.bsRel;
            this.popupContainerEdit.DataMember = "UnitTypeName";
            this.popupContainerEdit.FieldsList = new Fields[] { new Fields("UnitTypeID", "ID"), new Fields("UnitTypeName", "Name") };
            this.popupContainerEdit.PopupTypeStyle = PopupType.BigDropDown;
           
            this.gv_Rel.KeyDown += new KeyEventHandler(this.FormKeyDown);
            // Registers the grid and binding source with the base class arrays.
            this.GridViewObjs = new GridView[] { this.gv_Rel };
            this.BindingSourceObjs = new BindingSource[] { this.bsRel };
            // The lookup points at the table object itself. ShowControl and Search load
            // FOD_UnitSubType only when it is empty, so rows merged in later still appear here.
            this.rilue_SubType.DataSource = ds.Tables["FOD_UnitSubType"];
            this.rilue_SubType.DisplayMember = "CodeName";
            this.rilue_SubType.ValueMember = "ID";

            // Kept in its own DataSet so that Search's ds.Clear() cannot empty it. The aliases
            // OperateType and OperateName match the lookup's ValueMember and DisplayMember.
            DataSet set = new DataSet();
            set.Merge(da.DataSetLoad(User.HostName, "BD_Dict_Payment", "select id as OperateType,NAME AS OperateName from BD_Dict where TypeCode='5080002'"));
            this.riluePaymentType.DataSource = set.Tables["BD_Dict_Payment"];
            this.gv_Rel.ShowingEditor += new CancelEventHandler(this.gv_Rel_ShowingEditor);
            // Subscribed on the shared table. Dispose removes this handler again.
            ds.Tables["FOT_RelatedUnit"].ColumnChanged += new DataColumnChangeEventHandler(this.F001C001_ColumnChanged);
           
            this.LittleDataNavigator();
            // The credit-limit field shows only when system option "1024" equals "y" in any letter
            // case and CSTypeID is 1. Otherwise both the box and its label are hidden.
            if (SysOptionManage.GetStringOption("1024").ToLower() != "y" || CSTypeID!=1)
            {
                this.txtCredit_Limit.Visible = false;
                this.labelCredit_Limit.Visible = false;
            }
        }

        /// <summary>
        /// The check finds the sub-type column (gridColumn2) by its caption text. Renaming that
        /// caption would silently remove the permission check, while every other column is always
        /// editable.
        /// </summary>
        private void gv_Rel_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (this.gv_Rel.FocusedColumn.Caption == "类型")
            {
                e.Cancel = !PermissionManage.Permission("5060001", false);
            }
        }

        /// <summary>
        /// Does nothing while there is no current row. Otherwise it builds a fresh table and
        /// assigns it on every paint, so listeners hear the event even when the focused row has not
        /// changed.
        /// </summary>
        private void gc_Rel_Paint(object sender, PaintEventArgs e)
        {
            if (this.bsRel.Current != null)
            {
                Hashtable hashtable = new Hashtable();
                DataRowView current = (DataRowView)this.bsRel.Current;
                hashtable.Add("RelID", current["RelID"]);
                hashtable.Add("RelName", current["RelName"]);
                hashtable.Add("RelCode", current["RelCode"]);
                this.RelInfo = hashtable;
            }
        }

        /// <summary>
        /// Sets up the pager once. Calling it again would add the PaginationEvent and
        /// FocusedRowChanged handlers a second time.
        /// </summary>
        public void LittleDataNavigator()
        {
            // Counts rows with the same location and organization filters as the sql template but
            // without any search text. This total is what the pager first reports.
            string str = string.Format("select count(*) from FOT_RelatedUnit \r\n            Left Join FOT_Location On FOT_RelatedUnit.LocID = FOT_Location.LocID\r\n            where FOT_RelatedUnit.IsDeleted = 0 and \r\n            (FOT_RelatedUnit.LocID={0} and IsShare=0 and CSTypeID = '{1}' and UnitTypeID ='{2}') \r\n            or (FOT_Location.OrgID={3} and IsShare=1 and CSTypeID = '{4}' and UnitTypeID ='{5}')", new object[] { User.LocationID, this.CSTypeID, this.UnitTypeID, User.OrganizationID, this.CSTypeID, this.UnitTypeID });
            this.mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, str ));
            this.mydn.MaxRow = User.PageSize;
            this.mydn.MaxRows = User.PageSize;
            this.mydn.DispalyText(1);
            this.mydn.GridView = this.gv_Rel;
            // 0x18 is a height of 24 pixels.
            this.mydn.Size = new System.Drawing.Size(157, 0x18);
            MyDataNavigator navigator1 = this.mydn;
            // Delegate.Combine appends this page loader to any handler the pager already holds.
            navigator1.PaginationEvent = (MyDataNavigator.PagerEvent)Delegate.Combine(navigator1.PaginationEvent, new MyDataNavigator.PagerEvent(this.PaginationEvent));
            this.gv_Rel.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_Rel_FocusedRowChanged);
        }

        private void gv_Rel_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Row handles start at 0, so the first row shows as 1.
            this.mydn.DispalyText(e.FocusedRowHandle + 1);
        }

        private DataTable PaginationEvent()
        {
            return this.GetPage();
        }

        /// <summary>
        /// Called by the pager for each new page. The rows from StartRow to StartRow plus MaxRows
        /// are merged into the existing table, and that table is returned even when loading fails
        /// and a message is shown.
        /// </summary>
        private DataTable GetPage()
        {
            try
            {
               
                // This local shadows the field of the same name and only holds the result of
                // DataSetChangeEvent.
                int flag = 0;
                this.sqlStr = string.Format(this.sql, new object[] { User.LocationID, this.CSTypeID, this.UnitTypeID, User.OrganizationID, this.CSTypeID, this.UnitTypeID });
                if (this.DataSetChangeEvent != null)
                {
                    flag = this.DataSetChangeEvent();
                }
              
                // A DataSetChangeEvent result of 1 or 2 skips the load, and the current table is
                // returned unchanged. Without a subscriber the result stays 0 and the page always
                // loads.
                if ((flag != 2) && (flag != 1))
                {
                    if (this.txtUserHelpCode.Text.Trim() != "")
                    {
                        this.sqlStr = this.sqlStr + " and FOT_RelatedUnit.HelpCode like '%" + EscapeSql(this.txtUserHelpCode.Text.Trim()) + "%' ";
                    }
                    if (this.txtUserName.Text.Trim() != "")
                    {
                        this.sqlStr = this.sqlStr + " and FOT_RelatedUnit.RelName like '%" + EscapeSql(this.txtUserName.Text.Trim()) + "%' ";
                    }
                    this.ds.Merge(this.da.DataSetLoadByPage(User.HostName, "FOT_RelatedUnit", this.sqlStr, this.mydn.StartRow, this.mydn.MaxRows));
                }
                this.sqlStr = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return this.ds.Tables["FOT_RelatedUnit"];
        }

        /// <summary>
        /// Builds the count query for Search. It filters on the hidden txtUserCode box and on
        /// txtUserName, while Search itself filters on help code and name.
        /// </summary>
        private string GetTotal()
        {
            string str = "select count(*) from FOT_RelatedUnit \r\n            Left Join FOT_Location On FOT_RelatedUnit.LocID = FOT_Location.LocID\r\n            where FOT_RelatedUnit.IsDeleted = 0";
            if (this.txtUserCode.Text.Trim() != "")
            {
                string local5 = str;
                str = local5 + " and FOT_RelatedUnit.RelCode like '%" + EscapeSql(this.txtUserCode.Text.Trim()) + "%' ";
            }
            if (this.txtUserName.Text.Trim() != "")
            {
                string local6 = str;
                str = local6 + " and FOT_RelatedUnit.RelName like '%" + EscapeSql(this.txtUserName.Text.Trim()) + "%' ";
            }
            string local1 = str;
            // The location and organization clause is written with inline values here rather than
            // through the sql template.
            str = local1 + "and \r\n            (FOT_RelatedUnit.LocID=" + User.LocationID + " and IsShare=0 and CSTypeID = '" + this.CSTypeID + "' and UnitTypeID ='" + this.UnitTypeID + "')  or (FOT_Location.OrgID=" + User.OrganizationID + " and IsShare=1 and CSTypeID = '" + this.CSTypeID + "' and UnitTypeID ='" + this.UnitTypeID + "')";
            return str;
        }

        /// <summary>
        /// ds.Clear() empties every table in the data set, including the sub-type lookup, which is
        /// why that lookup is reloaded just below. Only the first InitPageSize rows load, and the
        /// pager total is then recounted through GetTotal.
        /// </summary>
        public override void Search()
        {
            try
            {
                this.ds.Clear();
                this.sqlStr = string.Format(this.sql, new object[] { User.LocationID, this.CSTypeID, this.UnitTypeID, User.OrganizationID, this.CSTypeID, this.UnitTypeID });
                if (this.txtUserHelpCode.Text.Trim() != "")
                {
                    this.sqlStr = this.sqlStr + " and FOT_RelatedUnit.HelpCode like '%" + EscapeSql(this.txtUserHelpCode.Text.Trim()) + "%' ";
                }
                if (this.txtUserName.Text.Trim() != "")
                {
                    this.sqlStr = this.sqlStr + " and FOT_RelatedUnit.RelName like '%" + EscapeSql(this.txtUserName.Text.Trim()) + "%' ";
                }
                if (this.ds.Tables["FOD_UnitSubType"].Rows.Count == 0)
                    this.ds.Merge(this.da.DataSetLoad(User.HostName, "FOD_UnitSubType", "select * from FOD_UnitSubType where IsDeleted = 0"));
                this.ds.Merge(this.da.DataSetLoadByPage(User.HostName, "FOT_RelatedUnit", this.sqlStr, 0, User.InitPageSize));
                this.mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, GetTotal()));
                this.mydn.DispalyText(1);
                this.sqlStr = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        
        }

        /// <summary>
        /// Writing to the row raises ColumnChanged again. The flag is set before each write, so the
        /// nested call skips its work and resets the flag. For example, typing abc into RelCode
        /// stores ABC. Changing RelName recomputes HelpCode. An empty RelCode is left untouched.
        /// </summary>
        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!this.flag)
            {
                if (e.Column.ColumnName == "RelCode")
                {
                    if (e.Row["RelCode"].ToString() != "")
                    {
                        this.flag = true;
                        e.Row["RelCode"] = e.Row["RelCode"].ToString().ToUpper();
                    }
                }
                if (e.Column.ColumnName == "RelName")
                {
                    this.flag = true;
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["RelName"].ToString());
                }
                // Closes the grid's active editor after each change that was not skipped.
                this.gv_Rel.CloseEditor();
            }
            this.flag = false;
          
        }

        /// <summary>
        /// Pressing Enter in the IsShare cell of the last row appends a new row and moves to its
        /// RelName cell. IsShare is the last visible column (index 9), so Enter at the end of a row
        /// starts the next entry. Any exception is swallowed.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((this.gv_Rel.FocusedColumn.FieldName == "IsShare") && this.gv_Rel.IsLastRow)
                    {
                        this.Add();
                        this.gv_Rel.MoveLast();
                        this.gv_Rel.FocusedColumn = this.gv_Rel.Columns["RelName"];
                    }

                }
            }
            catch
            {

            }
         
        }

        /// <summary>
        /// Clears only FOT_RelatedUnit and loads the first page without any search filters.
        /// AcceptChanges marks the loaded rows Unchanged, so Save skips them, and it also accepts
        /// pending changes in the data set's other tables.
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                if (this.ds.Tables["FOD_UnitSubType"].Rows.Count == 0)
                    this.ds.Merge(this.da.DataSetLoad(User.HostName, "FOD_UnitSubType", "select * from FOD_UnitSubType where IsDeleted = 0"));
                this.ds.Tables["FOT_RelatedUnit"].Clear();
                string sql = string.Format(this.sql, new object[] { User.LocationID, this.CSTypeID, this.UnitTypeID, User.OrganizationID, this.CSTypeID, this.UnitTypeID });
                this.ds.Merge(this.da.DataSetLoadByPage(User.HostName, "FOT_RelatedUnit", sql, 0, User.InitPageSize));
                this.ds.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validates every added or changed row. Returning false keeps the rows in place after a message
        /// is shown.
        /// </summary>
        public override bool Save()
        {
            // Committing the open cell editor first makes the value being typed part of the row
            // before the checks read it.
            this.gv_Rel.CloseEditor();
            this.gv_Rel.Focus();
            // Walks only the rows visible through bsRel, and stops at the first field that fails
            // in the first failing row.
            foreach (DataRowView current in this.bsRel)
            {
                if (current.Row.RowState == DataRowState.Unchanged) continue;
                if (current["RelName"].ToString() == "")
                {
                    MessageBox.Show("单位名称为必填项，不能为空！");
                    return false;
                }
                if (current["RelFullName"].ToString() == "")
                {
                    MessageBox.Show("单位全称为必填项，不能为空！");
                    return false;
                }
                // -1 is the value Add stores, so a new row passes only after a region and an area
                // have been picked.
                if (current["RegionID"].ToString() == "-1")
                {
                    MessageBox.Show("单位区域为必填项，不能为空！");
                    return false;
                }
                if (current["AreaID"].ToString() == "-1")
                {
                    MessageBox.Show("单位地区为必填项，不能为空！");
                    return false;
                }
                // OperateType 0 forces RebatesPercen to 0. OperateType 1 then requires a rebate
                // that is not zero. For example, 0.5 passes, while 0, "0.00" or an empty value
                // stops the save.
                if (current["OperateType"].ToString() == "0")
                {
                    current["RebatesPercen"] = 0;
                }
                if (current["OperateType"].ToString() == "1" && (current["RebatesPercen"].ToString() == "0" || current["RebatesPercen"] == System.DBNull.Value || current["RebatesPercen"].ToString() == "0.00"))
                {
                    MessageBox.Show("请填写返点比例！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// New rows get defaults that Save accepts only after the name, full name, region and area
        /// are filled in. Any exception, such as a failure to get a new ID, is swallowed and no row
        /// is added.
        /// </summary>
        public override void Add()
        {
            try
            {

                DataRow row = this.ds.Tables["FOT_RelatedUnit"].NewRow();
                // A fresh ID comes from the server, and the default RelCode copies it as text.
                row["RelID"] = this.da.GetTableID(User.HostName, "FOT_RelatedUnit");
                row["LocID"] = User.LocationID;
                row["LocName"] = User.LocationName;
                row["RelCode"] = row["RelID"].ToString();
                row["RelName"] = "";
                row["AreaID"] =-1;
                row["AreaName"] = "";
                row["RegionID"] = -1;
                row["RebatesPercen"] = 0;
                // -1 matches neither the 0 nor the 1 case in Save, so a new row with no supplier
                // type chosen needs no rebate.
                row["OperateType"]=-1;
                row["RegionName"] = "";
                row["UnitTypeID"] = this.UnitTypeID;
                row["CSTypeID"] = this.CSTypeID;
                row["UnitTypeName"] = "";
                row["IsLocked"] = false;
                row["IsClosed"] = false;
                row["IsShare"] = false;
                row["IsDeleted"] = false;
                row["MakerDate"] = User.Date;
                row["MakerID"] = User.UserID;
                row["MakerName"] = User.UserName;
                this.ds.Tables["FOT_RelatedUnit"].Rows.Add(row);
                this.gv_Rel.Focus();
                this.gv_Rel.MoveLast();
                this.gv_Rel.FocusedColumn = this.gv_Rel.Columns["RelName"];
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Removes the current row only after the user confirms and CheckDeleteData finds no
        /// FGT_GoodsGroup row using it. Any exception leaves the row in place with no message.
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    if ((this.bsRel.Current != null) && this.CheckDeleteData(this.bsRel, "RelID"))
                    {
                        this.bsRel.RemoveCurrent();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// TypeID names the FGT_GoodsGroup column to match against. The value compared is always
        /// the current row's RelID. A RelID that is not an integer throws here. If rows are found,
        /// they are cleared again so the next check starts from an empty table.
        /// </summary>
        public bool CheckDeleteData(System.Windows.Forms.BindingSource bs, string TypeID)
        {
            if (bs.Current != null)
            {
                DataRowView current = (DataRowView)bs.Current;
                string cmdText = "select * from FGT_GoodsGroup where " + TypeID + "  ='" + Convert.ToInt32(current["RelID"].ToString()) + "'";
                this.ds.Merge(this.da.DataSetLoad(User.HostName, new string[] { "FGT_GoodsGroup" }, new string[] { cmdText }));
                if (this.ds.Tables["FGT_GoodsGroup"].Rows.Count > 0)
                {
                    MessageBox.Show("已经使用不可删除");
                    this.ds.Tables["FGT_GoodsGroup"].Clear();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Both accessors read the list, combine or remove the handler, and swap the result in with
        /// CompareExchange. They retry if another thread replaced the list in between, so no
        /// concurrent add or remove is lost.
        /// </summary>
        public event EventHandler OnRelValueChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler nd = this.nd;
                do
                {
                    handler2 = nd;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler2, value);
                    nd = Interlocked.CompareExchange<EventHandler>(ref this.nd, handler3, handler2);
                }
                while (nd != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler nd = this.nd;
                do
                {
                    handler2 = nd;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler2, value);
                    nd = Interlocked.CompareExchange<EventHandler>(ref this.nd, handler3, handler2);
                }
                while (nd != handler2);
            }
        }

        /// <summary>
        /// The setter raises OnRelValueChanged on every assignment, even one with equal contents,
        /// passing this control as the sender.
        /// </summary>
        public Hashtable RelInfo
        {
            get
            {
                return this.relInfo;
            }
            set
            {
                this.relInfo = value;
                if (this.nd != null)
                {
                    this.nd(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Picking a non-empty date locks the row and ticks the box. A null value unlocks it. An
        /// empty-string value changes nothing. The grid then regains focus on the same row.
        /// </summary>
        private void de_LockDate_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (this.bsRel.Current != null)
            {
                DataRowView view = this.bsRel.Current as DataRowView;
                if (e.Value != null)
                {
                    if (e.Value.ToString() != "")
                    {
                        this.ce_IsLocked.Checked = true;
                        view["IsLocked"] = true;
                    }
                }
                else
                {
                    view["IsLocked"] = false;
                    this.ce_IsLocked.Checked = false;
                }
                this.gv_Rel.Focus();
                this.gv_Rel.SelectRow(this.gv_Rel.FocusedRowHandle);
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // "5060" is passed through to the base export along with the grid view.
            base.ExportDetailToExcel(this.gv_Rel, "5060");
        }

        /// <summary>
        /// The box is read-only in the designer, so a click does not toggle it. A ticked box is
        /// unlocked here and its date cleared. Otherwise the box stays clear while no lock date
        /// exists, so it can only be turned on by choosing a date.
        /// </summary>
        private void ce_IsLocked_Click(object sender, EventArgs e)
        {
            if (this.bsRel.Current != null)
            {
                DataRowView view = this.bsRel.Current as DataRowView;
                if (this.ce_IsLocked.Checked)
                {
                    view["IsLocked"] = false;
                    view["LockDate"] = System.DBNull.Value;
                }
                else if (view["LockDate"] == System.DBNull.Value)
                    this.ce_IsLocked.Checked = false;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Without this, the table would keep calling and referencing this control after
            // disposal for as long as the data set lives.
            if (disposing && this.ds != null) this.ds.Tables["FOT_RelatedUnit"].ColumnChanged -= new DataColumnChangeEventHandler(this.F001C001_ColumnChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter bar and pager at the top, the grid filling the middle, and the
        /// detail panel at the bottom. The CSTypeID, UnitTypeName, OperateType and RebatesPercen
        /// columns are never set visible, and the pager's 1000-row sizes are replaced by
        /// LittleDataNavigator.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.gc_Rel = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Rel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rilue_SubType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsShare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCSTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_UnitType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colUnitTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colOperateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riluePaymentType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRebatesPercen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.rite_RebatesPercen = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LocName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Area = new P001.M010.PopupContainerEditBase();
            this.pceb_Region = new P001.M010.PopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelCredit_Limit = new DevExpress.XtraEditors.LabelControl();
            this.txtCredit_Limit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Area = new DevExpress.XtraEditors.TextEdit();
            this.txt_Region = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.de_LockDate = new DevExpress.XtraEditors.DateEdit();
            this.ce_IsLocked = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.M080.MyDataNavigator();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtUserHelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txtUserCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Rel)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Rel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilue_SubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_UnitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluePaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_RebatesPercen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit_Limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_LockDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserHelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Rel
            // 
            this.gc_Rel.ContextMenuStrip = this.cms;
            this.gc_Rel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Rel.EmbeddedNavigator
            // 
            this.gc_Rel.EmbeddedNavigator.Name = "";
            this.gc_Rel.Location = new System.Drawing.Point(0, 38);
            this.gc_Rel.MainView = this.gv_Rel;
            this.gc_Rel.Name = "gc_Rel";
            this.gc_Rel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.ricb_UnitType,
            this.rilue_SubType,
            this.riluePaymentType,
            this.rite_RebatesPercen});
            this.gc_Rel.Size = new System.Drawing.Size(1856, 673);
            this.gc_Rel.TabIndex = 3;
            this.gc_Rel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Rel});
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
            // gv_Rel
            // 
            this.gv_Rel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Rel.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Rel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRelCode,
            this.colRelName,
            this.colRelFullName,
            this.gridColumn2,
            this.gridColumn1,
            this.colIsShare,
            this.colCSTypeName,
            this.colUnitTypeName,
            this.colOperateType,
            this.colRebatesPercen,
            this.colMakerName,
            this.colMakerDate});
            this.gv_Rel.GridControl = this.gc_Rel;
            this.gv_Rel.Images = this.imageList1;
            this.gv_Rel.Name = "gv_Rel";
            this.gv_Rel.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Rel.OptionsView.ShowDetailButtons = false;
            this.gv_Rel.OptionsView.ShowGroupPanel = false;
            // 
            // colRelCode
            // 
            this.colRelCode.Caption = "单位代码";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 0;
            this.colRelCode.Width = 113;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "单位名称";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 1;
            this.colRelName.Width = 172;
            // 
            // colRelFullName
            // 
            this.colRelFullName.Caption = "单位全称";
            this.colRelFullName.FieldName = "RelFullName";
            this.colRelFullName.Name = "colRelFullName";
            this.colRelFullName.Visible = true;
            this.colRelFullName.VisibleIndex = 2;
            this.colRelFullName.Width = 339;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "类型";
            this.gridColumn2.ColumnEdit = this.rilue_SubType;
            this.gridColumn2.FieldName = "UnitSubTypeID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // rilue_SubType
            // 
            this.rilue_SubType.AutoHeight = false;
            this.rilue_SubType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilue_SubType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilue_SubType.ImmediatePopup = true;
            this.rilue_SubType.Name = "rilue_SubType";
            this.rilue_SubType.NullText = "";
            this.rilue_SubType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "助记码";
            this.gridColumn1.FieldName = "HelpCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 120;
            // 
            // colIsShare
            // 
            this.colIsShare.FieldName = "IsShare";
            this.colIsShare.ImageIndex = 0;
            this.colIsShare.Name = "colIsShare";
            this.colIsShare.OptionsColumn.AllowSize = false;
            this.colIsShare.OptionsColumn.FixedWidth = true;
            this.colIsShare.ToolTip = "组织内共享";
            this.colIsShare.Visible = true;
            this.colIsShare.VisibleIndex = 9;
            this.colIsShare.Width = 30;
            // 
            // colCSTypeName
            // 
            this.colCSTypeName.Caption = "客户/供应商";
            this.colCSTypeName.ColumnEdit = this.ricb_UnitType;
            this.colCSTypeName.FieldName = "CSTypeID";
            this.colCSTypeName.Name = "colCSTypeName";
            this.colCSTypeName.Width = 93;
            // 
            // ricb_UnitType
            // 
            this.ricb_UnitType.AutoHeight = false;
            this.ricb_UnitType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_UnitType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("客户", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("供应商", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("所有", 3, -1)});
            this.ricb_UnitType.Name = "ricb_UnitType";
            // 
            // colUnitTypeName
            // 
            this.colUnitTypeName.Caption = "单位类型";
            this.colUnitTypeName.ColumnEdit = this.popupContainerEdit;
            this.colUnitTypeName.FieldName = "UnitTypeName";
            this.colUnitTypeName.Name = "colUnitTypeName";
            this.colUnitTypeName.Width = 134;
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
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.MyGrid;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // colOperateType
            // 
            this.colOperateType.Caption = "供应商类型";
            this.colOperateType.ColumnEdit = this.riluePaymentType;
            this.colOperateType.FieldName = "OperateType";
            this.colOperateType.Name = "colOperateType";
            // 
            // riluePaymentType
            // 
            this.riluePaymentType.AutoHeight = false;
            this.riluePaymentType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riluePaymentType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OperateName", "供应商类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HelpCode", "助记码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.riluePaymentType.DisplayMember = "OperateName";
            this.riluePaymentType.Name = "riluePaymentType";
            this.riluePaymentType.NullText = "";
            this.riluePaymentType.ValueMember = "OperateType";
            // 
            // colRebatesPercen
            // 
            this.colRebatesPercen.Caption = "返点比例";
            this.colRebatesPercen.DisplayFormat.FormatString = "{0:N2}";
            this.colRebatesPercen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRebatesPercen.FieldName = "RebatesPercen";
            this.colRebatesPercen.Name = "colRebatesPercen";
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "创建人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 7;
            // 
            // colMakerDate
            // 
            this.colMakerDate.Caption = "创建日期";
            this.colMakerDate.FieldName = "MakerDate";
            this.colMakerDate.Name = "colMakerDate";
            this.colMakerDate.Visible = true;
            this.colMakerDate.VisibleIndex = 8;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // rite_RebatesPercen
            // 
            this.rite_RebatesPercen.AutoHeight = false;
            this.rite_RebatesPercen.EditFormat.FormatString = "{0:N2}";
            this.rite_RebatesPercen.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rite_RebatesPercen.Mask.EditMask = "f";
            this.rite_RebatesPercen.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_RebatesPercen.Mask.UseMaskAsDisplayFormat = true;
            this.rite_RebatesPercen.Name = "rite_RebatesPercen";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "所属地点：";
            // 
            // txt_LocName
            // 
            this.txt_LocName.Location = new System.Drawing.Point(89, 5);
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
            this.txt_LocName.Size = new System.Drawing.Size(551, 21);
            this.txt_LocName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(341, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "所属地区：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(29, 31);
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
            this.pceb_Area.Location = new System.Drawing.Point(401, 28);
            this.pceb_Area.Name = "pceb_Area";
            this.pceb_Area.NextControl = null;
            this.pceb_Area.PopupTypeStyle = P001.M010.PopupType.DropDown;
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
            this.pceb_Region.Location = new System.Drawing.Point(89, 28);
            this.pceb_Region.Name = "pceb_Region";
            this.pceb_Region.NextControl = null;
            this.pceb_Region.PopupTypeStyle = P001.M010.PopupType.MyTreeView;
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
            this.pceb_Region.Properties.PopupSizeable = false;
            this.pceb_Region.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Region.Properties.ShowPopupCloseButton = false;
            this.pceb_Region.Properties.ShowPopupShadow = false;
            this.pceb_Region.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Region.Size = new System.Drawing.Size(120, 21);
            this.pceb_Region.TabIndex = 7;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelCredit_Limit);
            this.panelControl1.Controls.Add(this.txtCredit_Limit);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_Area);
            this.panelControl1.Controls.Add(this.txt_Region);
            this.panelControl1.Controls.Add(this.txt_Remark);
            this.panelControl1.Controls.Add(this.de_LockDate);
            this.panelControl1.Controls.Add(this.ce_IsLocked);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pceb_Region);
            this.panelControl1.Controls.Add(this.pceb_Area);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_LocName);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 711);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1856, 78);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelCredit_Limit
            // 
            this.labelCredit_Limit.Location = new System.Drawing.Point(671, 32);
            this.labelCredit_Limit.Name = "labelCredit_Limit";
            this.labelCredit_Limit.Size = new System.Drawing.Size(60, 14);
            this.labelCredit_Limit.TabIndex = 27;
            this.labelCredit_Limit.Text = "欠款额度：";
            // 
            // txtCredit_Limit
            // 
            this.txtCredit_Limit.Location = new System.Drawing.Point(735, 29);
            this.txtCredit_Limit.Name = "txtCredit_Limit";
            this.txtCredit_Limit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCredit_Limit.Properties.Mask.EditMask = "######0.00";
            this.txtCredit_Limit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCredit_Limit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCredit_Limit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCredit_Limit.Size = new System.Drawing.Size(100, 21);
            this.txtCredit_Limit.TabIndex = 26;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(314, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 25;
            this.labelControl8.Text = "*";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(646, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(646, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "*";
            // 
            // txt_Area
            // 
            this.txt_Area.Location = new System.Drawing.Point(520, 28);
            this.txt_Area.Name = "txt_Area";
            this.txt_Area.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Area.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Area.Properties.ReadOnly = true;
            this.txt_Area.Size = new System.Drawing.Size(120, 21);
            this.txt_Area.TabIndex = 22;
            // 
            // txt_Region
            // 
            this.txt_Region.Location = new System.Drawing.Point(208, 28);
            this.txt_Region.Name = "txt_Region";
            this.txt_Region.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Region.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Region.Properties.ReadOnly = true;
            this.txt_Region.Size = new System.Drawing.Size(100, 21);
            this.txt_Region.TabIndex = 21;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(89, 52);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(875, 21);
            this.txt_Remark.TabIndex = 13;
            // 
            // de_LockDate
            // 
            this.de_LockDate.EditValue = null;
            this.de_LockDate.Location = new System.Drawing.Point(735, 5);
            this.de_LockDate.Name = "de_LockDate";
            this.de_LockDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_LockDate.Size = new System.Drawing.Size(179, 21);
            this.de_LockDate.TabIndex = 12;
            this.de_LockDate.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.de_LockDate_CloseUp);
            // 
            // ce_IsLocked
            // 
            this.ce_IsLocked.Location = new System.Drawing.Point(920, 6);
            this.ce_IsLocked.Name = "ce_IsLocked";
            this.ce_IsLocked.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.ce_IsLocked.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.ce_IsLocked.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ce_IsLocked.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.ce_IsLocked.Properties.Caption = "锁定";
            this.ce_IsLocked.Properties.ReadOnly = true;
            this.ce_IsLocked.Size = new System.Drawing.Size(59, 19);
            this.ce_IsLocked.TabIndex = 11;
            this.ce_IsLocked.Click += new System.EventHandler(this.ce_IsLocked_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(671, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "锁定日期：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(29, 55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "备      注：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.txtUserName);
            this.panelControl2.Controls.Add(this.txtUserHelpCode);
            this.panelControl2.Controls.Add(this.txtUserCode);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1856, 38);
            this.panelControl2.TabIndex = 22;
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
            this.mydn.Location = new System.Drawing.Point(802, 9);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(219, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(454, 15);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "单位名称：";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(520, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(165, 21);
            this.txtUserName.TabIndex = 2;
            // 
            // txtUserHelpCode
            // 
            this.txtUserHelpCode.Location = new System.Drawing.Point(89, 11);
            this.txtUserHelpCode.Name = "txtUserHelpCode";
            this.txtUserHelpCode.Size = new System.Drawing.Size(165, 21);
            this.txtUserHelpCode.TabIndex = 1;
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new System.Drawing.Point(341, 11);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(99, 21);
            this.txtUserCode.TabIndex = 1;
            this.txtUserCode.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(23, 15);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "单位助记码：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(275, 14);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "单位代码：";
            this.labelControl13.Visible = false;
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_Rel);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(1856, 789);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Rel)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Rel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilue_SubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_UnitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluePaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_RebatesPercen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit_Limit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_LockDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserHelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
