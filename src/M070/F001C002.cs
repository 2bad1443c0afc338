/*
 * Manages the membership cards of one selected member, with tabs for each card's purchase sheets,
 * points history, coupons and the member's event log. SetVIP stores the member id, ShowControl
 * loads and filters that member's cards into the shared DataSet ds, and every change of the
 * current card runs LoadPosSheetAndJF, which fetches per-card rows only when none are cached,
 * shows the points balance and then calls SetControl. LoadControl must run first, because it binds
 * every BindingSource and wires the data and grid events the rest depends on. Card status buttons
 * edit CardStatusID on the current row and persist through the parent form's Save. Coupon enable
 * or disable runs SQL directly, then clears the cached coupons so they are fetched again.
 */
namespace P005.M070
{
    using ClientUtility;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using P001.M010;
    using P001.M080;
    using RemotingUtility;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class F001C002 : HX.PublicModule.ModuleControl
    {
        /// <summary>
        /// Parent form: its Save persists the card status changes made by the buttons, and its
        /// MdiParent hosts the sheets opened from the context menus.
        /// </summary>
        private F001 fp;
        private IContainer components;
        /// <summary>
        /// Holds the history rows of the focused coupon; it is cleared and refilled each time the
        /// coupon selection or a coupon column changes.
        /// </summary>
        private DataTable dtCouponInfo = new DataTable();
        /// <summary>
        /// Replaced by a fresh table on every setEvent call rather than refilled in place.
        /// </summary>
        private DataTable dtEvent = new DataTable();
        private IRDataAccess da = null;
        private GridColumn colAmount;
        private GridColumn colBeginDate;
        private GridColumn colCardCode;
        private GridColumn colCardStatusID;
        private GridColumn colCardTypeName;
        private GridColumn colCouponCode;
        private GridColumn colCreateDate;
        private GridColumn colDate;
        private GridColumn colEndDate;
        private GridColumn colEvent;
        private GridColumn colEventDate;
        private GridColumn colEventer;
        private GridColumn colEventName;
        private GridColumn colEventUser;
        private GridColumn colLookSheet;
        private GridColumn colMakerName;
        private GridColumn colMakerName1;
        private GridColumn colOperate;
        private GridColumn colPoint;
        private GridColumn colPos;
        private GridColumn colPosName;
        private GridColumn colQuantity;
        private GridColumn colRecviceDate;
        private GridColumn colRowNum;
        private GridColumn colSheetCode;
        private GridColumn colSheetCode1;
        private GridColumn colSheetDate;
        private GridColumn colSheetType;
        private GridColumn colStatus;
        private GridColumn colAccDate;
        private GridColumn colStatusID;
        private GridColumn colUseDate;
        private GridColumn ColCouponsType;
        private ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 打开单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开单据ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 打开单据ToolStripMenuItem2;
        private BindingSource bsCard = new BindingSource();
        private BindingSource bsCoupon = new BindingSource();
        private BindingSource bsCouponInfo = new BindingSource();
        private BindingSource bsEvent = new BindingSource();
        private BindingSource bsJF = new BindingSource();
        private BindingSource bsPosSheet = new BindingSource();
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private ContextMenuStrip contextMenuStrip3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_CouponStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribe_editStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribe_LookSheet;
        private P001.M080.RepositoryItemTextEditDecimal repositoryItemTextEditDecimal1;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Point;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraEditors.SimpleButton btn_1;
        private DevExpress.XtraEditors.SimpleButton btn_2;
        private DevExpress.XtraEditors.SimpleButton btn_3;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnReSet;
        /// <summary>
        /// Re-entrancy guard for F001C001_ColumnChanged, set while that handler writes back the
        /// upper-cased card code.
        /// </summary>
        private bool flag = false;
        private DevExpress.XtraGrid.GridControl gc_Card;
        private DevExpress.XtraGrid.GridControl gc_PosSheet;
        private DevExpress.XtraGrid.GridControl gcCoupon;
        private DevExpress.XtraGrid.GridControl gcCouponInfo;
        private DevExpress.XtraGrid.GridControl gcEvent;
        private DevExpress.XtraGrid.GridControl gcJF;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Card;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PosSheet;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCoupon;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCouponInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEvent;
        private GridColumn CouponsName;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private string pageName = "";
        /// <summary>
        /// Prefix of the permission codes checked in GetGridLayout, and the key passed to
        /// ExportToSvc.
        /// </summary>
        protected string SheetCode = "5070";
        private TextEditDecimal txt_Point;
        private TextEdit txt_VIP;
        /// <summary>
        /// -1 means no member has been chosen yet; Add checks for a value above -1 before it
        /// creates a card.
        /// </summary>
        private int vipid = -1;
        private string vipname = "";
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;

        /// <summary>
        /// Parameterless constructor. Without da and fp, any data call or save made later would hit
        /// a null reference.
        /// </summary>
        public F001C002()
        {
            this.InitializeComponent();
        }

        public F001C002(IRDataAccess da, DataSet ds, F001 fp) : base(ds)
        {
            this.InitializeComponent();
            this.da = da;
            this.fp = fp;
        }

        /// <summary>
        /// Binds the four cached tables to their grids through BindingSources and hooks the events
        /// that drive reloading. Call it before ShowControl, because the filters and handlers set
        /// up here are what ShowControl and LoadPosSheetAndJF rely on.
        /// </summary>
        public override void LoadControl()
        {
            this.bsCard.DataSource = this.ds;
            this.bsCard.DataMember = "FCT_Card";
            this.bsPosSheet.DataSource = this.ds;
            this.bsPosSheet.DataMember = "PosSheet";
            this.bsJF.DataSource = this.ds;
            this.bsJF.DataMember = "BP_JF";
            this.bsCoupon.DataSource = this.ds;
            this.bsCoupon.DataMember = "VC_VipCoupon";
            this.gc_Card.DataSource = this.bsCard;
            this.gc_PosSheet.DataSource = this.bsPosSheet;
            this.gcJF.DataSource = this.bsJF;
            this.gcCoupon.DataSource = this.bsCoupon;
            // The coupon history grid is bound to a local table, not to ds, so its rows never take
            // part in the module's save.
            this.bsCouponInfo.DataSource = this.dtCouponInfo;
            this.gcCouponInfo.DataSource = this.bsCouponInfo;
            // The card-type popup editor writes CardTypeID and CardTypeName back into the current
            // card row through these field pairs.
            this.popupContainerEdit.DataSource = this.bsCard;
            this.popupContainerEdit.DataMember = "CardTypeName";
            this.popupContainerEdit.FieldsList = new Fields[] { new Fields("CardTypeID", "ID"), new Fields("CardTypeName", "Name") };
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.Popup卡类型;
            this.gv_Card.KeyDown += new KeyEventHandler(this.FormKeyDown);
            // Hands the card grid and its source to the base class, so its generic handling covers
            // only the card list.
            this.GridViewObjs = new object[] { this.gv_Card };
            this.BindingSourceObjs = new object[] { this.bsCard };
            // Upper-cases card codes as they are edited; see F001C001_ColumnChanged.
            this.ds.Tables["FCT_Card"].ColumnChanged += new DataColumnChangeEventHandler(this.F001C001_ColumnChanged);
            this.bsCard.PositionChanged += new EventHandler(this.bsCard_PositionChanged);
            // The same code strings go to GetSumFormat below, so the footer totals are formatted
            // the same way as the cell editors.
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Amount.DecimalType = "1003";
            this.txt_Point.DecimalType = "1005";
            this.rite_Point.DecimalType = "1005";
            this.colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            this.colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            this.colPoint.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1005");
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.ribe_LookSheet.Click += new EventHandler(this.ribe_LookSheet_Click);
            // Both grid buttons share one handler, which branches on the selected tab's caption to
            // decide what the click means.
            this.ribe_editStatus.Click += new EventHandler(this.ribe_LookSheet_Click);
            // A handler with an EventArgs parameter can take DataColumnChangeEventArgs, so any
            // edit to a coupon column also reloads the coupon history.
            this.ds.Tables["VC_VipCoupon"].ColumnChanged += new DataColumnChangeEventHandler(this.bsCoupon_CurrentChanged);
            this.bsCoupon.CurrentChanged += new EventHandler(this.bsCoupon_CurrentChanged);
            this.bsCard.CurrentChanged += new EventHandler(this.bsCard_CurrentChanged);
        }

        /// <summary>
        /// Converts the value to text and doubles every single quote, so it can sit inside a quoted
        /// SQL literal; for example ab'c becomes ab''c. A DBNull value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void bsCard_CurrentChanged(object sender, EventArgs e)
        {
            this.setEvent(this.vipid);
        }

        /// <summary>
        /// Clears first, so moving to a coupon that has no history, or to an empty list, leaves the
        /// side grid blank instead of showing the previous coupon.
        /// </summary>
        private void bsCoupon_CurrentChanged(object sender, EventArgs e)
        {
            this.dtCouponInfo.Clear();
            // Before any coupon query has been merged, the cached table may not have the CouponID
            // column yet.
            if (!this.ds.Tables["VC_VipCoupon"].Columns.Contains("CouponID"))
            {
                return;
            }
            if (this.bsCoupon.Count == 0)
            {
                return;
            }
            DataRowView current = (DataRowView)this.bsCoupon.Current;
            if (current["CouponID"] == DBNull.Value)
            {
                return;
            }
            // Builds one 'create' row from VC_VipCoupon, unioned with every log row from
            // BRT_PosSheetCoupon. VerifyReturn 0/1/2/3 become the redeem, return, disable and
            // enable labels. For 2 and 3 the actor is the logged Eventer, otherwise the sheet's
            // maker, and the remark falls back from the POS name to the logged remark. The actor
            // id is then joined to a user name.
            string sql = string.Format("select a.CreateDate,a.Event,b.UserName Maker,a.Remark from(select CreateDate,MarkerID, "
                + "'创建' [Event],Remark from VC_VipCoupon where CouponID='{0}' union select a.Accdate,case when a.VerifyReturn=2 OR A.VerifyReturn=3 then A.Eventer ELSE b.MakerID END,case when "
                + "a.VerifyReturn=0 then '核销' when a.VerifyReturn=1 then '返还' when a.VerifyReturn=2 then '停用' when a.VerifyReturn=3 then '启用' end ,isnull(c.PosName,a.Remark) from BRT_PosSheetCoupon a left "
                + "join BRT_PosSheet b on a.SheetID=b.SheetID left join FOT_Pos c on b.PosID=c.PosID where a.CouponID='{0}') a left join FOT_User b on a.MarkerID=b.UserID", SqlText(current["CouponID"]));
            DataTable info = this.da.DataSetLoad(ClientSys.User.HostName, "VipCouponInfo", sql).Tables["VipCouponInfo"];
            if (info.Rows.Count == 0)
            {
                return;
            }
            // Merge adds into the existing dtCouponInfo, so bsCouponInfo stays bound to the same
            // table object.
            this.dtCouponInfo.Merge(info);
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            this.pageName = e.Page.Text.ToString();
        }

        /// <summary>
        /// On the points tab, opens the focused points row's sheet using its own SheetTypeID. On
        /// any other tab, the click comes from the coupon grid's button and toggles the focused
        /// coupon between enabled and disabled. That path requires permission 5070009.
        /// </summary>
        private void ribe_LookSheet_Click(object sender, EventArgs e)
        {
            DataRow row;
            if (this.xtraTabControl1.SelectedTabPage.Text == "积分变动情况")
            {
                if (this.gridView1.RowCount != 0)
                {
                    row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                    string sheetId = row["SheetID"].ToString();
                    string sheetTypeId = row["SheetTypeID"].ToString();
                    SheetManage.Open(sheetTypeId, new object[] { sheetId }, ClientSys.User.ParentForm);
                }
            }
            else if (!PermissionManage.Permission("5070009", false))
            {
                MessageBox.Show("您没有变更优惠券状态权限，不能操作");
            }
            else
            {
                row = this.gvCoupon.GetDataRow(this.gvCoupon.FocusedRowHandle);
                int focusedRow = this.gvCoupon.FocusedRowHandle;
                string sql = "";
                F005 confirm;
                // Status comes from couponSql as text: 0 valid, 1 used, 2 disabled, 3 expired
                // (computed from the date range while IsUse is 0). Only 0 and 2 can change.
                if (row["Status"].ToString() == "0")
                {
                    confirm = new F005("您确定停用此优惠券吗？");
                    if (confirm.ShowDialog() == DialogResult.OK)
                    {
                        // Disabling sets IsUse=2, stamps the user and time, and writes a log row
                        // with SheetID -1 and VerifyReturn 2 that carries the remark typed in the
                        // confirm dialog. This is the row that coupon history later shows as a
                        // disable event.
                        sql = "update VC_VipCoupon set IsUse=2,SUserID='" + SqlText(ClientSys.User.UserID)
                            + "',SUserDate=GETDATE() where CouponID='" + SqlText(row["CouponID"])
                            + "';insert into BRT_PosSheetCoupon(SheetID,Eventer, CouponID, Accdate, VerifyReturn,Remark) values(-1,'" + SqlText(ClientSys.User.UserID)
                            + "','" + SqlText(row["CouponID"])
                            + "',GETDATE(),2,'" + SqlText(confirm.Remark) + "')";
                    }
                }
                else if (row["Status"].ToString() == "1")
                {
                    MessageBox.Show("优惠券已使用，不能操作");
                }
                else if (row["Status"].ToString() == "2")
                {
                    confirm = new F005("您确定启用此优惠券吗？");
                    if (confirm.ShowDialog() == DialogResult.OK)
                    {
                        // Enabling resets IsUse to 0, clears the disable stamp, and logs
                        // VerifyReturn 3 with the dialog remark.
                        sql = "update VC_VipCoupon set IsUse=0,SUserID='',SUserDate=null where CouponID='" + SqlText(row["CouponID"])
                            + "';insert into BRT_PosSheetCoupon(SheetID,Eventer, CouponID, Accdate, VerifyReturn,Remark) values(-1,'" + SqlText(ClientSys.User.UserID)
                            + "','" + SqlText(row["CouponID"])
                            + "',GETDATE(),3,'" + SqlText(confirm.Remark) + "')";
                    }
                }
                else
                {
                    MessageBox.Show("优惠券已过期，不能操作");
                }
                // sql stays empty when the dialog is cancelled or the status cannot change; the
                // cache is still cleared and reloaded below.
                if (sql != "")
                {
                    this.da.ExecuteSQL(ClientSys.User.HostName, sql);
                }
                // Emptying the cached coupon table makes LoadPosSheetAndJF find no rows for the
                // card, so it queries the server again and picks up the new status.
                this.ds.Tables["VC_VipCoupon"].Clear();
                this.LoadPosSheetAndJF();
                // Restores focus by row handle, i.e. by position. The reloaded list keeps its
                // CreateDate-descending order, so the same coupon normally lands under the cursor
                // again.
                this.gvCoupon.FocusedRowHandle = focusedRow;
            }
        }

        /// <summary>
        /// Each permission code is SheetCode plus a suffix, e.g. "5070" + "001" gives "5070001" for
        /// the freeze button. Suffix 999 controls whether the card grid can be edited at all.
        /// </summary>
        protected override void GetGridLayout()
        {
            base.GetGridLayout();
            this.gv_Card.OptionsBehavior.Editable = PermissionManage.Permission(this.SheetCode + "999", false);
            this.btn_1.Enabled = PermissionManage.Permission(this.SheetCode + "001", false);
            this.btn_2.Enabled = PermissionManage.Permission(this.SheetCode + "002", false);
            this.btnOk.Enabled = PermissionManage.Permission(this.SheetCode + "003", false);
            this.btnReSet.Enabled = PermissionManage.Permission(this.SheetCode + "004", false);
            this.btn_3.Enabled = PermissionManage.Permission(this.SheetCode + "005", false);
        }

        private void bsCard_PositionChanged(object sender, EventArgs e)
        {
            this.LoadPosSheetAndJF();
        }

        /// <summary>
        /// Card code, type and create date stay editable only while the member's Status is 1 and
        /// the current card's CardStatusID is 0 (unassigned). Every other case makes them
        /// read-only. The event log is then reloaded.
        /// </summary>
        private void SetControl()
        {
            bool editable = false;
            if (this.bsCard.Current != null)
            {
                // Looks up the member row cached in FCT_VIP and reads its first match; the member
                // is expected to be present there.
                DataRow[] vips = this.ds.Tables["FCT_VIP"].Select("VIPID = " + this.vipid);
                if (Convert.ToInt32(vips[0]["Status"]) == 1)
                {
                    DataRowView card = (DataRowView)this.bsCard.Current;
                    editable = Convert.ToInt32(card["CardStatusID"]) == 0;
                }
            }
            this.colCardCode.OptionsColumn.ReadOnly = !editable;
            this.colCreateDate.OptionsColumn.ReadOnly = !editable;
            this.colCardTypeName.OptionsColumn.ReadOnly = !editable;
            this.setEvent(this.vipid);
        }

        /// <summary>
        /// Reads the event log rows stored under sheet type 5070, with SheetID equal to the member
        /// id held in the field, newest first. The grid is rebound only when at least one row comes
        /// back.
        /// </summary>
        private void setEvent(int vipId)
        {
            this.dtEvent.Clear();
            string sql = string.Format("SELECT a.Remark EventName,B.UserName EventUser,a.OperateDate EventDate "
                + "FROM BP_SheetEvent a left join FOT_User b on a.OperatorID=b.UserID where a.SheetTypeID=5070 and a.SheetID={0} order by a.OperateDate desc", this.vipid);
            this.dtEvent = this.da.DataSetLoad(ClientSys.User.HostName, "Event", sql).Tables["Event"];
            if (this.dtEvent.Rows.Count == 0)
            {
                return;
            }
            this.bsEvent.DataSource = this.dtEvent;
            this.gcEvent.DataSource = this.bsEvent;
        }

        /// <summary>
        /// Upper-cases a non-empty CardCode. The write-back raises ColumnChanged again, and flag
        /// makes that nested call skip the block. Trace with "ab1": the outer call sets flag and
        /// assigns "AB1". The nested call sees flag, skips and resets it. The outer call then
        /// closes the editor and resets flag again.
        /// </summary>
        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!this.flag)
            {
                if (e.Column.ColumnName == "CardCode" && e.Row["CardCode"].ToString() != "")
                {
                    this.flag = true;
                    e.Row["CardCode"] = e.Row["CardCode"].ToString().ToUpper();
                }
                this.gv_Card.CloseEditor();
            }
            this.flag = false;
        }

        /// <summary>
        /// Pressing Enter on the status column of the last card row appends a new card and puts the
        /// cursor in its code cell, so cards can be keyed in one after another. Any exception is
        /// swallowed.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && this.gv_Card.FocusedColumn.FieldName == "CardStatusID" && this.gv_Card.IsLastRow)
                {
                    this.Add();
                    this.gv_Card.MoveLast();
                    this.gv_Card.FocusedColumn = this.gv_Card.Columns["CardCode"];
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
                // Fetches the member's cards from the server only when none are cached, then
                // filters the shared card table down to this member.
                DataRow[] cards = this.ds.Tables["FCT_Card"].Select("VIPID = '" + this.vipid + "'");
                if (cards.Length == 0)
                {
                    string sql = "Select *,FCD_CardType.Name as CardTypeName From FCT_Card left join FCD_CardType on FCD_CardType.ID = FCT_Card.CardTypeID  where VIPID = '" + this.vipid + "'";
                    this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "FCT_Card", sql));
                }
                this.bsCard.Filter = "VIPID = '" + this.vipid + "'";
                this.LoadPosSheetAndJF();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the purchase sheets, points rows and coupons of the current card, shows its points
        /// balance, and refreshes editability. Each table is queried only when the cache holds no
        /// rows for this card, so a card with no records queries again on every visit.
        /// </summary>
        private void LoadPosSheetAndJF()
        {
            if (this.bsCard.Current == null)
            {
                return;
            }
            DataRowView card = (DataRowView)this.bsCard.Current;
            string cardId = card["CardID"].ToString();
            // Only sheets with StatusID 1 are fetched, newest first, with the POS name and maker
            // user name joined in.
            string posSheetSql = "Select BRT_PosSheet.SheetID, BRT_PosSheet.CardID, BRT_PosSheet.SheetCode, BRT_PosSheet.SheetDate, "
                + "BRT_PosSheet.Quantity, BRT_PosSheet.Amount, BRT_PosSheet.StatusID, FOT_Pos.PosName, Maker.UserName AS MakerName "
                + "from BRT_PosSheet left join FOT_User AS Maker on BRT_PosSheet.MakerID = Maker.UserID "
                + "left join FOT_Pos on FOT_Pos.PosID=BRT_PosSheet.PosID "
                + "where BRT_PosSheet.CardID = '" + cardId + "' and StatusID = 1 order by SheetDate desc";
            string pointSql = "Select BP_JF.AccDate, BP_JF.CardID, BP_JF.SheetTypeID, BP_JF.SheetID, BP_JF.SheetCode, BP_JF.Point, "
                + "BP_JF.Remark as MakerName, BD_SheetType.Name as SheetType from BP_JF "
                + "left join BD_SheetType on BP_JF.SheetTypeID = BD_SheetType.ID "
                + "where BP_JF.CardID = '" + cardId + "'";
            // While IsUse is 0, Status becomes '3' once now is on or after EndDate + 1 day, or
            // still before BeginDate. A coupon therefore stays valid through its whole end day.
            // UseDate is null for unused coupons, the disable stamp for IsUse 2, and otherwise the
            // latest log Accdate. SheetID is the highest logged SheetID, or 0 when none is logged.
            string couponSql = "select row_number() over(order by a.CreateDate desc) as row_number,a.CouponID,CouponCode,CouponsName, "
                + "case when CouponsType=1 then '折扣券' else '满减券' end CouponsType, a.BeginDate, a.EndDate, isnull((select top 1 SheetID "
                + "from BRT_PosSheetCoupon where CouponID=a.CouponID order by SheetID desc),0) SheetID, case when a.IsUse=0 then case when "
                + "GETDATE()>=a.EndDate +1 or GETDATE()<a.BeginDate then '3' else a.IsUse End else a.IsUse end [Status], a.CardID,case "
                + "when a.IsUse=0 then null when a.IsUse=2 then a.SUserDate else (select top 1 Accdate from BRT_PosSheetCoupon where "
                + "CouponID=a.CouponID order by Accdate desc) end UseDate,a.CreateDate from VC_VipCoupon a left join VC_Coupons b "
                + "on a.CouponsID=b.CouponsID where a.CardID= '" + cardId + "' order by a.CreateDate desc";
            // Filters are set before the cache check, so rows merged afterwards appear immediately
            // under the same filter.
            this.bsPosSheet.Filter = "CardID = '" + cardId + "'";
            this.bsJF.Filter = "CardID = '" + cardId + "'";
            this.bsCoupon.Filter = "CardID = '" + cardId + "'";
            DataRow[] posSheets = this.ds.Tables["PosSheet"].Select("CardID = '" + cardId + "'");
            DataRow[] points = this.ds.Tables["BP_JF"].Select("CardID = '" + cardId + "'");
            DataRow[] coupons = this.ds.Tables["VC_VipCoupon"].Select("CardID = '" + cardId + "'");
            if (posSheets.Length == 0)
            {
                this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "PosSheet", posSheetSql));
            }
            if (points.Length == 0)
            {
                this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "BP_JF", pointSql));
            }
            if (coupons.Length == 0)
            {
                this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "VC_VipCoupon", couponSql));
            }
            // A card with no row in View_JF gets a null result, which is shown as 0.
            object balance = this.da.GetFieldValue(ClientSys.User.HostName, "select Point from View_JF where CardID = '" + cardId + "'");
            if (balance == null)
            {
                balance = 0;
            }
            this.txt_Point.Text = balance.ToString();
            if (Convert.ToInt32(card["CardStatusID"]) == 0)
            {
                this.SetControl();
            }
            else
            {
                this.SetControl();
            }
        }

        /// <summary>
        /// Shows "code－name" with a full-width dash, or just the name when the code is empty; for
        /// example code "V01" and name "A" give "V01－A".
        /// </summary>
        public void SetVIP(int vipid, string vipname, string vipcode)
        {
            this.vipid = vipid;
            this.vipname = vipname;
            this.txt_VIP.Text = (vipcode == "") ? vipname : (vipcode + "－" + vipname);
        }

        /// <summary>
        /// Appends an unassigned card (status 0, type -1, empty code and type name) with a
        /// server-issued CardID, but only for a member whose Status is 1. Save rejects it until the
        /// code and type are filled in. Exceptions are swallowed.
        /// </summary>
        public override void Add()
        {
            try
            {
                if (this.vipid > -1)
                {
                    DataRow[] vips = this.ds.Tables["FCT_VIP"].Select("VIPID = " + this.vipid);
                    if (Convert.ToInt32(vips[0]["Status"]) == 1)
                    {
                        DataRow row = this.ds.Tables["FCT_Card"].NewRow();
                        row["CardID"] = this.da.GetTableID(ClientSys.User.HostName, "FCT_Card");
                        row["VIPID"] = this.vipid;
                        row["CardCode"] = "";
                        row["CardTypeID"] = -1;
                        row["CardTypeName"] = "";
                        row["CardStatusID"] = 0;
                        row["CreateDate"] = ClientSys.User.Date;
                        row["IsDeleted"] = false;
                        this.ds.Tables["FCT_Card"].Rows.Add(row);
                        this.gv_Card.MoveLast();
                    }
                    else
                    {
                        MessageBox.Show("只有有效用户 才可以添加新会员卡！！！");
                    }
                }
                this.SetControl();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only a card that is still unassigned (0), belonging to a member with Status 1, can be
        /// removed, and only after confirmation. The removal stays in ds until the next save.
        /// </summary>
        public override void Delete()
        {
            try
            {
                if (this.bsCard.Current != null)
                {
                    DataRow[] vips = this.ds.Tables["FCT_VIP"].Select("VIPID = " + this.vipid);
                    if (Convert.ToInt32(vips[0]["Status"]) != 1)
                    {
                        MessageBox.Show("只有处于有效状态的会员 方可删除会员卡！！！");
                        return;
                    }
                    DataRowView card = (DataRowView)this.bsCard.Current;
                    if (Convert.ToInt32(card["CardStatusID"]) == 0)
                    {
                        if (MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            this.bsCard.RemoveCurrent();
                        }
                    }
                    else
                    {
                        MessageBox.Show("只有“未分配”会员卡 可以删除！！！");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Freeze: allowed only from status 1, sets 2, stamps editTime as local-time text and the
        /// editor id, then saves at once through the parent form.
        /// </summary>
        private void btn_1_Click(object sender, EventArgs e)
        {
            if (this.bsCard.Current == null)
            {
                return;
            }
            DataRowView card = (DataRowView)this.bsCard.Current;
            if (Convert.ToInt32(card["CardStatusID"]) != 1)
            {
                MessageBox.Show("只有有效的会员方可做冻结操作！");
            }
            else if (MessageBox.Show("您确定要冻结该卡吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                card["CardStatusID"] = 2;
                card["editTime"] = DateTime.Now.ToString();
                card["editer"] = ClientSys.User.UserID;
                this.fp.Save();
            }
        }

        /// <summary>
        /// Unfreeze: acts only on a frozen card (2) and sets it back to 1. It is refused while the
        /// member's own Status is 2. Cards in any other state are ignored without a message.
        /// </summary>
        private void btn_2_Click(object sender, EventArgs e)
        {
            if (this.bsCard.Current == null)
            {
                return;
            }
            DataRowView card = (DataRowView)this.bsCard.Current;
            if (Convert.ToInt32(card["CardStatusID"]) == 2)
            {
                DataRow[] vips = this.ds.Tables["FCT_VIP"].Select("VIPID = " + this.vipid);
                if (Convert.ToInt32(vips[0]["Status"]) != 2)
                {
                    if (MessageBox.Show("您确定要将该卡解除冻结吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        card["CardStatusID"] = 1;
                        card["editTime"] = DateTime.Now.ToString();
                        card["editer"] = ClientSys.User.UserID;
                        this.fp.Save();
                    }
                }
                else
                {
                    MessageBox.Show("该VIP用户处于冻结状态，此卡不能解除冻结！");
                }
            }
        }

        /// <summary>
        /// Cancel: sets status 3 after confirmation, whatever the card's current status is.
        /// </summary>
        private void btn_3_Click(object sender, EventArgs e)
        {
            if (this.bsCard.Current == null)
            {
                return;
            }
            if (MessageBox.Show("您确定要注销该卡吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                DataRowView card = (DataRowView)this.bsCard.Current;
                card["CardStatusID"] = 3;
                card["editTime"] = DateTime.Now.ToString();
                card["editer"] = ClientSys.User.UserID;
                this.fp.Save();
            }
        }

        /// <summary>
        /// Activate: 0 to 1. SetControl runs before the save, so the code, type and date columns
        /// turn read-only straight away.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.bsCard.Current == null)
            {
                return;
            }
            DataRowView card = (DataRowView)this.bsCard.Current;
            if (Convert.ToInt32(card["CardStatusID"]) == 0)
            {
                if (MessageBox.Show("您确定激活该会员卡吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    card["editTime"] = DateTime.Now.ToString();
                    card["editer"] = ClientSys.User.UserID;
                    card["CardStatusID"] = 1;
                    this.SetControl();
                    this.fp.Save();
                }
            }
            else
            {
                MessageBox.Show("该会员卡未处于未分配状态，不能激活！");
            }
        }

        /// <summary>
        /// Undo activation: 1 to 0, which makes the card columns editable again before saving.
        /// </summary>
        private void btnReSet_Click(object sender, EventArgs e)
        {
            if (this.bsCard.Current == null)
            {
                return;
            }
            DataRowView card = (DataRowView)this.bsCard.Current;
            if (Convert.ToInt32(card["CardStatusID"]) == 1)
            {
                if (MessageBox.Show("您确定取消激活该会员卡吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    card["CardStatusID"] = 0;
                    card["editTime"] = DateTime.Now.ToString();
                    card["editer"] = ClientSys.User.UserID;
                    this.SetControl();
                    this.fp.Save();
                }
            }
            else
            {
                MessageBox.Show("只有生效的会员才能再分配！");
            }
        }

        /// <summary>
        /// Validates and stamps card rows before the caller persists them; it writes nothing to the
        /// database itself.
        /// </summary>
        public override bool Save()
        {
            // Any card with an empty code or type name, cached for any member, triggers the
            // warning. The method then returns false.
            DataRow[] rows = this.ds.Tables["FCT_Card"].Select("CardCode = '' or CardTypeName = '' ");
            if (rows.Length > 0)
            {
                MessageBox.Show("会员卡号与卡类型不能为空！");
                return false;
            }
            // When ds has any pending change, every unassigned card cached in the table, not only
            // the current member's, gets the current time and user stamped on it.
            rows = this.ds.Tables["FCT_Card"].Select("CardStatusID=0");
            if (this.ds.HasChanges() && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    row["editTime"] = DateTime.Now.ToString();
                    row["editer"] = ClientSys.User.UserID;
                }
            }
            return true;
        }

        /// <summary>
        /// Each export item passes its own grid view with SheetCode as the export key.
        /// </summary>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportToSvc(this.gv_Card, this.SheetCode);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.ExportToSvc(this.gv_PosSheet, this.SheetCode);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.ExportToSvc(this.gridView1, this.SheetCode);
        }

        /// <summary>
        /// Opens the current purchase sheet by SheetID under the fixed sheet type code 50010.
        /// </summary>
        private void 打开单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.bsPosSheet.Current == null)
            {
                return;
            }
            DataRowView sheet = (DataRowView)this.bsPosSheet.Current;
            SheetManage.Open("50010", new object[] { sheet["SheetID"].ToString() }, this.fp.MdiParent);
        }

        /// <summary>
        /// Points rows can come from different sheet kinds, so the row's own SheetTypeID picks the
        /// type to open.
        /// </summary>
        private void 打开单据ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.bsJF.Current == null)
            {
                return;
            }
            DataRowView sheet = (DataRowView)this.bsJF.Current;
            SheetManage.Open(sheet["SheetTypeID"].ToString(), new object[] { sheet["SheetID"].ToString() }, this.fp.MdiParent);
        }

        /// <summary>
        /// Only a coupon with Status "1" (used) opens a sheet; SheetID is the highest logged
        /// SheetID that couponSql found for that coupon.
        /// </summary>
        private void 打开单据ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (this.bsCoupon.Current == null)
            {
                return;
            }
            DataRowView coupon = (DataRowView)this.bsCoupon.Current;
            if (coupon["Status"].ToString() != "1")
            {
                MessageBox.Show("此券未核销,无法打开对应核销单据！");
            }
            else
            {
                SheetManage.Open("50010", new object[] { coupon["SheetID"].ToString() }, this.fp.MdiParent);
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
        /// Designer layout. The card status combo maps 0 to 4 to unassigned, valid, frozen,
        /// cancelled and expired, the codes the buttons compare. gcEvent reuses contextMenuStrip2,
        /// so its items act on the points grid and bsJF. gcCouponInfo reuses cms, whose export item
        /// exports gv_Card.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C002));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_VIP = new DevExpress.XtraEditors.TextEdit();
            this.gc_Card = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Card = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colCardStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnReSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_PosSheet = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.打开单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_PosSheet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Point = new P001.M080.TextEditDecimal();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcJF = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.打开单据ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Point = new P001.M080.RepositoryItemTextEditDecimal();
            this.colLookSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribe_LookSheet = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gcCoupon = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打开单据ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gvCoupon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCouponsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CouponsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_CouponStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecviceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribe_editStatus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcCouponInfo = new DevExpress.XtraGrid.GridControl();
            this.gvCouponInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gcEvent = new DevExpress.XtraGrid.GridControl();
            this.gvEvent = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEventName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditDecimal1 = new P001.M080.RepositoryItemTextEditDecimal();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Card)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Card)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosSheet)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Point.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcJF)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Point)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribe_LookSheet)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCoupon)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCoupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_CouponStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribe_editStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCouponInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCouponInfo)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDecimal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_VIP);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1522, 39);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择会员：";
            // 
            // txt_VIP
            // 
            this.txt_VIP.Location = new System.Drawing.Point(90, 9);
            this.txt_VIP.Name = "txt_VIP";
            this.txt_VIP.Size = new System.Drawing.Size(500, 21);
            this.txt_VIP.TabIndex = 0;
            // 
            // gc_Card
            // 
            this.gc_Card.ContextMenuStrip = this.cms;
            this.gc_Card.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // gc_Card.EmbeddedNavigator
            // 
            this.gc_Card.EmbeddedNavigator.Name = "";
            this.gc_Card.Location = new System.Drawing.Point(0, 39);
            this.gc_Card.MainView = this.gv_Card;
            this.gc_Card.Name = "gc_Card";
            this.gc_Card.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.ricb_Status});
            this.gc_Card.Size = new System.Drawing.Size(1522, 214);
            this.gc_Card.TabIndex = 11;
            this.gc_Card.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Card});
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
            // gv_Card
            // 
            this.gv_Card.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Card.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Card.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCardCode,
            this.colCardTypeName,
            this.colCardStatusID,
            this.colCreateDate});
            this.gv_Card.GridControl = this.gc_Card;
            this.gv_Card.Name = "gv_Card";
            this.gv_Card.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Card.OptionsView.ShowDetailButtons = false;
            this.gv_Card.OptionsView.ShowGroupPanel = false;
            // 
            // colCardCode
            // 
            this.colCardCode.Caption = "卡号";
            this.colCardCode.FieldName = "CardCode";
            this.colCardCode.Name = "colCardCode";
            this.colCardCode.Visible = true;
            this.colCardCode.VisibleIndex = 0;
            this.colCardCode.Width = 351;
            // 
            // colCardTypeName
            // 
            this.colCardTypeName.Caption = "卡类型";
            this.colCardTypeName.ColumnEdit = this.popupContainerEdit;
            this.colCardTypeName.FieldName = "CardTypeName";
            this.colCardTypeName.Name = "colCardTypeName";
            this.colCardTypeName.Visible = true;
            this.colCardTypeName.VisibleIndex = 1;
            this.colCardTypeName.Width = 252;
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
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.Popup引用;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // colCardStatusID
            // 
            this.colCardStatusID.Caption = "状态";
            this.colCardStatusID.ColumnEdit = this.ricb_Status;
            this.colCardStatusID.FieldName = "CardStatusID";
            this.colCardStatusID.Name = "colCardStatusID";
            this.colCardStatusID.OptionsColumn.ReadOnly = true;
            this.colCardStatusID.Visible = true;
            this.colCardStatusID.VisibleIndex = 3;
            this.colCardStatusID.Width = 90;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未分配", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已注销", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过期", 4, -1)});
            this.ricb_Status.Name = "ricb_Status";
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "创建日期";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 2;
            this.colCreateDate.Width = 143;
            // 
            // btn_3
            // 
            this.btn_3.Location = new System.Drawing.Point(192, 6);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(75, 23);
            this.btn_3.TabIndex = 30;
            this.btn_3.Text = "注销";
            this.btn_3.Click += new System.EventHandler(this.btn_3_Click);
            // 
            // btn_2
            // 
            this.btn_2.Location = new System.Drawing.Point(111, 6);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(75, 23);
            this.btn_2.TabIndex = 29;
            this.btn_2.Text = "解冻";
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);
            // 
            // btn_1
            // 
            this.btn_1.Location = new System.Drawing.Point(30, 6);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(75, 23);
            this.btn_1.TabIndex = 28;
            this.btn_1.Text = "冻结";
            this.btn_1.Click += new System.EventHandler(this.btn_1_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnReSet);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Controls.Add(this.btn_3);
            this.panelControl2.Controls.Add(this.btn_1);
            this.panelControl2.Controls.Add(this.btn_2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 753);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1522, 36);
            this.panelControl2.TabIndex = 31;
            this.panelControl2.Text = "panelControl2";
            // 
            // btnReSet
            // 
            this.btnReSet.Location = new System.Drawing.Point(357, 6);
            this.btnReSet.Name = "btnReSet";
            this.btnReSet.Size = new System.Drawing.Size(75, 23);
            this.btnReSet.TabIndex = 32;
            this.btnReSet.Text = "撤销激活";
            this.btnReSet.Click += new System.EventHandler(this.btnReSet_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(275, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 31;
            this.btnOk.Text = "激活";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 253);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1522, 500);
            this.xtraTabControl1.TabIndex = 33;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_PosSheet);
            this.xtraTabPage1.Controls.Add(this.panelControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1513, 468);
            this.xtraTabPage1.Text = "消费记录";
            // 
            // gc_PosSheet
            // 
            this.gc_PosSheet.ContextMenuStrip = this.contextMenuStrip1;
            this.gc_PosSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_PosSheet.EmbeddedNavigator
            // 
            this.gc_PosSheet.EmbeddedNavigator.Name = "";
            this.gc_PosSheet.Location = new System.Drawing.Point(0, 0);
            this.gc_PosSheet.MainView = this.gv_PosSheet;
            this.gc_PosSheet.Name = "gc_PosSheet";
            this.gc_PosSheet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID,
            this.rite_Quantity,
            this.rite_Amount});
            this.gc_PosSheet.Size = new System.Drawing.Size(1513, 429);
            this.gc_PosSheet.TabIndex = 33;
            this.gc_PosSheet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PosSheet});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.打开单据ToolStripMenuItem});
            this.contextMenuStrip1.Name = "cms";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "导出Csv";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 打开单据ToolStripMenuItem
            // 
            this.打开单据ToolStripMenuItem.Name = "打开单据ToolStripMenuItem";
            this.打开单据ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.打开单据ToolStripMenuItem.Text = "打开单据";
            this.打开单据ToolStripMenuItem.Click += new System.EventHandler(this.打开单据ToolStripMenuItem_Click);
            // 
            // gv_PosSheet
            // 
            this.gv_PosSheet.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PosSheet.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PosSheet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosName,
            this.colSheetCode,
            this.colStatusID,
            this.colSheetDate,
            this.colMakerName,
            this.colQuantity,
            this.colAmount});
            this.gv_PosSheet.GridControl = this.gc_PosSheet;
            this.gv_PosSheet.Name = "gv_PosSheet";
            this.gv_PosSheet.OptionsView.ShowDetailButtons = false;
            this.gv_PosSheet.OptionsView.ShowFooter = true;
            this.gv_PosSheet.OptionsView.ShowGroupPanel = false;
            this.gv_PosSheet.OptionsView.ShowIndicator = false;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.OptionsColumn.ReadOnly = true;
            this.colPosName.SummaryItem.DisplayFormat = "合计";
            this.colPosName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 0;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 1;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.ColumnEdit = this.ricb_StatusID;
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 6;
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 2;
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "小计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.txt_Point);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 429);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1513, 39);
            this.panelControl3.TabIndex = 34;
            this.panelControl3.Text = "panelControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(1298, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "积分余额：";
            // 
            // txt_Point
            // 
            this.txt_Point.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Point.DecimalType = "";
            this.txt_Point.Dot = -1;
            this.txt_Point.Location = new System.Drawing.Point(1358, 9);
            this.txt_Point.MaskType = "f";
            this.txt_Point.Name = "txt_Point";
            this.txt_Point.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Point.Properties.Mask.EditMask = "f2";
            this.txt_Point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_Point.Rounding = "A";
            this.txt_Point.Size = new System.Drawing.Size(150, 21);
            this.txt_Point.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcJF);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1847, 468);
            this.xtraTabPage2.Text = "积分变动情况";
            // 
            // gcJF
            // 
            this.gcJF.ContextMenuStrip = this.contextMenuStrip2;
            this.gcJF.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcJF.EmbeddedNavigator
            // 
            this.gcJF.EmbeddedNavigator.Name = "";
            this.gcJF.Location = new System.Drawing.Point(0, 0);
            this.gcJF.MainView = this.gridView1;
            this.gcJF.Name = "gcJF";
            this.gcJF.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Point,
            this.ribe_LookSheet});
            this.gcJF.Size = new System.Drawing.Size(1847, 468);
            this.gcJF.TabIndex = 34;
            this.gcJF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.打开单据ToolStripMenuItem1});
            this.contextMenuStrip2.Name = "cms";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 48);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem2.Text = "导出Csv";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // 打开单据ToolStripMenuItem1
            // 
            this.打开单据ToolStripMenuItem1.Name = "打开单据ToolStripMenuItem1";
            this.打开单据ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.打开单据ToolStripMenuItem1.Text = "打开单据";
            this.打开单据ToolStripMenuItem1.Click += new System.EventHandler(this.打开单据ToolStripMenuItem1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetType,
            this.colSheetCode1,
            this.colAccDate,
            this.colMakerName1,
            this.colPoint,
            this.colLookSheet});
            this.gridView1.GridControl = this.gcJF;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colSheetType
            // 
            this.colSheetType.Caption = "单据类型";
            this.colSheetType.FieldName = "SheetType";
            this.colSheetType.Name = "colSheetType";
            this.colSheetType.OptionsColumn.ReadOnly = true;
            this.colSheetType.SummaryItem.DisplayFormat = "合计";
            this.colSheetType.SummaryItem.FieldName = "PosName";
            this.colSheetType.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colSheetType.Visible = true;
            this.colSheetType.VisibleIndex = 0;
            this.colSheetType.Width = 158;
            // 
            // colSheetCode1
            // 
            this.colSheetCode1.Caption = "单据编号";
            this.colSheetCode1.FieldName = "SheetCode";
            this.colSheetCode1.Name = "colSheetCode1";
            this.colSheetCode1.OptionsColumn.ReadOnly = true;
            this.colSheetCode1.Visible = true;
            this.colSheetCode1.VisibleIndex = 1;
            this.colSheetCode1.Width = 158;
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "制单日期";
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 2;
            this.colAccDate.Width = 158;
            // 
            // colMakerName1
            // 
            this.colMakerName1.Caption = "制单人";
            this.colMakerName1.FieldName = "MakerName";
            this.colMakerName1.Name = "colMakerName1";
            this.colMakerName1.OptionsColumn.ReadOnly = true;
            this.colMakerName1.Visible = true;
            this.colMakerName1.VisibleIndex = 3;
            this.colMakerName1.Width = 158;
            // 
            // colPoint
            // 
            this.colPoint.Caption = "变动积分";
            this.colPoint.ColumnEdit = this.rite_Point;
            this.colPoint.FieldName = "Point";
            this.colPoint.Name = "colPoint";
            this.colPoint.OptionsColumn.ReadOnly = true;
            this.colPoint.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPoint.Visible = true;
            this.colPoint.VisibleIndex = 4;
            this.colPoint.Width = 158;
            // 
            // rite_Point
            // 
            this.rite_Point.Appearance.Options.UseTextOptions = true;
            this.rite_Point.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Point.AutoHeight = false;
            this.rite_Point.DecimalType = "";
            this.rite_Point.Dot = -1;
            this.rite_Point.Mask.EditMask = "f2";
            this.rite_Point.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Point.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Point.MaskType = "f";
            this.rite_Point.Name = "rite_Point";
            this.rite_Point.Rounding = "A";
            // 
            // colLookSheet
            // 
            this.colLookSheet.ColumnEdit = this.ribe_LookSheet;
            this.colLookSheet.Name = "colLookSheet";
            this.colLookSheet.OptionsColumn.FixedWidth = true;
            this.colLookSheet.Visible = true;
            this.colLookSheet.VisibleIndex = 5;
            this.colLookSheet.Width = 30;
            // 
            // ribe_LookSheet
            // 
            this.ribe_LookSheet.AutoHeight = false;
            this.ribe_LookSheet.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ribe_LookSheet.Name = "ribe_LookSheet";
            this.ribe_LookSheet.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gcCoupon);
            this.xtraTabPage3.Controls.Add(this.gcCouponInfo);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1847, 468);
            this.xtraTabPage3.Text = "优惠券明细";
            // 
            // gcCoupon
            // 
            this.gcCoupon.ContextMenuStrip = this.contextMenuStrip3;
            this.gcCoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcCoupon.EmbeddedNavigator
            // 
            this.gcCoupon.EmbeddedNavigator.Name = "";
            this.gcCoupon.Location = new System.Drawing.Point(0, 0);
            this.gcCoupon.MainView = this.gvCoupon;
            this.gcCoupon.Name = "gcCoupon";
            this.gcCoupon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_CouponStatus,
            this.ribe_editStatus});
            this.gcCoupon.Size = new System.Drawing.Size(1397, 468);
            this.gcCoupon.TabIndex = 78;
            this.gcCoupon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCoupon});
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开单据ToolStripMenuItem2});
            this.contextMenuStrip3.Name = "cms";
            this.contextMenuStrip3.Size = new System.Drawing.Size(125, 26);
            // 
            // 打开单据ToolStripMenuItem2
            // 
            this.打开单据ToolStripMenuItem2.Name = "打开单据ToolStripMenuItem2";
            this.打开单据ToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.打开单据ToolStripMenuItem2.Text = "打开单据";
            this.打开单据ToolStripMenuItem2.Click += new System.EventHandler(this.打开单据ToolStripMenuItem2_Click);
            // 
            // gvCoupon
            // 
            this.gvCoupon.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCoupon.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCoupon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colCouponCode,
            this.ColCouponsType,
            this.CouponsName,
            this.colStatus,
            this.colBeginDate,
            this.colEndDate,
            this.colUseDate,
            this.colRecviceDate,
            this.colOperate});
            this.gvCoupon.GridControl = this.gcCoupon;
            this.gvCoupon.Name = "gvCoupon";
            this.gvCoupon.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvCoupon.OptionsView.ShowDetailButtons = false;
            this.gvCoupon.OptionsView.ShowGroupPanel = false;
            // 
            // colRowNum
            // 
            this.colRowNum.Caption = "序号";
            this.colRowNum.FieldName = "row_number";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 0;
            this.colRowNum.Width = 50;
            // 
            // colCouponCode
            // 
            this.colCouponCode.Caption = "优惠券编号";
            this.colCouponCode.FieldName = "CouponCode";
            this.colCouponCode.Name = "colCouponCode";
            this.colCouponCode.OptionsColumn.ReadOnly = true;
            this.colCouponCode.Visible = true;
            this.colCouponCode.VisibleIndex = 1;
            this.colCouponCode.Width = 150;
            // 
            // ColCouponsType
            // 
            this.ColCouponsType.Caption = "优惠券类型";
            this.ColCouponsType.FieldName = "CouponsType";
            this.ColCouponsType.Name = "ColCouponsType";
            this.ColCouponsType.OptionsColumn.ReadOnly = true;
            this.ColCouponsType.Visible = true;
            this.ColCouponsType.VisibleIndex = 2;
            this.ColCouponsType.Width = 120;
            // 
            // CouponsName
            // 
            this.CouponsName.Caption = "优惠券名称";
            this.CouponsName.FieldName = "CouponsName";
            this.CouponsName.Name = "CouponsName";
            this.CouponsName.OptionsColumn.ReadOnly = true;
            this.CouponsName.Visible = true;
            this.CouponsName.VisibleIndex = 3;
            this.CouponsName.Width = 200;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.ColumnEdit = this.ricb_CouponStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            // 
            // ricb_CouponStatus
            // 
            this.ricb_CouponStatus.AutoHeight = false;
            this.ricb_CouponStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.ricb_CouponStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已用", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("停用", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过期", 3, -1)});
            this.ricb_CouponStatus.Name = "ricb_CouponStatus";
            // 
            // colBeginDate
            // 
            this.colBeginDate.Caption = "开始时间";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.OptionsColumn.ReadOnly = true;
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 5;
            this.colBeginDate.Width = 80;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "结束时间";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.ReadOnly = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 7;
            this.colEndDate.Width = 80;
            // 
            // colUseDate
            // 
            this.colUseDate.Caption = "停用/核销日期";
            this.colUseDate.FieldName = "UseDate";
            this.colUseDate.Name = "colUseDate";
            this.colUseDate.OptionsColumn.ReadOnly = true;
            this.colUseDate.Visible = true;
            this.colUseDate.VisibleIndex = 6;
            this.colUseDate.Width = 120;
            // 
            // colRecviceDate
            // 
            this.colRecviceDate.Caption = "领取时间";
            this.colRecviceDate.FieldName = "CreateDate";
            this.colRecviceDate.Name = "colRecviceDate";
            this.colRecviceDate.OptionsColumn.ReadOnly = true;
            this.colRecviceDate.Visible = true;
            this.colRecviceDate.VisibleIndex = 8;
            this.colRecviceDate.Width = 80;
            // 
            // colOperate
            // 
            this.colOperate.Caption = "操作";
            this.colOperate.ColumnEdit = this.ribe_editStatus;
            this.colOperate.Name = "colOperate";
            this.colOperate.OptionsColumn.FixedWidth = true;
            this.colOperate.Visible = true;
            this.colOperate.VisibleIndex = 9;
            this.colOperate.Width = 50;
            // 
            // ribe_editStatus
            // 
            this.ribe_editStatus.AutoHeight = false;
            this.ribe_editStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "启用", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.ribe_editStatus.Name = "ribe_editStatus";
            this.ribe_editStatus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcCouponInfo
            // 
            this.gcCouponInfo.ContextMenuStrip = this.cms;
            this.gcCouponInfo.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // gcCouponInfo.EmbeddedNavigator
            // 
            this.gcCouponInfo.EmbeddedNavigator.Name = "";
            this.gcCouponInfo.Location = new System.Drawing.Point(1397, 0);
            this.gcCouponInfo.MainView = this.gvCouponInfo;
            this.gcCouponInfo.Name = "gcCouponInfo";
            this.gcCouponInfo.Size = new System.Drawing.Size(450, 468);
            this.gcCouponInfo.TabIndex = 77;
            this.gcCouponInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCouponInfo});
            // 
            // gvCouponInfo
            // 
            this.gvCouponInfo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCouponInfo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCouponInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colEvent,
            this.colEventer,
            this.colPos});
            this.gvCouponInfo.GridControl = this.gcCouponInfo;
            this.gvCouponInfo.Name = "gvCouponInfo";
            this.gvCouponInfo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvCouponInfo.OptionsView.ShowDetailButtons = false;
            this.gvCouponInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colDate
            // 
            this.colDate.Caption = "日期";
            this.colDate.FieldName = "CreateDate";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 90;
            // 
            // colEvent
            // 
            this.colEvent.Caption = "事件";
            this.colEvent.FieldName = "Event";
            this.colEvent.Name = "colEvent";
            this.colEvent.Visible = true;
            this.colEvent.VisibleIndex = 1;
            this.colEvent.Width = 53;
            // 
            // colEventer
            // 
            this.colEventer.Caption = "操作人";
            this.colEventer.FieldName = "Maker";
            this.colEventer.Name = "colEventer";
            this.colEventer.OptionsColumn.ReadOnly = true;
            this.colEventer.Visible = true;
            this.colEventer.VisibleIndex = 2;
            this.colEventer.Width = 90;
            // 
            // colPos
            // 
            this.colPos.Caption = "核销/领取门店";
            this.colPos.FieldName = "Remark";
            this.colPos.Name = "colPos";
            this.colPos.Visible = true;
            this.colPos.VisibleIndex = 3;
            this.colPos.Width = 160;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gcEvent);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1513, 468);
            this.xtraTabPage4.Text = "事件记录";
            // 
            // gcEvent
            // 
            this.gcEvent.ContextMenuStrip = this.contextMenuStrip2;
            this.gcEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcEvent.EmbeddedNavigator
            // 
            this.gcEvent.EmbeddedNavigator.Name = "";
            this.gcEvent.Location = new System.Drawing.Point(0, 0);
            this.gcEvent.MainView = this.gvEvent;
            this.gcEvent.Name = "gcEvent";
            this.gcEvent.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditDecimal1,
            this.repositoryItemButtonEdit1});
            this.gcEvent.Size = new System.Drawing.Size(1513, 468);
            this.gcEvent.TabIndex = 35;
            this.gcEvent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEvent});
            // 
            // gvEvent
            // 
            this.gvEvent.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvEvent.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvEvent.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEventName,
            this.colEventDate,
            this.colEventUser});
            this.gvEvent.GridControl = this.gcEvent;
            this.gvEvent.Name = "gvEvent";
            this.gvEvent.OptionsView.ShowDetailButtons = false;
            this.gvEvent.OptionsView.ShowFooter = true;
            this.gvEvent.OptionsView.ShowGroupPanel = false;
            this.gvEvent.OptionsView.ShowIndicator = false;
            // 
            // colEventName
            // 
            this.colEventName.Caption = "事件";
            this.colEventName.FieldName = "EventName";
            this.colEventName.Name = "colEventName";
            this.colEventName.OptionsColumn.ReadOnly = true;
            this.colEventName.Visible = true;
            this.colEventName.VisibleIndex = 2;
            this.colEventName.Width = 731;
            // 
            // colEventDate
            // 
            this.colEventDate.Caption = "修改时间";
            this.colEventDate.DisplayFormat.FormatString = "F";
            this.colEventDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEventDate.FieldName = "EventDate";
            this.colEventDate.Name = "colEventDate";
            this.colEventDate.OptionsColumn.ReadOnly = true;
            this.colEventDate.Visible = true;
            this.colEventDate.VisibleIndex = 1;
            this.colEventDate.Width = 537;
            // 
            // colEventUser
            // 
            this.colEventUser.Caption = "修改人";
            this.colEventUser.FieldName = "EventUser";
            this.colEventUser.Name = "colEventUser";
            this.colEventUser.OptionsColumn.ReadOnly = true;
            this.colEventUser.Visible = true;
            this.colEventUser.VisibleIndex = 0;
            this.colEventUser.Width = 575;
            // 
            // repositoryItemTextEditDecimal1
            // 
            this.repositoryItemTextEditDecimal1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEditDecimal1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEditDecimal1.AutoHeight = false;
            this.repositoryItemTextEditDecimal1.DecimalType = "";
            this.repositoryItemTextEditDecimal1.Dot = -1;
            this.repositoryItemTextEditDecimal1.Mask.EditMask = "f2";
            this.repositoryItemTextEditDecimal1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditDecimal1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditDecimal1.MaskType = "f";
            this.repositoryItemTextEditDecimal1.Name = "repositoryItemTextEditDecimal1";
            this.repositoryItemTextEditDecimal1.Rounding = "A";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.gc_Card);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(1522, 789);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Card)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Card)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosSheet)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Point.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcJF)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Point)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribe_LookSheet)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCoupon)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvCoupon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_CouponStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribe_editStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCouponInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCouponInfo)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDecimal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
