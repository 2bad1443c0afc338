/*
 * Lets the user pick a brand and move storages between two grids: on the left, open storages of
 * the user's organization not linked to that brand; on the right, those linked through
 * FOR_StorageBrand. Both grids bind through BindingSources to tables of the shared DataSet ds.
 * InitDate wires these bindings once, and ShowControl clears and reloads both tables each time the
 * brand lookup changes. The arrow buttons move either the current row or every row flagged
 * IsSelected by copying StoID, StoCode and StoName into a new row of the other table and deleting
 * the source row. Resizing re-runs SetSize to lay out the panels and buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HX.PublicModule;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using RemotingUtility;
using System.Data;

namespace P005.M060
{
    public class F004C002 : MIVETRO.PublicModule.ModuleControl
    {
        private DevExpress.XtraGrid.Columns.GridColumn colStoName2;
        private DevExpress.XtraEditors.PanelControl cpButtons;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToLeft;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToRight;
        private DevExpress.XtraEditors.SimpleButton sbSingleToLeft;
        private DevExpress.XtraEditors.SimpleButton sbSingleToRight;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode2;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl gcRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect2;
        private DevExpress.XtraEditors.PanelControl panelControlLeft;
        private DevExpress.XtraEditors.GroupControl groupControlLeft;
        private DevExpress.XtraEditors.CheckEdit ceLeftSelectAll;
        private DevExpress.XtraGrid.GridControl gcLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceRowSelect;
        private DevExpress.XtraEditors.PanelControl pcLeftSearch;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLeft;
        private DevExpress.XtraEditors.TextEdit textEditLeft;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lue_Brand;
        private BindingSource bsLeft = new BindingSource();
        private BindingSource bsRight = new BindingSource();
        private DevExpress.XtraEditors.CheckEdit ceRightSelectAll;
        private DevExpress.XtraEditors.GroupControl groupControlRight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRight;
        private DevExpress.XtraEditors.TextEdit textEditRight;
        private DevExpress.XtraEditors.PanelControl pcRightSearch;
        private DevExpress.XtraEditors.PanelControl panelControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Brand ID as text, spliced into both queries in ShowControl and written into BrandID of
        /// every row moved right; it resets to "-1" whenever the lookup holds no parsable value.
        /// </summary>
        private string brandID = "-1";
        /// <summary>
        /// Loads tables from the server by host name, table name and SQL; it stays null in the
        /// parameterless constructor, which is why that constructor skips InitDate.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// 构造
        /// </summary>
        public F004C002()
        {
            // Only builds the controls: no data binding and no resize handling are set up here.
            InitializeComponent();
        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="da">数据访问接口对像</param>
        /// <param name="ds">数据集</param>
        public F004C002(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            // Must follow InitializeComponent, because InitDate sets DataSource on the grids and
            // lookup that it creates, and must follow the assignment of da, which InitDate may use
            // to load brands.
            InitDate();

            // The handler is attached only after binding, so SetSize first runs on the first size
            // change, not during construction.
            SizeChanged += new EventHandler(F001C002_SizeChanged);
        }
        /// <summary>
        /// 窗体大小改编事件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F001C002_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }
        /// <summary>
        /// 设置布局
        /// </summary>
        private void SetSize()
        {
            int iHeight = this.Height;  //高度
            int iWidth = this.Width;   //宽度
            // Widths of 70 or less leave the panel widths as they are; otherwise the middle column
            // keeps 70 pixels and each side gets half the rest, e.g. 975 gives (975-70)/2 = 452
            // per side, with integer division dropping any odd pixel.
            if (iWidth > 70)
            {
                cpButtons.Width = 70;
                panelControlLeft.Width = (iWidth - 70) / 2;
                panelControlRight.Width = (iWidth - 70) / 2;

            }
            // Heights of 100 or less leave the buttons where they are.
            if (iHeight > 100)
            {
                sbSingleToRight.Left = 10;
                // With q = height*0.25 and d = (q-25)*0.25, the single buttons sit at q-d-25 and
                // q+d, so the 25-pixel buttons frame a gap of 2d centred on q; for height 477, q =
                // 119.25 and d = 23.5625, giving tops 70 and 142.
                sbSingleToRight.Top = (int)((double)(iHeight * 0.25 - ((iHeight * 0.25 - 25) * 0.25 + 25)));

                sbSingleToLeft.Left = 10;
                sbSingleToLeft.Top = (int)((double)(iHeight * 0.25 + ((iHeight * 0.25 - 25) * 0.25)));

                sbMultipleToRight.Left = 10;
                // The same pattern around height*0.75; for height 477 this gives tops 309 and 381.
                sbMultipleToRight.Top = (int)((double)(iHeight * 0.75 - ((iHeight * 0.25 - 25) * 0.25 + 25)));

                sbMultipleToLeft.Left = 10;
                sbMultipleToLeft.Top = (int)((double)(iHeight * 0.75 + ((iHeight * 0.25 - 25) * 0.25)));
            }
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitDate()
        {
            try
            {
                // Binding by table name through the DataSet lets ShowControl clear and refill the
                // tables without rebinding the grids.
                bsLeft.DataSource = ds;
                bsLeft.DataMember = "FOR_StorageBrandLeft";

                bsRight.DataSource = ds;
                bsRight.DataMember = "FOR_StorageBrand";

                gcLeft.DataSource = bsLeft;
                gcRight.DataSource = bsRight;

                this.GridViewObjs = new object[] { this.gridViewLeft, this.gridViewRight };
                this.BindingSourceObjs = new object[] { this.bsLeft, this.bsRight };

                lue_Brand.Properties.DataSource = ds.Tables["FGD_Brand"];
                lue_Brand.Properties.DisplayMember = "Name";
                lue_Brand.Properties.ValueMember = "ID";

                // Brands are fetched only when the table is still empty, so controls sharing the
                // same ds load them once; merged rows show up in the lookup because it is bound to
                // the table object.
                if (ds.Tables["FGD_Brand"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName,
                                             "FGD_Brand",
                                             "select ID,Code,Name from FGD_Brand where IsDeleted=0"));

                }

            }
            catch (Exception ex)
            {
                // Any failure stops the remaining steps and is only shown to the user.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // Both tables are cleared first so Merge does not mix in rows from the previously
                // selected brand.
                ds.Tables["FOR_StorageBrand"].Clear();
                ds.Tables["FOR_StorageBrandLeft"].Clear();
                // Left side: storages that are not closed or deleted, belong to the current user's
                // organization, and have no FOR_StorageBrand link to brandID.
                string cmdTxt = @"select StoID,StoCode,StoName from FOT_Storage
                left join FOT_Location on FOT_Location.LocID=FOT_Storage.LocID
                left join FOT_Organization on FOT_Organization.OrgID=FOT_Location.OrgID
                where IsClosed=0 and FOT_Storage.IsDeleted=0 and 
                StoID not in(select StoID from FOR_StorageBrand where BrandID=" + brandID + ") and FOT_Location.OrgID=" + ClientSys.User.OrganizationID;
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName,
                                                 "FOR_StorageBrandLeft",
                                                 cmdTxt));
                // Right side: storages linked to brandID that are neither closed nor deleted; no
                // organization filter is applied here.
                cmdTxt = @"select FOT_Storage.StoID,StoCode,StoName,BrandID from FOR_StorageBrand
                left join FOT_Storage on FOT_Storage.StoID=FOR_StorageBrand.StoID
                where BrandID=" + brandID + " and IsClosed=0 and IsDeleted=0";

                ds.Merge(da.DataSetLoad(ClientSys.User.HostName,
                                                "FOR_StorageBrand",
                                                cmdTxt));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void lue_Brand_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                long id;
                // Text is checked too, because a cleared lookup shows NullText "" while EditValue
                // may still be set; e.g. EditValue 12 gives "12", and anything null, blank or
                // non-numeric gives "-1".
                if (lue_Brand.EditValue != null && lue_Brand.Text.ToString() != ""
                    && long.TryParse(lue_Brand.EditValue.ToString(), out id))
                {
                    brandID = id.ToString();
                }
                else
                {
                    brandID = "-1";
                }
                // Reloads both grids on every brand change, which discards any moves not yet
                // saved.
                ShowControl();

            }
            catch { }
        }
        /// <summary>
        /// >
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbSingleToRight_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty left grid Current is null, so the indexer throws, the empty catch
                // swallows it, and nothing is moved.
                DataRowView drv = bsLeft.Current as DataRowView;
                DataRow dr = ds.Tables["FOR_StorageBrand"].NewRow();
                dr["StoID"] = drv["StoID"];
                dr["StoName"] = drv["StoName"];
                dr["StoCode"] = drv["StoCode"];
                dr["BrandID"] = brandID;
                ds.Tables["FOR_StorageBrand"].Rows.Add(dr);
                // Deletes the source row through the binding source, so the grid follows the
                // removal at once.
                bsLeft.RemoveCurrent();
                // Clearing the check box fires SelectAll, which must skip rows still marked
                // Deleted before AcceptChanges runs next.
                ceLeftSelectAll.Checked = false;
                // Commits the deletion so the moved row leaves the left table completely instead
                // of staying as Deleted.
                ds.Tables["FOR_StorageBrandLeft"].AcceptChanges();
            }
            catch { }
        }

        /// <summary>
        /// <
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbSingleToLeft_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView drv = bsRight.Current as DataRowView;
                DataRow dr = ds.Tables["FOR_StorageBrandLeft"].NewRow();
                dr["StoID"] = drv["StoID"];
                dr["StoName"] = drv["StoName"];
                dr["StoCode"] = drv["StoCode"];
                ds.Tables["FOR_StorageBrandLeft"].Rows.Add(dr);
                // No AcceptChanges follows, so a removed right row that was not newly added stays
                // in the table marked Deleted; that is why SelectAll and Select must cope with
                // Deleted rows.
                bsRight.RemoveCurrent();
                ceRightSelectAll.Checked = false;
            }
            catch
            {

            }
        }
        /// <summary>
        /// >>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbMultipleToRight_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits an in-progress check box edit so the last click is already in IsSelected
                // before the filter runs.
                gridViewLeft.CloseEditor();
                // Select returns a fixed array, so deleting rows inside the loop does not disturb
                // the enumeration.
                DataRow[] drs = ds.Tables["FOR_StorageBrandLeft"].Select("IsSelected=true");
                foreach (DataRow r in drs)
                {
                    DataRow dr = ds.Tables["FOR_StorageBrand"].NewRow();
                    dr["StoID"] = r["StoID"];
                    dr["StoName"] = r["StoName"];
                    dr["StoCode"] = r["StoCode"];
                    dr["BrandID"] = brandID;
                    ds.Tables["FOR_StorageBrand"].Rows.Add(dr);
                    r.Delete();
                }
                // Unchecking select-all clears IsSelected on the remaining rows, but only if it
                // was checked; otherwise no change event fires.
                ceLeftSelectAll.Checked = false;
                ds.Tables["FOR_StorageBrandLeft"].AcceptChanges();
            }
            catch
            {

            }
        }
        /// <summary>
        /// <<
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbMultipleToLeft_Click(object sender, EventArgs e)
        {
            try
            {
                gridViewRight.CloseEditor();
                // Rows already marked Deleted are not returned by Select, so repeated clicks do
                // not move them twice.
                DataRow[] drs = ds.Tables["FOR_StorageBrand"].Select("IsSelected=true");
                foreach (DataRow r in drs)
                {
                    DataRow dr = ds.Tables["FOR_StorageBrandLeft"].NewRow();
                    dr["StoID"] = r["StoID"];
                    dr["StoName"] = r["StoName"];
                    dr["StoCode"] = r["StoCode"];
                    ds.Tables["FOR_StorageBrandLeft"].Rows.Add(dr);
                    r.Delete();
                }
                ceRightSelectAll.Checked = false;
            }
            catch { }
        }
        /// <summary>
        /// 左边全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ceLeftSelectAll_EditValueChanged(object sender, EventArgs e)
        {
            // Setting the box either way rewrites IsSelected on every left row, so a manual
            // per-row choice is overwritten.
            this.SelectAll(this.ceLeftSelectAll, "FOR_StorageBrandLeft");
        }
        /// <summary>
        /// 右边全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ceRightSelectAll_EditValueChanged(object sender, EventArgs e)
        {
            this.SelectAll(this.ceRightSelectAll, "FOR_StorageBrand");
        }
        /// <summary>
        /// 头记录选择
        /// </summary>
        /// <param name="ce"></param>
        private void SelectAll(DevExpress.XtraEditors.CheckEdit ce, String tableName)
        {
            try
            {
                foreach (DataRow r in ds.Tables[tableName].Rows)
                {
                    // Writing a field of a Deleted row throws, so such rows are skipped; any other
                    // error is swallowed and leaves the rest unchanged.
                    if (r.RowState != DataRowState.Deleted)
                    {
                        r["IsSelected"] = ce.Checked;
                    }
                }
            }
            catch { }
        }
        #region 组件设计器生成的代码

        /// <summary>
        /// Owns imageList1, which is disposed together with it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        ///  释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the left and right panels to the sides and lets cpButtons fill the middle, so
        /// SetSize only has to set the side widths; the single and multiple arrow buttons are wired
        /// to the move handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F004C002));
            this.colStoName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cpButtons = new DevExpress.XtraEditors.PanelControl();
            this.sbMultipleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbMultipleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.colStoCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gcRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlLeft = new DevExpress.XtraEditors.PanelControl();
            this.groupControlLeft = new DevExpress.XtraEditors.GroupControl();
            this.ceLeftSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.gcLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceRowSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pcLeftSearch = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonLeft = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLeft = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lue_Brand = new DevExpress.XtraEditors.LookUpEdit();
            this.ceRightSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlRight = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonRight = new DevExpress.XtraEditors.SimpleButton();
            this.textEditRight = new DevExpress.XtraEditors.TextEdit();
            this.pcRightSearch = new DevExpress.XtraEditors.PanelControl();
            this.panelControlRight = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).BeginInit();
            this.cpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).BeginInit();
            this.panelControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).BeginInit();
            this.groupControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).BeginInit();
            this.pcLeftSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).BeginInit();
            this.groupControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).BeginInit();
            this.pcRightSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).BeginInit();
            this.panelControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colStoName2
            // 
            this.colStoName2.Caption = "名称";
            this.colStoName2.FieldName = "StoName";
            this.colStoName2.Name = "colStoName2";
            this.colStoName2.OptionsColumn.FixedWidth = true;
            this.colStoName2.OptionsColumn.ReadOnly = true;
            this.colStoName2.Visible = true;
            this.colStoName2.VisibleIndex = 2;
            this.colStoName2.Width = 156;
            // 
            // cpButtons
            // 
            this.cpButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cpButtons.Controls.Add(this.sbMultipleToLeft);
            this.cpButtons.Controls.Add(this.sbMultipleToRight);
            this.cpButtons.Controls.Add(this.sbSingleToLeft);
            this.cpButtons.Controls.Add(this.sbSingleToRight);
            this.cpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpButtons.Location = new System.Drawing.Point(350, 39);
            this.cpButtons.Name = "cpButtons";
            this.cpButtons.Size = new System.Drawing.Size(275, 438);
            this.cpButtons.TabIndex = 23;
            this.cpButtons.Text = "panelControl1";
            // 
            // sbMultipleToLeft
            // 
            this.sbMultipleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToLeft.Appearance.Options.UseFont = true;
            this.sbMultipleToLeft.Location = new System.Drawing.Point(10, 246);
            this.sbMultipleToLeft.Name = "sbMultipleToLeft";
            this.sbMultipleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToLeft.TabIndex = 5;
            this.sbMultipleToLeft.Text = "<<";
            this.sbMultipleToLeft.Click += new System.EventHandler(this.sbMultipleToLeft_Click);
            // 
            // sbMultipleToRight
            // 
            this.sbMultipleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToRight.Appearance.Options.UseFont = true;
            this.sbMultipleToRight.Location = new System.Drawing.Point(10, 198);
            this.sbMultipleToRight.Name = "sbMultipleToRight";
            this.sbMultipleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToRight.TabIndex = 4;
            this.sbMultipleToRight.Text = ">>";
            this.sbMultipleToRight.Click += new System.EventHandler(this.sbMultipleToRight_Click);
            // 
            // sbSingleToLeft
            // 
            this.sbSingleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToLeft.Appearance.Options.UseFont = true;
            this.sbSingleToLeft.Location = new System.Drawing.Point(10, 119);
            this.sbSingleToLeft.Name = "sbSingleToLeft";
            this.sbSingleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToLeft.TabIndex = 3;
            this.sbSingleToLeft.Text = "<";
            this.sbSingleToLeft.Click += new System.EventHandler(this.sbSingleToLeft_Click);
            // 
            // sbSingleToRight
            // 
            this.sbSingleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToRight.Appearance.Options.UseFont = true;
            this.sbSingleToRight.Location = new System.Drawing.Point(10, 70);
            this.sbSingleToRight.Name = "sbSingleToRight";
            this.sbSingleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToRight.TabIndex = 2;
            this.sbSingleToRight.Text = ">";
            this.sbSingleToRight.Click += new System.EventHandler(this.sbSingleToRight_Click);
            // 
            // colStoCode2
            // 
            this.colStoCode2.Caption = "编码";
            this.colStoCode2.FieldName = "StoCode";
            this.colStoCode2.Name = "colStoCode2";
            this.colStoCode2.OptionsColumn.FixedWidth = true;
            this.colStoCode2.OptionsColumn.ReadOnly = true;
            this.colStoCode2.Visible = true;
            this.colStoCode2.VisibleIndex = 1;
            this.colStoCode2.Width = 156;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // gcRight
            // 
            this.gcRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRight.EmbeddedNavigator.Name = "";
            this.gcRight.Location = new System.Drawing.Point(2, 21);
            this.gcRight.MainView = this.gridViewRight;
            this.gcRight.Name = "gcRight";
            this.gcRight.Size = new System.Drawing.Size(346, 378);
            this.gcRight.TabIndex = 1;
            this.gcRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            // 
            // gridViewRight
            // 
            this.gridViewRight.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRight.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect2,
            this.colStoCode2,
            this.colStoName2});
            this.gridViewRight.GridControl = this.gcRight;
            this.gridViewRight.Images = this.imageList1;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewRight.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRight.OptionsView.ShowDetailButtons = false;
            this.gridViewRight.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            this.gridViewRight.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect2
            // 
            this.colIsSelect2.FieldName = "IsSelected";
            this.colIsSelect2.ImageIndex = 0;
            this.colIsSelect2.Name = "colIsSelect2";
            this.colIsSelect2.OptionsColumn.AllowSize = false;
            this.colIsSelect2.OptionsColumn.FixedWidth = true;
            this.colIsSelect2.Visible = true;
            this.colIsSelect2.VisibleIndex = 0;
            this.colIsSelect2.Width = 20;
            // 
            // panelControlLeft
            // 
            this.panelControlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLeft.Controls.Add(this.groupControlLeft);
            this.panelControlLeft.Controls.Add(this.pcLeftSearch);
            this.panelControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlLeft.Location = new System.Drawing.Point(0, 39);
            this.panelControlLeft.Name = "panelControlLeft";
            this.panelControlLeft.Size = new System.Drawing.Size(350, 438);
            this.panelControlLeft.TabIndex = 21;
            this.panelControlLeft.Text = "panelControlLeft";
            // 
            // groupControlLeft
            // 
            this.groupControlLeft.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlLeft.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlLeft.Controls.Add(this.ceLeftSelectAll);
            this.groupControlLeft.Controls.Add(this.gcLeft);
            this.groupControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlLeft.Location = new System.Drawing.Point(0, 37);
            this.groupControlLeft.Name = "groupControlLeft";
            this.groupControlLeft.Size = new System.Drawing.Size(350, 401);
            this.groupControlLeft.TabIndex = 8;
            this.groupControlLeft.Text = "不可访问仓库";
            // 
            // ceLeftSelectAll
            // 
            this.ceLeftSelectAll.Location = new System.Drawing.Point(3, 1);
            this.ceLeftSelectAll.Name = "ceLeftSelectAll";
            this.ceLeftSelectAll.Properties.Caption = "全选";
            this.ceLeftSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceLeftSelectAll.TabIndex = 1;
            this.ceLeftSelectAll.EditValueChanged += new System.EventHandler(this.ceLeftSelectAll_EditValueChanged);
            // 
            // gcLeft
            // 
            this.gcLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLeft.EmbeddedNavigator.Name = "";
            this.gcLeft.Location = new System.Drawing.Point(2, 21);
            this.gcLeft.MainView = this.gridViewLeft;
            this.gcLeft.Name = "gcLeft";
            this.gcLeft.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceRowSelect});
            this.gcLeft.Size = new System.Drawing.Size(346, 378);
            this.gcLeft.TabIndex = 0;
            this.gcLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLeft.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLeft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colStoCode,
            this.colStoName});
            this.gridViewLeft.GridControl = this.gcLeft;
            this.gridViewLeft.Images = this.imageList1;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewLeft.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLeft.OptionsView.ShowDetailButtons = false;
            this.gridViewLeft.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            this.gridViewLeft.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.FieldName = "IsSelected";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.OptionsColumn.AllowSize = false;
            this.colIsSelect.OptionsColumn.FixedWidth = true;
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 20;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "编码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.FixedWidth = true;
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 1;
            this.colStoCode.Width = 156;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.FixedWidth = true;
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 2;
            this.colStoName.Width = 156;
            // 
            // ceRowSelect
            // 
            this.ceRowSelect.AutoHeight = false;
            this.ceRowSelect.Name = "ceRowSelect";
            // 
            // pcLeftSearch
            // 
            this.pcLeftSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcLeftSearch.Controls.Add(this.simpleButtonLeft);
            this.pcLeftSearch.Controls.Add(this.textEditLeft);
            this.pcLeftSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcLeftSearch.Location = new System.Drawing.Point(0, 0);
            this.pcLeftSearch.Name = "pcLeftSearch";
            this.pcLeftSearch.Size = new System.Drawing.Size(350, 37);
            this.pcLeftSearch.TabIndex = 9;
            this.pcLeftSearch.Text = "panelControl3";
            // 
            // simpleButtonLeft
            // 
            this.simpleButtonLeft.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonLeft.Location = new System.Drawing.Point(272, 8);
            this.simpleButtonLeft.Name = "simpleButtonLeft";
            this.simpleButtonLeft.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonLeft.TabIndex = 1;
            this.simpleButtonLeft.Text = "查找";
            // 
            // textEditLeft
            // 
            this.textEditLeft.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditLeft.Location = new System.Drawing.Point(5, 8);
            this.textEditLeft.Name = "textEditLeft";
            this.textEditLeft.Size = new System.Drawing.Size(261, 21);
            this.textEditLeft.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "品牌：";
            // 
            // lue_Brand
            // 
            this.lue_Brand.Location = new System.Drawing.Point(66, 9);
            this.lue_Brand.Name = "lue_Brand";
            this.lue_Brand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Brand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Brand.Properties.NullText = "";
            this.lue_Brand.Size = new System.Drawing.Size(407, 21);
            this.lue_Brand.TabIndex = 0;
            this.lue_Brand.EditValueChanged += new System.EventHandler(this.lue_Brand_EditValueChanged);
            // 
            // ceRightSelectAll
            // 
            this.ceRightSelectAll.Location = new System.Drawing.Point(4, 1);
            this.ceRightSelectAll.Name = "ceRightSelectAll";
            this.ceRightSelectAll.Properties.Caption = "全选";
            this.ceRightSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceRightSelectAll.TabIndex = 1;
            this.ceRightSelectAll.EditValueChanged += new System.EventHandler(this.ceRightSelectAll_EditValueChanged);
            // 
            // groupControlRight
            // 
            this.groupControlRight.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlRight.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlRight.Controls.Add(this.ceRightSelectAll);
            this.groupControlRight.Controls.Add(this.gcRight);
            this.groupControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlRight.Location = new System.Drawing.Point(0, 37);
            this.groupControlRight.Name = "groupControlRight";
            this.groupControlRight.Size = new System.Drawing.Size(350, 401);
            this.groupControlRight.TabIndex = 9;
            this.groupControlRight.Text = "可访问仓库";
            // 
            // simpleButtonRight
            // 
            this.simpleButtonRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonRight.Location = new System.Drawing.Point(272, 6);
            this.simpleButtonRight.Name = "simpleButtonRight";
            this.simpleButtonRight.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRight.TabIndex = 3;
            this.simpleButtonRight.Text = "查找";
            // 
            // textEditRight
            // 
            this.textEditRight.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditRight.Location = new System.Drawing.Point(6, 8);
            this.textEditRight.Name = "textEditRight";
            this.textEditRight.Size = new System.Drawing.Size(260, 21);
            this.textEditRight.TabIndex = 2;
            // 
            // pcRightSearch
            // 
            this.pcRightSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRightSearch.Controls.Add(this.simpleButtonRight);
            this.pcRightSearch.Controls.Add(this.textEditRight);
            this.pcRightSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcRightSearch.Location = new System.Drawing.Point(0, 0);
            this.pcRightSearch.Name = "pcRightSearch";
            this.pcRightSearch.Size = new System.Drawing.Size(350, 37);
            this.pcRightSearch.TabIndex = 10;
            this.pcRightSearch.Text = "panelControl4";
            // 
            // panelControlRight
            // 
            this.panelControlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRight.Controls.Add(this.groupControlRight);
            this.panelControlRight.Controls.Add(this.pcRightSearch);
            this.panelControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlRight.Location = new System.Drawing.Point(625, 39);
            this.panelControlRight.Name = "panelControlRight";
            this.panelControlRight.Size = new System.Drawing.Size(350, 438);
            this.panelControlRight.TabIndex = 22;
            this.panelControlRight.Text = "panelControlRight";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lue_Brand);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(975, 39);
            this.panelControl1.TabIndex = 20;
            this.panelControl1.Text = "panelControl1";
            // 
            // F004C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.cpButtons);
            this.Controls.Add(this.panelControlLeft);
            this.Controls.Add(this.panelControlRight);
            this.Controls.Add(this.panelControl1);
            this.Name = "F004C002";
            this.Size = new System.Drawing.Size(975, 477);
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).EndInit();
            this.cpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).EndInit();
            this.panelControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).EndInit();
            this.groupControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).EndInit();
            this.pcLeftSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).EndInit();
            this.groupControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).EndInit();
            this.pcRightSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).EndInit();
            this.panelControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
