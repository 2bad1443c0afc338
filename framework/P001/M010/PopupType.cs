/*
 * Lists the popup kinds as one flags enum: single-bit values at the low end can be combined, and
 * the named data and display kinds follow from 0x10000 upward, each one more than the last.
 */
using System;

namespace P001.M010
{
    /// <summary>
    /// 弹出查询的类型。名为数据的值（区域选择、Area、仓库选择、Brand08...）选定查询的表（见 PopupLookup）；
    /// 名为显示方式的值（DialogWindow、DropDown、F5、FormValues、ListOnly...）不选表，表由 FieldsList 的列决定。
    /// 可以组合的值占低位（如 ListOnly | AllList），其余的值从 0x10000 起依次编号，组合值不会与之重合。
    /// </summary>
    [Flags]
    public enum PopupType
    {
        /// <summary>
        /// The fifteen low flags sum to 32767 (1 + 2 + ... + 16384), so any combination stays below
        /// 0x10000 = 65536 and never equals a named kind.
        /// </summary>
        ListOnly = 1, AllList = 2, 部门 = 4, 位置 = 8, 顯示ID = 16, 顯示名稱 = 32, 是否為查詢 = 64,
        QueryUser = 128, QueryUserByPos = 256, QueryUserByStore = 512, TreeUser = 1024, GridViewUser = 2048,
        TreeUserByPos = 4096, QueryStorage = 8192, TreeStorage = 16384,

        /// <summary>
        /// Every value after Area is implicit, so inserting or moving a name here shifts the number
        /// of every name after it.
        /// </summary>
        Area = 0x10000, Area1, AreaList, Base_Area, Base_CardType, Base_Region, BBType08, BigDropDown, BMType08,
        Brand, Brand08, BrandBigType, BrandMidType, BrandSmallType, BSType08, Channel, Channel08, ChannelType,
        ClothStyle, CommonQueryGrid1PopupList, CompanysList, Customer, Decade08, DecadeType, Default, Dep, Dialog,
        DialogWindow, Division, Division08, DivisionType, DropDown, Dropdown, F0, F5, Fabric08, FGD_BBType,
        FGD_BMType, FGD_BrandType, FGD_BSType, FGD_DeCade, FGD_SizeGroup, FGT_Fabric, FormValues, Gender, Gender08,
        GenderType, Goods, GoodsList, GoodsProperty1, GoodsProperty108, GoodsProperty2, GoodsProperty208,
        GoodsProperty3, GoodsProperty308, GridView, GSize08, ListView, Location_GradeList, LocType, ManyValues,
        MyGrid, MyTreeView, NoCardVIP, NodeMove, Popup, PopupContainerEdit, PopupControl, PopupTypeAll, Popup卡类型,
        Popup引用, Postseason, PostSeason08, PostSeasonType, ProductSize, QueryOver, Region, RegionList, Rel08,
        Season, Season08, SeasonType, Series, Series08, SeriesType, SingleValue, Size, Standard, Sto, StoreTree,
        StoreTreeHasAll, StoTypeList, Story, Story08, StoryType, Tree, TreeView, Vertical, VIPSelect, WareHouse,
        仓库选择, 会员卖场权限, 会计科目, 公司选择, 区域选择, 商品选择, 地区选择, 地点, 往来单位选择, 搜索模式, 方法,
        简化型, 门店类型1选择, 门店类型2选择, 门店类型3选择
    }

    /// <summary>一对列：target 为目标行（DataSource）的列，source 为查询结果的列。</summary>
    [Serializable]
    public class Fields
    {
        /// <summary>
        /// Note the order of the arguments: the target column comes first, then the source column.
        /// </summary>
        public Fields(string targetField, string sourceField) { TargetField = targetField; SourceField = sourceField; }
        public string TargetField { get; set; }
        public string SourceField { get; set; }
    }
}
