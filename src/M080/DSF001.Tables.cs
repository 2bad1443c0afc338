// The rest of the typed DataSet DSF001, whose three files (DSF001.cs, DSF001.Designer.cs, DSF001.GoodsGroup.Designer.cs)
// hold only parts of its tables: the DataSet body with the tables F001 and F101 name, the row classes, the column
// members and the row events those parts use.
namespace P005.M080 {
    
    
    public partial class DSF001 : global::System.Data.DataSet {
        
        /// <summary>
        /// Builds the set's schema. The typed tables come from their own classes.
        /// FGD_GoodsColorGroupMap, FGT_GoodsCode and FGD_GoodsColor are plain DataTables whose
        /// columns are declared right here, so their rows are untyped DataRow objects, read by
        /// column name. Each Tables.Add needs a name not yet in the set; a second table with the
        /// same name throws DuplicateNameException.
        /// </summary>
        public DSF001() {
            this.DataSetName = "DSF001";
            // Each Add appends, so the tables keep this order in Tables: FGD_GoodsColorGroup comes
            // before the map table, and BP_SheetEvent comes last. Moving these lines changes any
            // lookup that reads Tables by index.
            base.Tables.Add(new FGD_GoodsColorGroupDataTable());
            // Tables.Add(string) creates the table inside the set and returns it, so every column
            // added to map below becomes part of the set's schema.
            global::System.Data.DataTable map = base.Tables.Add("FGD_GoodsColorGroupMap");
            // ColorGroupID and ColorID are plain int columns. No DataRelation or foreign-key
            // constraint is declared for them, so nothing in the set checks them against
            // FGD_GoodsColorGroup or FGD_GoodsColor.
            map.Columns.Add("ID", typeof(int));
            map.Columns.Add("ColorGroupID", typeof(int));
            map.Columns.Add("ColorID", typeof(int));
            // ShowOrder is an ordinary int. The table keeps rows in the order they were added, so
            // any sorting by ShowOrder is left to the view or query that reads the table.
            map.Columns.Add("ShowOrder", typeof(int));
            map.Columns.Add("Code", typeof(string));
            map.Columns.Add("Name", typeof(string));
            map.Columns.Add("HelpCode", typeof(string));
            // Setting PrimaryKey makes ID unique and non-nullable. A row with a null ID throws
            // NoNullAllowedException, a repeated ID throws ConstraintException, and Rows.Find(id)
            // looks up a row by its ID.
            map.PrimaryKey = new global::System.Data.DataColumn[] { map.Columns["ID"] };
            // FGT_GoodsGroup and FGT_Goods are typed tables, so their rows come back as
            // FGT_GoodsGroupRow and FGT_GoodsRow.
            base.Tables.Add(new FGT_GoodsGroupDataTable());
            base.Tables.Add(new FGT_GoodsDataTable());
            global::System.Data.DataTable code = base.Tables.Add("FGT_GoodsCode");
            code.Columns.Add("GCodeID", typeof(int));
            // GoodsID is a plain int, with no declared link to the GoodsID key of FGT_Goods.
            code.Columns.Add("GoodsID", typeof(int));
            code.Columns.Add("GCodeCode", typeof(string));
            code.Columns.Add("GCodeName", typeof(string));
            // The size columns sit in the same row as the code: an id, a code and a name, copied
            // into each row rather than joined.
            code.Columns.Add("GSizeID", typeof(int));
            code.Columns.Add("GSizeCode", typeof(string));
            code.Columns.Add("GSizeName", typeof(string));
            code.Columns.Add("BarCode", typeof(string));
            // Price, Discount and CostPrice are decimal columns. Price and Discount are the two
            // inputs to the DiscPrice expression on the next line.
            code.Columns.Add("Price", typeof(decimal));
            code.Columns.Add("Discount", typeof(decimal));
            // DiscPrice is an expression column, recomputed from the row's own Price and Discount,
            // with Discount as a percentage. For example, Price 200 and Discount 85 give
            // 200*85/100 = 170, and Discount 100 leaves the price unchanged. If either input is
            // null, DiscPrice is null too. The column is read-only, so assigning to it throws.
            code.Columns.Add("DiscPrice", typeof(decimal), "Price*Discount/100");
            code.Columns.Add("CostPrice", typeof(decimal));
            code.Columns.Add("ShowOrder", typeof(int));
            code.Columns.Add("Remark", typeof(string));
            // IsDeleted has no default, so a new row holds DBNull here until it is set. A row
            // filter such as IsDeleted = false does not match such a row.
            code.Columns.Add("IsDeleted", typeof(bool));
            // Columns.Add returns the new column, so the default goes on IsSelected itself: a new
            // row starts as false rather than DBNull. This table spells the column IsSelected,
            // while FGT_Goods and FGT_GoodsGroup use IsSelect, so filters and bindings have to use
            // the name of the table they read.
            code.Columns.Add("IsSelected", typeof(bool)).DefaultValue = false;
            // GCodeID is the key: it must be present and distinct in every row, and
            // Rows.Find(gcodeId) looks a row up by it.
            code.PrimaryKey = new global::System.Data.DataColumn[] { code.Columns["GCodeID"] };
            // Holds one row per ID, with a code, a name, a help code and a deleted flag. As in the
            // map table, ID is unique and non-null through PrimaryKey.
            global::System.Data.DataTable color = base.Tables.Add("FGD_GoodsColor");
            color.Columns.Add("ID", typeof(int));
            color.Columns.Add("Code", typeof(string));
            color.Columns.Add("Name", typeof(string));
            color.Columns.Add("HelpCode", typeof(string));
            color.Columns.Add("IsDeleted", typeof(bool));
            color.PrimaryKey = new global::System.Data.DataColumn[] { color.Columns["ID"] };
            // GoodsGroupJF's columns and key are set by its own constructor further down.
            base.Tables.Add(new GoodsGroupJFDataTable());
            // BP_SheetEvent is created with a name only, with no columns or key, so it has no
            // schema until something adds columns to it, for instance a DataAdapter.Fill that
            // infers them.
            base.Tables.Add("BP_SheetEvent");
        }
        
