/*
 * Lists goods-group rows in a grid, filtered by name, helper code, brand and supplier, and lets
 * the user tick rows and delete them. LoadControl binds the grid through bsGoods to the
 * FGT_GoodsGroupMsg table of dset and registers the checkbox and column-change handlers. Search
 * rebuilds the SQL from the filter boxes and reloads that table through da, and pressing Enter in
 * either plain text box runs it. The select-all box and the grid checkbox both write the IsSelect
 * column, which Delete later reads to choose its rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using RemotingUtility;
using HX.PublicModule;
using System.Collections;

namespace P005.M080
{
    public class F001C004 : HX.PublicModule.ModuleControl
    {
        
        /// <summary>
        /// Search calls this, and only the two-argument constructor sets it.
        /// </summary>
        IRDataAccess da = null;

        BindingSource bsGoods = new BindingSource();
        private TextEdit textHelpCode;
        private LabelControl labelControl1;
        private TextEdit textGoodsGroupName;
        private ContextMenuStrip cms;
        private ImageList imageList1;
        private LabelControl labelControl4;
        private PanelControl panelControl1;
        private CheckEdit ce_All;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colFactoryCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private HX.PublicModule.TextEditEx txt_SearchBrand;
        private LabelControl labelControl3;
        private HX.PublicModule.TextEditEx txt_RelName;
        private DevExpress.XtraGrid.Columns.GridColumn colOnLineDate;
        /// <summary>
        /// Holds the id of the last row handled by Delete.
        /// </summary>
        string strGoodsGroupId = "";
        /// <summary>
        /// The grid and every handler use this dataset, not the one passed to the base constructor.
        /// </summary>
        DataSet dset = new DSF010();//定义DATASET
        private System.ComponentModel.IContainer components = null;

        public F001C004()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// The given ds goes to the base class only; the grid still binds to dset.
        /// </summary>
        public F001C004(RemotingUtility.IRDataAccess da, DataSet ds): base(ds)
        {
            InitializeComponent(); 
            this.da = da;
        }

        public override void LoadControl()
        {
            bsGoods.DataSource = dset;
            bsGoods.DataMember = "FGT_GoodsGroupMsg";                           //绑定BINDINGSOURCE
            this.gc_Goods.DataSource = bsGoods;
            GridViewObjs = new object[] { gv_Goods };
            this.BindingSourceObjs = new object[] { bsGoods };          //表单控件批量控制绑定 
            // Each column change is committed right away, so a tick is a current row value before
            // Delete runs its Select.
            dset.Tables["FGT_GoodsGroupMsg"].ColumnChanged += new DataColumnChangeEventHandler(F001C004_ColumnChanged);
            rick_IsSelect.CheckedChanged += new System.EventHandler(this.rick_IsSelect_CheckedChanged);

            // Search reads RelID from this box's ValueList.
            txt_RelName.SDI = new SelectDataInfo(SelectPopupType.客戶, bsGoods, "");

            // Search reads BrandID from this box's ValueList.
            txt_SearchBrand.SDI = new SelectDataInfo(SelectPopupType.品牌, bsGoods, "");

        }

        void F001C004_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Ending the edit moves the proposed value into the current version, which
            // DataTable.Select reads by default.
            e.Row.EndEdit();
        }

        /// <summary>
        /// 单选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rick_IsSelect_CheckedChanged(object sender, System.EventArgs e)
        {
            // Posts the checkbox value to the row at once, which raises ColumnChanged and commits
            // it.
            gv_Goods.CloseEditor();
           
        }

        /// <summary>
        /// 根据查询条件查询数据
        /// </summary>
        private void txtgoodscode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 13 is Enter.
            if (e.KeyChar == 13)
            {
                Search();
            }
        }

        private void ce_All_CheckedChanged(object sender, EventArgs e)
        {
            bool b = this.ce_All.Checked;
            // Each assignment raises ColumnChanged, so every row is committed one at a time.
            for (int i = 0; i < dset.Tables["FGT_GoodsGroupMsg"].Rows.Count; i++)
            {
                dset.Tables["FGT_GoodsGroupMsg"].Rows[i]["IsSelect"] = b;
            }
        }

        public override void Search()
        {
            // The always-true 1=1 lets every filter below start with " and". The left joins keep
            // each detail row even when it has no matching group, brand, supplier or big type.
            string strSql = @"select msgd.GoodsGroupID,GoodsGroupCode,GoodsGroupName,FactoryCode,Brand.Name BrandName ,rel.RelName 
                            ,gg.OnLineDate,bb.Name BBTypeName,gg.HelpCode 
                            from GoodsMsgDetail msgd 
                            left join FGT_GoodsGroup gg on msgd.GoodsGroupID=gg.GoodsGroupID 
                            left join FGD_Brand Brand on gg.BrandID=Brand.ID 
                            left join dbo.FOT_RelatedUnit rel on gg.RelID=rel.RelID 
                            left join FGD_BrandBigType bb on gg.BBTypeID=bb.ID where 1=1";
            if (this.textGoodsGroupName.Text.Trim() != "")
            {
                // Single quotes are doubled, so the name ab'c becomes like '%ab''c%'.
                strSql += " and gg.GoodsGroupName like '%" + textGoodsGroupName.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (this.textHelpCode.Text.Trim() != "")
            {
                strSql += " and gg.HelpCode like '%" + textHelpCode.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (txt_SearchBrand.Text.Trim() != "")
            {
                // The box's text only decides whether this filter is added; the value comes from
                // the stored BrandID.
                strSql += " and gg.BrandID like '" + Convert.ToString(txt_SearchBrand.ValueList["BrandID"]).Replace("'", "''") + "' ";
            }
            if (txt_RelName.Text.Trim() != "")
            {
                strSql += " and gg.RelID = '" + Convert.ToString(txt_RelName.ValueList["RelID"]).Replace("'", "''") + "' ";
            }
            // Clearing before the merge replaces earlier results instead of adding to them.
            dset.Clear();
            dset.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsGroupMsg", strSql));    
        }

        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    // Only rows whose IsSelect is true are taken. If none are ticked, the loop
                    // does nothing and the success message still shows.
                    DataRow[] drs = dset.Tables["FGT_GoodsGroupMsg"].Select("IsSelect=true");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        // Uses the row's first column as the id for image removal.
                        this.strGoodsGroupId = drs[i][0].ToString();
                        ImageUtil.Util.DelImg(this.strGoodsGroupId);//删除图片
                        // The image is removed before the row is marked deleted. If DelImg throws,
                        // the loop stops with earlier rows already marked, and the catch below
                        // reports the error.
                        drs[i].Delete();
                    }
                    MessageBox.Show("批量删除成功！", "提示");
                    
                }
            }
            catch (Exception ex)
            {
                // ServiceNotification shows the box on the active desktop even if no window is
                // active.
                MessageBox.Show("报错:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Both plain text boxes share one KeyPress handler. The first grid column shows IsSelect
        /// through rick_IsSelect, the editor whose CheckedChanged LoadControl handles.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P005.M080.F001C004));
            this.textHelpCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textGoodsGroupName = new DevExpress.XtraEditors.TextEdit();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_SearchBrand = new HX.PublicModule.TextEditEx();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RelName = new HX.PublicModule.TextEditEx();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ce_All = new DevExpress.XtraEditors.CheckEdit();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_IsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGoodsGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnLineDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            ((System.ComponentModel.ISupportInitialize)(this.textHelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGoodsGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            this.SuspendLayout();
            //
            // textHelpCode
            //
            this.textHelpCode.Location = new System.Drawing.Point(334, 9);
            this.textHelpCode.Name = "textHelpCode";
            this.textHelpCode.Size = new System.Drawing.Size(130, 21);
            this.textHelpCode.TabIndex = 14;
            this.textHelpCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgoodscode_KeyPress);
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(280, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "助记码：";
            //
            // textGoodsGroupName
            //
            this.textGoodsGroupName.Location = new System.Drawing.Point(136, 9);
            this.textGoodsGroupName.Name = "textGoodsGroupName";
            this.textGoodsGroupName.Size = new System.Drawing.Size(130, 21);
            this.textGoodsGroupName.TabIndex = 12;
            this.textGoodsGroupName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgoodscode_KeyPress);
            //
            // cms
            //
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(61, 4);
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            //
            // labelControl4
            //
            this.labelControl4.Location = new System.Drawing.Point(77, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "款式名称：";
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.txt_SearchBrand);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_RelName);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.textHelpCode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textGoodsGroupName);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.ce_All);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1856, 38);
            this.panelControl1.TabIndex = 11;
            this.panelControl1.Text = "panelControl1";
            //
            // txt_SearchBrand
            //
            this.txt_SearchBrand.AllowNull = false;
            this.txt_SearchBrand.EditValue = "";
            this.txt_SearchBrand.InputMember = "BrandCode";
            this.txt_SearchBrand.IsSearch = true;
            this.txt_SearchBrand.Location = new System.Drawing.Point(507, 9);
            this.txt_SearchBrand.Name = "txt_SearchBrand";
            this.txt_SearchBrand.NextControl = null;
            this.txt_SearchBrand.SDI = null;
            this.txt_SearchBrand.ShowMember = "BrandName";
            this.txt_SearchBrand.Size = new System.Drawing.Size(130, 21);
            this.txt_SearchBrand.TabIndex = 107;
            this.txt_SearchBrand.Tag = "";
            this.txt_SearchBrand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SearchBrand.ValueList")));
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(652, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "供应商：";
            //
            // txt_RelName
            //
            this.txt_RelName.AllowNull = false;
            this.txt_RelName.EditValue = "";
            this.txt_RelName.InputMember = "RelHelpCode";
            this.txt_RelName.IsSearch = true;
            this.txt_RelName.Location = new System.Drawing.Point(706, 8);
            this.txt_RelName.Name = "txt_RelName";
            this.txt_RelName.NextControl = null;
            this.txt_RelName.SDI = null;
            this.txt_RelName.ShowMember = "RelName";
            this.txt_RelName.Size = new System.Drawing.Size(130, 21);
            this.txt_RelName.TabIndex = 17;
            this.txt_RelName.Tag = "";
            this.txt_RelName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelName.ValueList")));
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(470, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "品牌：";
            //
            // ce_All
            //
            this.ce_All.Location = new System.Drawing.Point(5, 10);
            this.ce_All.Name = "ce_All";
            this.ce_All.Properties.Caption = "全选";
            this.ce_All.Size = new System.Drawing.Size(75, 19);
            this.ce_All.TabIndex = 0;
            this.ce_All.CheckedChanged += new System.EventHandler(this.ce_All_CheckedChanged);
            //
            // 导出ExcelToolStripMenuItem
            //
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.contextMenuStrip1.Name = "cms";
            this.contextMenuStrip1.Size = new System.Drawing.Size(130, 26);
            //
            // gc_Goods
            //
            this.gc_Goods.ContextMenuStrip = this.cms;
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 38);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.rick_IsSelect});
            this.gc_Goods.Size = new System.Drawing.Size(1856, 751);
            this.gc_Goods.TabIndex = 12;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
            //
            // gv_Goods
            //
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsDeleted,
            this.colGoodsGroupCode,
            this.colGoodsGroupName,
            this.colHelpCode,
            this.colBrandName,
            this.colRelName,
            this.colBBTypeName,
            this.colFactoryCode,
            this.colOnLineDate});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Images = this.imageList1;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            this.gv_Goods.OptionsView.ShowGroupPanel = false;
            //
            // colIsDeleted
            //
            this.colIsDeleted.AppearanceCell.Options.UseTextOptions = true;
            this.colIsDeleted.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsDeleted.ColumnEdit = this.rick_IsSelect;
            this.colIsDeleted.FieldName = "IsSelect";
            this.colIsDeleted.ImageIndex = 0;
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.Visible = true;
            this.colIsDeleted.VisibleIndex = 0;
            this.colIsDeleted.Width = 31;
            //
            // rick_IsSelect
            //
            this.rick_IsSelect.AutoHeight = false;
            this.rick_IsSelect.Name = "rick_IsSelect";
            //
            // colGoodsGroupCode
            //
            this.colGoodsGroupCode.Caption = "款号";
            this.colGoodsGroupCode.FieldName = "GoodsGroupCode";
            this.colGoodsGroupCode.Name = "colGoodsGroupCode";
            this.colGoodsGroupCode.Visible = true;
            this.colGoodsGroupCode.VisibleIndex = 1;
            this.colGoodsGroupCode.Width = 155;
            //
            // colGoodsGroupName
            //
            this.colGoodsGroupName.Caption = "款式名称";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.Visible = true;
            this.colGoodsGroupName.VisibleIndex = 2;
            this.colGoodsGroupName.Width = 246;
            //
            // colHelpCode
            //
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 4;
            this.colHelpCode.Width = 172;
            //
            // colBrandName
            //
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 5;
            this.colBrandName.Width = 157;
            //
            // colRelName
            //
            this.colRelName.Caption = "供应商";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 6;
            this.colRelName.Width = 201;
            //
            // colBBTypeName
            //
            this.colBBTypeName.Caption = "大类";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 7;
            this.colBBTypeName.Width = 171;
            //
            // colFactoryCode
            //
            this.colFactoryCode.Caption = "原货号";
            this.colFactoryCode.FieldName = "FactoryCode";
            this.colFactoryCode.Name = "colFactoryCode";
            this.colFactoryCode.Visible = true;
            this.colFactoryCode.VisibleIndex = 3;
            this.colFactoryCode.Width = 139;
            //
            // colOnLineDate
            //
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 8;
            this.colOnLineDate.Width = 166;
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
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.简化型;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            //
            // F001C004
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C004";
            this.Size = new System.Drawing.Size(1856, 789);
            ((System.ComponentModel.ISupportInitialize)(this.textHelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGoodsGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
