/*
 * Defines the column layout, row plumbing and XML schema description of a typed DataSet table of
 * goods-group records, plus the fields and events of a second table with ColorGroupID,
 * ColorGroupCode, ColorGroupName and IsDeleted columns. InitClass builds every column in a fixed
 * order, adds a primary-key constraint on GoodsGroupID, then sets nullability, lengths, defaults
 * and read-only flags. InitExpressions turns DiscPrice into a computed column, so it depends on
 * the columns InitClass creates. New rows flow through NewFGT_GoodsGroupRow, NewRow and
 * NewRowFromBuilder, and each row event runs the base handler before raising its typed
 * counterpart. GetTypedTableSchema describes the table for XML serialization and adds the
 * DataSet's schema to a shared schema set unless a byte-identical copy is already there.
 */
namespace P005.M080 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSF001 : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FGT_GoodsGroupDataTable : global::System.Data.TypedTableBase<FGT_GoodsGroupRow> {
            
            /// <summary>
            /// Builds the table's structure in three stages: create each DataColumn and add it to
            /// Columns, add the key constraint, then set column rules. The constraint and the rules
            /// come after the adds because a constraint may only name columns that already belong
            /// to the table. Every column uses MappingType.Element, so each value is written as a
            /// child element when the table is serialized to XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // GoodsGroupID is added first and so has ordinal 0. Each Add gives the next
                // ordinal, so the order of these calls fixes the index positions of all columns
                // and the element order in XML output. Moving a pair of lines shifts every later
                // ordinal and breaks any code that reads columns by index.
                this.columnGoodsGroupID = new global::System.Data.DataColumn("GoodsGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupID);
                this.columnGoodsGroupCode = new global::System.Data.DataColumn("GoodsGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupCode);
                this.columnGoodsGroupName = new global::System.Data.DataColumn("GoodsGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupName);
                // Int columns without AllowDBNull = false below, such as ColorGroupID, hold DBNull
                // when no value is set. Code reading them must test for DBNull before converting
                // to int.
                this.columnColorGroupID = new global::System.Data.DataColumn("ColorGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorGroupID);
                this.columnColorGroupName = new global::System.Data.DataColumn("ColorGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorGroupName);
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
                // Price, CostPrice, Discount, DiscPrice and CostType are decimal columns, so sums
                // and the DiscPrice expression run in base-10 arithmetic with no binary rounding
                // error. All five are made non-null further down.
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnCostPrice = new global::System.Data.DataColumn("CostPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostPrice);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnDiscPrice = new global::System.Data.DataColumn("DiscPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscPrice);
                this.columnCostType = new global::System.Data.DataColumn("CostType", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostType);
                // OnLineDate is a nullable DateTime column. A row whose date was never set holds
                // DBNull, not DateTime.MinValue.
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
                // IsNoGoods and IsDeleted are bool columns that are later made non-null without a
                // default. A new row therefore has to set both before it is added to the table.
                this.columnIsNoGoods = new global::System.Data.DataColumn("IsNoGoods", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNoGoods);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                // GoodsProperty1 to GoodsProperty3 each come as an int ID with matching Name and
                // Code columns, plus a HelpCode column added later. The three ID columns get a
                // default of -1 below.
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
                // IsSelect receives a default of false below. A row added without setting it reads
                // false rather than DBNull.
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
                // ImportDate is made read-only below. Once a row has been added to the table, its
                // value cannot be assigned through that row.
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
                this.columnColorsName = new global::System.Data.DataColumn("ColorsName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorsName);
                this.columnRelID = new global::System.Data.DataColumn("RelID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelID);
                this.columnRelCode = new global::System.Data.DataColumn("RelCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCode);
                this.columnRelName = new global::System.Data.DataColumn("RelName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelName);
                this.columnBrandHelpCode = new global::System.Data.DataColumn("BrandHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandHelpCode);
                this.columnRelHelpCode = new global::System.Data.DataColumn("RelHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelHelpCode);
                this.columnUnitHelpCode = new global::System.Data.DataColumn("UnitHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitHelpCode);
                this.columnBackCycle = new global::System.Data.DataColumn("BackCycle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackCycle);
                this.columnBSTypeHelpCode = new global::System.Data.DataColumn("BSTypeHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBSTypeHelpCode);
                this.columnBMTypeHelpCode = new global::System.Data.DataColumn("BMTypeHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMTypeHelpCode);
                this.columnBBTypeHelpCode = new global::System.Data.DataColumn("BBTypeHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBBTypeHelpCode);
                this.columnGoodsProperty1HelpCode = new global::System.Data.DataColumn("GoodsProperty1HelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty1HelpCode);
                this.columnGoodsProperty2HelpCode = new global::System.Data.DataColumn("GoodsProperty2HelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty2HelpCode);
                this.columnGoodsProperty3HelpCode = new global::System.Data.DataColumn("GoodsProperty3HelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsProperty3HelpCode);
                this.columnSeriesHelpCode = new global::System.Data.DataColumn("SeriesHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesHelpCode);
                this.columnMakerID = new global::System.Data.DataColumn("MakerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakerID);
                this.columnAuditorID = new global::System.Data.DataColumn("AuditorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditorID);
                this.columnAuditorDate = new global::System.Data.DataColumn("AuditorDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditorDate);
                this.columnMakerName = new global::System.Data.DataColumn("MakerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakerName);
                this.columnAuditorName = new global::System.Data.DataColumn("AuditorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditorName);
                this.columnOperateHelpCode = new global::System.Data.DataColumn("OperateHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperateHelpCode);
                this.columnOperateType = new global::System.Data.DataColumn("OperateType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperateType);
                this.columnRebatesPercen = new global::System.Data.DataColumn("RebatesPercen", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRebatesPercen);
                this.columnOperateName = new global::System.Data.DataColumn("OperateName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperateName);
                this.columnHelpCodeName = new global::System.Data.DataColumn("HelpCodeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHelpCodeName);
                this.columnGSizeGHelpCode = new global::System.Data.DataColumn("GSizeGHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGSizeGHelpCode);
                this.columnPostSeasonHelpCode = new global::System.Data.DataColumn("PostSeasonHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostSeasonHelpCode);
                this.columnDecadeHelpCode = new global::System.Data.DataColumn("DecadeHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecadeHelpCode);
                this.columnSeasonHelpCode = new global::System.Data.DataColumn("SeasonHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeasonHelpCode);
                this.columnGenderHelpCode = new global::System.Data.DataColumn("GenderHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenderHelpCode);
                this.columnDivisionHelpCode = new global::System.Data.DataColumn("DivisionHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionHelpCode);
                this.columnChannelHelpCode = new global::System.Data.DataColumn("ChannelHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannelHelpCode);
                this.columnStoryHelpCode = new global::System.Data.DataColumn("StoryHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoryHelpCode);
                this.columnFabricHelpCode = new global::System.Data.DataColumn("FabricHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFabricHelpCode);
                // IsUse is a bool column left nullable, so it has three possible states: true,
                // false and DBNull. Readers must handle the DBNull case as well as the two bool
                // values.
                this.columnIsUse = new global::System.Data.DataColumn("IsUse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsUse);
                // SpecialPrice, VIPPrice and PresetPrice5 down to PresetPrice1 are nullable
                // decimals. The preset prices are added in descending number order, so
                // PresetPrice5 has a lower ordinal than PresetPrice1.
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
                // LocID is the last column added, so it has the highest ordinal. Appending a new
                // column after it leaves the ordinals of all existing columns unchanged.
                this.columnLocID = new global::System.Data.DataColumn("LocID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocID);
                // The final true argument makes this unique constraint the table's primary key on
                // GoodsGroupID. Rows.Find can then look rows up by that value, and adding a second
                // row with the same ID throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGoodsGroupID}, true));
                // These three lines restate for the column what the primary key already requires:
                // no nulls and no duplicates. Caption only changes the display label, so lookups
                // by name and XML output still use GoodsGroupID.
                this.columnGoodsGroupID.AllowDBNull = false;
                this.columnGoodsGroupID.Unique = true;
                this.columnGoodsGroupID.Caption = "GoodsID";
                // GoodsGroupCode must be present and hold at most 32 characters. For example,
                // assigning a 33-character string throws ArgumentException at assignment time,
                // before any database is involved.
                this.columnGoodsGroupCode.AllowDBNull = false;
                this.columnGoodsGroupCode.Caption = "GoodsCode";
                this.columnGoodsGroupCode.MaxLength = 32;
                // GoodsGroupName is required and limited to 64 characters. String columns that get
                // no MaxLength here keep the default of -1, which means no length limit.
                this.columnGoodsGroupName.AllowDBNull = false;
                this.columnGoodsGroupName.Caption = "GoodsName";
                this.columnGoodsGroupName.MaxLength = 64;
                // ColorGroupName is shown under the caption "Name" and is limited to 64
                // characters. Unlike GoodsGroupName, it stays nullable.
                this.columnColorGroupName.Caption = "Name";
                this.columnColorGroupName.MaxLength = 64;
                // Unit values longer than 16 characters are rejected when assigned.
                this.columnUnit.MaxLength = 16;
                // GoodsStatusID is required and has no default. A new row that leaves it unset
                // throws NoNullAllowedException when added to the table.
                this.columnGoodsStatusID.AllowDBNull = false;
                // Price, CostPrice and Discount are required. Because the DiscPrice expression
                // multiplies Price by Discount, keeping both non-null guarantees that every row
                // gets a computed DiscPrice.
                this.columnPrice.AllowDBNull = false;
                this.columnCostPrice.AllowDBNull = false;
                this.columnDiscount.AllowDBNull = false;
                this.columnDiscPrice.AllowDBNull = false;
                // DiscPrice is read-only because its value comes from the expression set in
                // InitExpressions. It carries the caption "Price", so a grid using captions shows
                // it under that label.
                this.columnDiscPrice.ReadOnly = true;
                this.columnDiscPrice.Caption = "Price";
                this.columnCostType.AllowDBNull = false;
                this.columnIsNoGoods.AllowDBNull = false;
                this.columnIsDeleted.AllowDBNull = false;
                // New rows start with -1 in all three GoodsProperty ID columns instead of DBNull.
                // Code can therefore compare the IDs to -1 without a DBNull check.
                this.columnGoodsProperty1.DefaultValue = ((int)(-1));
                this.columnGoodsProperty2.DefaultValue = ((int)(-1));
                this.columnGoodsProperty3.DefaultValue = ((int)(-1));
                this.columnIsSelect.DefaultValue = false;
                // ImportDate cannot be changed through a row that is already in the table. Such an
                // assignment throws ReadOnlyException.
                this.columnImportDate.ReadOnly = true;
                // FactoryCode and HelpCode are each limited to 32 characters. All other code
                // columns listed above have no length limit set here.
                this.columnFactoryCode.MaxLength = 32;
                this.columnHelpCode.MaxLength = 32;
            }
            
            /// <summary>
            /// Returns a new, detached row that carries the column defaults, for example -1 in the
            /// GoodsProperty IDs and false in IsSelect. It is not part of the table until it is
            /// passed to Rows.Add. The cast succeeds because NewRow builds its rows through
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FGT_GoodsGroupRow NewFGT_GoodsGroupRow() {
                return ((FGT_GoodsGroupRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by DataTable whenever it needs a row object, so every row in this table is an
            /// FGT_GoodsGroupRow. Returning any other type would break the casts in
            /// NewFGT_GoodsGroupRow and in the event methods below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FGT_GoodsGroupRow(builder);
            }
            
            /// <summary>
            /// Reports FGT_GoodsGroupRow as the row class so that DataTable creates and sizes row
            /// arrays of that type. It must agree with the type built in NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FGT_GoodsGroupRow);
            }
            
            /// <summary>
            /// Turns DiscPrice into a computed column. This must run after InitClass, because the
            /// expression refers to the Price and Discount columns that InitClass adds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitExpressions() {
                // DiscPrice is recomputed whenever Price or Discount changes. For example, Price
                // 200 and Discount 85 give 200*85/100 = 170, and Price 199.99 with Discount 85
                // gives 169.9915, because decimal arithmetic does not round.
                this.DiscPriceColumn.Expression = "Price*Discount/100";
            }

            /// <summary>
            /// Runs after a row change has been applied. The base call raises the untyped
            /// RowChanged event first, then the typed event is raised only when it has subscribers,
            /// with e.Row cast to FGT_GoodsGroupRow and the same DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FGT_GoodsGroupRowChanged != null)) {
                    this.FGT_GoodsGroupRowChanged(this, new FGT_GoodsGroupRowChangeEvent(((FGT_GoodsGroupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is applied, in the same order: untyped handlers first, then the
            /// typed event. A handler that throws stops the change from taking effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FGT_GoodsGroupRowChanging != null)) {
                    this.FGT_GoodsGroupRowChanging(this, new FGT_GoodsGroupRowChangeEvent(((FGT_GoodsGroupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row has been marked deleted. Handlers that read the row's current
            /// values here get DeletedRowInaccessibleException; only its Original version is still
            /// readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FGT_GoodsGroupRowDeleted != null)) {
                    this.FGT_GoodsGroupRowDeleted(this, new FGT_GoodsGroupRowChangeEvent(((FGT_GoodsGroupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a row is marked deleted, so handlers can still read the row's current
            /// values at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FGT_GoodsGroupRowDeleting != null)) {
                    this.FGT_GoodsGroupRowDeleting(this, new FGT_GoodsGroupRowChangeEvent(((FGT_GoodsGroupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove detaches the row from the table outright instead of marking it Deleted.
            /// A data adapter update therefore never sees it as a deletion; use the row's Delete
            /// method when the deletion has to reach the database.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveFGT_GoodsGroupRow(FGT_GoodsGroupRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type that describes this table as a standalone element. The
            /// type has a sequence of any schema elements followed by one diffgram element, plus
            /// two fixed attributes. As a side effect, it makes sure the DataSet's own schema is
            /// present in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh DSF001 is created only to read its Namespace and its serializable
                // schema. It is never filled with data.
                DSF001 ds = new DSF001();
                // The first wildcard accepts zero or more elements from the XML Schema namespace,
                // lax-validated, so an inline schema can precede the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires exactly one element from the diffgram namespace.
                // MinOccurs is 1 and MaxOccurs keeps its default of 1, and this element carries
                // the row data with its change states.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixes the namespace attribute to the DataSet's namespace, so a reader can match
                // the element to the right schema.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // Fixes tableTypeName to this table class's name. With the namespace attribute,
                // this tells a consumer which typed table to build.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "FGT_GoodsGroupDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs holds no schema with the DataSet's target namespace, the comparison is
                // skipped and the schema is simply added at the end.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Two in-memory buffers let the candidate schemas be compared as serialized
                    // bytes. They are closed in the finally block, even when the method returns
                    // early.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The DataSet schema is serialized once, into s1. Each candidate schema is
                        // then written into s2 for comparison.
                        dsSchema.Write(s1);
                        // Walks every schema in xs that shares the DataSet's target namespace,
                        // looking for one whose serialized form matches s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 lets one buffer be reused for each candidate schema,
                            // so earlier bytes do not leak into the next comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas whose serialized lengths differ cannot be identical, so the
                            // byte scan is skipped for them. Both positions are then rewound,
                            // because the writes left them at the end of each stream.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty; all the work is in the condition. Each
                                // test reads one byte from each stream and keeps going while the
                                // two bytes agree and s1 has bytes left.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The method then
                                // returns the type without adding dsSchema, so xs does not receive
                                // a second copy of the same schema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed whether the loop ends, returns early or throws,
                        // so no buffer is left open.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No matching schema was found, so the DataSet schema is added to xs. The type
                // returned refers to that schema's namespace.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class FGD_GoodsColorGroupDataTable : global::System.Data.TypedTableBase<FGD_GoodsColorGroupRow> {
            
            /// <summary>
            /// Holds the ColorGroupID column object, so the table can reach the column directly
            /// instead of looking it up by name.
            /// </summary>
            private global::System.Data.DataColumn columnColorGroupID;

            /// <summary>
            /// Holds the ColorGroupCode column object, the second of the four columns this table
            /// keeps.
            /// </summary>
            private global::System.Data.DataColumn columnColorGroupCode;

            /// <summary>
            /// Holds the ColorGroupName column object.
            /// </summary>
            private global::System.Data.DataColumn columnColorGroupName;

            /// <summary>
            /// Holds the IsDeleted column object, the last of the four column fields.
            /// </summary>
            private global::System.Data.DataColumn columnIsDeleted;

            /// <summary>
            /// Typed row events for this table, named the same way as the goods-group table's
            /// events. Each one uses FGD_GoodsColorGroupRowChangeEventHandler, so handlers receive
            /// rows of this table's own row type.
            /// </summary>
            public event FGD_GoodsColorGroupRowChangeEventHandler FGD_GoodsColorGroupRowChanging;

            public event FGD_GoodsColorGroupRowChangeEventHandler FGD_GoodsColorGroupRowChanged;

            public event FGD_GoodsColorGroupRowChangeEventHandler FGD_GoodsColorGroupRowDeleting;

            public event FGD_GoodsColorGroupRowChangeEventHandler FGD_GoodsColorGroupRowDeleted;
        }
    }
}
#pragma warning restore 1591