        public partial class FGT_GoodsGroupDataTable {
            
            /// <summary>
            /// One private column field per column of FGT_GoodsGroup. Each field is null until
            /// something assigns it, and DiscPriceColumn below returns columnDiscPrice as it
            /// stands.
            /// </summary>
            private global::System.Data.DataColumn columnGoodsGroupID;

            private global::System.Data.DataColumn columnGoodsGroupCode;

            private global::System.Data.DataColumn columnGoodsGroupName;

            private global::System.Data.DataColumn columnColorGroupID;

            private global::System.Data.DataColumn columnColorGroupName;

            private global::System.Data.DataColumn columnUnit;

            private global::System.Data.DataColumn columnGoodsStatusID;

            /// <summary>
            /// The *Code fields here match, by name, the code fields declared in FGT_Goods below,
            /// from BrandCode through BBTypeCode.
            /// </summary>
            private global::System.Data.DataColumn columnBrandCode;

            private global::System.Data.DataColumn columnSeriesCode;

            private global::System.Data.DataColumn columnStoryCode;

            private global::System.Data.DataColumn columnSeasonCode;

            private global::System.Data.DataColumn columnChannelCode;

            private global::System.Data.DataColumn columnPostSeasonCode;

            private global::System.Data.DataColumn columnGenderCode;

            private global::System.Data.DataColumn columnGSizeGCode;

            private global::System.Data.DataColumn columnDivisionCode;

            private global::System.Data.DataColumn columnDecadeCode;

            private global::System.Data.DataColumn columnBSTypeCode;

            private global::System.Data.DataColumn columnBMTypeCode;

            private global::System.Data.DataColumn columnBBTypeCode;

            private global::System.Data.DataColumn columnBrandID;

            private global::System.Data.DataColumn columnBrandName;

            private global::System.Data.DataColumn columnBBTypeID;

            private global::System.Data.DataColumn columnBBTypeName;

            private global::System.Data.DataColumn columnBMTypeID;

            private global::System.Data.DataColumn columnBMTypeName;

            private global::System.Data.DataColumn columnBSTypeID;

            private global::System.Data.DataColumn columnBSTypeName;

            /// <summary>
            /// Price, CostPrice, Discount and DiscPrice sit together here as they do in FGT_Goods.
            /// There, DiscPrice is Price*Discount/100, set directly in the constructor. This
            /// table's constructor instead calls InitExpressions after its columns exist.
            /// </summary>
            private global::System.Data.DataColumn columnPrice;

            private global::System.Data.DataColumn columnCostPrice;

            private global::System.Data.DataColumn columnDiscount;

            private global::System.Data.DataColumn columnDiscPrice;

            private global::System.Data.DataColumn columnCostType;

            private global::System.Data.DataColumn columnOnLineDate;

            private global::System.Data.DataColumn columnGSizeGID;

            private global::System.Data.DataColumn columnGSizeGName;

            private global::System.Data.DataColumn columnSeriesID;

            private global::System.Data.DataColumn columnSeriesName;

            private global::System.Data.DataColumn columnPostSeasonID;

            private global::System.Data.DataColumn columnPostSeasonName;

            private global::System.Data.DataColumn columnDecadeID;

            private global::System.Data.DataColumn columnDecadeName;

            private global::System.Data.DataColumn columnSeasonID;

            private global::System.Data.DataColumn columnSeasonName;

            private global::System.Data.DataColumn columnGenderID;

            private global::System.Data.DataColumn columnGenderName;

            private global::System.Data.DataColumn columnDivisionID;

            private global::System.Data.DataColumn columnDivisionName;

            private global::System.Data.DataColumn columnChannelID;

            private global::System.Data.DataColumn columnChannelName;

            private global::System.Data.DataColumn columnStoryID;

            private global::System.Data.DataColumn columnStoryName;

            private global::System.Data.DataColumn columnIsNoGoods;

            private global::System.Data.DataColumn columnIsDeleted;

            /// <summary>
            /// GoodsProperty1 to 3 each come as a value field plus a Name field and a Code field.
            /// FGT_Goods below gives its own GoodsProperty1-3 columns a default of -1.
            /// </summary>
            private global::System.Data.DataColumn columnGoodsProperty1;

            private global::System.Data.DataColumn columnGoodsProperty1Name;

