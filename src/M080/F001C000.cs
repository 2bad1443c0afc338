/*
 * Declares the fields and constructors of a module control that edits goods records. It holds a
 * remote data-access object, a binding source, two scratch datasets and a base SQL query. The
 * query reads each live goods-group row together with the names, codes and help codes of its
 * lookup records. The remaining fields hold the editors, search popups and grid of the screen. The
 * constructor that takes arguments passes the dataset to the base ModuleControl, builds the
 * controls, and only then stores the data-access object.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using P001;
using HX.PublicModule;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Layout;

namespace P005.M080
{
    /// <summary>
    /// 商品档案
    /// </summary>
    public partial class F001C000 : MIVETRO.PublicModule.ModuleControl
    {
        /// <summary>
        /// 远程数据库交互对象
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;

        /// <summary>
        /// Declared without an initializer, so it stays null until some code assigns a Hashtable;
        /// any use before that would throw a NullReferenceException.
        /// </summary>
        private Hashtable goodsInfo; //临时存放修改的商品保存时刷新缓存用

        /// <summary>
        /// 数据集
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        /// <summary>
        /// Created empty at construction, so code can add tables to it without a null check.
        /// </summary>
        private DataSet dsTemp = new DataSet();
        /// <summary>
        /// Also created empty at construction; like dsTemp, it holds no tables until something
        /// fills it.
        /// </summary>
        private DataSet dsColor = new DataSet();

        /// <summary>
        /// Every join is a LEFT JOIN, so a goods row is still returned when a lookup ID is missing;
        /// the lookup columns then come back NULL. Each lookup adds its Name, Code and HelpCode
        /// under distinct aliases so that same-named columns do not collide. The BD_Dict join also
        /// tests TypeCode, so only dictionary entries of that one type can supply OperateType and
        /// OperateName. The Colors subquery joins each group's color names in ShowOrder through FOR
        /// XML PATH. For example, Red and Blue give "; Red; Blue". STUFF then drops the first
        /// character, which leaves " Red; Blue", and LTrim(RTrim()) turns that into "Red; Blue".
        /// The string ends inside the WHERE clause that keeps rows with IsNoGoods = 0 and IsDeleted
        /// = 0. Any condition added after it must therefore begin with AND.
        /// </summary>
        private string sql = @"Select FGT_GoodsGroup.*,BD_Dict.ID as OperateType ,BD_Dict.Name as OperateName,Marker.UserName AS MakerName,Auditor.UserName AS AuditorName,
        FGD_GoodsProperty1.Code GoodsProperty1Code,FGD_GoodsProperty1.HelpCode GoodsProperty1HelpCode,FGD_GoodsProperty1.Name GoodsProperty1Name, 
        FGD_GoodsProperty2.Code GoodsProperty2Code,FGD_GoodsProperty2.HelpCode GoodsProperty2HelpCode,FGD_GoodsProperty2.Name GoodsProperty2Name,
        FGD_GoodsProperty3.Code GoodsProperty3Code,FGD_GoodsProperty3.HelpCode GoodsProperty3HelpCode,FGD_GoodsProperty3.Name GoodsProperty3Name,
        FGD_Brand.Name AS BrandName,FGD_Brand.Code AS BrandCode,FGD_Brand.HelpCode AS BrandHelpCode,FGD_BrandBigType.Name AS BBTypeName,
        FGD_BrandBigType.Code AS BBTypeCode, FGD_BrandBigType.HelpCode AS BBTypeHelpCode,FGD_BrandSmallType.Name AS BSTypeName,FGD_BrandSmallType.Code AS BSTypeCode,
        FGD_BrandSmallType.HelpCode AS BSTypeHelpCode,FGD_BrandMidType.Name AS BMTypeName,FGD_BrandMidType.Code AS BMTypeCode, FGD_BrandMidType.HelpCode AS BMTypeHelpCode,
        FGD_GoodsSizeGroup.Name AS GSizeGName,FGD_GoodsSizeGroup.Code AS GSizeGCode,FGD_GoodsSizeGroup.HelpCode AS GSizeGHelpCode,FGD_SeriesType.Name AS SeriesName,
        FGD_SeriesType.Code AS SeriesCode,FGD_SeriesType.HelpCode AS SeriesHelpCode,FGD_PostSeasonType.Name AS PostSeasonName,FGD_PostSeasonType.Code AS PostSeasonCode,
        FGD_PostSeasonType.HelpCode AS PostSeasonHelpCode, FGD_DecadeType.Name AS DecadeName,FGD_DecadeType.Code AS DecadeCode,FGD_DecadeType.HelpCode AS DecadeHelpCode,  
        FGD_SeasonType.Name AS SeasonName,FGD_SeasonType.Code AS SeasonCode,FGD_SeasonType.HelpCode AS SeasonHelpCode, 
        FGD_GenderType.Name AS GenderName,FGD_GenderType.Code AS GenderCode,FGD_GenderType.HelpCode AS GenderHelpCode,FGD_DivisionType.Name AS DivisionName,
        FGD_DivisionType.Code AS DivisionCode,FGD_DivisionType.HelpCode AS DivisionHelpCode, FGD_ChannelType.Name AS ChannelName,FGD_ChannelType.Code AS ChannelCode, 
        FGD_ChannelType.HelpCode AS ChannelHelpCode,FGD_StoryType.Name AS StoryName,FGD_StoryType.Code AS StoryCode,FGD_StoryType.HelpCode AS StoryHelpCode,FGT_Fabric.Code FabricCode,
        FGT_Fabric.HelpCode FabricHelpCode,FGT_Fabric.Name FabricName, FGD_GoodsColorGroup.ColorGroupName, LTrim(RTrim(Colors.Name)) ColorsName, FOT_RelatedUnit.RelCode, FOT_RelatedUnit.HelpCode RelHelpCode,FOT_RelatedUnit.RelName 
        From FGT_GoodsGroup  
        left join FOT_User AS Marker on Marker.UserID = FGT_GoodsGroup.MakerID 
        left join FOT_User as Auditor on Auditor.UserID = FGT_GoodsGroup.AuditorID 
        Left Join FGD_Brand On FGD_Brand.ID = FGT_GoodsGroup.BrandID 
        Left Join FGD_BrandBigType On FGD_BrandBigType.ID = FGT_GoodsGroup.BBTypeID  
        Left Join FGD_BrandMidType On FGD_BrandMidType.ID = FGT_GoodsGroup.BMTypeID  
        Left Join FGD_BrandSmallType On FGD_BrandSmallType.ID = FGT_GoodsGroup.BSTypeID  
        Left Join FGD_GoodsSizeGroup On FGD_GoodsSizeGroup.ID = FGT_GoodsGroup.GSizeGID  
        Left Join FGD_SeriesType On FGD_SeriesType.ID = FGT_GoodsGroup.SeriesID  
        Left Join FGD_PostSeasonType On FGD_PostSeasonType.ID = FGT_GoodsGroup.PostSeasonID  
        Left Join FGD_DecadeType On FGD_DecadeType.ID = FGT_GoodsGroup.DecadeID  
        Left Join FGD_SeasonType On FGD_SeasonType.ID = FGT_GoodsGroup.SeasonID  
        Left Join FGD_GenderType On FGD_GenderType.ID = FGT_GoodsGroup.GenderID  
        Left Join FGD_DivisionType On FGD_DivisionType.ID = FGT_GoodsGroup.DivisionID  
        Left Join FGD_ChannelType On FGD_ChannelType.ID = FGT_GoodsGroup.ChannelID  
        Left Join FGD_StoryType On FGD_StoryType.ID = FGT_GoodsGroup.StoryID  
        Left Join FGD_GoodsProperty1 on FGD_GoodsProperty1.ID=FGT_GoodsGroup.GoodsProperty1  
        Left Join FGD_GoodsProperty2 on FGD_GoodsProperty2.ID=FGT_GoodsGroup.GoodsProperty2  
        Left Join FGD_GoodsProperty3 on FGD_GoodsProperty3.ID=FGT_GoodsGroup.GoodsProperty3
        Left Join FGT_Fabric on FGT_Fabric.ID=FGT_GoodsGroup.FabricID 
        Left Join BD_Dict On BD_Dict.ID=FGT_GoodsGroup.OperateType  and BD_Dict.TypeCode='5080002' 
        Left Join FGD_GoodsColorGroup on FGD_GoodsColorGroup.ColorGroupID=FGT_GoodsGroup.ColorGroupID 
        Left Join (SELECT ColorGroupID, Name=STUFF((SELECT '; '+Name FROM (select ColorGroupID, Name, ShowOrder from [FGD_GoodsColorGroupMap] M left join FGD_GoodsColor C on M.ColorID=C.ID ) t 
 WHERE ColorGroupID=tb.ColorGroupID order by ShowOrder FOR XML PATH('')), 1, 1, '')
FROM (select ColorGroupID, Name, ShowOrder from [FGD_GoodsColorGroupMap] M left join FGD_GoodsColor C on M.ColorID=C.ID ) tb
GROUP BY ColorGroupID) Colors on Colors.ColorGroupID=FGT_GoodsGroup.ColorGroupID 
		left join FOT_RelatedUnit on FOT_RelatedUnit.RelID=FGT_GoodsGroup.RelID
        where FGT_GoodsGroup.IsNoGoods = 0 and FGT_GoodsGroup.IsDeleted = 0";
        /// <summary>
        /// Starts as an empty string rather than null, so it can be concatenated or compared before
        /// it is first assigned.
        /// </summary>
        private string sqlStr = "";
        /// <summary>
        /// Starts false; nothing else about it is set during construction.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// From here down the fields hold the controls of the screen: panels, labels, text and date
        /// editors, popup editors and the goods grid. Each field is null until it is assigned.
        /// </summary>
        private PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        /// <summary>
        /// The PopupContainerEditSearchBase fields (pceb_SearchBSType, pceb_SearchBMType,
        /// pcce_SearchBBType, pcce_SearchBrand, pceb_SearchGoodsProperty3) share one type. Each
        /// pceb_ or pcbe_ field of type PopupContainerEditBase is declared alongside a txt_ or txt
        /// TextEdit of matching name.
        /// </summary>
        private P001.M010.PopupContainerEditSearchBase pceb_SearchBSType;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private P001.M010.PopupContainerEditSearchBase pceb_SearchBMType;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private P001.M010.PopupContainerEditSearchBase pcce_SearchBBType;
        private P001.M010.PopupContainerEditSearchBase pcce_SearchBrand;
        /// <summary>
        /// Declared with the MyDataNavigator type from P001.M080.
        /// </summary>
        private P001.M080.MyDataNavigator mydn;
        private CheckEdit ce_All;
        private TextEdit txtgoodsname;
        private LabelControl labelControl5;
        private TextEdit txtgoodscode;
        private LabelControl labelControl26;
        private LabelControl labelControl4;
        private PanelControl panelControl1;
        private DateEdit de_ImportDate;
        private LabelControl labelControl30;
        private DateEdit de_AddDate;
        private LabelControl labelControl31;
        private TextEdit txtFabricName;
        private P001.M010.PopupContainerEditBase pceb_Fabric;
        private LabelControl labelControl32;
        private TextEdit txtRemark3;
        private LabelControl labelControl12;
        private TextEdit txtRemark2;
        private LabelControl labelControl11;
        private TextEdit txtRemark1;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private TextEdit txtGoodsProperty3;
        private P001.M010.PopupContainerEditBase pceb_GoodsProperty3;
        private LabelControl labelControl3;
        private TextEdit txtGoodsProperty2;
        private P001.M010.PopupContainerEditBase pceb_GoodsProperty2;
        private LabelControl labelControl2;
        private TextEdit txtGoodsProperty1;
        private P001.M010.PopupContainerEditBase pceb_GoodsProperty1;
        private LabelControl labelControl1;
        private TextEdit txt_GSizeG;
        private TextEdit txt_Story;
        private TextEdit txt_Channel;
        private TextEdit txt_Division;
        private TextEdit txt_Gender;
        private TextEdit txt_Season;
        private TextEdit txt_Decade;
        private TextEdit txt_PostSeason;
        private TextEdit txt_Series;
        private TextEdit txt_BSType;
        private TextEdit txt_BMType;
        private TextEdit txt_BBType;
        private TextEdit txt_Brand;
        private DateEdit de_OnLineDate;
        private P001.M010.PopupContainerEditBase pceb_BSType;
        private P001.M010.PopupContainerEditBase pceb_BMType;
        private P001.M010.PopupContainerEditBase pceb_BBType;
        private P001.M010.PopupContainerEditBase pceb_Story;
        private P001.M010.PopupContainerEditBase pceb_Season;
        private P001.M010.PopupContainerEditBase pceb_Channel;
        private P001.M010.PopupContainerEditBase pceb_Decade;
        private P001.M010.PopupContainerEditBase pceb_GSizeG;
        private P001.M010.PopupContainerEditBase pceb_Division;
        private P001.M010.PopupContainerEditBase pceb_PostSeason;
        private P001.M010.PopupContainerEditBase pceb_Gender;
        private P001.M010.PopupContainerEditBase pceb_Series;
        private P001.M010.PopupContainerEditBase pcbe_Brand;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl25;
        private LabelControl labelControl24;
        private LabelControl labelControl23;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl10;
        private TextEdit txt_Colors;
        private LabelControl labelControl33;
        private SimpleButton btn_ViewEvent;
        private LabelControl labelControl34;
        private TextEdit txt_Rel;
        private P001.M010.PopupContainerEditBase pcbe_Rel;
        private LabelControl labelControl35;
        private SimpleButton btn_Import;
        private LabelControl labelControl36;
        private P001.M010.PopupContainerEditSearchBase pceb_SearchGoodsProperty3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueUnit;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        /// <summary>
        /// The grid control and its GridView are declared as a pair. The GridColumn fields that
        /// follow hold the grid's columns, and the repository items hold the in-cell editors.
        /// </summary>
        private GridControl gc_Goods;
        private GridView gv_Goods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFactoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Color;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        /// <summary>
        /// rite_Price and rite_Discount use RepositoryItemTextEditDecimal from P001.M080. The other
        /// repository items (rilueUnit, rilueOperate, ricb_Color, ricb_Status, rick_IsSelect) are
        /// standard DevExpress lookup, image-combo and check-edit items.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOperateType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueOperate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colRebatesPercen;
        /// <summary>
        /// A plain EventHandler field with no initializer, so it is null until a handler is
        /// assigned to it.
        /// </summary>
        private System.EventHandler ub;
        /// <summary>
        /// Starts null; it becomes non-null only when an IContainer is assigned to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Calls InitializeComponent and nothing more, so da stays null and the base class receives
        /// no dataset from this constructor.
        /// </summary>
        public F001C000()
        {
            InitializeComponent();
        }
        /// <summary>
        /// base(ds) runs before this body, so the base ModuleControl already holds the dataset when
        /// InitializeComponent runs.
        /// </summary>
        public F001C000(RemotingUtility.IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            // This line runs after InitializeComponent, so da is still null during
            // InitializeComponent. Any code that InitializeComponent runs cannot use the remote
            // data-access object.
            this.da = da;
        }
    }
}
