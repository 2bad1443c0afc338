/*
 * A DevExpress editor for the storage parts of one warehouse and, for each part, the
 * FGD_BrandSmallType entries assigned to it in FOR_StoPartBSType. SetSto picks the warehouse, and
 * ShowControl loads that warehouse's FOT_StoragePart rows into the shared ds. LoadControl, which
 * must run before editing starts, binds a master grid and a detail grid through the
 * FOT_StoragePart_FOR_StoPartBSType relation. Detail rows are fetched lazily each time the current
 * part changes. A popup lists the small types not yet assigned, and its buttons copy the ticked or
 * all listed types into the current part. New rows get their IDs from the server through da, and
 * both tables' ColumnChanged handlers share flag to upper-case codes without re-entering
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RemotingUtility;
using DevExpress.XtraGrid.Columns;
using HX.PublicModule;
using P001.M010;

namespace P005.M020
{
    public class F001C007 : ModuleControl
    {
        #region 定义变量
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Sto;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PopupContainerEdit pce_BS;
        private DevExpress.XtraEditors.PopupContainerControl pcc_BS;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gc_BS;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BS;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeCode2;
        private RepositoryItemPopupContainerEditBase repositoryItemPopupContainerEditBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeName2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.ButtonEdit btn_Close;
        private DevExpress.XtraEditors.ButtonEdit btn_OK;
        private DevExpress.XtraEditors.ButtonEdit btn_Full;
        /// <summary>
        /// Server access, set only by the two-argument constructor; every load and every ID request
        /// goes through it.
        /// </summary>
        private IRDataAccess da = null;
        private BindingSource bsStoragePart = new BindingSource();
        /// <summary>
        /// Chained to bsStoragePart in LoadControl, so it shows only the detail rows related to the
        /// current part.
        /// </summary>
        private BindingSource bsStoPartBSType = new BindingSource();
        private DevExpress.XtraGrid.GridControl gc_StoPartBSType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_StoPartBSType;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeCode;
        private RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_StoragePart;
        private DevExpress.XtraGrid.Columns.GridColumn colPartCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPartName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.GridControl gc_StoragePart;
        /// <summary>
        /// Stays -1 until SetSto runs; Add creates part rows only when this is above zero.
        /// </summary>
        private int stoid = -1;//仓库主键
        private string stoname = "";//仓库名称
        /// <summary>
        /// Shared by both ColumnChanged handlers. It is set just before a handler writes the
        /// upper-cased code back, so the nested ColumnChanged that write raises does nothing; each
        /// call clears it on the way out.
        /// </summary>
        private bool flag = false;//判断是否修改编码触发事件
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 构造函数
        public F001C007()
        {
            InitializeComponent();
        }
        /// <summary>
        /// da must be supplied here; the parameterless constructor leaves it null, and no server
        /// call can succeed without it.
        /// </summary>
        public F001C007(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        #endregion
        #region 继承重写方法
        public override void LoadControl()
        {
            // The detail source uses the relation name as DataMember, so ds must already contain
            // that relation between FOT_StoragePart and FOR_StoPartBSType.
            bsStoragePart.DataSource = ds;
            bsStoragePart.DataMember = "FOT_StoragePart";
            bsStoPartBSType.DataSource = bsStoragePart;
            bsStoPartBSType.DataMember = "FOT_StoragePart_FOR_StoPartBSType";

            gc_StoragePart.DataSource = bsStoragePart;
            gc_StoPartBSType.DataSource = bsStoPartBSType;

            //设置商品小类行的行数据
            popupContainerEdit.DataSource = this.bsStoPartBSType;
            // Configures the code column's popup editor to work on the detail rows, mapping popup
            // fields ID, Code and Name onto BSTypeID, BSTypeCode and BSTypeName.
            popupContainerEdit.DataMember = "BSTypeCode";
            popupContainerEdit.FieldsList = new Fields[] { 
                 new Fields("BSTypeID", "ID"),
                 new Fields("BSTypeCode", "Code"),
                 new Fields("BSTypeName", "Name")};
            popupContainerEdit.PopupTypeStyle = PopupType.BrandSmallType;
            // Enter on the last cell of either grid appends a row; see FormKeyDown and
            // gv_StoPartBSType_KeyDown.
            gv_StoragePart.KeyDown += new KeyEventHandler(FormKeyDown);
            this.gv_StoPartBSType.KeyDown += new KeyEventHandler(gv_StoPartBSType_KeyDown);
            this.GridViewObjs = new object[] { gv_StoragePart, gv_StoPartBSType };
            this.BindingSourceObjs = new object[] { bsStoragePart, bsStoPartBSType };

            // Hooks both code columns so typed codes are stored in upper case.
            ds.Tables["FOT_StoragePart"].ColumnChanged += new DataColumnChangeEventHandler(F001C007_ColumnChanged);
            ds.Tables["FOR_StoPartBSType"].ColumnChanged += new DataColumnChangeEventHandler(F001C008_ColumnChanged);
            // Each move to another part may pull its detail rows from the server.
            bsStoragePart.PositionChanged += new EventHandler(bsStoragePart_PositionChanged);
        }

        void bsStoragePart_PositionChanged(object sender, EventArgs e)
        {
            if (bsStoragePart.Current != null)
            {
                DataRowView drv = bsStoragePart.Current as DataRowView;
                // The PartID is concatenated without quotes because it is numeric; PartID 12 gives
                // the filter "PartID=12".
                DataRow[] drs = ds.Tables["FOR_StoPartBSType"].Select("PartID="+drv["PartID"]);
                // Fetches only when no detail rows for this part are in ds yet. A part that truly
                // has none is queried again on every visit.
                if (drs.Length == 0)
                {
                    // The left join keeps a detail row even when its BSTypeID matches no small
                    // type; its code and name then come back null.
                    string cmdText =
                        @"select FOR_StoPartBSType.*,
                        FGD_BrandSmallType.Code AS BSTypeCode,
                        FGD_BrandSmallType.Name AS BSTypeName 
                        from FOR_StoPartBSType
                        left join FGD_BrandSmallType on FGD_BrandSmallType.ID = FOR_StoPartBSType.BSTypeID 
                        where FOR_StoPartBSType.PartID=" + drv["PartID"];
                    // Merge adds the loaded rows to the existing FOR_StoPartBSType table, so the
                    // details already loaded for other parts are kept.
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOR_StoPartBSType", cmdText));
                }
            }
        }
        void F001C007_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Trace: a user types "ab1". flag is false, so the handler sets flag and writes "AB1".
            // The nested event sees flag set, skips its work and clears flag, and the outer call
            // clears it again. An empty code is left untouched.
            if (!flag)
            {
                if (e.Column.ColumnName == "PartCode")
                {
                    if (e.Row["PartCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["PartCode"] = e.Row["PartCode"].ToString().ToUpper();
                    }
                }
                // Runs for any column change that is not the nested one, committing the grid's
                // open editor.
                gv_StoragePart.CloseEditor();
            }
            flag = false;
        }
        void F001C008_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "BSTypeCode")
                {
                    // Same guard-and-upper-case pattern as F001C007_ColumnChanged, but for the
                    // detail table.
                    if (e.Row["BSTypeCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["BSTypeCode"] = e.Row["BSTypeCode"].ToString().ToUpper();
                    }
                }
                gv_StoPartBSType.CloseEditor();
            }
            flag = false;
        }
        void gv_StoPartBSType_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only Enter in the name column of the last row appends a detail row. Focus
                    // then goes to the code column of the new row.
                    if (this.gv_StoPartBSType.FocusedColumn.FieldName == "BSTypeName" && this.gv_StoPartBSType.IsLastRow)
                    {
                        this.Add();
                        this.gv_StoPartBSType.MoveLast();
                        this.gv_StoPartBSType.FocusedColumn = this.gv_StoPartBSType.Columns["BSTypeCode"];

                    }
                }
            }
            catch
            { }
        }
        void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Works like gv_StoPartBSType_KeyDown but for the part grid: it is triggered
                    // from the Remark column and moves focus back to PartCode.
                    if (this.gv_StoragePart.FocusedColumn.FieldName == "Remark" && this.gv_StoragePart.IsLastRow)
                    {
                        this.Add();
                        this.gv_StoragePart.MoveLast();
                        this.gv_StoragePart.FocusedColumn = this.gv_StoragePart.Columns["PartCode"];

                    }
                }
            }
            catch
            { }

        }
        public override void ShowControl()
        {
            try
            {
                // StoID is compared as a quoted string, for example StoID = '5'. The server is
                // queried only when no rows for this warehouse are cached.
                DataRow[] drs = ds.Tables["FOT_StoragePart"].Select("StoID = '" + stoid + "'");
                if (drs.Length == 0)
                {
                    // Clears the whole part table first, so rows of a previously shown warehouse,
                    // edited or not, are dropped before the new warehouse loads.
                    ds.Tables["FOT_StoragePart"].Clear();
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "FOT_StoragePart" },
                    new string[] { "select * from FOT_StoragePart where IsDeleted = 0 and StoID = '" + stoid + "'" }));
                }

            }
            catch (Exception ex)
            {
                // A load failure is reported to the user and leaves the table as it is after
                // Clear.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 自定义方法
        /// <summary>
        /// 接受父窗体 传过来的存储仓库ID值
        /// </summary>
        /// <param name="stoid"></param>
        public void SetSto(int stoid, string stoname, string stocode)
        {
            this.stoid = stoid;
            this.stoname = stoname;
            // The text shows "code－name". An empty code empties the box even when a name is given.
            this.txt_Sto.Text = stocode == "" ? "" : stocode + "－" + stoname;
        }
        /// <summary>
        /// Next ID, handed out by the server, so it repeats no row that another client saved or
        /// that is not loaded here.
        /// </summary>
        private int GetMaxID()
        {
            return Convert.ToInt32(da.GetTableID(ClientSys.User.HostName, "FOR_StoPartBSType"));
        }
        public override void Add()
        {
            try
            {
                // The focused grid decides what is added. A part needs a chosen warehouse (stoid >
                // 0); a detail row needs a current part.
                if (gc_StoragePart.IsFocused && stoid > 0)
                {
                    DataRow dr = ds.Tables["FOT_StoragePart"].NewRow();
                    // Each new part costs one server round trip to reserve its ID.
                    dr["PartID"] = da.GetTableID (ClientSys.User.HostName ,"FOT_StoragePart");
                    dr["StoID"] = stoid;
                    dr["PartCode"] = "";
                    dr["PartName"] = "";
                    dr["IsDeleted"] = false;
                    ds.Tables["FOT_StoragePart"].Rows.Add(dr);
                    this.gv_StoragePart.MoveLast();
                }
                else if (gc_StoPartBSType.IsFocused)
                {
                    if (bsStoragePart.Current != null)
                    {
                        DataRowView drv = (DataRowView)bsStoragePart.Current;
                        DataRow dr = ds.Tables["FOR_StoPartBSType"].NewRow();
                        dr["ID"] = this.GetMaxID();
                        dr["PartID"] = drv["partID"];
                        // A new detail row starts with BSTypeID -1 and an empty code and name, to
                        // be filled in through the code column's editor.
                        dr["BSTypeID"] = -1;
                        dr["BSTypeCode"] = "";
                        dr["BSTypeName"] = "";
                        ds.Tables["FOR_StoPartBSType"].Rows.Add(dr);
                        this.gv_StoPartBSType.MoveLast();
                    }
                }
            }
            catch { }
        }
        public override void Delete()
        {
            try
            {
                // Deleting a part first deletes its detail rows that are loaded in ds, after
                // telling the user; rows never loaded are not touched here.
                if (gc_StoragePart.IsFocused)
                {
                    DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        if (bsStoragePart.Current != null)
                        {
                            DataRowView drv = bsStoragePart.Current as DataRowView;
                            DataRow[] drs = ds.Tables["FOR_StoPartBSType"].Select("PartID=" + drv["PartID"]);
                            if (drs.Length > 0)
                            {
                                MessageBox.Show("该记录下有商品小类信息,系统将自动删除");
                                foreach (DataRow dr in drs)
                                {
                                    // DataRow.Delete removes a row added since the last
                                    // AcceptChanges outright and marks a loaded row as Deleted.
                                    dr.Delete();
                                }
                            }
                            bsStoragePart.RemoveCurrent();
                        }
                    }
                }
                else if (gc_StoPartBSType.IsFocused)
                {
                    DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        if (bsStoPartBSType.Current != null)
                        {
                            // Removes only the focused detail row; the part keeps its other small
                            // types.
                            bsStoPartBSType.RemoveCurrent();
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Copies the popup rows matching cond into the current location's subcategories. Each row
        /// gets its own ID from the server through GetMaxID. CloseEditor comes first
        /// so a tick still being edited is included in the IsSelect filter.
        /// </summary>
        private void GetChooseBS(string cond)
        {
            try
            {
                gv_BS.CloseEditor();
                gv_BS.Focus();
                // If no part is current, drv is null. The first copied row then throws into the
                // catch, nothing is added and the popup stays open.
                DataRowView drv = bsStoragePart.Current as DataRowView;
                // cond "1=1" takes every listed row, and "IsSelect=true" takes only the ticked
                // ones. After QueryPopUp the list holds only types not yet assigned to this part.
                DataRow[] drs = this.ds.Tables["FGD_BrandSmallType"].Select(cond);
                for (int i = 0; i < drs.Length; i++)
                {
                    DataRow dr = drs[i];
                    DataRow drNew = ds.Tables["FOR_StoPartBSType"].NewRow();
                    drNew["ID"] = this.GetMaxID();
                    drNew["BSTypeID"] = dr["ID"];
                    drNew["PartID"] = drv["PartID"];
                    drNew["BSTypeCode"] = dr["Code"];
                    drNew["BSTypeName"] = dr["Name"];
                    ds.Tables["FOR_StoPartBSType"].Rows.Add(drNew);
                }
                // Closes the popup only after every row has been copied.
                ClosePopup();
            }
            catch { }
        }
        #endregion
        #region 界面事件
        private void btn_Full_Click(object sender, EventArgs e)
        {
            GetChooseBS("1=1");
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }
        private void ClosePopup()
        {
            pce_BS.ClosePopup();
        }
        private void pce_BS_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                // Collects the part's assigned BSTypeIDs; rows with 3 and 7 give "3,7", which
                // becomes "and ID not in(3,7)". A new row's -1 also lands in the list.
                string strIDs = "";
                DataRowView drv = this.bsStoragePart.Current as DataRowView;
                DataRow[] drs = ds.Tables["FOR_StoPartBSType"].Select("PartID=" + drv["PartID"]);
                foreach (DataRow dr in drs)
                {
                    strIDs += dr["BSTypeID"] + ",";
                }
                strIDs = strIDs.Trim(',');

                string cmdText =
                       @"Select * from FGD_BrandSmallType 
                where FGD_BrandSmallType.IsDeleted =0";
                // With no assigned rows the list is empty, so no exclusion is added and every
                // small type that is not deleted is offered.
                if (strIDs != "")
                {
                    cmdText += " and ID not in(" + strIDs + ")";
                }
                // Clearing before the merge drops the previous popup's rows and ticks, so the grid
                // shows only this query's result.
                ds.Tables["FGD_BrandSmallType"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_BrandSmallType", cmdText));
                // Rebinds the popup grid to the refreshed table every time it opens.
                gc_BS.DataSource = ds.Tables["FGD_BrandSmallType"];
            }
            catch { }

        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            GetChooseBS("IsSelect=true");
        }
        #endregion
        /// <summary>
        /// 释放程序使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components, the designer container that holds imageList1, and then lets the
            // base class release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
           base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// Lays out a warehouse header on top, the part grid filling the left side and a right
        /// panel holding the detail grid and the popup button. It also wires the three popup button
        /// clicks and pce_BS.QueryPopUp.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C007));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Sto = new DevExpress.XtraEditors.TextEdit();
            this.pcc_BS = new DevExpress.XtraEditors.PopupContainerControl();
            this.gc_BS = new DevExpress.XtraGrid.GridControl();
            this.gv_BS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSTypeCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSTypeName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemPopupContainerEditBase1 = new RepositoryItemPopupContainerEditBase();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Close = new DevExpress.XtraEditors.ButtonEdit();
            this.btn_OK = new DevExpress.XtraEditors.ButtonEdit();
            this.btn_Full = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pce_BS = new DevExpress.XtraEditors.PopupContainerEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gc_StoPartBSType = new DevExpress.XtraGrid.GridControl();
            this.gv_StoPartBSType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBSTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new RepositoryItemPopupContainerEditBase();
            this.colBSTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_StoragePart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPartCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_StoragePart = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_BS)).BeginInit();
            this.pcc_BS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Full.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pce_BS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_StoPartBSType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StoPartBSType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StoragePart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_StoragePart)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Sto);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1856, 39);
            this.panelControl1.TabIndex = 9;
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
            this.txt_Sto.Size = new System.Drawing.Size(500, 21);
            this.txt_Sto.TabIndex = 0;
            // 
            // pcc_BS
            // 
            this.pcc_BS.Controls.Add(this.gc_BS);
            this.pcc_BS.Controls.Add(this.panelControl5);
            this.pcc_BS.Location = new System.Drawing.Point(805, 331);
            this.pcc_BS.Name = "pcc_BS";
            this.pcc_BS.Size = new System.Drawing.Size(316, 264);
            this.pcc_BS.TabIndex = 14;
            this.pcc_BS.Text = "popupContainerControl1";
            // 
            // gc_BS
            // 
            this.gc_BS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BS.EmbeddedNavigator.Name = "";
            this.gc_BS.Location = new System.Drawing.Point(0, 0);
            this.gc_BS.MainView = this.gv_BS;
            this.gc_BS.Name = "gc_BS";
            this.gc_BS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPopupContainerEditBase1});
            this.gc_BS.Size = new System.Drawing.Size(316, 235);
            this.gc_BS.TabIndex = 16;
            this.gc_BS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BS});
            // 
            // gv_BS
            // 
            this.gv_BS.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_BS.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colBSTypeCode2,
            this.colBSTypeName2});
            this.gv_BS.GridControl = this.gc_BS;
            this.gv_BS.Images = this.imageList1;
            this.gv_BS.Name = "gv_BS";
            this.gv_BS.OptionsView.ShowDetailButtons = false;
            this.gv_BS.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 30;
            // 
            // colBSTypeCode2
            // 
            this.colBSTypeCode2.Caption = "小类代码";
            this.colBSTypeCode2.FieldName = "Code";
            this.colBSTypeCode2.Name = "colBSTypeCode2";
            this.colBSTypeCode2.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode2.Visible = true;
            this.colBSTypeCode2.VisibleIndex = 1;
            this.colBSTypeCode2.Width = 131;
            // 
            // colBSTypeName2
            // 
            this.colBSTypeName2.Caption = "小类名称";
            this.colBSTypeName2.FieldName = "Name";
            this.colBSTypeName2.Name = "colBSTypeName2";
            this.colBSTypeName2.OptionsColumn.AllowEdit = false;
            this.colBSTypeName2.OptionsColumn.ReadOnly = true;
            this.colBSTypeName2.Visible = true;
            this.colBSTypeName2.VisibleIndex = 2;
            this.colBSTypeName2.Width = 134;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // repositoryItemPopupContainerEditBase1
            // 
            this.repositoryItemPopupContainerEditBase1.AutoHeight = false;
            this.repositoryItemPopupContainerEditBase1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEditBase1.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.repositoryItemPopupContainerEditBase1.DataMember = "";
            this.repositoryItemPopupContainerEditBase1.FieldsList = null;
            this.repositoryItemPopupContainerEditBase1.FilterString = "";
            this.repositoryItemPopupContainerEditBase1.InitDataset = null;
            this.repositoryItemPopupContainerEditBase1.IsQuery = false;
            this.repositoryItemPopupContainerEditBase1.Name = "repositoryItemPopupContainerEditBase1";
            this.repositoryItemPopupContainerEditBase1.PopupSizeable = false;
            this.repositoryItemPopupContainerEditBase1.PopupTypeStyle = PopupType.Default;
            this.repositoryItemPopupContainerEditBase1.Rollback = true;
            this.repositoryItemPopupContainerEditBase1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemPopupContainerEditBase1.ShowPopupCloseButton = false;
            this.repositoryItemPopupContainerEditBase1.ShowPopupShadow = false;
            this.repositoryItemPopupContainerEditBase1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEditBase1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("repositoryItemPopupContainerEditBase1.ValueList")));
            this.repositoryItemPopupContainerEditBase1.WhereString = "";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btn_Close);
            this.panelControl5.Controls.Add(this.btn_OK);
            this.panelControl5.Controls.Add(this.btn_Full);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 235);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(316, 29);
            this.panelControl5.TabIndex = 0;
            this.panelControl5.Text = "panelControl5";
            // 
            // btn_Close
            // 
            this.btn_Close.EditValue = "取消";
            this.btn_Close.Location = new System.Drawing.Point(211, 4);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "取消", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Close.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Close.Size = new System.Drawing.Size(100, 21);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.EditValue = "传送选择小类";
            this.btn_OK.Location = new System.Drawing.Point(108, 4);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送选择小类", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_OK.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_OK.Size = new System.Drawing.Size(100, 21);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Full
            // 
            this.btn_Full.EditValue = "传送所有小类";
            this.btn_Full.Location = new System.Drawing.Point(5, 4);
            this.btn_Full.Name = "btn_Full";
            this.btn_Full.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送所有小类", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Full.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Full.Size = new System.Drawing.Size(100, 21);
            this.btn_Full.TabIndex = 0;
            this.btn_Full.Click += new System.EventHandler(this.btn_Full_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.pce_BS);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 724);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(350, 24);
            this.panelControl3.TabIndex = 11;
            this.panelControl3.Text = "panelControl3";
            // 
            // pce_BS
            // 
            this.pce_BS.EditValue = "传送小类";
            this.pce_BS.Location = new System.Drawing.Point(2, 2);
            this.pce_BS.Name = "pce_BS";
            this.pce_BS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送小类", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.pce_BS.Properties.PopupControl = this.pcc_BS;
            this.pce_BS.Properties.PopupSizeable = false;
            this.pce_BS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pce_BS.Size = new System.Drawing.Size(100, 21);
            this.pce_BS.TabIndex = 0;
            this.pce_BS.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.pce_BS_QueryPopUp);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gc_StoPartBSType);
            this.panelControl4.Controls.Add(this.panelControl3);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Location = new System.Drawing.Point(1502, 39);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(354, 750);
            this.panelControl4.TabIndex = 12;
            this.panelControl4.Text = "panelControl4";
            // 
            // gc_StoPartBSType
            // 
            this.gc_StoPartBSType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_StoPartBSType.EmbeddedNavigator.Name = "";
            this.gc_StoPartBSType.Location = new System.Drawing.Point(2, 2);
            this.gc_StoPartBSType.MainView = this.gv_StoPartBSType;
            this.gc_StoPartBSType.Name = "gc_StoPartBSType";
            this.gc_StoPartBSType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit});
            this.gc_StoPartBSType.Size = new System.Drawing.Size(350, 722);
            this.gc_StoPartBSType.TabIndex = 18;
            this.gc_StoPartBSType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_StoPartBSType});
            // 
            // gv_StoPartBSType
            // 
            this.gv_StoPartBSType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_StoPartBSType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_StoPartBSType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBSTypeCode,
            this.colBSTypeName,
            this.colID});
            this.gv_StoPartBSType.GridControl = this.gc_StoPartBSType;
            this.gv_StoPartBSType.Name = "gv_StoPartBSType";
            this.gv_StoPartBSType.OptionsView.ShowDetailButtons = false;
            this.gv_StoPartBSType.OptionsView.ShowGroupPanel = false;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类代码";
            this.colBSTypeCode.ColumnEdit = this.popupContainerEdit;
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 0;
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
            this.popupContainerEdit.PopupTypeStyle = PopupType.Default;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名称";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.AllowEdit = false;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 1;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // gv_StoragePart
            // 
            this.gv_StoragePart.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_StoragePart.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_StoragePart.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPartCode,
            this.colPartName,
            this.colRemark});
            this.gv_StoragePart.GridControl = this.gc_StoragePart;
            this.gv_StoragePart.Name = "gv_StoragePart";
            this.gv_StoragePart.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_StoragePart.OptionsView.ShowDetailButtons = false;
            this.gv_StoragePart.OptionsView.ShowGroupPanel = false;
            // 
            // colPartCode
            // 
            this.colPartCode.Caption = "代码";
            this.colPartCode.FieldName = "PartCode";
            this.colPartCode.Name = "colPartCode";
            this.colPartCode.Visible = true;
            this.colPartCode.VisibleIndex = 0;
            // 
            // colPartName
            // 
            this.colPartName.Caption = "名称";
            this.colPartName.FieldName = "PartName";
            this.colPartName.Name = "colPartName";
            this.colPartName.Visible = true;
            this.colPartName.VisibleIndex = 1;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 2;
            // 
            // gc_StoragePart
            // 
            this.gc_StoragePart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_StoragePart.EmbeddedNavigator.Name = "";
            this.gc_StoragePart.Location = new System.Drawing.Point(0, 39);
            this.gc_StoragePart.MainView = this.gv_StoragePart;
            this.gc_StoragePart.Name = "gc_StoragePart";
            this.gc_StoragePart.Size = new System.Drawing.Size(1502, 750);
            this.gc_StoragePart.TabIndex = 13;
            this.gc_StoragePart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_StoragePart});
            // 
            // F001C007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pcc_BS);
            this.Controls.Add(this.gc_StoragePart);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C007";
            this.Size = new System.Drawing.Size(1856, 789);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_BS)).EndInit();
            this.pcc_BS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Full.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pce_BS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_StoPartBSType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StoPartBSType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StoragePart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_StoragePart)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
