/*
 * Hosts a paged goods panel in which a DevExpress grid and a set of detail editors all read from
 * one BindingSource over the "FGT_Goods" table of the DataSet passed to the constructor.
 * LoadControl does the wiring: it points the binding source at that table, binds text and date
 * edits to name, remark and date columns, gives each lookup popup an ID/Name/Code column mapping,
 * and hooks grid, keyboard, column-change and pager events. When the navigator asks for a page,
 * PaginationEvent answers by returning GetPage's table. The sql field holds a joined goods query
 * whose column aliases match the column names those bindings use.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Messaging;

using HX.PublicModule;

using System.Xml.Serialization;

using System.Data;
using RemotingUtility;
using ERPInterface.Model;

using ClientSys;
using ClientUtility;
using System.Collections;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;

namespace P005.M080
{
    public partial class F001C001 : ModuleControl
    {
        /// <summary>
        /// Default value only; the three-argument constructor overwrites it with its sheetcode
        /// argument.
        /// </summary>
        protected string SheetCode = "5180";

        /// <summary>
        /// Stays null under the parameterless constructor; only the three-argument constructor
        /// assigns it.
        /// </summary>
        private IRDataAccess da = null;

        Hashtable goodsInfo;
        private EventHandler uc;

        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsStatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Each lookup popup declared here is paired with a TextEdit further down. LoadControl
        /// binds the popup to the row's *Code column and the TextEdit to the matching *Name column,
        /// so both show the same lookup for the focused goods row.
        /// </summary>
        private P001.M010.PopupContainerEditBase pceb_BSType;
        private P001.M010.PopupContainerEditBase pceb_BMType;
        private P001.M010.PopupContainerEditBase pceb_BBType;
        private P001.M010.PopupContainerEditBase pcbe_Brand;
        private DevExpress.XtraEditors.DateEdit de_OnLineDate;
        private P001.M010.PopupContainerEditBase pceb_Story;
        private P001.M010.PopupContainerEditBase pceb_Season;
        private P001.M010.PopupContainerEditBase pceb_Channel;
        private P001.M010.PopupContainerEditBase pceb_Decade;
        private P001.M010.PopupContainerEditBase pceb_GSizeG;
        private P001.M010.PopupContainerEditBase pceb_Division;
        private P001.M010.PopupContainerEditBase pceb_PostSeason;
        private P001.M010.PopupContainerEditBase pceb_Gender;
        private P001.M010.PopupContainerEditBase pceb_Series;
        /// <summary>
        /// Decimal editors for the grid; LoadControl gives the price and discount editors different
        /// DecimalType codes.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private DevExpress.XtraEditors.TextEdit txt_GSizeG;
        private DevExpress.XtraEditors.TextEdit txt_Story;
        private DevExpress.XtraEditors.TextEdit txt_Channel;
        private DevExpress.XtraEditors.TextEdit txt_Division;
        private DevExpress.XtraEditors.TextEdit txt_Gender;
        private DevExpress.XtraEditors.TextEdit txt_Season;
        private DevExpress.XtraEditors.TextEdit txt_Decade;
        private DevExpress.XtraEditors.TextEdit txt_PostSeason;
        private DevExpress.XtraEditors.TextEdit txt_Series;
        private DevExpress.XtraEditors.TextEdit txt_BSType;
        private DevExpress.XtraEditors.TextEdit txt_BMType;
        private DevExpress.XtraEditors.TextEdit txt_BBType;
        private DevExpress.XtraEditors.TextEdit txt_Brand;
        private DevExpress.XtraEditors.TextEdit txtGoodsProperty2;
        private P001.M010.PopupContainerEditBase pceb_GoodsProperty2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtGoodsProperty1;
        private P001.M010.PopupContainerEditBase pceb_GoodsProperty1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtGoodsProperty3;
        private P001.M010.PopupContainerEditBase pceb_GoodsProperty3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtgoodscode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtgoodsname;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit ce_All;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtRemark1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtRemark3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtRemark2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Search popups differ from the pceb_ edit popups. LoadControl gives them a DisplayMember
        /// and a field list but no DataSource, so they are not tied to the focused goods row.
        /// </summary>
        private P001.M010.PopupContainerEditSearchBase pcce_SearchBrand;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private P001.M010.PopupContainerEditSearchBase pcce_SearchBBType;
        private P001.M010.PopupContainerEditSearchBase pceb_SearchBMType;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private P001.M010.PopupContainerEditSearchBase pceb_SearchBSType;
        private DevExpress.XtraEditors.DateEdit de_ImportDate;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.DateEdit de_AddDate;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txtFabricName;
        private P001.M010.PopupContainerEditBase pceb_Fabric;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        /// <summary>
        /// Pager for gv_Goods. LoadControl sets its page size from the user settings and subscribes
        /// PaginationEvent so it can ask this control for page data.
        /// </summary>
        private P001.M080.MyDataNavigator mydn;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colFactoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Color;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice3;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice4;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice5;
        private DevExpress.XtraGrid.Columns.GridColumn colVIPPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialPrice;

        /// <summary>
        /// Single currency point for the panel. The grid, every text and date edit and every pceb_
        /// popup bind to this one source, so focusing another grid row changes what all of them
        /// display.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet dsColor = new DataSet();

        /// <summary>
        /// Base goods query. Every lookup uses LEFT JOIN, so a goods row with a null or unmatched
        /// foreign key is still returned, just with null Code/Name columns. The aliases (BrandName,
        /// BBTypeCode, GoodsProperty1Name, FabricCode and the rest) are the exact column names
        /// LoadControl binds to, so renaming an alias here breaks the matching binding. Rows are
        /// limited to IsNoGoods = 0 and IsDeleted = 0.
        /// </summary>
        string sql = @"Select FGT_Goods.*,FGD_GoodsProperty1.Code GoodsProperty1Code,FGD_GoodsProperty1.Name GoodsProperty1Name, 
        FGD_GoodsProperty2.Code GoodsProperty2Code,FGD_GoodsProperty2.Name GoodsProperty2Name,
        FGD_GoodsProperty3.Code GoodsProperty3Code,FGD_GoodsProperty3.Name GoodsProperty3Name,
        FGD_Brand.Name AS BrandName,FGD_Brand.Code AS BrandCode,FGD_BrandBigType.Name AS BBTypeName,
        FGD_BrandBigType.Code AS BBTypeCode,FGD_BrandSmallType.Name AS BSTypeName,FGD_BrandSmallType.Code AS BSTypeCode,
        FGD_BrandMidType.Name AS BMTypeName,FGD_BrandMidType.Code AS BMTypeCode, 
        FGD_GoodsSizeGroup.Name AS GSizeGName,FGD_GoodsSizeGroup.Code AS GSizeGCode,FGD_SeriesType.Name AS SeriesName,FGD_SeriesType.Code AS SeriesCode,FGD_PostSeasonType.Name AS PostSeasonName,FGD_PostSeasonType.Code AS PostSeasonCode, FGD_DecadeType.Name AS DecadeName,FGD_DecadeType.Code AS DecadeCode, 
        FGD_SeasonType.Name AS SeasonName,FGD_SeasonType.Code AS SeasonCode, 
        FGD_GenderType.Name AS GenderName,FGD_GenderType.Code AS GenderCode,FGD_DivisionType.Name AS DivisionName,FGD_DivisionType.Code AS DivisionCode, FGD_ChannelType.Name AS ChannelName,FGD_ChannelType.Code AS ChannelCode, FGD_StoryType.Name AS StoryName,FGD_StoryType.Code AS StoryCode,FGT_Fabric.Code FabricCode,FGT_Fabric.Name FabricName From FGT_Goods  
        Left Join FGD_Brand On FGD_Brand.ID = FGT_Goods.BrandID 
        Left Join FGD_BrandBigType On FGD_BrandBigType.ID = FGT_Goods.BBTypeID  
        Left Join FGD_BrandMidType On FGD_BrandMidType.ID = FGT_Goods.BMTypeID  
        Left Join FGD_BrandSmallType On FGD_BrandSmallType.ID = FGT_Goods.BSTypeID  
        Left Join FGD_GoodsSizeGroup On FGD_GoodsSizeGroup.ID = FGT_Goods.GSizeGID  
        Left Join FGD_SeriesType On FGD_SeriesType.ID = FGT_Goods.SeriesID  
        Left Join FGD_PostSeasonType On FGD_PostSeasonType.ID = FGT_Goods.PostSeasonID  
        Left Join FGD_DecadeType On FGD_DecadeType.ID = FGT_Goods.DecadeID  
        Left Join FGD_SeasonType On FGD_SeasonType.ID = FGT_Goods.SeasonID  
        Left Join FGD_GenderType On FGD_GenderType.ID = FGT_Goods.GenderID  
        Left Join FGD_DivisionType On FGD_DivisionType.ID = FGT_Goods.DivisionID  
        Left Join FGD_ChannelType On FGD_ChannelType.ID = FGT_Goods.ChannelID  
        Left Join FGD_StoryType On FGD_StoryType.ID = FGT_Goods.StoryID  
        Left Join FGD_GoodsProperty1 on FGD_GoodsProperty1.ID=FGT_Goods.GoodsProperty1  
        Left Join FGD_GoodsProperty2 on FGD_GoodsProperty2.ID=FGT_Goods.GoodsProperty2  
        Left Join FGD_GoodsProperty3 on FGD_GoodsProperty3.ID=FGT_Goods.GoodsProperty3
        Left Join FGT_Fabric on FGT_Fabric.ID=FGT_Goods.FabricID  
        where FGT_Goods.IsNoGoods = 0 and FGT_Goods.IsDeleted = 0";
        string sqlStr = "";

        /// <summary>
        /// Goods-group context. SetGoodsGroup replaces these five fields together.
        /// </summary>
        int goodsgroupid = -1;
        string goodsgroupname = "";
        string goodsgroupCode = "";
        string groupsizeID = "";
        int currcolorGroupID = -1;
        private bool flag = false;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Calls only InitializeComponent; the data-access field stays null and SheetCode keeps its
        /// field default.
        /// </summary>
        public F001C001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the DataSet to the base constructor, which LoadControl later reads as this.ds,
        /// then stores the data-access object and sheet code. InitializeComponent runs first, so
        /// the controls already exist when the fields are set.
        /// </summary>
        public F001C001(RemotingUtility.IRDataAccess da, DataSet ds, string sheetcode)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            this.SheetCode = sheetcode;
        }

        /// <summary>
        /// The early return fires only when all five arguments equal the stored values. For
        /// example, calling (3, "A", "C1", "7", 2) twice does nothing the second time, while
        /// changing any single argument, such as the colour group from 2 to 4, rewrites all five
        /// fields.
        /// </summary>
        public void SetGoodsGroup(int goodsgroupid, string goodsgroupname, string goodsgroupCode, string groupsizeID, int currcolorGroupID)
        {
            if (this.goodsgroupid == goodsgroupid
                   && this.goodsgroupname == goodsgroupname && this.goodsgroupCode == goodsgroupCode
                   && this.groupsizeID == groupsizeID && this.currcolorGroupID == currcolorGroupID) return;
            else
            {
                this.goodsgroupid = goodsgroupid;
                this.goodsgroupname = goodsgroupname;
                this.goodsgroupCode = goodsgroupCode;
                this.groupsizeID = groupsizeID;
                this.currcolorGroupID = currcolorGroupID;
            }
        }

        /// <summary>
        /// Wires the whole panel to the DataSet; nothing is bound before this runs. The DataSet
        /// must contain an "FGT_Goods" table: the DataMember assignment and the ColumnChanged
        /// subscription both index it by that name, and ds.Tables returns null for a missing name.
        /// </summary>
        public override void LoadControl()
        {
            // The source and member are set before any control binding is added, because each
            // Binding below resolves its column name (BrandName, Remark1 and so on) against this
            // source's list.
            bsGoods.DataSource = this.ds;
            bsGoods.DataMember = "FGT_Goods";
            gc_Goods.Paint += new System.Windows.Forms.PaintEventHandler(this.gvpaint_Paint);
            // The grid shares bsGoods with the detail editors instead of using the table directly,
            // which keeps the grid's focused row and the editors' current row the same.
            gc_Goods.DataSource = this.bsGoods;
            // Starts the navigator empty (zero total rows, text for 0) with the user's page size
            // as both row limits, until a page is actually loaded.
            mydn.TotalRows = 0;
            mydn.MaxRow = ClientSys.User.PageSize;
            mydn.MaxRows = ClientSys.User.PageSize;
            mydn.DispalyText(0);
            mydn.GridView = this.gv_Goods;
            mydn.PaginationEvent += new P001.M080.MyDataNavigator.PagerEvent(PaginationEvent);
            // Focus changes are also handled in code, on top of the BindingSource keeping the
            // bound editors in step.
            gv_Goods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_Goods_FocusedRowChanged);
            // The true argument enables formatting on each binding, so the displayed value passes
            // through the binding's format/parse conversion rather than a raw assignment. Text
            // edits take the joined *Name columns, and the dates bind through EditValue.
            txt_Brand.DataBindings.Add(new Binding("Text", bsGoods, "BrandName", true));
            txt_BBType.DataBindings.Add(new Binding("Text", bsGoods, "BBTypeName", true));
            txt_BMType.DataBindings.Add(new Binding("Text", bsGoods, "BMTypeName", true));
            txt_BSType.DataBindings.Add(new Binding("Text", bsGoods, "BSTypeName", true));
            txt_Series.DataBindings.Add(new Binding("Text", bsGoods, "SeriesName", true));
            txt_PostSeason.DataBindings.Add(new Binding("Text", bsGoods, "PostSeasonName", true));
            txt_Decade.DataBindings.Add(new Binding("Text", bsGoods, "DecadeName", true));
            txt_Season.DataBindings.Add(new Binding("Text", bsGoods, "SeasonName", true));
            txt_Gender.DataBindings.Add(new Binding("Text", bsGoods, "GenderName", true));
            txt_Division.DataBindings.Add(new Binding("Text", bsGoods, "DivisionName", true));
            txt_Channel.DataBindings.Add(new Binding("Text", bsGoods, "ChannelName", true));
            txt_Story.DataBindings.Add(new Binding("Text", bsGoods, "StoryName", true));
            txt_GSizeG.DataBindings.Add(new Binding("Text", bsGoods, "GSizeGName", true));
            txtGoodsProperty1.DataBindings.Add(new Binding("Text", bsGoods, "GoodsProperty1Name", true));
            txtGoodsProperty2.DataBindings.Add(new Binding("Text", bsGoods, "GoodsProperty2Name", true));
            txtGoodsProperty3.DataBindings.Add(new Binding("Text", bsGoods, "GoodsProperty3Name", true));
            txtRemark1.DataBindings.Add(new Binding("Text", bsGoods, "Remark1", true));
            txtRemark2.DataBindings.Add(new Binding("Text", bsGoods, "Remark2", true));
            txtRemark3.DataBindings.Add(new Binding("Text", bsGoods, "Remark3", true));
            // Date editors bind EditValue rather than Text, so the date value itself is bound
            // rather than a formatted string.
            de_OnLineDate.DataBindings.Add(new Binding("EditValue", bsGoods, "OnLineDate", true));
            txtFabricName.DataBindings.Add(new Binding("Text", bsGoods, "FabricName", true));
            de_AddDate.DataBindings.Add(new Binding("EditValue", bsGoods, "AddDate", true));
            de_ImportDate.DataBindings.Add(new Binding("EditValue", bsGoods, "ImportDate", true));
            //绑定口袋初始化
            pcbe_Brand.DataSource = this.bsGoods;
            pcbe_Brand.DataMember = "BrandCode";
            pcbe_Brand.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("BrandID","ID"),
             new P001.M010.Fields("BrandName","Name"),
             new P001.M010.Fields("BrandCode","Code")};
            pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.FGD_BrandType;

            pceb_BBType.DataSource = this.bsGoods;
            pceb_BBType.DataMember = "BBTypeCode";
            pceb_BBType.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("BBTypeID","ID"),
             new P001.M010.Fields("BBTypeName","Name"),
             new P001.M010.Fields("BBTypeCode","Code")};
            pceb_BBType.PopupTypeStyle = P001.M010.PopupType.FGD_BBType;

            pceb_BMType.DataSource = this.bsGoods;
            pceb_BMType.DataMember = "BMTypeCode";
            pceb_BMType.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("BMTypeID","ID"),
             new P001.M010.Fields("BMTypeName","Name"),
             new P001.M010.Fields("BMTypeCode","Code")};
            pceb_BMType.PopupTypeStyle = P001.M010.PopupType.FGD_BMType;

            pceb_BSType.DataSource = this.bsGoods;
            pceb_BSType.DataMember = "BSTypeCode";
            pceb_BSType.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("BSTypeID","ID"),
             new P001.M010.Fields("BSTypeName","Name"),
             new P001.M010.Fields("BSTypeCode","Code")};
            pceb_BSType.PopupTypeStyle = P001.M010.PopupType.FGD_BSType;

            pceb_Channel.DataSource = this.bsGoods;
            pceb_Channel.DataMember = "ChannelCode";
            pceb_Channel.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("ChannelID","ID"),
             new P001.M010.Fields("ChannelName","Name"),
             new P001.M010.Fields("ChannelCode","Code")};
            pceb_Channel.PopupTypeStyle = P001.M010.PopupType.Channel;

            pceb_Decade.DataSource = this.bsGoods;
            pceb_Decade.DataMember = "DecadeCode";
            pceb_Decade.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("DecadeID","ID"),
             new P001.M010.Fields("DecadeName","Name"),
             new P001.M010.Fields("DecadeCode","Code")};
            pceb_Decade.PopupTypeStyle = P001.M010.PopupType.FGD_DeCade;

            pceb_Division.DataSource = this.bsGoods;
            pceb_Division.DataMember = "DivisionCode";
            pceb_Division.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("DivisionID","ID"),
             new P001.M010.Fields("DivisionName","Name"),
             new P001.M010.Fields("DivisionCode","Code")};
            pceb_Division.PopupTypeStyle = P001.M010.PopupType.Division;

            pceb_Gender.DataSource = this.bsGoods;
            pceb_Gender.DataMember = "GenderCode";
            pceb_Gender.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("GenderID","ID"),
             new P001.M010.Fields("GenderName","Name"),
             new P001.M010.Fields("GenderCode","Code")};
            pceb_Gender.PopupTypeStyle = P001.M010.PopupType.Gender;

            pceb_GSizeG.DataSource = this.bsGoods;
            pceb_GSizeG.DataMember = "GSizeGCode";
            pceb_GSizeG.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("GSizeGID","ID"),
             new P001.M010.Fields("GSizeGName","Name"),
             new P001.M010.Fields("GSizeGCode","Code")};
            pceb_GSizeG.PopupTypeStyle = P001.M010.PopupType.FGD_SizeGroup;

            pceb_PostSeason.DataSource = this.bsGoods;
            pceb_PostSeason.DataMember = "PostSeasonCode";
            pceb_PostSeason.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("PostSeasonID","ID"),
             new P001.M010.Fields("PostSeasonName","Name"),
             new P001.M010.Fields("PostSeasonCode","Code")};
            pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.Postseason;

            pceb_Season.DataSource = this.bsGoods;
            pceb_Season.DataMember = "SeasonCode";
            pceb_Season.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("SeasonID","ID"),
             new P001.M010.Fields("SeasonName","Name"),
             new P001.M010.Fields("SeasonCode","Code")};
            pceb_Season.PopupTypeStyle = P001.M010.PopupType.Season;

            pceb_Series.DataSource = this.bsGoods;
            pceb_Series.DataMember = "SeriesCode";
            pceb_Series.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("SeriesID","ID"),
             new P001.M010.Fields("SeriesName","Name"),
             new P001.M010.Fields("SeriesCode","Code")};
            pceb_Series.PopupTypeStyle = P001.M010.PopupType.Series;

            pceb_Story.DataSource = this.bsGoods;
            pceb_Story.DataMember = "StoryCode";
            pceb_Story.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("StoryID","ID"),
             new P001.M010.Fields("StoryName","Name"),
             new P001.M010.Fields("StoryCode","Code")};
            pceb_Story.PopupTypeStyle = P001.M010.PopupType.Story;

            // The three goods-property popups map ID to GoodsProperty1/2/3 with no "ID" suffix.
            // The query joins FGD_GoodsProperty1.ID to FGT_Goods.GoodsProperty1, so that column
            // itself holds the foreign key.
            pceb_GoodsProperty1.DataSource = this.bsGoods;
            pceb_GoodsProperty1.DataMember = "GoodsProperty1Code";
            pceb_GoodsProperty1.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("GoodsProperty1","ID"),
             new P001.M010.Fields("GoodsProperty1Name","Name"),
             new P001.M010.Fields("GoodsProperty1Code","Code")};
            pceb_GoodsProperty1.PopupTypeStyle = P001.M010.PopupType.GoodsProperty1;

            pceb_GoodsProperty2.DataSource = this.bsGoods;
            pceb_GoodsProperty2.DataMember = "GoodsProperty2Code";
            pceb_GoodsProperty2.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("GoodsProperty2","ID"),
             new P001.M010.Fields("GoodsProperty2Name","Name"),
             new P001.M010.Fields("GoodsProperty2Code","Code")};
            pceb_GoodsProperty2.PopupTypeStyle = P001.M010.PopupType.GoodsProperty2;

            pceb_GoodsProperty3.DataSource = this.bsGoods;
            pceb_GoodsProperty3.DataMember = "GoodsProperty3Code";
            pceb_GoodsProperty3.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("GoodsProperty3","ID"),
             new P001.M010.Fields("GoodsProperty3Name","Name"),
             new P001.M010.Fields("GoodsProperty3Code","Code")};
            pceb_GoodsProperty3.PopupTypeStyle = P001.M010.PopupType.GoodsProperty3;

            // Fabric follows the ID/Name/Code pattern; its Code and Name come from the FGT_Fabric
            // join aliased as FabricCode and FabricName.
            pceb_Fabric.DataSource = this.bsGoods;
            pceb_Fabric.DataMember = "FabricCode";
            pceb_Fabric.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("FabricID","ID"),
             new P001.M010.Fields("FabricName","Name"),
             new P001.M010.Fields("FabricCode","Code")};
            pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.FGT_Fabric;

            // Key handling is attached to the grid view, not to the form.
            gv_Goods.KeyDown += new KeyEventHandler(this.FormKeyDown);
            // Exposes the one grid view and the one binding source to the base class as
            // single-element arrays.
            this.GridViewObjs = new object[] { this.gv_Goods };
            this.BindingSourceObjs = new object[] { this.bsGoods };
            // Price and discount editors get different DecimalType codes.
            rite_Price.DecimalType = "1002";
            rite_Discount.DecimalType = "1004";
            // Subscribes at table level, so edits made through the grid, the text edits or the
            // popups all raise this handler once the value reaches the DataRow.
            ds.Tables["FGT_Goods"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);
            // The code and name search boxes share one KeyPress handler.
            txtgoodscode.KeyPress += new KeyPressEventHandler(this.txtgoodscode_KeyPress);
            txtgoodsname.KeyPress += new KeyPressEventHandler(this.txtgoodscode_KeyPress);
            // Only the size-group popup has a QueryResultValue handler; the other popups rely
            // solely on their FieldsList mapping.
            pceb_GSizeG.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_GSizeG_QueryResultValue);
            rick_IsSelect.CheckedChanged += new System.EventHandler(this.rick_IsSelect_CheckedChanged);
            // Search popups get a DisplayMember and field list in the same ID/Name/Code shape as
            // the edit popups, but no DataSource or DataMember, so choosing a value here does not
            // write into the focused goods row.
            pcce_SearchBrand.DisplayMember = "BrandName";
            pcce_SearchBrand.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("BrandID","ID"),
             new P001.M010.Fields("BrandName","Name"),
             new P001.M010.Fields("BrandCode","Code")};
            pcce_SearchBrand.PopupTypeStyle = P001.M010.PopupType.FGD_BrandType;

            pcce_SearchBBType.DisplayMember = "BBTypeName";
            pcce_SearchBBType.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("BBTypeID","ID"),
             new P001.M010.Fields("BBTypeName","Name"),
             new P001.M010.Fields("BBTypeCode","Code")};
            pcce_SearchBBType.PopupTypeStyle = P001.M010.PopupType.FGD_BBType;

            pceb_SearchBMType.DisplayMember = "BMTypeName";
            pceb_SearchBMType.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("BMTypeID","ID"),
             new P001.M010.Fields("BMTypeName","Name"),
             new P001.M010.Fields("BMTypeCode","Code")};
            pceb_SearchBMType.PopupTypeStyle = P001.M010.PopupType.FGD_BMType;

            pceb_SearchBSType.DisplayMember = "BSTypeName";
            pceb_SearchBSType.FieldsList = new P001.M010.Fields[]{
             new P001.M010.Fields("BSTypeID","ID"),
             new P001.M010.Fields("BSTypeName","Name"),
             new P001.M010.Fields("BSTypeCode","Code")};
            pceb_SearchBSType.PopupTypeStyle = P001.M010.PopupType.FGD_BSType;
        }

        /// <summary>
        /// Attached to gc_Goods.Paint in LoadControl; the body is empty, so grid painting proceeds
        /// unchanged.
        /// </summary>
        private void gvpaint_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// Registered with the navigator's PaginationEvent in LoadControl; it passes back the
        /// DataTable returned by GetPage without changing it.
        /// </summary>
        private DataTable PaginationEvent()
        {
            return GetPage();
        }
    }
}
