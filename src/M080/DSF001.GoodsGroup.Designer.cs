namespace P005.M080 {
    public partial class DSF001 : global::System.Data.DataSet
    {
        public partial class FGT_GoodsGroupDataTable : global::System.Data.TypedTableBase<FGT_GoodsGroupRow>
        {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FGT_GoodsGroupRowChangeEventHandler FGT_GoodsGroupRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FGT_GoodsGroupRowChangeEventHandler FGT_GoodsGroupRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddFGT_GoodsGroupRow(FGT_GoodsGroupRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FGT_GoodsGroupRow AddFGT_GoodsGroupRow(GoodsGroupJFRow parentGoodsGroupJFRowByGoodsGroupJF_FGT_GoodsGroup, string GoodsGroupCode, string GoodsGroupName, int ColorGroupID, string ColorGroupName, string Unit, int GoodsStatusID, string BrandCode, string SeriesCode, string StoryCode, string SeasonCode, string ChannelCode, string PostSeasonCode, string GenderCode, string GSizeGCode, string DivisionCode, string DecadeCode, string BSTypeCode, string BMTypeCode, string BBTypeCode, int BrandID, string BrandName, int BBTypeID, string BBTypeName, int BMTypeID, string BMTypeName, int BSTypeID, string BSTypeName, decimal Price, decimal CostPrice, decimal Discount, decimal DiscPrice, decimal CostType, System.DateTime OnLineDate, int GSizeGID, string GSizeGName, int SeriesID, string SeriesName, int PostSeasonID, string PostSeasonName, int DecadeID, string DecadeName, int SeasonID, string SeasonName, int GenderID, string GenderName, int DivisionID, string DivisionName, int ChannelID, string ChannelName, int StoryID, string StoryName, bool IsNoGoods, bool IsDeleted, int GoodsProperty1, string GoodsProperty1Name, string GoodsProperty1Code, int GoodsProperty2, string GoodsProperty2Name, string GoodsProperty2Code, int GoodsProperty3, string GoodsProperty3Name, string GoodsProperty3Code, bool IsSelect, System.DateTime AddDate, string FabricCode, string FabricName, int FabricID, System.DateTime ImportDate, string Remark1, string Remark2, string Remark3, string FactoryCode, string HelpCode, string ColorsName, int RelID, string RelCode, string RelName, string BrandHelpCode, string RelHelpCode, string UnitHelpCode, int BackCycle, string BSTypeHelpCode, string BMTypeHelpCode, string BBTypeHelpCode, string GoodsProperty1HelpCode, string GoodsProperty2HelpCode, string GoodsProperty3HelpCode, string SeriesHelpCode, int MakerID, int AuditorID, System.DateTime AuditorDate, string MakerName, string AuditorName, string OperateHelpCode, int OperateType, decimal RebatesPercen, string OperateName, string HelpCodeName, string GSizeGHelpCode, string PostSeasonHelpCode, string DecadeHelpCode, string SeasonHelpCode, string GenderHelpCode, string DivisionHelpCode, string ChannelHelpCode, string StoryHelpCode, string FabricHelpCode, bool IsUse, decimal SpecialPrice, decimal VIPPrice, decimal PresetPrice5, decimal PresetPrice4, decimal PresetPrice3, decimal PresetPrice2, decimal PresetPrice1, int LocID) {
                FGT_GoodsGroupRow rowFGT_GoodsGroupRow = ((FGT_GoodsGroupRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        GoodsGroupCode,
                        GoodsGroupName,
                        ColorGroupID,
                        ColorGroupName,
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
                        HelpCode,
                        ColorsName,
                        RelID,
                        RelCode,
                        RelName,
                        BrandHelpCode,
                        RelHelpCode,
                        UnitHelpCode,
                        BackCycle,
                        BSTypeHelpCode,
                        BMTypeHelpCode,
                        BBTypeHelpCode,
                        GoodsProperty1HelpCode,
                        GoodsProperty2HelpCode,
                        GoodsProperty3HelpCode,
                        SeriesHelpCode,
                        MakerID,
                        AuditorID,
                        AuditorDate,
                        MakerName,
                        AuditorName,
                        OperateHelpCode,
                        OperateType,
                        RebatesPercen,
                        OperateName,
                        HelpCodeName,
                        GSizeGHelpCode,
                        PostSeasonHelpCode,
                        DecadeHelpCode,
                        SeasonHelpCode,
                        GenderHelpCode,
                        DivisionHelpCode,
                        ChannelHelpCode,
                        StoryHelpCode,
                        FabricHelpCode,
                        IsUse,
                        SpecialPrice,
                        VIPPrice,
                        PresetPrice5,
                        PresetPrice4,
                        PresetPrice3,
                        PresetPrice2,
                        PresetPrice1,
                        LocID};
                if ((parentGoodsGroupJFRowByGoodsGroupJF_FGT_GoodsGroup != null)) {
                    columnValuesArray[0] = parentGoodsGroupJFRowByGoodsGroupJF_FGT_GoodsGroup[0];
                }
                rowFGT_GoodsGroupRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFGT_GoodsGroupRow);
                return rowFGT_GoodsGroupRow;
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FGT_GoodsGroupRow AddFGT_GoodsGroupRow(GoodsGroupJFRow parentGoodsGroupJFRowByGoodsGroupJF_FGT_GoodsGroup, string GoodsGroupCode, string GoodsGroupName, int ColorGroupID, string ColorGroupName, string Unit, int GoodsStatusID, string BrandCode, string SeriesCode, string StoryCode, string SeasonCode, string ChannelCode, string PostSeasonCode, string GenderCode, string GSizeGCode, string DivisionCode, string DecadeCode, string BSTypeCode, string BMTypeCode, string BBTypeCode, int BrandID, string BrandName, int BBTypeID, string BBTypeName, int BMTypeID, string BMTypeName, int BSTypeID, string BSTypeName, decimal Price, decimal CostPrice, decimal Discount, decimal CostType, System.DateTime OnLineDate, int GSizeGID, string GSizeGName, int SeriesID, string SeriesName, int PostSeasonID, string PostSeasonName, int DecadeID, string DecadeName, int SeasonID, string SeasonName, int GenderID, string GenderName, int DivisionID, string DivisionName, int ChannelID, string ChannelName, int StoryID, string StoryName, bool IsNoGoods, bool IsDeleted, int GoodsProperty1, string GoodsProperty1Name, string GoodsProperty1Code, int GoodsProperty2, string GoodsProperty2Name, string GoodsProperty2Code, int GoodsProperty3, string GoodsProperty3Name, string GoodsProperty3Code, bool IsSelect, System.DateTime AddDate, string FabricCode, string FabricName, int FabricID, System.DateTime ImportDate, string Remark1, string Remark2, string Remark3, string FactoryCode, string HelpCode, string ColorsName, int RelID, string RelCode, string RelName, string BrandHelpCode, string RelHelpCode, string UnitHelpCode, int BackCycle, string BSTypeHelpCode, string BMTypeHelpCode, string BBTypeHelpCode, string GoodsProperty1HelpCode, string GoodsProperty2HelpCode, string GoodsProperty3HelpCode, string SeriesHelpCode, int MakerID, int AuditorID, System.DateTime AuditorDate, string MakerName, string AuditorName, string OperateHelpCode, int OperateType, decimal RebatesPercen, string OperateName, string HelpCodeName, string GSizeGHelpCode, string PostSeasonHelpCode, string DecadeHelpCode, string SeasonHelpCode, string GenderHelpCode, string DivisionHelpCode, string ChannelHelpCode, string StoryHelpCode, string FabricHelpCode, bool IsUse, decimal SpecialPrice, decimal VIPPrice, decimal PresetPrice5, decimal PresetPrice4, decimal PresetPrice3, decimal PresetPrice2, decimal PresetPrice1, int LocID) {
                FGT_GoodsGroupRow rowFGT_GoodsGroupRow = ((FGT_GoodsGroupRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        GoodsGroupCode,
                        GoodsGroupName,
                        ColorGroupID,
                        ColorGroupName,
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
                        HelpCode,
                        ColorsName,
                        RelID,
                        RelCode,
                        RelName,
                        BrandHelpCode,
                        RelHelpCode,
                        UnitHelpCode,
                        BackCycle,
                        BSTypeHelpCode,
                        BMTypeHelpCode,
                        BBTypeHelpCode,
                        GoodsProperty1HelpCode,
                        GoodsProperty2HelpCode,
                        GoodsProperty3HelpCode,
                        SeriesHelpCode,
                        MakerID,
                        AuditorID,
                        AuditorDate,
                        MakerName,
                        AuditorName,
                        OperateHelpCode,
                        OperateType,
                        RebatesPercen,
                        OperateName,
                        HelpCodeName,
                        GSizeGHelpCode,
                        PostSeasonHelpCode,
                        DecadeHelpCode,
                        SeasonHelpCode,
                        GenderHelpCode,
                        DivisionHelpCode,
                        ChannelHelpCode,
                        StoryHelpCode,
                        FabricHelpCode,
                        IsUse,
                        SpecialPrice,
                        VIPPrice,
                        PresetPrice5,
                        PresetPrice4,
                        PresetPrice3,
                        PresetPrice2,
                        PresetPrice1,
                        LocID};
                if ((parentGoodsGroupJFRowByGoodsGroupJF_FGT_GoodsGroup != null)) {
                    columnValuesArray[0] = parentGoodsGroupJFRowByGoodsGroupJF_FGT_GoodsGroup[0];
                }
                rowFGT_GoodsGroupRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFGT_GoodsGroupRow);
                return rowFGT_GoodsGroupRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FGT_GoodsGroupRow FindByGoodsGroupID(int GoodsGroupID) {
                return ((FGT_GoodsGroupRow)(this.Rows.Find(new object[] {
                            GoodsGroupID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FGT_GoodsGroupDataTable cln = ((FGT_GoodsGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FGT_GoodsGroupDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnGoodsGroupID = base.Columns["GoodsGroupID"];
                this.columnGoodsGroupCode = base.Columns["GoodsGroupCode"];
                this.columnGoodsGroupName = base.Columns["GoodsGroupName"];
                this.columnColorGroupID = base.Columns["ColorGroupID"];
                this.columnColorGroupName = base.Columns["ColorGroupName"];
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
                this.columnColorsName = base.Columns["ColorsName"];
                this.columnRelID = base.Columns["RelID"];
                this.columnRelCode = base.Columns["RelCode"];
                this.columnRelName = base.Columns["RelName"];
                this.columnBrandHelpCode = base.Columns["BrandHelpCode"];
                this.columnRelHelpCode = base.Columns["RelHelpCode"];
                this.columnUnitHelpCode = base.Columns["UnitHelpCode"];
                this.columnBackCycle = base.Columns["BackCycle"];
                this.columnBSTypeHelpCode = base.Columns["BSTypeHelpCode"];
                this.columnBMTypeHelpCode = base.Columns["BMTypeHelpCode"];
                this.columnBBTypeHelpCode = base.Columns["BBTypeHelpCode"];
                this.columnGoodsProperty1HelpCode = base.Columns["GoodsProperty1HelpCode"];
                this.columnGoodsProperty2HelpCode = base.Columns["GoodsProperty2HelpCode"];
                this.columnGoodsProperty3HelpCode = base.Columns["GoodsProperty3HelpCode"];
                this.columnSeriesHelpCode = base.Columns["SeriesHelpCode"];
                this.columnMakerID = base.Columns["MakerID"];
                this.columnAuditorID = base.Columns["AuditorID"];
                this.columnAuditorDate = base.Columns["AuditorDate"];
                this.columnMakerName = base.Columns["MakerName"];
                this.columnAuditorName = base.Columns["AuditorName"];
                this.columnOperateHelpCode = base.Columns["OperateHelpCode"];
                this.columnOperateType = base.Columns["OperateType"];
                this.columnRebatesPercen = base.Columns["RebatesPercen"];
                this.columnOperateName = base.Columns["OperateName"];
                this.columnHelpCodeName = base.Columns["HelpCodeName"];
                this.columnGSizeGHelpCode = base.Columns["GSizeGHelpCode"];
                this.columnPostSeasonHelpCode = base.Columns["PostSeasonHelpCode"];
                this.columnDecadeHelpCode = base.Columns["DecadeHelpCode"];
                this.columnSeasonHelpCode = base.Columns["SeasonHelpCode"];
                this.columnGenderHelpCode = base.Columns["GenderHelpCode"];
                this.columnDivisionHelpCode = base.Columns["DivisionHelpCode"];
                this.columnChannelHelpCode = base.Columns["ChannelHelpCode"];
                this.columnStoryHelpCode = base.Columns["StoryHelpCode"];
                this.columnFabricHelpCode = base.Columns["FabricHelpCode"];
                this.columnIsUse = base.Columns["IsUse"];
                this.columnSpecialPrice = base.Columns["SpecialPrice"];
                this.columnVIPPrice = base.Columns["VIPPrice"];
                this.columnPresetPrice5 = base.Columns["PresetPrice5"];
                this.columnPresetPrice4 = base.Columns["PresetPrice4"];
                this.columnPresetPrice3 = base.Columns["PresetPrice3"];
                this.columnPresetPrice2 = base.Columns["PresetPrice2"];
                this.columnPresetPrice1 = base.Columns["PresetPrice1"];
                this.columnLocID = base.Columns["LocID"];
            }
        }
    }
}

#pragma warning restore 1591
