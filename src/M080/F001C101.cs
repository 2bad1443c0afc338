/*
 * Drives a goods-style maintenance screen: a paged, editable grid of goods-group rows loaded from
 * one large joined query, with search boxes above it and image, import and export tools around it.
 * LoadControl must run first, because it binds the grid, fills the lookup table dictSMI, adds
 * extension-property columns and fills the two placeholders of sqlGoodsGroup. Search, GetPage and
 * GetTotal then build their filters from that query and the search boxes. Editing moves through
 * Enter and CellValueSelect, which opens lookups and colour dialogs, while the table's
 * ColumnChanged handler derives dependent fields. The shared flag stops those two paths
 * re-triggering each other, and Save, Add and Delete work on the same DataSet the grid shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RemotingUtility;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using P005.M080;
using P001.M080;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.DXErrorProvider;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HX.PublicModule;
using DevExpress.XtraEditors.Repository;
using ImageUtil;

namespace P005.M080
{
    public partial class F001C101 : HX.PublicModule.ModuleControl
    {
        #region 成员变量
        /// <summary>
        /// Selects the screen's scope and prefixes every permission code. "5180" limits queries to
        /// rows whose LocID is null; any other value limits them to the user's LocationID, and Add
        /// stamps LocID only for "5280". A permission is checked as SheetCode plus a three-digit
        /// suffix, so "5180" with "022" checks "5180022".
        /// </summary>
        protected string SheetCode = "5180";
        /// <summary>
        /// Remote data access used for every load, ID allocation and stored procedure. The
        /// parameterless constructor leaves it null, so LoadControl needs an instance built through
        /// the three-argument constructor.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// Sits between the FGT_GoodsGroup table of the base DataSet and the grid. Its Current row
        /// is the "current row" that Save, the colour logic and the paint handler read.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        /// <summary>
        /// Backing store for GoodsInfo. It is only written through the property setter, so each
        /// assignment raises OnGoodsValueChanged.
        /// </summary>
        private Hashtable goodsInfo;
        /// <summary>
        /// Holds this year's decade row and this month's season rows, fetched once in LoadControl,
        /// which Add copies into new rows as defaults.
        /// </summary>
        private DataSet dsTemp = new DataSet();
        private DataSet dsColor = new DataSet();

        /// <summary>
        /// Base query for the grid. The first placeholder receives extra select columns and the
        /// second extra joins for lookup-type extension properties, both filled once in
        /// LoadControl. The Colors subquery joins each colour group's names in ShowOrder order. For
        /// example, red then blue gives "; red; blue", STUFF drops the first character to give "
        /// red; blue", and the outer LTrim/RTrim yields "red; blue".
        /// </summary>
        private string sqlGoodsGroup = @"Select FGT_GoodsGroup.*,BD_Dict.ID as OperateType ,BD_Dict.Name as OperateName,Marker.UserName AS MakerName,Auditor.UserName AS AuditorName,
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
        FGT_Fabric.HelpCode FabricHelpCode,FGT_Fabric.Name FabricName, FGD_GoodsColorGroup.ColorGroupName, LTrim(RTrim(Colors.Name)) ColorsName, 
        FOT_RelatedUnit.RelCode, FOT_RelatedUnit.HelpCode RelHelpCode,FOT_RelatedUnit.RelName 
        {0} 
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
        Left Join (
            SELECT ColorGroupID, Name=STUFF(
                (
                    SELECT '; '+Name FROM (select ColorGroupID, Name, ShowOrder from [FGD_GoodsColorGroupMap] M left join FGD_GoodsColor C on M.ColorID=C.ID ) t 
                    WHERE ColorGroupID=tb.ColorGroupID order by ShowOrder FOR XML PATH('')
                ), 1, 1, ''
            )
            FROM (select ColorGroupID, Name, ShowOrder from [FGD_GoodsColorGroupMap] M left join FGD_GoodsColor C on M.ColorID=C.ID ) tb
            GROUP BY ColorGroupID
        ) Colors on Colors.ColorGroupID=FGT_GoodsGroup.ColorGroupID 
		left join FOT_RelatedUnit on FOT_RelatedUnit.RelID=FGT_GoodsGroup.RelID
        {1} 
        where FGT_GoodsGroup.IsNoGoods = 0 and FGT_GoodsGroup.IsDeleted = 0";
        /// <summary>
        /// Scratch buffer. Search and GetPage copy the base query into it, AddCategoryFilters
        /// appends to it, and it is emptied after each load.
        /// </summary>
        private string sqlStr = "";
        /// <summary>
        /// Maps a grid column's FieldName to the lookup popup CellValueSelect opens for it. A
        /// column with no entry gets no popup on Enter.
        /// </summary>
        private Dictionary<string, SelectDataInfo> dictSMI = new Dictionary<string, SelectDataInfo>();

        /// <summary>
        /// ID of the focused row, taken from the row's first column on each focus change. The image
        /// radio buttons read it, and an empty string means no row has been focused yet.
        /// </summary>
        private string strGoodsGroupId = "";

        /// <summary>
        /// Re-entrancy guard shared by CellValueSelect and F001C101_ColumnChanged. While it is
        /// true, column changes written by code are not processed again, so an upper-casing or name
        /// rebuild does not fire a second round of derivations.
        /// </summary>
        bool flag = false;

        /// <summary>
        /// Guard so that a CellValueSelect started from gv_Goods_LostFocus cannot start another one
        /// if focus is lost again while it runs, for example when a popup opens.
        /// </summary>
        bool lostFocusFalg = false;

        /// <summary>
        /// Init Class F001
        /// </summary>
        public F001C101()
        {
            // Builds only the designer controls. da stays null, so this instance cannot run
            // LoadControl's data calls.
            InitializeComponent();
        }

        /// <summary>
        /// Used for real use: the base class receives the DataSet holding FGT_GoodsGroup and
        /// related tables, and the sheet code chooses all-styles or location scope.
        /// </summary>
        public F001C101(IRDataAccess da, DataSet ds, string sheetcode)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            this.SheetCode = sheetcode;
        }
        #endregion

        # region LoadControl
        /// <summary>
        /// LoadControl
        /// </summary>
        public override void LoadControl()
        {
            // The grid is bound through bsGoods rather than straight to the table, so
            // bsGoods.Current and the grid's focused row stay the same row.
            bsGoods.DataSource = this.ds;
            bsGoods.DataMember = "FGT_GoodsGroup";
            // Each repaint republishes the current row as GoodsInfo. Listeners therefore stay in
            // step with the focused row without a separate selection event.
            this.gc_Goods.Paint += new PaintEventHandler(gvpaint_Paint);
            this.gc_Goods.DataSource = this.bsGoods;

            // Pager starts empty, with its page size taken from the user's PageSize setting.
            // Search later sets TotalRows from the count query.
            mydn.TotalRows = 0;
            mydn.MaxRow = ClientSys.User.PageSize;
            mydn.MaxRows = ClientSys.User.PageSize;

            mydn.DispalyText(0);
            mydn.GridView = this.gv_Goods;
            // The navigator calls PaginationEvent for each page move, which loads that page with
            // its StartRow and MaxRows.
            this.mydn.PaginationEvent += new MyDataNavigator.PagerEvent(PaginationEvent);
            this.gv_Goods.FocusedRowChanged += gv_Goods_FocusedRowChanged;
            this.gv_Goods.ShowingEditor += gv_Goods_ShowingEditor;
            this.gv_Goods.FocusedColumnChanged += gv_GoodsFocusedColumnChanged;
            // The decimal-precision type codes are set here, after InitializeComponent left them
            // empty, so Price-bound columns and Discount each use their own type.
            this.rite_Price.DecimalType = "1002";
            this.rite_Discount.DecimalType = "1004";

            // Hands the binding source and view to the base ModuleControl, which its shared
            // toolbar operations use.
            this.BindingSourceObjs = new object[] { bsGoods };
            this.GridViewObjs = new object[] { gv_Goods };

            this.gv_Goods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // Derivation rules run on the table itself, so they fire for every write to
            // FGT_GoodsGroup: grid edits, popup results and batch changes alike.
            this.ds.Tables["FGT_GoodsGroup"].ColumnChanged += new DataColumnChangeEventHandler(F001C101_ColumnChanged);
            this.rick_IsSelect.CheckedChanged += new EventHandler(this.rick_IsSelect_CheckedChanged);
            txtgoodscode.KeyPress += new KeyPressEventHandler(txtgoodscode_KeyPress);
            txtgoodsname.KeyPress += new KeyPressEventHandler(txtgoodscode_KeyPress);
            // Each named grid column gets a predefined lookup that writes into the current bsGoods
            // row. Enter on one of these columns opens that popup.
            dictSMI["BrandName"] = new SelectDataInfo(SelectPopupType.BasBrand, bsGoods, String.Empty);
            dictSMI["BBTypeName"] = new SelectDataInfo(SelectPopupType.FGD_BrandBigType, bsGoods, String.Empty);
            dictSMI["BMTypeName"] = new SelectDataInfo(SelectPopupType.FGD_BrandMidType, bsGoods, String.Empty);
            dictSMI["BSTypeName"] = new SelectDataInfo(SelectPopupType.FGD_BrandSmallType, bsGoods, String.Empty);
            dictSMI["RelName"] = new SelectDataInfo(SelectPopupType.FOT_Relatedunit, bsGoods, String.Empty);
            dictSMI["FabricName"] = new SelectDataInfo(SelectPopupType.FGD_Fabric, bsGoods, String.Empty);
            dictSMI["SeriesName"] = new SelectDataInfo(SelectPopupType.FGD_SeriesType, bsGoods, String.Empty);
            dictSMI["PostSeasonName"] = new SelectDataInfo(SelectPopupType.FGD_PostSeasonType, bsGoods, String.Empty);
            dictSMI["DecadeName"] = new SelectDataInfo(SelectPopupType.FGD_DecadeType, bsGoods, String.Empty);
            dictSMI["SeasonName"] = new SelectDataInfo(SelectPopupType.FGD_SeasonType, bsGoods, String.Empty);
            dictSMI["GenderName"] = new SelectDataInfo(SelectPopupType.FGD_GenderType, bsGoods, String.Empty);
            dictSMI["DivisionName"] = new SelectDataInfo(SelectPopupType.FGD_DivisionType, bsGoods, String.Empty);
            dictSMI["ChannelName"] = new SelectDataInfo(SelectPopupType.FGD_ChannelType, bsGoods, String.Empty);
            dictSMI["StoryName"] = new SelectDataInfo(SelectPopupType.FGD_StoryType, bsGoods, String.Empty);
            dictSMI["GoodsProperty1Name"] = new SelectDataInfo(SelectPopupType.FGD_GoodsProperty1, bsGoods, String.Empty);
            dictSMI["GoodsProperty2Name"] = new SelectDataInfo(SelectPopupType.FGD_GoodsProperty2, bsGoods, String.Empty);
            dictSMI["GoodsProperty3Name"] = new SelectDataInfo(SelectPopupType.FGD_GoodsProperty3, bsGoods, String.Empty);
            dictSMI["Unit"] = new SelectDataInfo(SelectPopupType.FGD_Unit, bsGoods, String.Empty);
            // GSizeGName and OperateName use hand-written lookup definitions: a caption, a table,
            // a base select, a where clause, the search columns, and the row columns filled
            // (GSizeGID/GSizeGCode/GSizeGName/GSizeGHelpCode, or
            // OperateName/OperateType/OperateHelpCode).
            dictSMI["GSizeGName"] = new SelectDataInfo(new SelectModulesInfo("选择尺码组", "FGD_GoodsSizeGroup",
                 @"Select ID,Code,Name,HelpCode from FGD_GoodsSizeGroup ", " where IsDeleted = 0 and (HelpCode LIKE '%##%' or name ='%##%')", "",
                   new string[] { "HelpCode:组代码", "Name:组名称" },
                   new string[] { "ID:GSizeGID", "Code:GSizeGCode", "Name:GSizeGName", "HelpCode:GSizeGHelpCode" }), bsGoods);
            dictSMI["OperateName"] = new SelectDataInfo(new SelectModulesInfo("选择经营方式", "BD_Dict",
              @" select * from BD_Dict ", @" where TypeCode='5080002'  and (BD_Dict.HelpCode like '%##%' OR Name='%##%')", "",
                new string[] { "Name:名称", "HelpCode:助记码" },
                new string[] { "Name:OperateName", "ID:OperateType", "HelpCode:OperateHelpCode" }), bsGoods);

            // 款式查询特殊类型
            this.txt_SearchGoodsProperty3.SDI = new SelectDataInfo(SelectPopupType.FGD_GoodsProperty3, bsGoods, string.Empty);

            // The search boxes use the filtered variants of the category lookups. Their ValueList
            // supplies the ID that the search SQL embeds.
            this.txt_SearchBrand.SDI = new SelectDataInfo(SelectPopupType.BasBrand, bsGoods, String.Empty);
            this.txt_SearchBBType.SDI = new SelectDataInfo(SelectPopupType.FGD_BrandBigType_Filter, bsGoods, String.Empty);
            this.txt_SearchBMType.SDI = new SelectDataInfo(SelectPopupType.FGD_BrandMidType_Filter, bsGoods, String.Empty);
            this.txt_SearchBSType.SDI = new SelectDataInfo(SelectPopupType.FGD_BrandSmallType_Filter, bsGoods, String.Empty);

            // Makes sure a decade row for the current year exists, so Add can default DecadeID.
            // The match is on Name starting with the year, for example "2024%" matching "2024".
            int year = DateTime.Now.Year;
            string str = string.Format("select * from FGD_DecadeType where Name like '{0}%'", year);
            dsTemp.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_DecadeType", str));
            if (dsTemp.Tables[0].Rows.Count <= 0)
            {
                // No matching row, so a new ID is allocated and the row is inserted with Code as
                // the ID padded to five digits (ID 42 gives "00042"). Name and HelpCode are the
                // year. The insert goes through DataSetLoad, and its result is merged into dsTemp.
                string id = da.GetTableID(ClientSys.User.HostName, "FGD_DecadeType").ToString();
                str = string.Format(@"insert into FGD_DecadeType (ID,Code,Name,IsDeleted,HelpCode) values
                (" + id
                        + ",'" + int.Parse(id).ToString("D5")
                        + "','" + year
                        + "',0,'" + year + "')");
                dsTemp.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_DecadeType", str));
            }
            // Loads the season rows whose dictionary code starts with the current month number
            // (March gives "3%"). Add takes the first one, or -1 when none match.
            string sqltemp = string.Format(@"  select FGD_SeasonType.* from FGD_SeasonType left join BD_DICT 
            on FGD_SeasonType.Name=BD_DICT.Name where BD_DICT.TypeCode=0508001 and  BD_DICT.code like '" + DateTime.Now.Month + "%'");
            dsTemp.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_SeasonType", sqltemp));

            //自定义列
            string sqlm = "";
            string sqln = "";

            // Extension properties become extra grid columns. A DBName that already names a grid
            // column is skipped, so properties never duplicate designer columns.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_GoodsExtendProperty", "select * from FGD_GoodsExtendProperty"));
            foreach (DataRow dr in ds.Tables["FGD_GoodsExtendProperty"].Rows)
            {
                string fieldName = (string)dr["DBName"];
                if (gv_Goods.Columns.ColumnByFieldName(fieldName) != null)
                {
                    continue;
                }
                GridColumn col = new GridColumn();
                col.FieldName = fieldName;
                col.Caption = dr["Caption"].ToString();
                col.Visible = true;
                // VisibleIndex 100 is past every designer column, so added columns show at the
                // right end of the grid.
                col.VisibleIndex = 100;

                int type = (int)dr["EditType"];
                // EditType 1 is a lookup property. The grid then shows "<DBName>Name" instead of
                // the raw ID, the table gets Name and HelpCode columns for it, and a popup bound
                // to that property's map rows is registered under the shown field.
                if (type == 1)
                {
                    col.FieldName = fieldName + "Name";
                    ds.Tables["FGT_GoodsGroup"].Columns.Add(fieldName + "Name", typeof(string));
                    ds.Tables["FGT_GoodsGroup"].Columns.Add(fieldName + "HelpCode", typeof(string));

                    dictSMI[col.FieldName] =
                        new SelectDataInfo(new SelectModulesInfo("选择" + col.Caption, "FGD_GoodsExtendPropertyMap", @" select * from FGD_GoodsExtendPropertyMap ",
                            string.Format(@" where PropertyID='{0}' and IsDeleted='false' and (HelpCode like '%##%' OR Name='%##%')", dr["ID"])
                            , "", new string[] { "Name:名称", "HelpCode:助记码" },
                            new string[] { string.Format("ID:{0}", fieldName), string.Format("Name:{0}Name", fieldName), string.Format("HelpCode:{0}HelpCode", fieldName) }), bsGoods);

                    // These fragments accumulate per lookup property. For DBName "Ext1", the
                    // select gains "ExtendMapExt1.Name Ext1Name" and the joins gain "left join ...
                    // as ExtendMapExt1 on ExtendMapExt1.ID=FGT_GoodsGroup.Ext1".
                    sqln += string.Format(", ExtendMap{0}.Name {0}Name, ExtendMap{0}.HelpCode {0}HelpCode ", fieldName);
                    sqlm += string.Format(@" left join FGD_GoodsExtendPropertyMap as ExtendMap{0} on ExtendMap{0}.ID=FGT_GoodsGroup.{0} ", fieldName);
                }
                this.gv_Goods.Columns.Add(col);
            }

            // Fills the two placeholders once. With no lookup properties both are empty, and the
            // query keeps only its fixed columns and joins.
            sqlGoodsGroup = string.Format(sqlGoodsGroup, sqln, sqlm);

            // The scope clause is appended to the base query itself, so Search, GetPage and the
            // query passed to the import form all carry it.
            if (this.SheetCode == "5180") //所有款式信息
                sqlGoodsGroup += " and FGT_GoodsGroup.LocID is null";
            else
                sqlGoodsGroup += " and FGT_GoodsGroup.LocID=" + ClientSys.User.LocationID;

            //图片功能控制键
            if (!ClientUtility.PermissionManage.Permission("5180020", false))
            {     //查看款式图片
                this.radioButton3.Enabled = false;
                this.simpleButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes editability on each column change. Permission 999 decides generally, and the
        /// retail-price and member-price columns can be unlocked by their own permissions even when
        /// 999 is denied. Columns are matched by Caption, so renaming a caption breaks the match.
        /// </summary>
        void gv_GoodsFocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            gv_Goods.OptionsBehavior.Editable = ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false);

            if (gv_Goods.FocusedColumn.Caption == "零售价")
            {
                if (ClientUtility.PermissionManage.Permission(this.SheetCode + "022", false))
                    gv_Goods.OptionsBehavior.Editable = true;
            }

            if (gv_Goods.FocusedColumn.Caption == "会员价")
            {
                if (ClientUtility.PermissionManage.Permission(this.SheetCode + "023", false))
                    gv_Goods.OptionsBehavior.Editable = true;
            }
        }

        /// <summary>
        /// Runs on every paint, not only when the row changes, so OnGoodsValueChanged fires
        /// repeatedly while a row stays current.
        /// </summary>
        private void gvpaint_Paint(object sender, PaintEventArgs e)
        {
            if (bsGoods.Current != null)
            {
                Hashtable hs = new Hashtable();
                DataRowView drv = (DataRowView)(bsGoods).Current;
                hs.Add("GoodsGroupID", drv["GoodsGroupID"]);
                hs.Add("GoodsGroupName", drv["GoodsGroupName"]);
                hs.Add("GoodsGroupCode", drv["GoodsGroupCode"]);
                hs.Add("GSizeGID", drv["GSizeGID"]);
                hs.Add("ColorGroupID", drv["ColorGroupID"]);
                this.GoodsInfo = hs;
            }
        }

        /// <summary>
        /// Called by the navigator on page moves and returns the table after the requested page has
        /// been merged into it.
        /// </summary>
        private DataTable PaginationEvent()
        {
            return GetPage();
        }

        /// <summary>
        /// After the base layout is restored, editability and the visibility of each price column
        /// are reapplied from permissions. Saved layouts therefore cannot reveal columns the user
        /// is not permitted to see.
        /// </summary>
        protected override void GetGridLayout()
        {
            base.GetGridLayout();
            gv_Goods.OptionsBehavior.Editable = ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false);
            gv_Goods.Columns["Price"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "011", false);
            gv_Goods.Columns["Discount"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "011", false);
            gv_Goods.Columns["DiscPrice"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "011", false);
            gv_Goods.Columns["CostPrice"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "012", false);
            gv_Goods.Columns["PresetPrice1"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "013", false);
            gv_Goods.Columns["PresetPrice2"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "014", false);
            gv_Goods.Columns["PresetPrice3"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "015", false);
            gv_Goods.Columns["PresetPrice4"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "016", false);
            gv_Goods.Columns["PresetPrice5"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "017", false);
            gv_Goods.Columns["VIPPrice"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "018", false);
            gv_Goods.Columns["SpecialPrice"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "019", false);

        }
        #endregion

        #region 单元格改变事件
        /// <summary>
        /// Commits the in-cell checkbox edit straight away, so the row's IsSelect value is current
        /// when Delete selects rows with IsSelect=true. The "select all" box uses this handler too.
        /// </summary>
        private void rick_IsSelect_CheckedChanged(object sender, EventArgs e)
        {
            this.gv_Goods.CloseEditor();
        }


        /// <summary>
        /// Derives dependent fields when a column changes. Each write made here sets flag first, so
        /// the ColumnChanged event it raises returns at once, and flag is cleared at the end.
        /// </summary>
        private void F001C101_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (flag) return;
            if (this.bsGoods.Current == null) return;

            // Upper-cases the style code. Typing "ab12" stores "AB12", and the second event caused
            // by that write is ignored because flag is set.
            if (e.Column.ColumnName == "GoodsGroupCode")
            {
                if (e.Row["GoodsGroupCode"].ToString() != "")
                {
                    flag = true;
                    e.Row["GoodsGroupCode"] = e.Row["GoodsGroupCode"].ToString().ToUpper();  // 强制转换大写
                }
            }
            // When the big category changes, the current mid category is kept only if its name is
            // among the mid categories of the new big category or of no big category (null or <=
            // 0). Otherwise the mid category is cleared to ID -1 and empty text.
            if (e.Column.ColumnName == "BBTypeName")
            {
                DataRowView drv = (DataRowView)this.bsGoods.Current;
                string str = string.Format(" select * from FGD_BrandMidType where BBTypeID='{0}' or BBTypeID is null or BBTypeID <= 0", drv["BBTypeID"]);
                DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "BrandMidType", str);
                if (ds.Tables[0].Select(string.Format("Name='{0}'", drv["BMTypeName"])).Length == 0)
                {
                    drv["BMTypeID"] = -1;
                    drv["BMTypeName"] = "";
                    drv["BMTypeCode"] = "";
                }
            }
            // Same rule one level down: a changed mid category clears the small category unless
            // its name belongs to the new mid category or to none.
            if (e.Column.ColumnName == "BMTypeName")
            {
                DataRowView drv = (DataRowView)this.bsGoods.Current;
                string str = string.Format(" select * from FGD_BrandSmallType where BMTypeID='{0}' or BMTypeID is null or BMTypeID <= 0", drv["BMTypeID"]);
                DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "BrandSmallType", str);
                if (ds.Tables["BrandSmallType"].Select(string.Format("Name='{0}'", drv["BSTypeName"])).Length == 0)
                {
                    drv["BSTypeID"] = -1;
                    drv["BSTypeCode"] = "";
                    drv["BSTypeName"] = "";
                }
            }
            // Only for rows not yet saved: entering the factory code rebuilds the style name as
            // brand name plus factory code. Brand "X" with factory code "A01" gives "XA01", and
            // the help code is regenerated from it.
            if (e.Row.RowState == DataRowState.Added)
            {
                switch (e.Column.ColumnName)
                {
                    case "FactoryCode":
                        flag = true;
                        e.Row["GoodsGroupName"] = e.Row["BrandName"].ToString() + e.Row["FactoryCode"].ToString();
                        e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["GoodsGroupName"].ToString());
                        break;
                    default:
                        break;
                }
            }
            // Every name change regenerates HelpCode from the new name. The write happens under
            // flag, so it does not recurse.
            if (e.Column.ColumnName == "GoodsGroupName")
            {
                flag = true;
                e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["GoodsGroupName"].ToString());
            }

            // Closes the active editor after derived fields change, so the grid redraws from the
            // row's new values.
            this.gv_Goods.CloseEditor();
            flag = false;
        }
        #endregion

        #region 列设置editor权限
        /// <summary>
        /// 列设置editor权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Goods_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Without permission 001, editing is cancelled on any data row. The two price checks
            // below run afterwards and can undo that cancel for their own columns, so their order
            // matters.
            DataRow dr = this.gv_Goods.GetDataRow(this.gv_Goods.FocusedRowHandle);
            bool tp;
            if (dr != null)
            {
                tp = ClientUtility.PermissionManage.Permission(this.SheetCode + "001", false);
                if (!tp)
                {
                    e.Cancel = true;
                }
            }

            if (gv_Goods.FocusedColumn.Caption == "零售价")
            {
                tp = ClientUtility.PermissionManage.Permission(this.SheetCode + "022", false);
                if (!tp)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }

            if (gv_Goods.FocusedColumn.Caption == "会员价")
            {
                tp = ClientUtility.PermissionManage.Permission(this.SheetCode + "023", false);
                if (!tp)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }
        #endregion 列设置editor权限

        #region 编辑价格约束
        /// <summary>
        /// 是否可以编辑
        /// </summary>
        /// <returns></returns>
        bool IsEditable()
        {
            // Editing through the popup path needs an editable view, an editable and writable
            // focused column, and either permission 001 or the current row's last editor being the
            // current user.
            if (!this.gv_Goods.Editable)
                return false;
            if (!this.gv_Goods.FocusedColumn.OptionsColumn.AllowEdit)
                return false;
            if (this.gv_Goods.FocusedColumn.OptionsColumn.ReadOnly)
                return false;
            DataRowView drv = (DataRowView)(this.bsGoods.Current);
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "001", false)
                && drv["AuditorID"].ToString() != ClientSys.User.UserID)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region CellValueSelect
        /// <summary>
        /// Commits the focused cell. The colour column goes to the colour dialog, and columns found
        /// in dictSMI go to their lookup popup. Follow-up rules for brand and operating type run
        /// next. With isGotoNext set, focus then moves to the next editable cell, or to a new row
        /// after the last cell of the last row.
        /// </summary>
        private void CellValueSelect(bool isGotoNext)
        {
            if (IsEditable())
            {
                // The colour column is handled before the row-handle check, so it runs whenever
                // IsEditable allows it.
                if (gv_Goods.FocusedColumn.FieldName == "ColorsName")
                {
                    ColorName();
                }
                if (gv_Goods.FocusedRowHandle < 0)
                    return;
                if (dictSMI.ContainsKey(gv_Goods.FocusedColumn.FieldName))
                {
                    SelectDataInfo sdi = dictSMI[gv_Goods.FocusedColumn.FieldName];
                    string strEdit = "";
                    if (gv_Goods.EditingValue != null)
                        strEdit = gv_Goods.EditingValue.ToString();

                    // flag is held during the popup, so the columns the selection writes do not
                    // run the ColumnChanged derivations one by one.
                    flag = true;
                    // A false result means nothing was chosen. OK clears the lookup and the cell;
                    // Cancel keeps the value. On the big-category column, Cancel also clears the
                    // mid and small categories, since they may no longer fit.
                    if (!SelectModulesMgr.ShowSelectForm(sdi, strEdit))
                    {
                        if (System.Windows.Forms.MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                        {
                            SelectModulesMgr.SetSelectNull(sdi);
                            gv_Goods.EditingValue = "";
                            flag = false;
                        }
                        else
                        {
                            if (gv_Goods.FocusedColumn.FieldName == "BBTypeName")
                            {
                                DataRowView drv = (DataRowView)this.bsGoods.Current;
                                drv["BMTypeID"] = -1;
                                drv["BMTypeName"] = "";
                                drv["BMTypeCode"] = "";
                                drv["BSTypeID"] = -1;
                                drv["BSTypeCode"] = "";
                                drv["BSTypeName"] = "";
                            }
                        }
                    }
                    // The cell editor is reloaded from the row, so it shows what the popup wrote
                    // instead of the text the user typed.
                    flag = false;
                    DataRowView drv0 = (DataRowView)(this.bsGoods.Current);

                    gv_Goods.EditingValue = drv0[gv_Goods.FocusedColumn.FieldName];

                    // A new row's name follows its brand, matching the factory-code rule in
                    // ColumnChanged, because popup writes happened while flag was set.
                    if (gv_Goods.FocusedColumn.FieldName == "BrandName")
                    {
                        DataRow dr = this.gv_Goods.GetDataRow(this.gv_Goods.FocusedRowHandle);
                        if (dr == null) return;
                        if (dr.RowState == DataRowState.Added)
                        {
                            dr["GoodsGroupName"] = dr["BrandName"].ToString() + dr["FactoryCode"].ToString();
                            dr["HelpCode"] = HelpCode.getHelpCode(dr["GoodsGroupName"].ToString());
                        }
                    }
                    // Only operating type "1" unlocks the rebate column. Any other choice locks it
                    // and resets RebatesPercen to 0, so Save's rebate checks do not apply to that
                    // row.
                    if (gv_Goods.FocusedColumn.FieldName == "OperateName")
                    {
                        DataRow dr = this.gv_Goods.GetDataRow(this.gv_Goods.FocusedRowHandle);
                        if (dr == null) return;
                        if (drv0["OperateType"].ToString() != "1")
                        {
                            gv_Goods.Columns["RebatesPercen"].OptionsColumn.ReadOnly = true;
                            gv_Goods.Columns["RebatesPercen"].OptionsColumn.AllowFocus = false;
                            drv0["RebatesPercen"] = 0;
                        }
                        else
                        {
                            gv_Goods.Columns["RebatesPercen"].OptionsColumn.ReadOnly = false;
                            gv_Goods.Columns["RebatesPercen"].OptionsColumn.AllowFocus = true;
                        }
                    }
                }
            }

            // Searches forward by visible index for a visible, writable column. From visible index
            // 5 it tries 6, 7 and so on, and GetVisibleColumn returning null ends the search.
            if (isGotoNext)
            {
                GridColumn gc = gv_Goods.FocusedColumn;
                bool boo = false;
                int i = gv_Goods.FocusedColumn.VisibleIndex + 1;
                while (i < gv_Goods.Columns.Count)
                {
                    GridColumn cur_gc = gv_Goods.GetVisibleColumn(i);
                    if (cur_gc == null)
                    {
                        break;
                    }
                    if (cur_gc.ReadOnly || !cur_gc.Visible)
                    {
                        i++;
                        continue;
                    }
                    gv_Goods.FocusedColumn = cur_gc;
                    boo = true;
                    break;
                }
                // No editable column remains to the right, so focus goes to the next row, or Add
                // appends one on the last row, and editing restarts at FactoryCode.
                if (!boo)
                {
                    if (!gv_Goods.IsLastRow)
                    {
                        gv_Goods.FocusedRowHandle = gv_Goods.FocusedRowHandle + 1;
                    }
                    else
                    {
                        this.Add();
                    }
                    gv_Goods.FocusedColumn = gv_Goods.Columns["FactoryCode"];
                }
            }
            gv_Goods.Focus();
        }

        /// <summary>
        /// Opens the colour dialog when the cell is empty or the typed text differs from the stored
        /// value. Afterwards ColorsName is rebuilt from the colour map rows, in table row order,
        /// joined with "; ".
        /// </summary>
        public void ColorName()
        {
            DataRowView drv = (DataRowView)(this.bsGoods.Current);
            object obj = gv_Goods.GetFocusedValue();
            // obj is the stored cell value and EditingValue is what the editor holds. Entering the
            // cell without typing leaves them equal, so no dialog opens for a filled cell.
            if (obj == null || obj.ToString() == "" || (this.gv_Goods.EditingValue != null && obj.ToString() != this.gv_Goods.EditingValue.ToString()))
            {
                //打开选择颜色的窗口
                F008 f = new F008(da, this.ds, (int)drv["ColorGroupID"], this.gv_Goods.EditingValue, (drv["IsUse"].ToString() == "True"));
                if (f.ShowDialog() == DialogResult.OK && f.dsCopy.HasChanges())
                {
                    // A new row still owns its colour group alone, so the dialog's map rows are
                    // merged in as they are.
                    if (drv.Row.RowState == DataRowState.Added)
                        ds.Tables["FGD_GoodsColorGroupMap"].Merge(f.dsCopy.Tables["FGD_GoodsColorGroupMap"]);
                    else
                    {
                        DataSet ds1 = new DataSet();
                        string sql = string.Format("Select count(*) as count from FGT_GoodsGroup  where ColorGroupID = '{0}' and GoodsGroupID<>'{1}'", drv["ColorGroupID"], drv["GoodsGroupID"]);
                        ds1.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsGroup", sql));
                        DataRow dr = ds1.Tables[0].Rows[0];
                        // Another goods group shares this colour group. Editing it in place would
                        // change that group's colours too, so the row is given a new colour group
                        // whose code is its GoodsGroupID padded to six digits (ID 57 gives
                        // "000057").
                        if (Convert.ToInt32(dr["count"]) > 0)
                        {
                            string id = da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColorGroup").ToString();
                            DataRow drNew = ds.Tables["FGD_GoodsColorGroup"].NewRow();
                            drNew["ColorGroupID"] = id;
                            drNew["ColorGroupCode"] = int.Parse(drv["GoodsGroupID"].ToString()).ToString("D6");
                            drNew["ColorGroupName"] = "";
                            drNew["IsDeleted"] = 0;
                            ds.Tables["FGD_GoodsColorGroup"].Rows.Add(drNew);

                            // Rows are taken for the old group ID before drv is repointed to the
                            // new ID. Each is then copied under a freshly allocated map ID into
                            // the new group.
                            DataRow[] rows = f.dsCopy.Tables["FGD_GoodsColorGroupMap"].Select("ColorGroupID=" + drv["ColorGroupID"]);
                            drv["ColorGroupID"] = id;
                            foreach (DataRow dr_cm in rows)
                            {
                                DataRow dr_new = ds.Tables["FGD_GoodsColorGroupMap"].NewRow();
                                dr_new["ID"] = da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColorGroupMap");
                                dr_new["ColorGroupID"] = id;
                                dr_new["ColorID"] = dr_cm["ColorID"];
                                dr_new["Code"] = dr_cm["Code"];
                                dr_new["Name"] = dr_cm["Name"];
                                dr_new["HelpCode"] = dr_cm["HelpCode"];
                                // ShowOrder is one more than the largest ShowOrder the dialog's
                                // copy holds for the new group ID, or 1 when it holds none.
                                object s = f.dsCopy.Tables["FGD_GoodsColorGroupMap"].Compute("max(ShowOrder)", "ColorGroupID=" + id);
                                if (s.ToString() != "")
                                {
                                    dr_new["ShowOrder"] = int.Parse(s.ToString()) + 1;
                                }
                                else
                                    dr_new["ShowOrder"] = 1;

                                ds.Tables["FGD_GoodsColorGroupMap"].Rows.Add(dr_new);
                            }
                        }
                        else
                        {
                            ds.Tables["FGD_GoodsColorGroupMap"].Merge(f.dsCopy.Tables["FGD_GoodsColorGroupMap"]);
                        }
                        

                    }
                }
                // For example, map rows named Red and Blue for this group give "Red; Blue",
                // written to both the editor and the row.
                DataRow[] row = ds.Tables["FGD_GoodsColorGroupMap"].Select("ColorGroupID=" + drv["ColorGroupID"]);
                string s0 = "";
                foreach (DataRow dr in row)
                {
                    if (s0 == "")
                        s0 = dr["Name"].ToString();
                    else s0 = s0 + "; " + dr["Name"].ToString();
                }
                gv_Goods.EditingValue = s0;
                drv["ColorsName"] = s0;
                drv.EndEdit();
            }
        }

        #endregion

        
        #region 按键事件
        /// <summary>
        /// Enter in the grid is suppressed and routed to CellValueSelect(true), so it moves between
        /// editable cells. Errors from lookups or the database are shown instead of escaping the
        /// key handler.
        /// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (this.gv_Goods.IsFocusedView && this.gv_Goods.FocusedColumn != null)
                    {
                        e.SuppressKeyPress = true;
                        this.CellValueSelect(true);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "系统提示");
            }
        }
        #endregion

        #region GridView GridControl Btn zone

        #region Event
        /// <summary>
        /// Runs the commit logic without moving focus. lostFocusFalg blocks a nested call while
        /// popups shift focus.
        /// </summary>
        private void gv_Goods_LostFocus(object sender, EventArgs e)
        {
            if (!this.gv_Goods.IsFocusedView)
                return;
            if (lostFocusFalg) return;
            lostFocusFalg = true;
            this.CellValueSelect(false);
            lostFocusFalg = false;

        }
        #endregion


        #region override method
        /// <summary>
        /// 数据存盘
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Closing the editor first pushes a pending cell edit into the row, so the checks
            // below see it.
            gv_Goods.CloseEditor();
            this.gv_Goods.Focus();
            if (this.bsGoods.Current != null)
            {
                DataRowView drv = (DataRowView)this.bsGoods.Current;
                // No pending changes anywhere in the DataSet means there is nothing to validate,
                // and true is returned.
                DataSet dsChanges = ds.GetChanges();
                
                //newRow比较
                if (dsChanges == null)
                    return true;
                DataTable dtChanges = dsChanges.Tables["fgt_goodsgroup"];
                // Changed style names become quoted SQL literals with single quotes doubled and
                // null treated as empty, for example O'Hara becomes 'O''Hara'.
                List<string> changedGoodsGroupName = dtChanges.AsEnumerable().Select(row => row.Field<string>("GoodsGroupName")).ToList().Select(s => "'" + (s ?? "").Replace("'", "''") + "'").ToList();



                // Checks for duplicate names among the rows loaded on screen, grouping every row
                // of the table by GoodsGroupName.
                List<string> goodsGroupNames = ds.Tables["fgt_goodsgroup"].AsEnumerable()
        .GroupBy(row => row.Field<string>("GoodsGroupName")).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
                if (goodsGroupNames.Count > 0)
                {
                    MessageBox.Show("款式名称不能重复！,重复内容为：" + string.Join(", ", goodsGroupNames));
                    return false;
                }

                // Checks changed names against the database. A stored row with the same name but a
                // different GoodsGroupID counts as a duplicate, so a row keeping its own name
                // passes.
                DataTable dt0 = da.DataSetLoad(ClientSys.User.HostName, "getdatabyname", "select GoodsGroupID,GoodsGroupName from fgt_goodsgroup where GoodsGroupName in (" + string.Join(",", changedGoodsGroupName) + ")").Tables["getdatabyname"];
                string stemp = "";
                foreach(DataRow dr0 in dt0.Rows)
                {
                    foreach (DataRow dr in dtChanges.Rows)
                    {
                        if (dr0["GoodsGroupName"].ToString() == dr["GoodsGroupName"].ToString() && dr0["GoodsGroupID"].ToString() != dr["GoodsGroupID"].ToString()) 
                            stemp += (stemp == "" ? dr0["GoodsGroupName"].ToString():","+ dr0["GoodsGroupName"].ToString());
                    }
                    
                }
                if(stemp!="")
                { 
                    MessageBox.Show("款式名称不能重复！,重复内容为："+stemp);
                    return false;
                }


                // The required-field checks below apply only to the current row. An ID of -1 is
                // the "not chosen" value that Add puts in lookup ID columns.
                if (drv["GoodsGroupCode"].ToString() == "")
                {
                    MessageBox.Show("款号为必填项，不能为空！");
                    return false;
                }

                if (drv["GoodsGroupName"].ToString() == "")
                {
                    MessageBox.Show("款式名称为必填项，不能为空！");
                    return false;
                }
                if (drv["ColorGroupID"].ToString() == "-1")
                {
                    MessageBox.Show("颜色为必填项，不能为空！");
                    return false;
                }
                if (drv["Price"].ToString() == "")
                {
                    MessageBox.Show("零售价为必填项，不能为空！");
                    return false;
                }
                if (drv["Discount"].ToString() == "")
                {
                    MessageBox.Show("折扣为必填项，不能为空！");
                    return false;
                }
                if (drv["CostPrice"].ToString() == "")
                {
                    MessageBox.Show("标准成本为必填项，不能为空！");
                    return false;
                }
                if (drv["BrandID"].ToString() == "-1")
                {
                    MessageBox.Show("品牌为必填项，不能为空！");
                    return false;
                }
                if (drv["BBTypeID"].ToString() == "-1")
                {
                    MessageBox.Show("大类为必填项，不能为空！");
                    return false;
                }
                if (drv["RelID"].ToString() == "-1")
                {
                    MessageBox.Show("供应商为必填项，不能为空！");
                    return false;
                }
                if (drv["GSizeGID"].ToString() == "-1")
                {
                    MessageBox.Show("尺码组为必填项，不能为空！");
                    return false;
                }

                // Applies to every row of the table: operating type 1 needs a rebate. Null or 0
                // fails here, and a negative value or one of 1 or more fails the next check. 0.15
                // passes both, while 1 and -0.2 fail the second.
                DataRow[] drs = ds.Tables["FGT_GoodsGroup"].Select(" OperateType=1 and isnull(RebatesPercen,0)=0");
                if (drs.Length > 0)
                {
                    MessageBox.Show("请填写返点比例！");
                    return false;
                }
                drs = ds.Tables["FGT_GoodsGroup"].Select(" OperateType=1 and (isnull(RebatesPercen,0)<0 or isnull(RebatesPercen,0)>=1)");
                if (drs.Length > 0)
                {
                    MessageBox.Show("请填写小于1且大于零的小数！");
                    return false;
                }
                // A colour group created by Add starts with an empty name. On save it is named
                // after the style, so "XA01" gives "XA01颜色组".
                DataRow[] drsColor = ds.Tables["FGD_GoodsColorGroup"].Select("ColorGroupID=" + drv["ColorGroupID"]);
                if (drsColor.Length > 0 && drsColor[0]["ColorGroupName"].ToString() == "")
                {
                    drsColor[0]["ColorGroupName"] = drv["GoodsGroupName"] + "颜色组";
                }

                // Stamps the current user and date as last editor on the current row only. This
                // also makes that user pass the AuditorID ownership test in IsEditable and batch
                // changes.
                if (ds.HasChanges())
                {
                    drv["AuditorID"] = ClientSys.User.UserID;
                    drv["AuditorName"] = ClientSys.User.UserName;
                    drv["AuditorDate"] = ClientSys.User.Date;
                }
            }
            return true;
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        public override void Add()
        {
            try
            {
                // Adding needs permission 999. Without it the call returns silently, which also
                // stops Enter from appending rows.
                if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false))
                    return;
                DataRow dr = ds.Tables["FGT_GoodsGroup"].NewRow();
                // IDs come from the server's allocator before the row exists. The style code is
                // the ID padded to six digits, so ID 123 gives "000123".
                dr["GoodsGroupID"] = da.GetTableID(ClientSys.User.HostName, "FGT_GoodsGroup");
                dr["GoodsGroupCode"] = int.Parse(dr["GoodsGroupID"].ToString()).ToString("D6");
                dr["GoodsGroupName"] = "";
                // Each new style gets its own colour group row, coded like the style, so ColorName
                // can treat it as unshared while the row is still Added.
                dr["ColorGroupID"] = da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColorGroup");
                dr["ColorGroupName"] = "";
                DataRow dr0 = ds.Tables["FGD_GoodsColorGroup"].NewRow();
                dr0["ColorGroupID"] = dr["ColorGroupID"];
                dr0["ColorGroupCode"] = dr["GoodsGroupCode"];
                dr0["ColorGroupName"] = "";
                dr0["IsDeleted"] = 0;
                ds.Tables["FGD_GoodsColorGroup"].Rows.Add(dr0);
                dr["Unit"] = "";
                // Unit is copied from the last row in the table, so consecutive new rows keep the
                // unit last used. With an empty table it stays "".
                if (this.ds.Tables["FGT_GoodsGroup"].Rows.Count > 0)
                    dr["Unit"] = ds.Tables["FGT_GoodsGroup"].Rows[ds.Tables["FGT_GoodsGroup"].Rows.Count - 1]["Unit"];
                dr["GoodsStatusID"] = 0;
                dr["Price"] = 0;
                dr["Discount"] = 100;
                dr["CostPrice"] = 0;
                dr["CostType"] = 0;
                dr["OnLineDate"] = ClientSys.User.Date;
                dr["AuditorDate"] = ClientSys.User.Date;
                dr["MakerID"] = ClientSys.User.UserID;
                dr["MakerName"] = ClientSys.User.UserName;
                dr["AuditorID"] = ClientSys.User.UserID;
                dr["AuditorName"] = ClientSys.User.UserName;
                dr["OperateType"] = 0;
                dr["RebatesPercen"] = 0;
                dr["IsNoGoods"] = false;
                dr["IsDeleted"] = false;
                dr["OperateName"] = "购销";
                dr["ColorsName"] = "";
                dr["GSizeGID"] = -1;
                dr["GSizeGName"] = "";
                dr["BrandID"] = -1;
                dr["BrandName"] = "";
                dr["BBTypeID"] = -1;
                dr["BBTypeName"] = "";
                dr["BMTypeID"] = -1;
                dr["BMTypeName"] = "";
                dr["BSTypeID"] = -1;
                dr["BSTypeName"] = "";
                dr["RelID"] = -1;
                dr["RelName"] = "";
                dr["SeriesID"] = -1;
                dr["SeriesName"] = "";
                dr["PostSeasonID"] = -1;
                dr["PostSeasonName"] = "";
                // Decade and season default to the rows LoadControl prepared. Decade is left unset
                // when dsTemp has no decade row, while season falls back to -1 and empty text.
                if (dsTemp.Tables["FGD_DecadeType"].Rows.Count > 0)
                {
                    dr["DecadeID"] = dsTemp.Tables["FGD_DecadeType"].Rows[0]["ID"];
                    dr["DecadeName"] = dsTemp.Tables["FGD_DecadeType"].Rows[0]["Name"];
                }
                if (dsTemp.Tables["FGD_SeasonType"].Rows.Count > 0)
                {
                    dr["SeasonID"] = dsTemp.Tables["FGD_SeasonType"].Rows[0]["ID"];
                    dr["SeasonName"] = dsTemp.Tables["FGD_SeasonType"].Rows[0]["Name"];
                }
                else
                {
                    dr["SeasonID"] = -1;
                    dr["SeasonName"] = "";
                }
                dr["GenderID"] = -1;
                dr["GenderName"] = "";
                dr["DivisionID"] = -1;
                dr["DivisionName"] = "";
                dr["ChannelID"] = -1;
                dr["ChannelName"] = "";
                dr["StoryID"] = -1;
                dr["StoryName"] = "";
                dr["GoodsProperty3"] = 1;
                dr["GoodsProperty3Name"] = "普通商品";
                dr["IsUse"] = 0;
                dr["PresetPrice1"] = 0;
                dr["PresetPrice2"] = 0;
                dr["PresetPrice3"] = 0;
                dr["PresetPrice4"] = 0;
                dr["PresetPrice5"] = 0;
                dr["VIPPrice"] = 0;
                dr["SpecialPrice"] = 0;
                // Rows added on a non-"5180" sheet get the user's location, which keeps them
                // inside that sheet's LocID filter.
                if (SheetCode == "5280") //专柜档案
                    dr["LocID"] = ClientSys.User.LocationID;

                // The row is focused at FactoryCode, whose entry builds the name of an added row
                // as brand plus factory code.
                ds.Tables["FGT_GoodsGroup"].Rows.Add(dr);
                this.gv_Goods.MoveLast();
                this.gv_Goods.Focus();
                this.gv_Goods.FocusedColumn = gv_Goods.Columns["FactoryCode"];
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "系统提示");
            }
        }
        /// <summary>
        /// Raised from the GoodsInfo setter, which the paint handler calls with the current row's
        /// IDs, name, code, size group and colour group.
        /// </summary>
        public event EventHandler OnGoodsValueChanged;

        public Hashtable GoodsInfo
        {
            get { return this.goodsInfo; }
            // Fires on every assignment, including one with the same values, and only when a
            // listener is attached.
            set
            {
                this.goodsInfo = value;
                if (this.OnGoodsValueChanged != null)
                {
                    this.OnGoodsValueChanged(this, new EventArgs());
                }
            }
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public override void Delete()
        {
            try
            {
                // Deletes every row ticked in IsSelect, not the focused row.
                DialogResult dr = System.Windows.Forms.MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    gv_Goods.CloseEditor();
                    string ids = "";

                    DataRow[] drs = this.ds.Tables["FGT_GoodsGroup"].Select("IsSelect=true");
                    foreach (DataRow drw in drs)
                    {
                        // Rows never saved are simply removed locally. Saved rows have their IDs
                        // collected as "12,15," and trimmed to "12,15" for the stored procedure.
                        if (drw.RowState == DataRowState.Added)
                            drw.Delete();
                        else
                            ids = ids + drw["GoodsGroupID"] + ",";
                    }
                    ids = ids.Trim(new char[] { ',' });
                    if (ids != "")
                    {
                        //判断此商品是否被使用
                        if (da.ExecuteSP(ClientSys.User.HostName, "FGT_GoodsGroup_DELSECOND", "@GoodsGroupID", ids))
                        {
                            // After the stored procedure returns true, the ticked rows are deleted
                            // and accepted at once, so a later Save does not send them to the
                            // database again.
                            DataRow[] delrows = this.ds.Tables["FGT_GoodsGroup"].Select("IsSelect=true");
                            for (int i = 0; i < delrows.Length; i++)
                            {
                                delrows[i].Delete();
                                delrows[i].AcceptChanges();
                            }
                            // Hides rows flagged IsDeleted that are still in the table.
                            bsGoods.Filter = "IsDeleted=0";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error undoes every pending change in FGT_GoodsGroup, including unsaved edits
                // that had nothing to do with the deletion.
                ds.Tables["FGT_GoodsGroup"].RejectChanges();
                System.Windows.Forms.MessageBox.Show(ex.Message, "系统提示");
            }
        }

        /// <summary>
        /// Opens the import form with a FieldName-to-Caption map of the grid columns, the location
        /// scope ("" on sheet "5180"), and the fully formatted base query. LoadControl must
        /// therefore have run first.
        /// </summary>
        private void btn_Import_Click(object sender, EventArgs e)
        {

            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (GridColumn gc in gv_Goods.Columns)
            {
                dict[gc.FieldName] = gc.Caption;
            }

            string locationId = ClientSys.User.LocationID;
            if (this.SheetCode == "5180")
                locationId = "";

            object[] args = new object[] { dict, locationId, sqlGoodsGroup };
            F009 f = (F009)ClientUtility.SheetManage.CreateInstance("P005.DLL", "P005.M080.F009", args);
            if (f != null)
            {
                f.MdiParent = ClientSys.User.ParentForm;
                f.Show();
            }
        }

        /// <summary>
        /// Opens the barcode import form for the user's location as an MDI child of the main
        /// window.
        /// </summary>
        private void btn_BarCodeImport_Click(object sender, EventArgs e)
        {
            object[] args = new object[] { ClientSys.User.LocationID };
            F012 f = (F012)ClientUtility.SheetManage.CreateInstance("P005.DLL", "P005.M080.F012", args);
            if (f != null)
            {
                f.MdiParent = ClientSys.User.ParentForm;
                f.Show();
            }
        }

        /// <summary>
        /// Builds the count query that sizes the pager. It repeats the filters of Search and
        /// GetPage on FGT_GoodsGroup columns without the big join, so its count matches the rows
        /// those queries page through.
        /// </summary>
        private string GetTotal()
        {
            string sql = @"select count(*) from FGT_GoodsGroup 
            where FGT_GoodsGroup.IsNoGoods = 0 
            and FGT_GoodsGroup.IsDeleted = 0 ";
            // When system option 1021 is "y" and the user is not a system user, only rows whose
            // supplier is linked to this user in FOR_UserRelatedUnit are counted.
            if (ClientUtility.SysOptionManage.GetStringOption("1021").ToLower() == "y" && !ClientSys.User.IsSys)
            {
                sql += " and FGT_GoodsGroup.RelID in (select RelID from FOR_UserRelatedUnit where UserID=" + ClientSys.User.UserID + ") ";
            }
            if (txtgoodscode.Text.Trim() != "")
            {
                sql += " and FGT_GoodsGroup.HelpCode like '%" + txtgoodscode.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (txtgoodsname.Text.Trim() != "")
            {
                sql += " and FGT_GoodsGroup.goodsGroupname like '%" + txtgoodsname.Text.Trim().Replace("'", "''") + "%' ";
            }
            // An empty search box adds no filter, and neither does "*". Any other text adds the ID
            // held in the box's ValueList.
            if (txt_SearchBrand.Text != "")
            {
                if (txt_SearchBrand.Text != "*")
                    sql += " and FGT_GoodsGroup.BrandID=" + txt_SearchBrand.ValueList["BrandID"];
            }
            if (txt_SearchBBType.Text != "")
            {
                if (txt_SearchBBType.Text != "*")
                    sql += " and FGT_GoodsGroup.BBTypeID=" + txt_SearchBBType.ValueList["BBTypeID"];
            }
            if (txt_SearchBMType.Text != "")
            {
                if (txt_SearchBMType.Text != "*")
                    sql += " and FGT_GoodsGroup.BMTypeID=" + txt_SearchBMType.ValueList["BMTypeID"];
            }
            if (txt_SearchBSType.Text != "")
            {
                if (txt_SearchBSType.Text != "*")
                    sql += " and FGT_GoodsGroup.BSTypeID=" + txt_SearchBSType.ValueList["BSTypeID"];
            }
            if (txt_SearchGoodsProperty3.Text != "")
            {
                if (txt_SearchGoodsProperty3.Text != "*")
                    sql += " and FGT_GoodsGroup.GoodsProperty3=" + txt_SearchGoodsProperty3.ValueList["GoodsProperty3"];
            }
            // Same location scope as the base query, so the count and the page rows cover the same
            // set.
            if (this.SheetCode == "5180")
                sql += " and FGT_GoodsGroup.LocID is null";
            else
                sql += " and FGT_GoodsGroup.LocID=" + ClientSys.User.LocationID;
            return sql;
        }
        /// <summary>
        /// 查询记录
        /// </summary>
        public override void Search()
        {
            // Loads the first page again: the query is base query plus supplier restriction,
            // help-code and name text filters, and category filters. Apostrophes in typed text are
            // doubled, so "O'H" searches for O''H.
            int isSelect = 0;
            if (isSelect != 2 && isSelect != 1)
            {
                sqlStr = sqlGoodsGroup;
                if (ClientUtility.SysOptionManage.GetStringOption("1021").ToLower() == "y" && !ClientSys.User.IsSys)
                {
                    sqlStr += " and FGT_GoodsGroup.RelID in (select RelID from FOR_UserRelatedUnit where UserID=" + ClientSys.User.UserID + ") ";
                }
                if (txtgoodscode.Text.Trim() != "")
                {
                    sqlStr += " and FGT_GoodsGroup.HelpCode like '%" + txtgoodscode.Text.Trim().Replace("'", "''") + "%' ";
                }
                if (txtgoodsname.Text.Trim() != "")
                {
                    sqlStr += " and FGT_GoodsGroup.goodsGroupname like '%" + txtgoodsname.Text.Trim().Replace("'", "''") + "%' ";
                }
                AddCategoryFilters();
                // The table is cleared before merging, so a new search replaces the rows instead
                // of adding to them.
                ds.Tables["FGT_GoodsGroup"].Clear();
                // The first page uses the user's InitPageSize. Later pages use the navigator's
                // MaxRows.
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_GoodsGroup", sqlStr, 0, ClientSys.User.InitPageSize));
                // The total comes from GetTotal's count query, and the display is set to row 1.
                mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, GetTotal()));
                mydn.DispalyText(1);
                sqlStr = "";
            }
        }

        /// <summary>Adds the brand, category and property picked in the search boxes to sqlStr; Search and the pager use the same filters.</summary>
        private void AddCategoryFilters()
        {
            if (txt_SearchBrand.Text != "")
            {
                // FGD_Brand is joined on FGD_Brand.ID = FGT_GoodsGroup.BrandID, so this matches
                // GetTotal's BrandID filter.
                if (txt_SearchBrand.Text != "*")
                    sqlStr += " and FGD_Brand.ID=" + txt_SearchBrand.ValueList["BrandID"];
            }
            if (txt_SearchBBType.Text != "")
            {
                if (txt_SearchBBType.Text != "*")
                    sqlStr += " and FGT_GoodsGroup.BBTypeID=" + txt_SearchBBType.ValueList["BBTypeID"];
            }
            if (txt_SearchBMType.Text != "")
            {
                if (txt_SearchBMType.Text != "*")
                    sqlStr += " and FGT_GoodsGroup.BMTypeID=" + txt_SearchBMType.ValueList["BMTypeID"];
            }
            if (txt_SearchBSType.Text != "")
            {
                if (txt_SearchBSType.Text != "*")
                    sqlStr += " and FGT_GoodsGroup.BSTypeID=" + txt_SearchBSType.ValueList["BSTypeID"];
            }
            if (txt_SearchGoodsProperty3.Text != "")
            {
                if (txt_SearchGoodsProperty3.Text != "*")
                    sqlStr += " and FGT_GoodsGroup.GoodsProperty3=" + txt_SearchGoodsProperty3.ValueList["GoodsProperty3"];
            }
        }

        /// <summary>
        /// Builds the same filtered query as Search but merges the page at the navigator's StartRow
        /// and MaxRows without clearing the table first. The merged rows are keyed by the table's
        /// schema.
        /// </summary>
        private DataTable GetPage()
        {
            int isSelect = 0;
            if (isSelect != 2 && isSelect != 1)
            {
                sqlStr = sqlGoodsGroup;
                if (ClientUtility.SysOptionManage.GetStringOption("1021").ToLower() == "y" && !ClientSys.User.IsSys)
                {
                    sqlStr += " and FGT_GoodsGroup.RelID in (select RelID from FOR_UserRelatedUnit where UserID=" + ClientSys.User.UserID + ") ";
                }
                if (txtgoodscode.Text.Trim() != "")
                {
                    sqlStr += " and FGT_GoodsGroup.HelpCode like '%" + txtgoodscode.Text.Trim().Replace("'", "''") + "%' ";
                }
                if (txtgoodsname.Text.Trim() != "")
                {
                    sqlStr += " and FGT_GoodsGroup.goodsGroupname like '%" + txtgoodsname.Text.Trim().Replace("'", "''") + "%' ";
                }
                AddCategoryFilters();
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_GoodsGroup", sqlStr, this.mydn.StartRow, this.mydn.MaxRows));
                sqlStr = "";
            }
            return ds.Tables["FGT_GoodsGroup"];
        }
        #endregion

        #region button Search Add Save Select events
        /// <summary>
        /// Opens the event viewer for this sheet code with the caption 商品档案.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            object[] args = new object[] { this.SheetCode, "商品档案", 0, "" };
            P001.M050.F001 f = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", args);
            if (f != null)
            {
                f.MdiParent = ClientSys.User.ParentForm;
                f.Show();
            }
        }
        /// <summary>
        /// Enter in the help-code or name box runs Search.
        /// </summary>
        private void txtgoodscode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Search();
            }
        }
        #endregion

        #region GridView 事件
        /// <summary>
        /// 行选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Goods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                DataRowView drv = (DataRowView)bsGoods.Current;
                // The navigator shows a 1-based position, so row handle 0 shows as 1.
                mydn.DispalyText(e.FocusedRowHandle + 1);
                DataRow dr = gv_Goods.GetDataRow(e.FocusedRowHandle);
                // Once a style is marked IsUse, its size group can no longer be changed.
                if (drv["IsUse"].ToString() == "True")
                    gv_Goods.Columns["GSizeGName"].OptionsColumn.ReadOnly = true;
                else
                    gv_Goods.Columns["GSizeGName"].OptionsColumn.ReadOnly = false;
                // The ID comes from the first column of the data row. The image actions below use
                // it straight away if viewing or editing mode is on.
                strGoodsGroupId = dr[0].ToString();
                if (radioButton3.Checked)
                {
                    //编辑图片
                    Util.EditImg(strGoodsGroupId, () => { radioButton1.Checked = true; });
                }
                else if (radioButton2.Checked)
                {
                    Util.ShowImg(strGoodsGroupId);
                }

                // Keeps the rebate column lock in step with each row's operating type, as
                // CellValueSelect does after a type change.
                if (drv["OperateType"].ToString() != "1")
                {
                    gv_Goods.Columns["RebatesPercen"].OptionsColumn.ReadOnly = true;
                    gv_Goods.Columns["RebatesPercen"].OptionsColumn.AllowFocus = false;
                }
                else
                {
                    gv_Goods.Columns["RebatesPercen"].OptionsColumn.ReadOnly = false;
                    gv_Goods.Columns["RebatesPercen"].OptionsColumn.AllowFocus = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 导出文本文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown to a CSV file through the base class, tagged with
            // the sheet code.
            ExportToSvc(gv_Goods, SheetCode);
        }
        /// <summary>
        /// 导出Excel文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid to Excel through the base class, tagged with the sheet code.
            ExportDetailToExcel(gv_Goods, SheetCode);
        }
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets the grid's saved appearance through the base class.
            ClearStyle();
        }

        #endregion

        #region 主工具条操作
        /// <summary>
        /// 批量修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 批量修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing in a read-only grid. Otherwise it writes every field returned by F011
            // into each selected row.
            if (!gv_Goods.Editable)
                return;
            F011 f = new F011();
            if (f.ShowDialog() != DialogResult.OK || f.FiedList == null)
                return;

            // Rows the user may not edit are skipped: without permission 001, only rows whose last
            // editor is the current user are changed.
            bool can = ClientUtility.PermissionManage.Permission(this.SheetCode + "001", false);
            int[] rows = this.gv_Goods.GetSelectedRows();
            foreach (int rowhandle in rows)
            {
                DataRow dr = this.gv_Goods.GetDataRow(rowhandle);
                if (!can && dr["AuditorID"].ToString() != ClientSys.User.UserID)
                    continue;
                // Keys that are not columns of the table are ignored. Each write goes through
                // ColumnChanged, so derived fields such as HelpCode update as well.
                foreach (var item in f.FiedList.Keys)
                {
                    if (dr.Table.Columns.Contains(item.ToString()))
                        dr[item.ToString()] = f.FiedList[item];
                }
            }
        }

        #region  商品图片工具栏

        /// <summary>
        /// 图片编辑
        /// </summary>
        private void BtnEditImg_Click(object sender, EventArgs e)
        {
            // Only checks that a row has been focused. With no style ID it shows a message and
            // returns.
            if (this.strGoodsGroupId == "")
            {
                MessageBox.Show("请选择需要编辑的商品", "系统提示");
                return;
            }
        }

        /// <summary>
        /// 图片批量上传
        /// </summary>
        private void BatBtnImg_Click(object sender, EventArgs e)
        {
            // Starts the batch image upload. LoadControl disables this button without permission
            // 5180020.
            Util.UploadBatch();
        }

        /// <summary>
        /// Shared click handler for the three image-mode buttons: none, view and edit. The handler
        /// runs after the click has checked the button, so radioCheck is true for the clicked
        /// button.
        /// </summary>
        private void radioButton1_Checked(object sender, EventArgs e)
        {
            RadioButton ck = (RadioButton)sender;
            bool radioCheck = ck.Checked;
            //放在前面的判断觉得radioButton1不可以选择编辑       

            if (strGoodsGroupId == "" && ck.Name != "radioButton1")
            {
                // Viewing or editing needs a focused style first. Without one, the choice reverts
                // to "none".
                MessageBox.Show("请选择需要编辑的商品", "系统提示");
                radioButton1.Checked = true;
            }
            else if (ck.Name == "radioButton1" && radioCheck == true)
            {
                Util.NoneImg();
            }
            else if (ck.Name == "radioButton2" && radioCheck == true)
            {
                Util.ShowImg(strGoodsGroupId);
            }
            else if (ck.Name == "radioButton3" && radioCheck == true)
            {
                Util.EditImg(strGoodsGroupId, () => { radioButton1.Checked = true; });
            }

        }
        #endregion

        #endregion

        #endregion
    }
}