            private global::System.Data.DataColumn columnGoodsProperty1Code;

            private global::System.Data.DataColumn columnGoodsProperty2;

            private global::System.Data.DataColumn columnGoodsProperty2Name;

            private global::System.Data.DataColumn columnGoodsProperty2Code;

            private global::System.Data.DataColumn columnGoodsProperty3;

            private global::System.Data.DataColumn columnGoodsProperty3Name;

            private global::System.Data.DataColumn columnGoodsProperty3Code;

            /// <summary>
            /// Spelled IsSelect, as in FGT_Goods, not IsSelected as in FGT_GoodsCode.
            /// </summary>
            private global::System.Data.DataColumn columnIsSelect;

            private global::System.Data.DataColumn columnAddDate;

            private global::System.Data.DataColumn columnFabricCode;

            private global::System.Data.DataColumn columnFabricName;

            private global::System.Data.DataColumn columnFabricID;

            private global::System.Data.DataColumn columnImportDate;

            private global::System.Data.DataColumn columnRemark1;

            private global::System.Data.DataColumn columnRemark2;

            private global::System.Data.DataColumn columnRemark3;

            private global::System.Data.DataColumn columnFactoryCode;

            private global::System.Data.DataColumn columnHelpCode;

            private global::System.Data.DataColumn columnColorsName;

            private global::System.Data.DataColumn columnRelID;

            private global::System.Data.DataColumn columnRelCode;

            private global::System.Data.DataColumn columnRelName;

            /// <summary>
            /// The *HelpCode fields from here on have no counterpart in FGT_Goods, which declares a
            /// single HelpCode column.
            /// </summary>
            private global::System.Data.DataColumn columnBrandHelpCode;

            private global::System.Data.DataColumn columnRelHelpCode;

            private global::System.Data.DataColumn columnUnitHelpCode;

            private global::System.Data.DataColumn columnBackCycle;

            private global::System.Data.DataColumn columnBSTypeHelpCode;

            private global::System.Data.DataColumn columnBMTypeHelpCode;

            private global::System.Data.DataColumn columnBBTypeHelpCode;

            private global::System.Data.DataColumn columnGoodsProperty1HelpCode;

            private global::System.Data.DataColumn columnGoodsProperty2HelpCode;

            private global::System.Data.DataColumn columnGoodsProperty3HelpCode;

            private global::System.Data.DataColumn columnSeriesHelpCode;

            /// <summary>
            /// MakerID, MakerName, AuditorID, AuditorName and AuditorDate are declared in this
            /// table but not in FGT_Goods.
            /// </summary>
            private global::System.Data.DataColumn columnMakerID;

            private global::System.Data.DataColumn columnAuditorID;

            private global::System.Data.DataColumn columnAuditorDate;

            private global::System.Data.DataColumn columnMakerName;

            private global::System.Data.DataColumn columnAuditorName;

            private global::System.Data.DataColumn columnOperateHelpCode;

            private global::System.Data.DataColumn columnOperateType;

            private global::System.Data.DataColumn columnRebatesPercen;

            private global::System.Data.DataColumn columnOperateName;

            private global::System.Data.DataColumn columnHelpCodeName;

            private global::System.Data.DataColumn columnGSizeGHelpCode;

            private global::System.Data.DataColumn columnPostSeasonHelpCode;

            private global::System.Data.DataColumn columnDecadeHelpCode;

            private global::System.Data.DataColumn columnSeasonHelpCode;

            private global::System.Data.DataColumn columnGenderHelpCode;

            private global::System.Data.DataColumn columnDivisionHelpCode;

            private global::System.Data.DataColumn columnChannelHelpCode;

            private global::System.Data.DataColumn columnStoryHelpCode;

            private global::System.Data.DataColumn columnFabricHelpCode;

            private global::System.Data.DataColumn columnIsUse;

            /// <summary>
            /// SpecialPrice, VIPPrice and the five PresetPrice fields mirror the columns of the
            /// same names in FGT_Goods. Both tables declare PresetPrice5 first and PresetPrice1
            /// last.
            /// </summary>
            private global::System.Data.DataColumn columnSpecialPrice;

            private global::System.Data.DataColumn columnVIPPrice;

            private global::System.Data.DataColumn columnPresetPrice5;

            private global::System.Data.DataColumn columnPresetPrice4;

            private global::System.Data.DataColumn columnPresetPrice3;

            private global::System.Data.DataColumn columnPresetPrice2;

            private global::System.Data.DataColumn columnPresetPrice1;

            private global::System.Data.DataColumn columnLocID;
            
            /// <summary>
            /// Public events of the FGT_GoodsGroupRowChangeEventHandler type declared below, whose
            /// argument carries the row as an FGT_GoodsGroupRow together with its DataRowAction.
            /// </summary>
            public event FGT_GoodsGroupRowChangeEventHandler FGT_GoodsGroupRowChanging;
            
            public event FGT_GoodsGroupRowChangeEventHandler FGT_GoodsGroupRowChanged;
            
