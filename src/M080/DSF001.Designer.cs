namespace P005.M080 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSF001 : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FGT_GoodsDataTable : global::System.Data.TypedTableBase<FGT_GoodsRow> {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FGT_GoodsRowChangeEventHandler FGT_GoodsRowChanging {
                add {
                    this.oy += value;
                }
                remove {
                    this.oy -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FGT_GoodsRowChangeEventHandler FGT_GoodsRowChanged {
                add {
                    this.oz += value;
                }
                remove {
                    this.oz -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FGT_GoodsRowChangeEventHandler FGT_GoodsRowDeleting {
                add {
                    this.pa += value;
                }
                remove {
                    this.pa -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FGT_GoodsRowChangeEventHandler FGT_GoodsRowDeleted {
                add {
                    this.pb += value;
                }
                remove {
                    this.pb -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddFGT_GoodsRow(FGT_GoodsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FGT_GoodsRow AddFGT_GoodsRow(int GoodsID, int GoodsGroupID, string GoodsCode, string GoodsName, string Color, string Unit, int GoodsStatusID, string BrandCode, string SeriesCode, string StoryCode, string SeasonCode, string ChannelCode, string PostSeasonCode, string GenderCode, string GSizeGCode, string DivisionCode, string DecadeCode, string BSTypeCode, string BMTypeCode, string BBTypeCode, int BrandID, string BrandName, int BBTypeID, string BBTypeName, int BMTypeID, string BMTypeName, int BSTypeID, string BSTypeName, decimal Price, decimal CostPrice, decimal Discount, decimal DiscPrice, decimal SpecialPrice, decimal VIPPrice, decimal PresetPrice5, decimal PresetPrice4, decimal PresetPrice3, decimal PresetPrice2, decimal PresetPrice1, decimal CostType, System.DateTime OnLineDate, int GSizeGID, string GSizeGName, int SeriesID, string SeriesName, int PostSeasonID, string PostSeasonName, int DecadeID, string DecadeName, int SeasonID, string SeasonName, int GenderID, string GenderName, int DivisionID, string DivisionName, int ChannelID, string ChannelName, int StoryID, string StoryName, bool IsNoGoods, bool IsDeleted, int GoodsProperty1, string GoodsProperty1Name, string GoodsProperty1Code, int GoodsProperty2, string GoodsProperty2Name, string GoodsProperty2Code, int GoodsProperty3, string GoodsProperty3Name, string GoodsProperty3Code, bool IsSelect, System.DateTime AddDate, string FabricCode, string FabricName, int FabricID, System.DateTime ImportDate, string Remark1, string Remark2, string Remark3, string FactoryCode, string HelpCode) {
                FGT_GoodsRow rowFGT_GoodsRow = ((FGT_GoodsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        GoodsID,
                        GoodsGroupID,
                        GoodsCode,
                        GoodsName,
                        Color,
                        Unit,
                        GoodsStatusID,
                        BrandCode,
                        SeriesCode,
                        StoryCode,
                        SeasonCode,
                        ChannelCode,
                        PostSeasonCode,
                        GenderCode,
                        GSizeGCode,
                        DivisionCode,
                        DecadeCode,
                        BSTypeCode,
                        BMTypeCode,
                        BBTypeCode,
                        BrandID,
                        BrandName,
                        BBTypeID,
                        BBTypeName,
                        BMTypeID,
                        BMTypeName,
                        BSTypeID,
                        BSTypeName,
                        Price,
                        CostPrice,
                        Discount,
                        DiscPrice,
                        SpecialPrice,
                        VIPPrice,
                        PresetPrice5,
                        PresetPrice4,
                        PresetPrice3,
                        PresetPrice2,
                        PresetPrice1,
                        CostType,
                        OnLineDate,
                        GSizeGID,
                        GSizeGName,
                        SeriesID,
                        SeriesName,
                        PostSeasonID,
                        PostSeasonName,
                        DecadeID,
                        DecadeName,
                        SeasonID,
                        SeasonName,
                        GenderID,
                        GenderName,
                        DivisionID,
                        DivisionName,
                        ChannelID,
                        ChannelName,
                        StoryID,
                        StoryName,
                        IsNoGoods,
                        IsDeleted,
                        GoodsProperty1,
                        GoodsProperty1Name,
                        GoodsProperty1Code,
                        GoodsProperty2,
                        GoodsProperty2Name,
                        GoodsProperty2Code,
                        GoodsProperty3,
                        GoodsProperty3Name,
                        GoodsProperty3Code,
                        IsSelect,
                        AddDate,
                        FabricCode,
                        FabricName,
                        FabricID,
                        ImportDate,
                        Remark1,
                        Remark2,
                        Remark3,
                        FactoryCode,
                        HelpCode};
                rowFGT_GoodsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFGT_GoodsRow);
                return rowFGT_GoodsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FGT_GoodsRow AddFGT_GoodsRow(int GoodsID, int GoodsGroupID, string GoodsCode, string GoodsName, string Color, string Unit, int GoodsStatusID, string BrandCode, string SeriesCode, string StoryCode, string SeasonCode, string ChannelCode, string PostSeasonCode, string GenderCode, string GSizeGCode, string DivisionCode, string DecadeCode, string BSTypeCode, string BMTypeCode, string BBTypeCode, int BrandID, string BrandName, int BBTypeID, string BBTypeName, int BMTypeID, string BMTypeName, int BSTypeID, string BSTypeName, decimal Price, decimal CostPrice, decimal Discount, decimal SpecialPrice, decimal VIPPrice, decimal PresetPrice5, decimal PresetPrice4, decimal PresetPrice3, decimal PresetPrice2, decimal PresetPrice1, decimal CostType, System.DateTime OnLineDate, int GSizeGID, string GSizeGName, int SeriesID, string SeriesName, int PostSeasonID, string PostSeasonName, int DecadeID, string DecadeName, int SeasonID, string SeasonName, int GenderID, string GenderName, int DivisionID, string DivisionName, int ChannelID, string ChannelName, int StoryID, string StoryName, bool IsNoGoods, bool IsDeleted, int GoodsProperty1, string GoodsProperty1Name, string GoodsProperty1Code, int GoodsProperty2, string GoodsProperty2Name, string GoodsProperty2Code, int GoodsProperty3, string GoodsProperty3Name, string GoodsProperty3Code, bool IsSelect, System.DateTime AddDate, string FabricCode, string FabricName, int FabricID, System.DateTime ImportDate, string Remark1, string Remark2, string Remark3, string FactoryCode, string HelpCode) {
                FGT_GoodsRow rowFGT_GoodsRow = ((FGT_GoodsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        GoodsID,
                        GoodsGroupID,
                        GoodsCode,
                        GoodsName,
                        Color,
                        Unit,
                        GoodsStatusID,
                        BrandCode,
                        SeriesCode,
                        StoryCode,
                        SeasonCode,
                        ChannelCode,
                        PostSeasonCode,
                        GenderCode,
                        GSizeGCode,
                        DivisionCode,
                        DecadeCode,
                        BSTypeCode,
                        BMTypeCode,
                        BBTypeCode,
                        BrandID,
                        BrandName,
                        BBTypeID,
                        BBTypeName,
                        BMTypeID,
                        BMTypeName,
                        BSTypeID,
                        BSTypeName,
                        Price,
                        CostPrice,
                        Discount,
                        null,
                        SpecialPrice,
                        VIPPrice,
                        PresetPrice5,
                        PresetPrice4,
                        PresetPrice3,
                        PresetPrice2,
                        PresetPrice1,
                        CostType,
                        OnLineDate,
                        GSizeGID,
                        GSizeGName,
                        SeriesID,
                        SeriesName,
                        PostSeasonID,
                        PostSeasonName,
                        DecadeID,
                        DecadeName,
                        SeasonID,
                        SeasonName,
                        GenderID,
                        GenderName,
                        DivisionID,
                        DivisionName,
                        ChannelID,
                        ChannelName,
                        StoryID,
                        StoryName,
                        IsNoGoods,
                        IsDeleted,
                        GoodsProperty1,
                        GoodsProperty1Name,
                        GoodsProperty1Code,
                        GoodsProperty2,
                        GoodsProperty2Name,
                        GoodsProperty2Code,
                        GoodsProperty3,
                        GoodsProperty3Name,
                        GoodsProperty3Code,
                        IsSelect,
                        AddDate,
                        FabricCode,
                        FabricName,
                        FabricID,
                        ImportDate,
                        Remark1,
                        Remark2,
                        Remark3,
                        FactoryCode,
                        HelpCode};
                rowFGT_GoodsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFGT_GoodsRow);
                return rowFGT_GoodsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FGT_GoodsRow FindByGoodsID(int GoodsID) {
                return ((FGT_GoodsRow)(this.Rows.Find(new object[] {
                            GoodsID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                FGT_GoodsDataTable cln = ((FGT_GoodsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FGT_GoodsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnGoodsID = base.Columns["GoodsID"];
                this.columnGoodsGroupID = base.Columns["GoodsGroupID"];
                this.columnGoodsCode = base.Columns["GoodsCode"];
                this.columnGoodsName = base.Columns["GoodsName"];
                this.columnColor = base.Columns["Color"];
                this.columnUnit = base.Columns["Unit"];
                this.columnGoodsStatusID = base.Columns["GoodsStatusID"];
                this.columnBrandCode = base.Columns["BrandCode"];
                this.columnSeriesCode = base.Columns["SeriesCode"];
                this.columnStoryCode = base.Columns["StoryCode"];
                this.columnSeasonCode = base.Columns["SeasonCode"];
                this.columnChannelCode = base.Columns["ChannelCode"];
                this.columnPostSeasonCode = base.Columns["PostSeasonCode"];
                this.columnGenderCode = base.Columns["GenderCode"];
                this.columnGSizeGCode = base.Columns["GSizeGCode"];
                this.columnDivisionCode = base.Columns["DivisionCode"];
                this.columnDecadeCode = base.Columns["DecadeCode"];
                this.columnBSTypeCode = base.Columns["BSTypeCode"];
                this.columnBMTypeCode = base.Columns["BMTypeCode"];
                this.columnBBTypeCode = base.Columns["BBTypeCode"];
                this.columnBrandID = base.Columns["BrandID"];
                this.columnBrandName = base.Columns["BrandName"];
                this.columnBBTypeID = base.Columns["BBTypeID"];
                this.columnBBTypeName = base.Columns["BBTypeName"];
                this.columnBMTypeID = base.Columns["BMTypeID"];
                this.columnBMTypeName = base.Columns["BMTypeName"];
                this.columnBSTypeID = base.Columns["BSTypeID"];
                this.columnBSTypeName = base.Columns["BSTypeName"];
                this.columnPrice = base.Columns["Price"];
                this.columnCostPrice = base.Columns["CostPrice"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnDiscPrice = base.Columns["DiscPrice"];
                this.columnSpecialPrice = base.Columns["SpecialPrice"];
                this.columnVIPPrice = base.Columns["VIPPrice"];
                this.columnPresetPrice5 = base.Columns["PresetPrice5"];
                this.columnPresetPrice4 = base.Columns["PresetPrice4"];
                this.columnPresetPrice3 = base.Columns["PresetPrice3"];
                this.columnPresetPrice2 = base.Columns["PresetPrice2"];
                this.columnPresetPrice1 = base.Columns["PresetPrice1"];
                this.columnCostType = base.Columns["CostType"];
                this.columnOnLineDate = base.Columns["OnLineDate"];
                this.columnGSizeGID = base.Columns["GSizeGID"];
                this.columnGSizeGName = base.Columns["GSizeGName"];
                this.columnSeriesID = base.Columns["SeriesID"];
                this.columnSeriesName = base.Columns["SeriesName"];
                this.columnPostSeasonID = base.Columns["PostSeasonID"];
                this.columnPostSeasonName = base.Columns["PostSeasonName"];
                this.columnDecadeID = base.Columns["DecadeID"];
                this.columnDecadeName = base.Columns["DecadeName"];
                this.columnSeasonID = base.Columns["SeasonID"];
                this.columnSeasonName = base.Columns["SeasonName"];
                this.columnGenderID = base.Columns["GenderID"];
                this.columnGenderName = base.Columns["GenderName"];
                this.columnDivisionID = base.Columns["DivisionID"];
                this.columnDivisionName = base.Columns["DivisionName"];
                this.columnChannelID = base.Columns["ChannelID"];
                this.columnChannelName = base.Columns["ChannelName"];
                this.columnStoryID = base.Columns["StoryID"];
                this.columnStoryName = base.Columns["StoryName"];
                this.columnIsNoGoods = base.Columns["IsNoGoods"];
                this.columnIsDeleted = base.Columns["IsDeleted"];
                this.columnGoodsProperty1 = base.Columns["GoodsProperty1"];
                this.columnGoodsProperty1Name = base.Columns["GoodsProperty1Name"];
                this.columnGoodsProperty1Code = base.Columns["GoodsProperty1Code"];
                this.columnGoodsProperty2 = base.Columns["GoodsProperty2"];
                this.columnGoodsProperty2Name = base.Columns["GoodsProperty2Name"];
                this.columnGoodsProperty2Code = base.Columns["GoodsProperty2Code"];
                this.columnGoodsProperty3 = base.Columns["GoodsProperty3"];
                this.columnGoodsProperty3Name = base.Columns["GoodsProperty3Name"];
                this.columnGoodsProperty3Code = base.Columns["GoodsProperty3Code"];
                this.columnIsSelect = base.Columns["IsSelect"];
                this.columnAddDate = base.Columns["AddDate"];
                this.columnFabricCode = base.Columns["FabricCode"];
                this.columnFabricName = base.Columns["FabricName"];
                this.columnFabricID = base.Columns["FabricID"];
                this.columnImportDate = base.Columns["ImportDate"];
                this.columnRemark1 = base.Columns["Remark1"];
                this.columnRemark2 = base.Columns["Remark2"];
                this.columnRemark3 = base.Columns["Remark3"];
                this.columnFactoryCode = base.Columns["FactoryCode"];
                this.columnHelpCode = base.Columns["HelpCode"];
            }
        }
    }
}
