/*
 * Maintains goods rows flagged IsNoGoods in a paged DevExpress grid with a detail panel of lookup
 * fields, all bound through one BindingSource over the FGT_Goods table of the shared data set.
 * LoadControl does the wiring: it connects the grid, the detail text boxes and the popup editors
 * to bsGoods, hooks the pager to GetPage, and subscribes the key and column-change handlers. Add
 * appends a row filled with default values, and FormKeyDown calls it when Enter is pressed in the
 * last cell of the last row. Delete removes the current goods after clearing its FGT_GoodsCode
 * rows through a stored procedure. F001C001_ColumnChanged forces GoodsCode to upper case, and
 * GetTotal builds the count query that matches the code and name search boxes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RemotingUtility;
using HX.PublicModule;
using P001.M010;
using P001.M080;

namespace P005.M080
{
    /// <summary>
    /// 吊牌信息资料设定
    /// </summary>
    public partial class F002C001 : MIVETRO.PublicModule.ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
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
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtgoodsname;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtgoodscode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txtGoodsProperty3;
        private P001.M010.PopupContainerEditBase pceb_GoodsProperty3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtGoodsProperty2;
        private P001.M010.PopupContainerEditBase pceb_GoodsProperty2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtGoodsProperty1;
        private P001.M010.PopupContainerEditBase pceb_GoodsProperty1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit txt_Story1;
        private DevExpress.XtraEditors.TextEdit txt_Channel1;
        private DevExpress.XtraEditors.TextEdit txt_Division1;
        private DevExpress.XtraEditors.TextEdit txt_Gender1;
        private DevExpress.XtraEditors.TextEdit txt_Season1;
        private DevExpress.XtraEditors.TextEdit txt_Decade1;
        private DevExpress.XtraEditors.TextEdit txt_PostSeason1;
        private DevExpress.XtraEditors.TextEdit txt_Series1;
        private DevExpress.XtraEditors.TextEdit txt_BSType1;
        private DevExpress.XtraEditors.TextEdit txt_BMType1;
        private DevExpress.XtraEditors.TextEdit txt_BBType1;
        private DevExpress.XtraEditors.TextEdit txt_Brand1;
        private DevExpress.XtraEditors.DateEdit de_OnLineDate1;
        private P001.M010.PopupContainerEditBase pceb_BSType1;
        private P001.M010.PopupContainerEditBase pceb_BMType1;
        private P001.M010.PopupContainerEditBase pceb_BBType1;
        private P001.M010.PopupContainerEditBase pceb_Story1;
        private P001.M010.PopupContainerEditBase pceb_Season1;
        private P001.M010.PopupContainerEditBase pceb_Channel1;
        private P001.M010.PopupContainerEditBase pceb_Decade1;
        private P001.M010.PopupContainerEditBase popupContainerEditBase8;
        private P001.M010.PopupContainerEditBase pceb_Division1;
        private P001.M010.PopupContainerEditBase pceb_PostSeason1;
        private P001.M010.PopupContainerEditBase pceb_Gender1;
        private P001.M010.PopupContainerEditBase pceb_Series1;
        private P001.M010.PopupContainerEditBase pcbe_Brand1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        /// <summary>
        /// Paging navigator. LoadControl wires its PaginationEvent to PaginationEvent, which
        /// answers each page request with the table GetPage returns.
        /// </summary>
        private P001.M080.MyDataNavigator mydn;

        /// <summary>
        /// Remote data access used by Add to get new GoodsIDs and by Delete to load rows and run
        /// the stored procedure. Only the constructor that takes IRDataAccess sets it.
        /// </summary>
        IRDataAccess da = null;

        

        /// <summary>
        /// One currency manager shared by the grid, the detail text boxes and every popup editor.
        /// Moving the grid focus therefore also moves the row the detail panel shows and edits.
        /// </summary>
        private BindingSource bsGoods = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Re-entry guard for F001C001_ColumnChanged. It is set just before the upper-case code is
        /// written back, so the event raised by that write does nothing. It is cleared at the end
        /// of every call.
        /// </summary>
        private bool flag = false;
        //显示物理属性相关字段
        private string sql = @"Select FGT_Goods.*,FGD_GoodsProperty1.Code GoodsProperty1Code,FGD_GoodsProperty1.Name GoodsProperty1Name, 
                FGD_GoodsProperty2.Code GoodsProperty2Code,FGD_GoodsProperty2.Name GoodsProperty2Name,
                FGD_GoodsProperty3.Code GoodsProperty3Code,FGD_GoodsProperty3.Name GoodsProperty3Name,
                FGD_Brand.Name AS BrandName,FGD_Brand.Code AS BrandCode,FGD_BrandBigType.Name AS BBTypeName,
                FGD_BrandBigType.Code AS BBTypeCode,FGD_BrandSmallType.Name AS BSTypeName,FGD_BrandSmallType.Code AS BSTypeCode,
                FGD_BrandMidType.Name AS BMTypeName,FGD_BrandMidType.Code AS BMTypeCode, 
                 FGD_GoodsSizeGroup.Name AS GSizeGName,FGD_GoodsSizeGroup.Code AS GSizeGCode,FGD_SeriesType.Name AS SeriesName,FGD_SeriesType.Code AS SeriesCode,FGD_PostSeasonType.Name AS PostSeasonName,FGD_PostSeasonType.Code AS PostSeasonCode, FGD_DecadeType.Name AS DecadeName,FGD_DecadeType.Code AS DecadeCode, 
                FGD_SeasonType.Name AS SeasonName,FGD_SeasonType.Code AS SeasonCode, 
                 FGD_GenderType.Name AS GenderName,FGD_GenderType.Code AS GenderCode,FGD_DivisionType.Name AS DivisionName,FGD_DivisionType.Code AS DivisionCode, FGD_ChannelType.Name AS ChannelName,FGD_ChannelType.Code AS ChannelCode, FGD_StoryType.Name AS StoryName,FGD_StoryType.Code AS StoryCode From FGT_Goods  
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
                 where FGT_Goods.IsNoGoods = 1 and FGT_Goods.IsDeleted = 0";

        private string sqlStr = "";


        /// <summary>
        /// Leaves da null, so Add and Delete, which both call da, need the other constructor.
        /// </summary>
        public F002C001()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hands the data set to the base class, where the other members reach it as ds. It must
        /// hold a table named FGT_Goods, and Delete later merges an FGT_GoodsCode table into it.
        /// </summary>
        public F002C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        /// <summary>
        /// Run once before the control is used. Every handler below is added with +=, so a second
        /// call would bind the text boxes twice and make each event fire twice.
        /// </summary>
        public override void LoadControl()
        {
            // Binding to the FGT_Goods member of the data set, rather than to the table object,
            // lets the grid and every detail control share one current-row position.
            bsGoods.DataSource = ds;
            bsGoods.DataMember = "FGT_Goods";
            this.gc_Goods.DataSource = this.bsGoods;

            //分页
            this.mydn.TotalRows = 0;
            // MaxRow and MaxRows both come from the user's page size, and TotalRows starts at 0
            // until a page is loaded.
            this.mydn.MaxRow = ClientSys.User.PageSize;
            this.mydn.MaxRows = ClientSys.User.PageSize;
            this.mydn.DispalyText(0);
            this.mydn.GridView = this.gv_Goods;
            this.mydn.PaginationEvent += new MyDataNavigator.PagerEvent(PaginationEvent);

            // Keeps the navigator's position text in step with the focused grid row.
            gv_Goods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Goods_FocusedRowChanged);

            // These boxes show the joined name columns such as BrandName. They come from the left
            // joins in the select query, not from FGT_Goods itself, so they change only when code
            // writes them or the data is reloaded.
            txt_Brand1.DataBindings.Add("Text", bsGoods, "BrandName", true);
            txt_BBType1.DataBindings.Add("Text", bsGoods, "BBTypeName", true);
            txt_BMType1.DataBindings.Add("Text", bsGoods, "BMTypeName", true);
            txt_BSType1.DataBindings.Add("Text", bsGoods, "BSTypeName", true);
            txt_Series1.DataBindings.Add("Text", bsGoods, "SeriesName", true);
            txt_PostSeason1.DataBindings.Add("Text", bsGoods, "PostSeasonName", true);
            txt_Decade1.DataBindings.Add("Text", bsGoods, "DecadeName", true);
            txt_Season1.DataBindings.Add("Text", bsGoods, "SeasonName", true);
            txt_Gender1.DataBindings.Add("Text", bsGoods, "GenderName", true);
            txt_Division1.DataBindings.Add("Text", bsGoods, "DivisionName", true);
            txt_Channel1.DataBindings.Add("Text", bsGoods, "ChannelName", true);
            txt_Story1.DataBindings.Add("Text", bsGoods, "StoryName", true);

            txtGoodsProperty1.DataBindings.Add("Text", bsGoods, "GoodsProperty1Name", true);
            txtGoodsProperty2.DataBindings.Add("Text", bsGoods, "GoodsProperty2Name", true);
            txtGoodsProperty3.DataBindings.Add("Text", bsGoods, "GoodsProperty3Name", true);


            // Bound through EditValue rather than Text, so the DateEdit receives the OnLineDate
            // value itself.
            de_OnLineDate1.DataBindings.Add("EditValue", bsGoods, "OnLineDate", true);

            // Each popup editor gets the same three settings. DataMember is the row's code column,
            // and FieldsList pairs the row's ID, name and code columns with the lookup fields ID,
            // Name and Code. PopupTypeStyle is set to the matching PopupType value.
            this.pcbe_Brand1.DataSource = bsGoods;
            this.pcbe_Brand1.DataMember = "BrandCode";
            this.pcbe_Brand1.FieldsList = new Fields[] { new Fields("BrandID", "ID"), new Fields("BrandName", "Name"), new Fields("BrandCode", "Code") };
            this.pcbe_Brand1.PopupTypeStyle = PopupType.Brand;
            this.pceb_BBType1.DataSource = bsGoods;
            this.pceb_BBType1.DataMember = "BBTypeCode";
            this.pceb_BBType1.FieldsList = new Fields[] { new Fields("BBTypeID", "ID"), new Fields("BBTypeName", "Name"), new Fields("BBTypeCode", "Code") };
            this.pceb_BBType1.PopupTypeStyle = PopupType.BrandBigType;
            this.pceb_BMType1.DataSource = bsGoods;
            this.pceb_BMType1.DataMember = "BMTypeCode";
            this.pceb_BMType1.FieldsList = new Fields[] { new Fields("BMTypeID", "ID"), new Fields("BMTypeName", "Name"), new Fields("BMTypeCode", "Code") };
            this.pceb_BMType1.PopupTypeStyle = PopupType.BrandMidType;
            this.pceb_BSType1.DataSource = bsGoods;
            this.pceb_BSType1.DataMember = "BSTypeCode";
            this.pceb_BSType1.FieldsList = new Fields[] { new Fields("BSTypeID", "ID"), new Fields("BSTypeName", "Name"), new Fields("BSTypeCode", "Code") };
            this.pceb_BSType1.PopupTypeStyle = PopupType.BrandSmallType;
            this.pceb_Channel1.DataSource = bsGoods;
            this.pceb_Channel1.DataMember = "ChannelCode";
            this.pceb_Channel1.FieldsList = new Fields[] { new Fields("ChannelID", "ID"), new Fields("ChannelName", "Name"), new Fields("ChannelCode", "Code") };
            this.pceb_Channel1.PopupTypeStyle = PopupType.ChannelType;
            this.pceb_Decade1.DataSource = bsGoods;
            this.pceb_Decade1.DataMember = "DecadeCode";
            this.pceb_Decade1.FieldsList = new Fields[] { new Fields("DecadeID", "ID"), new Fields("DecadeName", "Name"), new Fields("DecadeCode", "Code") };
            this.pceb_Decade1.PopupTypeStyle = PopupType.DecadeType;
            this.pceb_Division1.DataSource = bsGoods;
            this.pceb_Division1.DataMember = "DivisionCode";
            this.pceb_Division1.FieldsList = new Fields[] { new Fields("DivisionID", "ID"), new Fields("DivisionName", "Name"), new Fields("DivisionCode", "Code") };
            this.pceb_Division1.PopupTypeStyle = PopupType.DivisionType;
            this.pceb_Gender1.DataSource = bsGoods;
            this.pceb_Gender1.DataMember = "GenderCode";
            this.pceb_Gender1.FieldsList = new Fields[] { new Fields("GenderID", "ID"), new Fields("GenderName", "Name"), new Fields("GenderCode", "Code") };
            this.pceb_Gender1.PopupTypeStyle = PopupType.GenderType;
            this.pceb_PostSeason1.DataSource = bsGoods;
            this.pceb_PostSeason1.DataMember = "PostSeasonCode";
            this.pceb_PostSeason1.FieldsList = new Fields[] { new Fields("PostSeasonID", "ID"), new Fields("PostSeasonName", "Name"), new Fields("PostSeasonCode", "Code") };
            this.pceb_PostSeason1.PopupTypeStyle = PopupType.PostSeasonType;
            this.pceb_Season1.DataSource = bsGoods;
            this.pceb_Season1.DataMember = "SeasonCode";
            this.pceb_Season1.FieldsList = new Fields[] { new Fields("SeasonID", "ID"), new Fields("SeasonName", "Name"), new Fields("SeasonCode", "Code") };
            this.pceb_Season1.PopupTypeStyle = PopupType.SeasonType;
            this.pceb_Series1.DataSource = bsGoods;
            this.pceb_Series1.DataMember = "SeriesCode";
            this.pceb_Series1.FieldsList = new Fields[] { new Fields("SeriesID", "ID"), new Fields("SeriesName", "Name"), new Fields("SeriesCode", "Code") };
            this.pceb_Series1.PopupTypeStyle = PopupType.SeriesType;
            this.pceb_Story1.DataSource = bsGoods;
            this.pceb_Story1.DataMember = "StoryCode";
            this.pceb_Story1.FieldsList = new Fields[] { new Fields("StoryID", "ID"), new Fields("StoryName", "Name"), new Fields("StoryCode", "Code") };
            this.pceb_Story1.PopupTypeStyle = PopupType.StoryType;
            //物理属性
            this.pceb_GoodsProperty1.DataSource = bsGoods;
            this.pceb_GoodsProperty1.DataMember = "GoodsProperty1Code";
            // Here the ID slot is the column GoodsProperty1 itself, because the query joins
            // FGD_GoodsProperty1.ID to it. The other popups use a column ending in ID instead.
            this.pceb_GoodsProperty1.FieldsList = new Fields[] { new Fields("GoodsProperty1", "ID"), new Fields("GoodsProperty1Name", "Name"), new Fields("GoodsProperty1Code", "Code") };
            this.pceb_GoodsProperty1.PopupTypeStyle = PopupType.GoodsProperty1;
            this.pceb_GoodsProperty2.DataSource = bsGoods;
            this.pceb_GoodsProperty2.DataMember = "GoodsProperty2Code";
            this.pceb_GoodsProperty2.FieldsList = new Fields[] { new Fields("GoodsProperty2", "ID"), new Fields("GoodsProperty2Name", "Name"), new Fields("GoodsProperty2Code", "Code") };
            this.pceb_GoodsProperty2.PopupTypeStyle = PopupType.GoodsProperty2;
            this.pceb_GoodsProperty3.DataSource = bsGoods;
            this.pceb_GoodsProperty3.DataMember = "GoodsProperty3Code";
            this.pceb_GoodsProperty3.FieldsList = new Fields[] { new Fields("GoodsProperty3", "ID"), new Fields("GoodsProperty3Name", "Name"), new Fields("GoodsProperty3Code", "Code") };
            this.pceb_GoodsProperty3.PopupTypeStyle = PopupType.GoodsProperty3;

            //权限设置
            this.gv_Goods.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new object[] { gv_Goods };//设置该控件控制的gridView 对象
            this.BindingSourceObjs = new object[] { bsGoods };//设置该控件控制的 对象
            this.rite_Price.DecimalType = "1002";
            this.rite_Discount.DecimalType = "1004";
            // Subscribed on the DataTable rather than the grid, so the upper-casing runs however
            // GoodsCode changes: from a grid cell, a binding or code.
            this.ds.Tables["FGT_Goods"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);
            // Both search boxes share one handler, so Enter in either one starts Search.
            this.txtgoodscode.KeyPress += new KeyPressEventHandler(txtgoodscode_KeyPress);
            this.txtgoodsname.KeyPress += new KeyPressEventHandler(txtgoodscode_KeyPress);
        }

        /// <summary>
        /// Callback the navigator invokes for a page of data. It passes back whatever GetPage
        /// returns.
        /// </summary>
        private DataTable PaginationEvent()
        {
            return this.GetPage();
        }

        private void gv_Goods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Row handles start at 0 but the navigator shows a 1-based position, so focusing
            // handle 0 displays 1.
            this.mydn.DispalyText(e.FocusedRowHandle + 1);
        }

        /// <summary>
        /// Trace for a typed "ab12". The outer call sees flag false and sets it, then writes
        /// "AB12". That write raises this event again, and the nested call sees flag true, skips
        /// everything and clears flag. The outer call then closes the editor and clears flag once
        /// more.
        /// </summary>
        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            //款号改变时统一转为大写
            if (!flag)
            {
                if (e.Column.ColumnName == "GoodsCode")
                {
                    // A DBNull value also gives "" from ToString, so both empty and null codes are
                    // left as they are.
                    if (e.Row["GoodsCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["GoodsCode"] = e.Row["GoodsCode"].ToString().ToUpper();
                    }
                }
                // Runs for every column change outside the nested call. It ends any open grid
                // editor so the cell shows the value now stored in the row.
                gv_Goods.CloseEditor();
            }
            // Reached on every path, so the guard never stays set after an event, whether the
            // nested call ran or not.
            flag = false;
        }
        private void txtgoodscode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that Enter produces in KeyPress.
            if (e.KeyChar == 13)
            {
                this.Search();
            }
        }
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception inside, for instance when no column is focused, is caught and ignored,
            // so a failed keystroke never reaches the user.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only Enter in the GoodsStatusID column of the last row adds a row. Enter
                    // anywhere else keeps the grid's own behaviour.
                    if (gv_Goods.FocusedColumn.FieldName == "GoodsStatusID" && gv_Goods.IsLastRow)
                    {
                        this.Add();
                        gv_Goods.MoveLast();
                        // After the new row is added and focused, the cursor goes to its GoodsCode
                        // cell so typing can continue straight into the next record.
                        gv_Goods.FocusedColumn = gv_Goods.Columns["GoodsCode"];
                    }
                }
            }
            catch { }
        }

        public override void ShowControl()
        {
        }
        /// <summary>
        /// The row gets its key from the server before it is added to the table. Its non-null
        /// columns are then filled with defaults.
        /// </summary>
        public override void Add()
        {
            DataRow dr = ds.Tables["FGT_Goods"].NewRow();
            // The server hands out the next ID for FGT_Goods, keyed by the client's host name.
            // This is a round trip on every add.
            dr["GoodsID"] = this.da.GetTableID(ClientSys.User.HostName, "FGT_Goods");
            dr["GoodsCode"] = "";
            dr["GoodsName"] = "";
            dr["Color"] = "";
            dr["Unit"] = "";
            // Numeric defaults: status 0, price 0, cost 0, cost type 0 and Discount 100.
            dr["GoodsStatusID"] = 0;
            dr["Price"] = 0;
            dr["Discount"] = 100;
            dr["CostPrice"] = 0;
            dr["CostType"] = 0;
            // OnLineDate starts at the user's working date, not the machine clock.
            dr["OnLineDate"] = ClientSys.User.Date;
            // IsNoGoods true and IsDeleted false match the filter of the select query, so the new
            // row belongs to the same list once reloaded.
            dr["IsNoGoods"] = true;
            dr["IsDeleted"] = false;
            // -1 marks each lookup as not chosen, and the matching name columns start empty. The
            // code columns are not set, so they stay at the table's default.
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
            dr["SeriesID"] = -1;
            dr["SeriesName"] = "";
            dr["PostSeasonID"] = -1;
            dr["PostSeasonName"] = "";
            dr["DecadeID"] = -1;
            dr["DecadeName"] = "";
            dr["SeasonID"] = -1;
            dr["SeasonName"] = "";
            dr["GenderID"] = -1;
            dr["GenderName"] = "";
            dr["DivisionID"] = -1;
            dr["DivisionName"] = "";
            dr["ChannelID"] = -1;
            dr["ChannelName"] = "";
            dr["StoryID"] = -1;
            dr["StoryName"] = "";

            ds.Tables["FGT_Goods"].Rows.Add(dr);
            // New rows are appended at the end of the table, so MoveLast focuses the row just
            // added.
            gv_Goods.MoveLast();

        }
        /// <summary>
        /// Delete works in three stages: confirm, delete the goods' FGT_GoodsCode rows on the
        /// server, then remove the goods row from the binding. Any exception anywhere is caught and
        /// ignored, which leaves the data in whatever state it had reached.
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult dr;
                // Only OK goes on. Cancel or closing the box leaves everything unchanged.
                dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                if (dr == DialogResult.OK)
                {
                    if (bsGoods.Current != null)
                    {
                        DataRowView dataRow = (DataRowView)bsGoods.Current;
                        // Loads every FGT_GoodsCode row of the current goods and merges it into
                        // ds. Rows already there with the same key are updated rather than
                        // duplicated.
                        string strSql = string.Format("select * from FGT_GoodsCode where GoodsID=" + dataRow["GoodsID"], new object[] { });
                        this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsCode", strSql));
                        System.Data.DataTable tableSon = this.ds.Tables["FGT_GoodsCode"];


                        string strGoodsIDs = "";

                        // The Select runs over the whole FGT_GoodsCode table in ds, including any
                        // rows merged by earlier deletes that are not yet marked deleted.
                        System.Data.DataRow[] drs = this.ds.Tables["FGT_GoodsCode"].Select("IsDeleted = False");
                        foreach (DataRow dr1 in drs)
                        {
                            // Rows added locally were never saved, so they are just deleted here.
                            // Only stored rows contribute their GoodsID to the list sent to the
                            // server.
                            if (dr1.RowState == DataRowState.Added)
                                dr1.Delete();
                            else
                                strGoodsIDs += dr1["GoodsID"].ToString() + ",";
                        }
                        //删除此款下吊牌，一次删除
                        strGoodsIDs = strGoodsIDs.Trim(new char[] { ',' });
                        bool removedOnServer = false;
                        // With two stored rows for GoodsID 15 the string becomes "15,15," and then
                        // "15,15" after trimming. An empty string means there is nothing to delete
                        // on the server, so the stored procedure is skipped.
                        if (strGoodsIDs != "")
                        {
                            // FGT_Goods_DELSECOND receives the whole comma-separated list in its
                            // single @GoodsID parameter, so all codes go in one call.
                            bool blRst = da.ExecuteSP(ClientSys.User.HostName, "FGT_Goods_DELSECOND", "@GoodsID", new object[] { strGoodsIDs });
                            if (blRst)
                            {
                                // Only after the server reports success are the remaining code
                                // rows marked deleted locally. On failure they stay as they were.
                                System.Data.DataRow[] drss = this.ds.Tables["FGT_GoodsCode"].Select("IsDeleted = False");
                                for (int i = 0; i < drss.Length; i++)
                                {
                                    drss[i].Delete();
                                }
                                bsGoods.Filter = "IsDeleted=0";
                                // AcceptChanges runs on the removed goods row after the server
                                // delete, so it is not sent again on a later save. The filter
                                // keeps rows flagged IsDeleted out of the list.
                                removedOnServer = true;
                            }
                        }

                        // Runs even if the server call was skipped or failed. In that case the
                        // goods row is only marked deleted in ds, or detached if it was newly
                        // added.
                        bsGoods.RemoveCurrent();
                        if (removedOnServer && dataRow.Row.RowState == DataRowState.Deleted)
                            dataRow.Row.AcceptChanges();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds the count query only and does not run it. Its base condition repeats the
        /// IsNoGoods and IsDeleted filter of the select query, so the total matches the rows that
        /// query returns.
        /// </summary>
        private string GetTotal()
        {
            string sqlTotal = @" select count(*) from FGT_Goods where FGT_Goods.IsNoGoods = 1
            and FGT_Goods.IsDeleted = 0 ";
            if (this.txtgoodscode.Text.Trim() != "")
            {
                // Single quotes are doubled before concatenation. A code search for O'K adds "like
                // '%O''K%'", which matches codes containing O'K anywhere.
                sqlTotal += " and FGT_Goods.goodscode like '%" + txtgoodscode.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (this.txtgoodsname.Text.Trim() != "")
            {
                sqlTotal += " and FGT_Goods.goodsname like '%" + txtgoodsname.Text.Trim().Replace("'", "''") + "%' ";
            }
            // Both filters use AND, so filling both boxes counts only rows that match the code
            // text and the name text.
            return sqlTotal;
        }
    }
}