            /// <summary>
            /// The order of steps matters: name, BeginInit, the columns from InitClass,
            /// ExtProperty1, InitExpressions, then EndInit. ExtProperty1 goes straight into
            /// base.Columns with no field, so code reaches it by name only.
            /// </summary>
            public FGT_GoodsGroupDataTable() {
                this.TableName = "FGT_GoodsGroup";
                this.BeginInit();
                this.InitClass();
                // The style's column of the extended property 工艺 (FGD_GoodsExtendProperty.DBName), which F001C101's picker
                // sets on a style before any search has brought the table's columns.
                base.Columns.Add("ExtProperty1", typeof(int));
                // Runs after ExtProperty1 has been added, so it sees the full column list,
                // including that column.
                this.InitExpressions();
                // Pairs with the BeginInit above; the table's setup is complete only once EndInit
                // has run.
                this.EndInit();
            }
            
            /// <summary>
            /// Gives callers the DiscPrice column object itself, for example to pass to a grid or a
            /// lookup, instead of naming the column by string.
            /// </summary>
            public global::System.Data.DataColumn DiscPriceColumn {
                get {
                    return this.columnDiscPrice;
                }
            }
        }
        
        public partial class FGT_GoodsDataTable {
            
            /// <summary>
            /// Each field holds one column that InitClass creates and adds. The constructor uses
            /// columnDiscPrice to set the discount expression without a name lookup.
            /// </summary>
            private global::System.Data.DataColumn columnGoodsID;

            private global::System.Data.DataColumn columnGoodsGroupID;

            private global::System.Data.DataColumn columnGoodsCode;

            private global::System.Data.DataColumn columnGoodsName;

            private global::System.Data.DataColumn columnColor;

            private global::System.Data.DataColumn columnUnit;

            private global::System.Data.DataColumn columnGoodsStatusID;

            private global::System.Data.DataColumn columnBrandCode;

            private global::System.Data.DataColumn columnSeriesCode;

            private global::System.Data.DataColumn columnStoryCode;

            private global::System.Data.DataColumn columnSeasonCode;

            private global::System.Data.DataColumn columnChannelCode;

            private global::System.Data.DataColumn columnPostSeasonCode;

            private global::System.Data.DataColumn columnGenderCode;

            private global::System.Data.DataColumn columnGSizeGCode;

            private global::System.Data.DataColumn columnDivisionCode;

            private global::System.Data.DataColumn columnDecadeCode;

            private global::System.Data.DataColumn columnBSTypeCode;

            private global::System.Data.DataColumn columnBMTypeCode;

            private global::System.Data.DataColumn columnBBTypeCode;

            private global::System.Data.DataColumn columnBrandID;

            private global::System.Data.DataColumn columnBrandName;

            private global::System.Data.DataColumn columnBBTypeID;

            private global::System.Data.DataColumn columnBBTypeName;

            private global::System.Data.DataColumn columnBMTypeID;

            private global::System.Data.DataColumn columnBMTypeName;

            private global::System.Data.DataColumn columnBSTypeID;

            private global::System.Data.DataColumn columnBSTypeName;

            private global::System.Data.DataColumn columnPrice;

            private global::System.Data.DataColumn columnCostPrice;

            private global::System.Data.DataColumn columnDiscount;

            private global::System.Data.DataColumn columnDiscPrice;

            private global::System.Data.DataColumn columnSpecialPrice;

            private global::System.Data.DataColumn columnVIPPrice;

            private global::System.Data.DataColumn columnPresetPrice5;

            private global::System.Data.DataColumn columnPresetPrice4;

            private global::System.Data.DataColumn columnPresetPrice3;

            private global::System.Data.DataColumn columnPresetPrice2;

            private global::System.Data.DataColumn columnPresetPrice1;

            private global::System.Data.DataColumn columnCostType;

            private global::System.Data.DataColumn columnOnLineDate;

            private global::System.Data.DataColumn columnGSizeGID;

            private global::System.Data.DataColumn columnGSizeGName;

            private global::System.Data.DataColumn columnSeriesID;

            private global::System.Data.DataColumn columnSeriesName;

            private global::System.Data.DataColumn columnPostSeasonID;

            private global::System.Data.DataColumn columnPostSeasonName;

            private global::System.Data.DataColumn columnDecadeID;

            private global::System.Data.DataColumn columnDecadeName;

            private global::System.Data.DataColumn columnSeasonID;

            private global::System.Data.DataColumn columnSeasonName;

            private global::System.Data.DataColumn columnGenderID;

            private global::System.Data.DataColumn columnGenderName;

            private global::System.Data.DataColumn columnDivisionID;

            private global::System.Data.DataColumn columnDivisionName;

            private global::System.Data.DataColumn columnChannelID;

            private global::System.Data.DataColumn columnChannelName;

            private global::System.Data.DataColumn columnStoryID;

            private global::System.Data.DataColumn columnStoryName;

            private global::System.Data.DataColumn columnIsNoGoods;

            private global::System.Data.DataColumn columnIsDeleted;

            private global::System.Data.DataColumn columnGoodsProperty1;

            private global::System.Data.DataColumn columnGoodsProperty1Name;

            private global::System.Data.DataColumn columnGoodsProperty1Code;

            private global::System.Data.DataColumn columnGoodsProperty2;

            private global::System.Data.DataColumn columnGoodsProperty2Name;

            private global::System.Data.DataColumn columnGoodsProperty2Code;

            private global::System.Data.DataColumn columnGoodsProperty3;

            private global::System.Data.DataColumn columnGoodsProperty3Name;

            private global::System.Data.DataColumn columnGoodsProperty3Code;

            private global::System.Data.DataColumn columnIsSelect;

            private global::System.Data.DataColumn columnAddDate;

            private global::System.Data.DataColumn columnFabricCode;

            private global::System.Data.DataColumn columnFabricName;

            private global::System.Data.DataColumn columnFabricID;

            private global::System.Data.DataColumn columnImportDate;

            private global::System.Data.DataColumn columnRemark1;

            private global::System.Data.DataColumn columnRemark2;

            private global::System.Data.DataColumn columnRemark3;

            private global::System.Data.DataColumn columnFactoryCode;

            private global::System.Data.DataColumn columnHelpCode;
            
            /// <summary>
            /// oy, oz, pa and pb hold the handlers that OnRowChanging, OnRowChanged, OnRowDeleting
            /// and OnRowDeleted invoke, in that order. Each is null while nothing is attached, and
            /// the matching override then skips the call.
            /// </summary>
            private FGT_GoodsRowChangeEventHandler oy;
            
            /// <summary>
            /// Invoked by OnRowChanged once an edit has been applied.
            /// </summary>
            private FGT_GoodsRowChangeEventHandler oz;
            
            /// <summary>
            /// Invoked by OnRowDeleting, while the row's values can still be read.
            /// </summary>
            private FGT_GoodsRowChangeEventHandler pa;
            
            /// <summary>
            /// Invoked by OnRowDeleted, after the row has been marked deleted.
            /// </summary>
            private FGT_GoodsRowChangeEventHandler pb;
            
            /// <summary>
            /// Sets the name, then builds the columns between BeginInit and EndInit. The DiscPrice
            /// expression must come after InitClass: columnDiscPrice is null until InitClass
            /// creates it, and Price and Discount must already be columns of the table before an
            /// expression can refer to them.
            /// </summary>
            public FGT_GoodsDataTable() {
                this.TableName = "FGT_Goods";
                this.BeginInit();
                this.InitClass();
                // Discount is a percentage of Price: Price 399 and Discount 80 give 399*80/100 =
                // 319.2. A null Price or Discount makes DiscPrice null. Once the expression is
                // set, the column is read-only, so writing a value to it throws.
                this.columnDiscPrice.Expression = "Price*Discount/100";
                this.EndInit();
            }
            
            /// <summary>
            /// Creates every column as an element-mapped column, adds it, and then adds the key and
            /// the defaults. Columns take their ordinals in the order they are added, so GoodsID is
            /// column 0 and GoodsGroupID is column 1; code that reads ItemArray or indexes columns
            /// by number depends on this order. MappingType.Element makes each value a child
            /// element when the set is written as XML.
            /// </summary>
            private void InitClass() {
                this.columnGoodsID = new global::System.Data.DataColumn("GoodsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsID);
                // GoodsGroupID is a plain int column. This class declares no DataRelation from it
                // to FGT_GoodsGroup.
                this.columnGoodsGroupID = new global::System.Data.DataColumn("GoodsGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupID);
                this.columnGoodsCode = new global::System.Data.DataColumn("GoodsCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsCode);
                this.columnGoodsName = new global::System.Data.DataColumn("GoodsName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsName);
                this.columnColor = new global::System.Data.DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor);
                this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnGoodsStatusID = new global::System.Data.DataColumn("GoodsStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsStatusID);
                this.columnBrandCode = new global::System.Data.DataColumn("BrandCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandCode);
                this.columnSeriesCode = new global::System.Data.DataColumn("SeriesCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesCode);
                this.columnStoryCode = new global::System.Data.DataColumn("StoryCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoryCode);
                this.columnSeasonCode = new global::System.Data.DataColumn("SeasonCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeasonCode);
                this.columnChannelCode = new global::System.Data.DataColumn("ChannelCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannelCode);
                this.columnPostSeasonCode = new global::System.Data.DataColumn("PostSeasonCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostSeasonCode);
                this.columnGenderCode = new global::System.Data.DataColumn("GenderCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenderCode);
                this.columnGSizeGCode = new global::System.Data.DataColumn("GSizeGCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGSizeGCode);
                this.columnDivisionCode = new global::System.Data.DataColumn("DivisionCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionCode);
                this.columnDecadeCode = new global::System.Data.DataColumn("DecadeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecadeCode);
                this.columnBSTypeCode = new global::System.Data.DataColumn("BSTypeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBSTypeCode);
                this.columnBMTypeCode = new global::System.Data.DataColumn("BMTypeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMTypeCode);
                this.columnBBTypeCode = new global::System.Data.DataColumn("BBTypeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBBTypeCode);
                this.columnBrandID = new global::System.Data.DataColumn("BrandID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandID);
                this.columnBrandName = new global::System.Data.DataColumn("BrandName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandName);
                this.columnBBTypeID = new global::System.Data.DataColumn("BBTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBBTypeID);
                this.columnBBTypeName = new global::System.Data.DataColumn("BBTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBBTypeName);
                this.columnBMTypeID = new global::System.Data.DataColumn("BMTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMTypeID);
                this.columnBMTypeName = new global::System.Data.DataColumn("BMTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMTypeName);
                this.columnBSTypeID = new global::System.Data.DataColumn("BSTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBSTypeID);
                this.columnBSTypeName = new global::System.Data.DataColumn("BSTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBSTypeName);
                // Price, CostPrice, Discount and DiscPrice are decimal. DiscPrice gets no
                // expression here; the constructor adds the expression after this method returns.
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnCostPrice = new global::System.Data.DataColumn("CostPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostPrice);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnDiscPrice = new global::System.Data.DataColumn("DiscPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscPrice);
                // The seven extra price columns are plain decimals with no default and no
                // expression, so they start as DBNull in a new row.
                this.columnSpecialPrice = new global::System.Data.DataColumn("SpecialPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialPrice);
                this.columnVIPPrice = new global::System.Data.DataColumn("VIPPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPPrice);
                this.columnPresetPrice5 = new global::System.Data.DataColumn("PresetPrice5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresetPrice5);
                this.columnPresetPrice4 = new global::System.Data.DataColumn("PresetPrice4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresetPrice4);
                this.columnPresetPrice3 = new global::System.Data.DataColumn("PresetPrice3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresetPrice3);
                this.columnPresetPrice2 = new global::System.Data.DataColumn("PresetPrice2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresetPrice2);
                this.columnPresetPrice1 = new global::System.Data.DataColumn("PresetPrice1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresetPrice1);
                this.columnCostType = new global::System.Data.DataColumn("CostType", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostType);
                // OnLineDate, AddDate and ImportDate are DateTime columns with no default, so a
                // new row holds DBNull in each.
                this.columnOnLineDate = new global::System.Data.DataColumn("OnLineDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnLineDate);
                this.columnGSizeGID = new global::System.Data.DataColumn("GSizeGID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGSizeGID);
                this.columnGSizeGName = new global::System.Data.DataColumn("GSizeGName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGSizeGName);
                this.columnSeriesID = new global::System.Data.DataColumn("SeriesID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesID);
                this.columnSeriesName = new global::System.Data.DataColumn("SeriesName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesName);
                this.columnPostSeasonID = new global::System.Data.DataColumn("PostSeasonID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostSeasonID);
                this.columnPostSeasonName = new global::System.Data.DataColumn("PostSeasonName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostSeasonName);
                this.columnDecadeID = new global::System.Data.DataColumn("DecadeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecadeID);
                this.columnDecadeName = new global::System.Data.DataColumn("DecadeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecadeName);
                this.columnSeasonID = new global::System.Data.DataColumn("SeasonID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeasonID);
                this.columnSeasonName = new global::System.Data.DataColumn("SeasonName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeasonName);
                this.columnGenderID = new global::System.Data.DataColumn("GenderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenderID);
                this.columnGenderName = new global::System.Data.DataColumn("GenderName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenderName);
                this.columnDivisionID = new global::System.Data.DataColumn("DivisionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionID);
                this.columnDivisionName = new global::System.Data.DataColumn("DivisionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionName);
                this.columnChannelID = new global::System.Data.DataColumn("ChannelID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannelID);
                this.columnChannelName = new global::System.Data.DataColumn("ChannelName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannelName);
                this.columnStoryID = new global::System.Data.DataColumn("StoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoryID);
                this.columnStoryName = new global::System.Data.DataColumn("StoryName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoryName);
                // IsNoGoods and IsDeleted have no default and start as DBNull. Of this table's
                // three bool columns, IsSelect is the one that gets a default (false), set below.
                this.columnIsNoGoods = new global::System.Data.DataColumn("IsNoGoods", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNoGoods);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                // Each GoodsProperty comes as an int value with a Name string and a Code string
                // beside it. The three int columns get a default at the end of this method.
                this.columnGoodsProperty1 = new global::System.Data.DataColumn("GoodsProperty1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty1);
                this.columnGoodsProperty1Name = new global::System.Data.DataColumn("GoodsProperty1Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty1Name);
                this.columnGoodsProperty1Code = new global::System.Data.DataColumn("GoodsProperty1Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty1Code);
                this.columnGoodsProperty2 = new global::System.Data.DataColumn("GoodsProperty2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty2);
                this.columnGoodsProperty2Name = new global::System.Data.DataColumn("GoodsProperty2Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty2Name);
                this.columnGoodsProperty2Code = new global::System.Data.DataColumn("GoodsProperty2Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty2Code);
                this.columnGoodsProperty3 = new global::System.Data.DataColumn("GoodsProperty3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty3);
                this.columnGoodsProperty3Name = new global::System.Data.DataColumn("GoodsProperty3Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty3Name);
                this.columnGoodsProperty3Code = new global::System.Data.DataColumn("GoodsProperty3Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty3Code);
                this.columnIsSelect = new global::System.Data.DataColumn("IsSelect", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSelect);
                this.columnAddDate = new global::System.Data.DataColumn("AddDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddDate);
                this.columnFabricCode = new global::System.Data.DataColumn("FabricCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFabricCode);
                this.columnFabricName = new global::System.Data.DataColumn("FabricName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFabricName);
                this.columnFabricID = new global::System.Data.DataColumn("FabricID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFabricID);
                this.columnImportDate = new global::System.Data.DataColumn("ImportDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportDate);
                this.columnRemark1 = new global::System.Data.DataColumn("Remark1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark1);
                this.columnRemark2 = new global::System.Data.DataColumn("Remark2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark2);
                this.columnRemark3 = new global::System.Data.DataColumn("Remark3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark3);
                this.columnFactoryCode = new global::System.Data.DataColumn("FactoryCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactoryCode);
                this.columnHelpCode = new global::System.Data.DataColumn("HelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHelpCode);
                // The true argument makes this constraint the table's primary key. GoodsID becomes
                // non-nullable, adding a row with a GoodsID already in the table throws
                // ConstraintException, and Rows.Find(goodsId) works.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGoodsID}, true));
                // Defaults fill a row made by NewRow, so a new goods row has GoodsProperty1-3 at
                // -1 and IsSelect at false instead of DBNull. A value written into any of these
                // columns replaces its default.
                this.columnGoodsProperty1.DefaultValue = ((int)(-1));
                this.columnGoodsProperty2.DefaultValue = ((int)(-1));
                this.columnGoodsProperty3.DefaultValue = ((int)(-1));
                this.columnIsSelect.DefaultValue = false;
            }
            
            /// <summary>
            /// The table calls this whenever it builds a row, as in NewRow, so every row here is an
            /// FGT_GoodsRow. The casts in the OnRow overrides below rely on that.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FGT_GoodsRow(builder);
            }
            
            /// <summary>
            /// Returns the same type NewRowFromBuilder builds; the two have to stay in step for the
            /// table to create rows of the right type.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(FGT_GoodsRow);
            }
            
            /// <summary>
            /// The base call comes first, so the standard RowChanging event fires before oy. oy
            /// gets the row cast to FGT_GoodsRow and the action, for example Add for a newly added
            /// row or Change for an edit.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.oy != null)) {
                    this.oy(this, new FGT_GoodsRowChangeEvent(((FGT_GoodsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern once the change is done: base RowChanged first, then oz if it is set.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.oz != null)) {
                    this.oz(this, new FGT_GoodsRowChangeEvent(((FGT_GoodsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// For a deletion, base RowDeleting runs first, then pa. The row still has its current
            /// values at this point.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.pa != null)) {
                    this.pa(this, new FGT_GoodsRowChangeEvent(((FGT_GoodsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted runs first, then pb. The row is already marked deleted, so reading
            /// its current values throws DeletedRowInaccessibleException; a handler has to read
            /// DataRowVersion.Original instead.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.pb != null)) {
                    this.pb(this, new FGT_GoodsRowChangeEvent(((FGT_GoodsRow)(e.Row)), e.Action));
                }
            }
        }
        
        public partial class FGD_GoodsColorGroupDataTable {
            
            /// <summary>
            /// Builds four columns directly, without BeginInit/EndInit: ColorGroupID,
            /// ColorGroupCode, ColorGroupName and IsDeleted, in that ordinal order. The
            /// constraint's true argument makes ColorGroupID the primary key, so it must be present
            /// and distinct in every row.
            /// </summary>
            public FGD_GoodsColorGroupDataTable() {
                this.TableName = "FGD_GoodsColorGroup";
                this.columnColorGroupID = new global::System.Data.DataColumn("ColorGroupID", typeof(int));
                base.Columns.Add(this.columnColorGroupID);
                this.columnColorGroupCode = new global::System.Data.DataColumn("ColorGroupCode", typeof(string));
                base.Columns.Add(this.columnColorGroupCode);
                this.columnColorGroupName = new global::System.Data.DataColumn("ColorGroupName", typeof(string));
                base.Columns.Add(this.columnColorGroupName);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool));
                base.Columns.Add(this.columnIsDeleted);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnColorGroupID}, true));
            }
            
            /// <summary>
            /// Every row of this table is built as an FGD_GoodsColorGroupRow; the event overrides
            /// below cast to that type.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FGD_GoodsColorGroupRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FGD_GoodsColorGroupRow);
            }
            
            /// <summary>
            /// The base event fires first, then the typed FGD_GoodsColorGroupRowChanging event if a
            /// handler is attached; the handler gets the cast row and the DataRowAction.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FGD_GoodsColorGroupRowChanging != null)) {
                    this.FGD_GoodsColorGroupRowChanging(this, new FGD_GoodsColorGroupRowChangeEvent(((FGD_GoodsColorGroupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after the change is applied: base RowChanged first, then the typed RowChanged
            /// event if it is set.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FGD_GoodsColorGroupRowChanged != null)) {
                    this.FGD_GoodsColorGroupRowChanged(this, new FGD_GoodsColorGroupRowChangeEvent(((FGD_GoodsColorGroupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deletion notice while the row's values are still readable: base first, then the
            /// typed RowDeleting event.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FGD_GoodsColorGroupRowDeleting != null)) {
                    this.FGD_GoodsColorGroupRowDeleting(this, new FGD_GoodsColorGroupRowChangeEvent(((FGD_GoodsColorGroupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// As in FGT_Goods, the row reaching the typed RowDeleted handler is already marked
            /// deleted, so its current values can no longer be read.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FGD_GoodsColorGroupRowDeleted != null)) {
                    this.FGD_GoodsColorGroupRowDeleted(this, new FGD_GoodsColorGroupRowChangeEvent(((FGD_GoodsColorGroupRow)(e.Row)), e.Action));
                }
            }
        }
        
        /// <summary>
        ///The parent of FGT_GoodsGroup in AddFGT_GoodsGroupRow (its first column is the GoodsGroupID).
        ///</summary>
        public partial class GoodsGroupJFDataTable : global::System.Data.TypedTableBase<GoodsGroupJFRow> {
            
            /// <summary>
            /// None of these columns gets a field, so callers reach them by name; the key column is
            /// held in a local only to build PrimaryKey. Deriving from
            /// TypedTableBase&lt;GoodsGroupJFRow&gt; lets foreach and LINQ read the rows as
            /// GoodsGroupJFRow without a cast.
            /// </summary>
            public GoodsGroupJFDataTable() {
                this.TableName = "GoodsGroupJF";
                global::System.Data.DataColumn id = base.Columns.Add("GoodsGroupID", typeof(int));
                // F001C005 binds its grid before its first search: the style's code and name it shows, the tick, and JFID (the
                // style's points row, empty while it has none).
                base.Columns.Add("GoodsGroupCode", typeof(string));
                base.Columns.Add("GoodsGroupName", typeof(string));
                base.Columns.Add("IsJF", typeof(bool));
                base.Columns.Add("JFID", typeof(int));
                // GoodsGroupID is the key: one row per value, never null, and Rows.Find(id) looks
                // a row up by it. A second row with the same id throws ConstraintException.
                this.PrimaryKey = new global::System.Data.DataColumn[] { id };
            }
            
            /// <summary>
            /// Each row of this table is built as a GoodsGroupJFRow, matching the TypedTableBase
            /// type argument.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GoodsGroupJFRow(builder);
            }
            
            /// <summary>
            /// Matches the type NewRowFromBuilder builds.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(GoodsGroupJFRow);
            }
        }
        
        public partial class FGT_GoodsGroupRow : global::System.Data.DataRow {
            /// <summary>
            /// The constructor is internal, so outside the assembly a row of this type is only
            /// obtained from its table, for example through NewRow.
            /// </summary>
            internal FGT_GoodsGroupRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class FGT_GoodsRow : global::System.Data.DataRow {
            /// <summary>
            /// Internal as well: FGT_GoodsDataTable.NewRowFromBuilder above is what creates these
            /// rows.
            /// </summary>
            internal FGT_GoodsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class FGD_GoodsColorGroupRow : global::System.Data.DataRow {
            /// <summary>
            /// Created by FGD_GoodsColorGroupDataTable.NewRowFromBuilder above.
            /// </summary>
            internal FGD_GoodsColorGroupRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class GoodsGroupJFRow : global::System.Data.DataRow {
            /// <summary>
            /// Created by GoodsGroupJFDataTable.NewRowFromBuilder above.
            /// </summary>
            internal GoodsGroupJFRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        /// <summary>
        /// Signature of the typed FGT_GoodsGroup row events. The argument type is the matching
        /// FGT_GoodsGroupRowChangeEvent class below.
        /// </summary>
        public delegate void FGT_GoodsGroupRowChangeEventHandler(object sender, FGT_GoodsGroupRowChangeEvent e);
        
        /// <summary>
        /// Type of the oy, oz, pa and pb fields. The overrides above pass the table itself as
        /// sender.
        /// </summary>
        public delegate void FGT_GoodsRowChangeEventHandler(object sender, FGT_GoodsRowChangeEvent e);
        
        /// <summary>
        /// Type of the typed events raised by FGD_GoodsColorGroupDataTable; the table passes itself
        /// as sender.
        /// </summary>
        public delegate void FGD_GoodsColorGroupRowChangeEventHandler(object sender, FGD_GoodsColorGroupRowChangeEvent e);
        
        /// <summary>
        /// Row and Action are set once by the constructor and have private setters, so a handler
        /// can read them but not replace them. Action tells which edit raised the event, for
        /// example Add, Change or Delete.
        /// </summary>
        public class FGT_GoodsGroupRowChangeEvent : global::System.EventArgs {
            public FGT_GoodsGroupRowChangeEvent(FGT_GoodsGroupRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public FGT_GoodsGroupRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }
        
        /// <summary>
        /// Built by the four FGT_Goods overrides above from e.Row, cast to FGT_GoodsRow, and from
        /// e.Action.
        /// </summary>
        public class FGT_GoodsRowChangeEvent : global::System.EventArgs {
            public FGT_GoodsRowChangeEvent(FGT_GoodsRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public FGT_GoodsRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }
        
        /// <summary>
        /// Built by the FGD_GoodsColorGroup overrides above; its Row and Action are fixed when it
        /// is constructed, as in the other two argument classes.
        /// </summary>
        public class FGD_GoodsColorGroupRowChangeEvent : global::System.EventArgs {
            public FGD_GoodsColorGroupRowChangeEvent(FGD_GoodsColorGroupRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public FGD_GoodsColorGroupRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }
    }
}
