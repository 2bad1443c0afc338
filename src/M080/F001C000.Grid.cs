/*
 * Edits a paged grid of style records held in the FGT_GoodsGroup table of the shared DataSet ds,
 * with detail text boxes and popup pickers bound through the single BindingSource bsGoods.
 * LoadControl must run first: it wires the grid, the paging navigator, the bindings, the key and
 * column-change handlers and the lookup dictionaries, and it also makes sure a decade row exists
 * for the current year. While the user moves around, the paint and size-group handlers keep
 * GoodsInfo filled from the current row, and the column-change handler derives the upper-cased
 * code, the name and the help code. Save validates only the current row and stamps auditor fields
 * when the DataSet has pending changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using P001.M080;
using HX.PublicModule;
using DevExpress.XtraGrid.Columns;
using P001.M010;
namespace P005.M080
{
    public partial class F001C000 : ModuleControl
    {
        /// <summary>
        /// Sets up the whole control, so every handler below depends on this having run; the
        /// bindings and handlers are added without removing earlier ones, so a second call would
        /// attach them twice.
        /// </summary>
        public override void LoadControl()
        {
            
            // The grid, the text boxes and every popup editor below share this one BindingSource,
            // so they all follow the same current row.
            bsGoods.DataSource = ds;
            bsGoods.DataMember = "FGT_GoodsGroup";
            // Every repaint of the grid refreshes GoodsInfo from the current row (see
            // gvpaint_Paint).
            this.gc_Goods.Paint += new PaintEventHandler(gvpaint_Paint);
            gc_Goods.DataSource = bsGoods;
            // The navigator starts empty, with both row limits taken from the user's page size,
            // and displays position 0 until a row gets focus.
            mydn.TotalRows = 0;
            mydn.MaxRow = ClientSys.User.PageSize;
            mydn.MaxRows = ClientSys.User.PageSize;
            mydn.DispalyText(0);
            mydn.GridView = gv_Goods;
            // When the navigator changes page it calls PaginationEvent, which returns the
            // DataTable for the new page.
            mydn.PaginationEvent += new P001.M080.MyDataNavigator.PagerEvent(PaginationEvent);
            // Keeps the navigator position text and the enabled state of the date and size-group
            // editors in step with the focused row.
            gv_Goods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_Goods_FocusedRowChanged);

            #region 绑定数据
            // Display-only name columns; the last argument turns on formatting, so the date
            // editors below also get null and DBNull handling from the binding.
            txt_Brand.DataBindings.Add("Text", bsGoods, "BrandName", true);
            txt_BBType.DataBindings.Add("Text", bsGoods, "BBTypeName", true);
            txt_BMType.DataBindings.Add("Text", bsGoods, "BMTypeName", true);
            txt_BSType.DataBindings.Add("Text", bsGoods, "BSTypeName", true);
            txt_Series.DataBindings.Add("Text", bsGoods, "SeriesName", true);
            txt_PostSeason.DataBindings.Add("Text", bsGoods, "PostSeasonName", true);
            txt_Decade.DataBindings.Add("Text", bsGoods, "DecadeName", true);
            txt_Season.DataBindings.Add("Text", bsGoods, "SeasonName", true);
            txt_Gender.DataBindings.Add("Text", bsGoods, "GenderName", true);
            txt_Division.DataBindings.Add("Text", bsGoods, "DivisionName", true);
            txt_Channel.DataBindings.Add("Text", bsGoods, "ChannelName", true);
            txt_Story.DataBindings.Add("Text", bsGoods, "StoryName", true);
            txt_GSizeG.DataBindings.Add("Text", bsGoods, "GSizeGName", true);
            txt_Rel.DataBindings.Add("Text", bsGoods, "RelName", true);
            txtGoodsProperty1.DataBindings.Add("Text", bsGoods, "GoodsProperty1Name", true);
            txtGoodsProperty2.DataBindings.Add("Text", bsGoods, "GoodsProperty2Name", true);
            txtGoodsProperty3.DataBindings.Add("Text", bsGoods, "GoodsProperty3Name", true);
            txtRemark1.DataBindings.Add("Text", bsGoods, "Remark1", true);
            txtRemark2.DataBindings.Add("Text", bsGoods, "Remark2", true);
            txtRemark3.DataBindings.Add("Text", bsGoods, "Remark3", true);
            de_OnLineDate.DataBindings.Add("EditValue", bsGoods, "OnLineDate", true);
            txtFabricName.DataBindings.Add("Text", this.bsGoods, "FabricName", true);
            de_AddDate.DataBindings.Add("EditValue", this.bsGoods, "AddDate", true);
            de_ImportDate.DataBindings.Add("EditValue", this.bsGoods, "ImportDate", true);
            txt_Colors.DataBindings.Add("Text", this.bsGoods, "ColorsName", true);
            #endregion
         
            #region define pce
            // Each picker is bound to its help-code column and maps the popup's ID, Name and
            // HelpCode results back onto the matching row columns through FieldsList.
            pcbe_Brand.DataSource = bsGoods;
            pcbe_Brand.DataMember = "BrandHelpCode";
            pcbe_Brand.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BrandID", "ID"), new P001.M010.Fields("BrandName", "Name"), new P001.M010.Fields("BrandHelpCode", "HelpCode") };
            pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.Brand08;
            // NextControl links the pickers in a fixed order, Brand, BBType, BMType, BSType,
            // GSizeG, Rel, Fabric, Series, PostSeason, Decade, Season, Gender, Division, Channel,
            // Story, GoodsProperty1 to 3, ending at the online-date editor; inserting a picker
            // means relinking its neighbours.
            pcbe_Brand.NextControl = pceb_BBType;

            pceb_BBType.DataSource = bsGoods;
            pceb_BBType.DataMember = "BBTypeHelpCode";
            pceb_BBType.FieldsList = new Fields[] { new Fields("BBTypeID", "ID"), new Fields("BBTypeName", "Name"), new Fields("BBTypeHelpCode", "HelpCode") };
            pceb_BBType.PopupTypeStyle = P001.M010.PopupType.BBType08;
            pceb_BBType.NextControl = pceb_BMType;

            pceb_BMType.DataSource = bsGoods;
            pceb_BMType.DataMember = "BMTypeHelpCode";
            pceb_BMType.FieldsList = new Fields[] { new Fields("BMTypeID", "ID"), new Fields("BMTypeName", "Name"), new Fields("BMTypeHelpCode", "HelpCode") };
            pceb_BMType.PopupTypeStyle = P001.M010.PopupType.BMType08;
            pceb_BMType.NextControl = pceb_BSType;

            pceb_BSType.DataSource = bsGoods;
            pceb_BSType.DataMember = "BSTypeHelpCode";
            pceb_BSType.FieldsList = new Fields[] { new Fields("BSTypeID", "ID"), new Fields("BSTypeName", "Name"), new Fields("BSTypeHelpCode", "HelpCode") };
            pceb_BSType.PopupTypeStyle = P001.M010.PopupType.BSType08;
            pceb_BSType.NextControl = pceb_GSizeG;

            pceb_GSizeG.DataSource = bsGoods;
            pceb_GSizeG.DataMember = "GSizeGHelpCode";
            pceb_GSizeG.FieldsList = new Fields[] { new Fields("GSizeGID", "ID"), new Fields("GSizeGName", "Name"), new Fields("GSizeGHelpCode", "HelpCode") };
            pceb_GSizeG.PopupTypeStyle = P001.M010.PopupType.GSize08;
            pceb_GSizeG.NextControl = pcbe_Rel;

            pcbe_Rel.DataSource = bsGoods;
            pcbe_Rel.DataMember = "RelHelpCode";
            // The supplier picker is the only one that maps five fields. It also writes
            // OperateType and RebatesPercen, which Save then checks against each other.
            pcbe_Rel.FieldsList = new Fields[] { new Fields("RelID", "RelID"), new Fields("RelName", "RelName"), new Fields("RelHelpCode", "HelpCode"), new Fields("OperateType", "OperateType"), new Fields("RebatesPercen", "RebatesPercen") };
            pcbe_Rel.PopupTypeStyle = P001.M010.PopupType.Rel08;
            pcbe_Rel.NextControl = pceb_Fabric;

            pceb_Fabric.DataSource = bsGoods;
            pceb_Fabric.DataMember = "FabricHelpCode";
            pceb_Fabric.FieldsList = new Fields[] { new Fields("FabricID", "ID"), new Fields("FabricName", "Name"), new Fields("FabricHelpCode", "HelpCode") };
            pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.Fabric08;
            pceb_Fabric.NextControl = pceb_Series;

            pceb_Series.DataSource = bsGoods;
            pceb_Series.DataMember = "SeriesHelpCode";
            pceb_Series.FieldsList = new Fields[] { new Fields("SeriesID", "ID"), new Fields("SeriesName", "Name"), new Fields("SeriesHelpCode", "HelpCode") };
            pceb_Series.PopupTypeStyle = P001.M010.PopupType.Series08;
            pceb_Series.NextControl = pceb_PostSeason;

            pceb_PostSeason.DataSource = bsGoods;
            pceb_PostSeason.DataMember = "PostSeasonHelpCode";
            pceb_PostSeason.FieldsList = new Fields[] { new Fields("PostSeasonID", "ID"), new Fields("PostSeasonName", "Name"), new Fields("PostSeasonHelpCode", "HelpCode") };
            pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.PostSeason08;
            pceb_PostSeason.NextControl = pceb_Decade;

            pceb_Decade.DataSource = bsGoods;
            pceb_Decade.DataMember = "DecadeHelpCode";
            pceb_Decade.FieldsList = new Fields[] { new Fields("DecadeID", "ID"), new Fields("DecadeName", "Name"), new Fields("DecadeHelpCode", "HelpCode") };
            pceb_Decade.PopupTypeStyle = P001.M010.PopupType.Decade08;
            pceb_Decade.NextControl = pceb_Season;

            pceb_Season.DataSource = bsGoods;
            pceb_Season.DataMember = "SeasonHelpCode";
            pceb_Season.FieldsList = new Fields[] { new Fields("SeasonID", "ID"), new Fields("SeasonName", "Name"), new Fields("SeasonHelpCode", "HelpCode") };
            pceb_Season.PopupTypeStyle = P001.M010.PopupType.Season08;
            pceb_Season.NextControl = pceb_Gender;

            pceb_Gender.DataSource = bsGoods;
            pceb_Gender.DataMember = "GenderHelpCode";
            pceb_Gender.FieldsList = new Fields[] { new Fields("GenderID", "ID"), new Fields("GenderName", "Name"), new Fields("GenderHelpCode", "HelpCode") };
            pceb_Gender.PopupTypeStyle = P001.M010.PopupType.Gender08;
            pceb_Gender.NextControl = pceb_Division;

            pceb_Division.DataSource = bsGoods;
            pceb_Division.DataMember = "DivisionHelpCode";
            pceb_Division.FieldsList = new Fields[] { new Fields("DivisionID", "ID"), new Fields("DivisionName", "Name"), new Fields("DivisionHelpCode", "HelpCode") };
            pceb_Division.PopupTypeStyle = P001.M010.PopupType.Division08;
            pceb_Division.NextControl = pceb_Channel;

            pceb_Channel.DataSource = bsGoods;
            pceb_Channel.DataMember = "ChannelHelpCode";
            pceb_Channel.FieldsList = new Fields[] { new Fields("ChannelID", "ID"), new Fields("ChannelName", "Name"), new Fields("ChannelHelpCode", "HelpCode") };
            pceb_Channel.PopupTypeStyle = P001.M010.PopupType.Channel08;
            pceb_Channel.NextControl = pceb_Story;

            pceb_Story.DataSource = bsGoods;
            pceb_Story.DataMember = "StoryHelpCode";
            pceb_Story.FieldsList = new Fields[] { new Fields("StoryID", "ID"), new Fields("StoryName", "Name"), new Fields("StoryHelpCode", "HelpCode") };
            pceb_Story.PopupTypeStyle = P001.M010.PopupType.Story08;
            pceb_Story.NextControl = pceb_GoodsProperty1;

            pceb_GoodsProperty1.DataSource = bsGoods;
            pceb_GoodsProperty1.DataMember = "GoodsProperty1HelpCode";
            pceb_GoodsProperty1.FieldsList = new Fields[] { new Fields("GoodsProperty1", "ID"), new Fields("GoodsProperty1Name", "Name"), new Fields("GoodsProperty1HelpCode", "HelpCode") };
            pceb_GoodsProperty1.PopupTypeStyle = P001.M010.PopupType.GoodsProperty108;
            pceb_GoodsProperty1.NextControl = pceb_GoodsProperty2;

            pceb_GoodsProperty2.DataSource = bsGoods;
            pceb_GoodsProperty2.DataMember = "GoodsProperty2HelpCode";
            pceb_GoodsProperty2.FieldsList = new Fields[] { new Fields("GoodsProperty2", "ID"), new Fields("GoodsProperty2Name", "Name"), new Fields("GoodsProperty2HelpCode", "HelpCode") };
            pceb_GoodsProperty2.PopupTypeStyle = P001.M010.PopupType.GoodsProperty208;
            pceb_GoodsProperty2.NextControl = pceb_GoodsProperty3;

            pceb_GoodsProperty3.DataSource = bsGoods;
            pceb_GoodsProperty3.DataMember = "GoodsProperty3HelpCode";
            pceb_GoodsProperty3.FieldsList = new Fields[] { new Fields("GoodsProperty3", "ID"), new Fields("GoodsProperty3Name", "Name"), new Fields("GoodsProperty3HelpCode", "HelpCode") };
            pceb_GoodsProperty3.PopupTypeStyle = P001.M010.PopupType.GoodsProperty308;
            // Last link in the chain: it hands off to a date editor rather than another picker.
            pceb_GoodsProperty3.NextControl = de_OnLineDate;


            #endregion

            #region keydown事件
            // Enter in the status column jumps out of the grid to the colors box (see
            // FormKeyDown).
            gv_Goods.KeyDown += new KeyEventHandler(FormKeyDown);
            #endregion

            // Passes the grid and binding source to the base ModuleControl members as one-element
            // arrays.
            this.GridViewObjs = new object[] { gv_Goods };
            this.BindingSourceObjs = new object[] { bsGoods };

            // DecimalType receives a type code string; the two editors get different codes.
            rite_Price.DecimalType = "1002";//零售价格
            rite_Discount.DecimalType = "1004";
            // Runs for every column write in the table, including writes made by the handler
            // itself, which is why F001C000_ColumnChanged guards with flag.
            ds.Tables["FGT_GoodsGroup"].ColumnChanged += new DataColumnChangeEventHandler(F001C000_ColumnChanged);
            txtgoodscode.KeyPress += new KeyPressEventHandler(txtgoodscode_KeyPress);
            txtgoodsname.KeyPress += new KeyPressEventHandler(txtgoodscode_KeyPress);
            this.pceb_GSizeG.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_GSizeG_QueryResultValue);
            rick_IsSelect.CheckedChanged += new EventHandler(rick_IsSelect_CheckedChanged);
            // Merge adds the dictionary rows as a table named BD_Dict, which then feeds the unit
            // lookup; the concatenated HelpCodeName column gives the lookup a help-code-plus-name
            // text.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BD_Dict", "select  ID,Code,Name, HelpCode+Name HelpCodeName,HelpCode from BD_Dict where IsDeleted=0 and TypeCode='5080001'").Tables[0]);
            rilueUnit.DataSource = ds.Tables["BD_Dict"];
            // ID is aliased as OperateType and Name as OperateName, so the operate lookup's table
            // carries an OperateType column to match the row's OperateType values.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BD_Dict_Operate", "select  ID OperateType,Name OperateName,HelpCode from BD_Dict where IsDeleted=0 and TypeCode='5080002'").Tables[0]);
            rilueOperate.DataSource = ds.Tables["BD_Dict_Operate"];
            #region 查询条件下拉列表
            // Search pickers set no DataSource or DataMember; they only show a name and map ID,
            // Name and Code (not HelpCode as the edit pickers do).
            pcce_SearchBrand.DisplayMember = "BrandName";
            pcce_SearchBrand.FieldsList = new Fields[] { new Fields("BrandID", "ID"), new Fields("BrandName", "Name"), new Fields("BrandCode", "Code") };
            pcce_SearchBrand.PopupTypeStyle = P001.M010.PopupType.Brand08;
            pcce_SearchBBType.DisplayMember = "BBTypeName";
            pcce_SearchBBType.FieldsList = new Fields[] { new Fields("BBTypeID", "ID"), new Fields("BBTypeName", "Name"), new Fields("BBTypeCode", "Code") };
            pcce_SearchBBType.PopupTypeStyle = P001.M010.PopupType.BBType08;
            pceb_SearchBMType.DisplayMember = "BMTypeName";
            pceb_SearchBMType.FieldsList = new Fields[] { new Fields("BMTypeID", "ID"), new Fields("BMTypeName", "Name"), new Fields("BMTypeCode", "Code") };
            pceb_SearchBMType.PopupTypeStyle = P001.M010.PopupType.BMType08;
            pceb_SearchBSType.DisplayMember = "BSTypeName";
            pceb_SearchBSType.FieldsList = new Fields[] { new Fields("BSTypeID", "ID"), new Fields("BSTypeName", "Name"), new Fields("BSTypeCode", "Code") };
            pceb_SearchBSType.PopupTypeStyle = P001.M010.PopupType.BSType08;
            pceb_SearchGoodsProperty3.DisplayMember = "GoodsProperty3Name";
            pceb_SearchGoodsProperty3.FieldsList = new Fields[] { new Fields("GoodsProperty3", "ID"), new Fields("GoodsProperty3Name", "Name"), new Fields("GoodsProperty3Code", "Code") };
            pceb_SearchGoodsProperty3.PopupTypeStyle = P001.M010.PopupType.GoodsProperty308;
            #endregion
            #region 插入今年年代表及季节表
            // Looks for a decade row whose name starts with the current year, e.g. names beginning
            // with 2030 when the clock year is 2030.
            int Year = System.DateTime.Now.Year;
            string yearsql = string.Format("select * from FGD_DecadeType where Name like '{0}%'", Year);
            dsTemp.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_DecadeType", yearsql));
            // Tests the row count of the first table in dsTemp; zero means no matching decade row
            // was found, so one is inserted.
            if (dsTemp.Tables[0].Rows.Count <= 0)
            {
                // The new ID comes from GetTableID and is parsed as int, so a non-numeric result
                // throws out of LoadControl.
                int itemid =int.Parse( da.GetTableID(ClientSys.User.HostName, "FGD_DecadeType").ToString());
                // Code is the ID padded to five digits (ID 37 gives 00037), while Name and
                // HelpCode are both the year; the insert is sent through DataSetLoad like a query.
                yearsql = string.Format(@"insert into FGD_DecadeType (ID,Code,Name,IsDeleted,HelpCode) values
                ({0},'{1}','{2}',0,'{3}')", itemid, int.Parse(itemid.ToString()).ToString("D5"), Year, Year);
                dsTemp.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_DecadeType", yearsql));
            }

            // The current month number is formatted into a LIKE prefix on the dictionary code,
            // e.g. month 3 gives '3%'; matching season rows are merged into dsTemp as
            // FGD_SeasonType.
            string seasonsql = string.Format(@"  select FGD_SeasonType.* from FGD_SeasonType left join BD_DICT 
            on FGD_SeasonType.Name=BD_DICT.Name where BD_DICT.TypeCode=0508001 and  BD_DICT.code like '{0}%'", System.DateTime.Now.Month);
            dsTemp.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_SeasonType", seasonsql));
            #endregion 

        }

        /// <summary>
        /// Paint can fire often, so GoodsInfo is rebuilt on each repaint and always reflects the
        /// row that is current at that moment; with no current row the old GoodsInfo is kept.
        /// </summary>
        private void gvpaint_Paint(object sender, PaintEventArgs e)
        {
            if (bsGoods.Current != null)
            {

                // A new table is built every time instead of reusing the old one, so Add never
                // meets a duplicate key.
                Hashtable app = new Hashtable();//创建一个散列表
                DataRowView drverp = (DataRowView)bsGoods.Current;
                app.Add("GoodsGroupID", drverp["GoodsGroupID"]);
                app.Add("GoodsGroupName", drverp["GoodsGroupName"]);
                app.Add("GoodsGroupCode", drverp["GoodsGroupCode"]);
                app.Add("GSizeGID", drverp["GSizeGID"]);
                app.Add("ColorGroupID", drverp["ColorGroupID"]);
                this.GoodsInfo = app;

                
               
            }
        }

        //换页
        private DataTable PaginationEvent()
        {
            // Paging itself is done by GetPage; this handler only adapts it to the navigator's
            // PagerEvent delegate.
            return GetPage();
        }
        

        /// <summary>
        /// Any exception is swallowed, so when there is no current row (the cast yields null) or
        /// the handle gives no data row, the editors keep their previous state.
        /// </summary>
        private void gv_Goods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                DataRowView vdrv = (DataRowView)bsGoods.Current;
                // Row handles start at zero, so handle 0 is shown as row 1.
                mydn.DispalyText(e.FocusedRowHandle + 1);
                DataRow dr = this.gv_Goods.GetDataRow(e.FocusedRowHandle);
                // The add-date editor is editable only while ImportDate is empty; once an import
                // date exists the add date is locked.
                this.de_AddDate.Enabled = dr["ImportDate"] is System.DBNull;
                // A style whose IsUse reads as True cannot change its size group; the check
                // compares the string form of the value.
                if (vdrv["IsUse"].ToString() == "True") this.pceb_GSizeG.Enabled = false;
                else this.pceb_GSizeG.Enabled = true;
           }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fires on the checkbox inside the grid editor.
        /// </summary>
        private void rick_IsSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Closing the editor pushes the new check state into the row at once, instead of
            // waiting for the user to leave the cell.
            this.gv_Goods.CloseEditor();
        }

        /// <summary>
        /// Rebuilds GoodsInfo as soon as a size group is picked, so it carries the new GSizeGID
        /// without waiting for the next grid repaint.
        /// </summary>
        private void pceb_GSizeG_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (bsGoods.Current != null)
            {

                Hashtable app = new Hashtable();//创建一个散列表
                DataRowView drverp = (DataRowView)bsGoods.Current;
                app.Add("GoodsGroupID", drverp["GoodsGroupID"]);
                app.Add("GoodsGroupName", drverp["GoodsGroupName"]);
                app.Add("GoodsGroupCode", drverp["GoodsGroupCode"]);
                app.Add("GSizeGID", drverp["GSizeGID"]);
                app.Add("ColorGroupID", drverp["ColorGroupID"]);
                this.GoodsInfo = app;
            }
        }

      
      
        /// <summary>
        /// Shared by the code and the name search boxes: pressing Enter in either one runs Search.
        /// </summary>
        private void txtgoodscode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                Search();
            }
        }

        /// <summary>
        /// Derives dependent columns when the user edits a cell. Writing back into the row raises
        /// ColumnChanged again, so flag makes that nested call skip all its work.
        /// </summary>
        private void F001C000_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {

            // Trace for an upper-case write: flag becomes true, the write re-enters, the nested
            // call skips its work and sets flag false on exit, and the outer call then carries on.
            // Any later write in the same outer call therefore runs the handler in full.
            if (!flag)
            {
                if (e.Column.ColumnName == "GoodsGroupCode")
                {
                    // An empty code is left as it is; DBNull also gives "" here and is skipped.
                    if (e.Row["GoodsGroupCode"].ToString() != "")
                    {
                        flag = true;
                        // Upper-cases the code, e.g. "ab12" becomes "AB12"; the re-entrant call
                        // for this write does nothing.
                        e.Row["GoodsGroupCode"] = e.Row["GoodsGroupCode"].ToString().ToUpper();
                    }
                }
                // Only rows not yet saved derive their name from the factory code; existing rows
                // keep their name when FactoryCode changes.
                if (e.Row.RowState == DataRowState.Added)
                {
                    switch (e.Column.ColumnName)
                    {
                        case "FactoryCode":
                            flag = true;
                            // Name is the brand text box plus the factory code, e.g. brand "X" and
                            // factory code "123" give "X123". That write re-enters with flag set,
                            // so HelpCode is computed explicitly on the next line.
                            e.Row["GoodsGroupName"] = (txt_Brand.Text + e.Row["FactoryCode"].ToString());
                            e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["GoodsGroupName"].ToString());
                            break;
                    }
                }

                // Any direct edit of the name, in any row state, regenerates the help code from
                // the new name.
                if (e.Column.ColumnName == "GoodsGroupName")
                {
                    flag = true;
                    e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["GoodsGroupName"].ToString());
                }
           
                // Commits whatever the grid editor holds so the derived values appear in the grid.
                this.gv_Goods.CloseEditor();
            }
            // Always cleared on exit, which is also what re-arms the handler after a nested call.
            flag = false;
        }

        /// <summary>
        /// Moves focus out of the grid when Enter is pressed in the status column; other keys and
        /// columns pass through untouched, and exceptions (for example with no focused column) are
        /// swallowed.
        /// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_Goods.FocusedColumn.FieldName == "GoodsStatusID")
                    {
                        // The focused column is cleared before focus moves to the colors box.
                        this.gv_Goods.FocusedColumn = null;
                        this.txt_Colors.Focus();
                    }
                    
                }
             }catch
            {
            }
        }

        /// <summary>
        /// Checks only the current row and stops at the first failure with a message box and a
        /// false result. With no current row, or once every check passes, it returns true; this
        /// method itself writes nothing to the database.
        /// </summary>
        public override bool Save()
        {
            // Commits any open cell edit before validation reads the row, otherwise a value still
            // being typed would be missed.
            gv_Goods.CloseEditor();
            gv_Goods.Focus();
           

            if (bsGoods.Current != null)
            {
                DataRowView drv = (DataRowView)bsGoods.Current;
                // Text fields and numbers are tested with ToString() == "", which catches both
                // empty strings and DBNull.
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

                // Lookup IDs use -1 to mean nothing chosen, so these checks compare against "-1",
                // not against empty.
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

                if( drv["RelID"].ToString()=="-1" )
                {
                    MessageBox.Show("供应商为必填项，不能为空！");
                    return false;
                }

                if( drv["GSizeGID"].ToString()=="-1" )
                {
                    MessageBox.Show("尺码组为必填项，不能为空！");
                    return false;
                }

                // OperateType "1" needs a rebate percent: 0, 0.00 and DBNull are all refused,
                // while other text forms of zero are not matched.
                if (drv["OperateType"].ToString() == "1" && (drv["RebatesPercen"].ToString() == "0" || drv["RebatesPercen"] == System.DBNull.Value || drv["RebatesPercen"].ToString() == "0.00"))
                {
                    MessageBox.Show("请填写返点比例！");
                    return false;
                }

                // OperateType "0" always has its rebate percent forced to 0.
                if (drv["OperateType"].ToString() == "0")
                {
                    drv["RebatesPercen"] = 0;
                }

                //判断颜色组
                DataRow[] drsClorGrp = ds.Tables["FGD_GoodsColorGroup"].Select("ColorGroupID=" + drv["ColorGroupID"]);
                // Only the first matching color group is looked at, and only when its name is
                // empty.
                if(drsClorGrp.Length>0 && drsClorGrp[0]["ColorGroupName"].ToString()=="")
                {
                    // The default color group name is the style name plus a fixed suffix.
                    drsClorGrp[0]["ColorGroupName"] = drv["GoodsGroupName"] + "颜色组";
                }

                //只有做了修改，审核人跟审核日期才有数据
                if( ds.HasChanges() )
                {
                    // HasChanges covers the whole DataSet, including the rebate and color-group
                    // writes just made, so those writes alone can trigger the auditor stamp.
                    drv["AuditorID"] = ClientSys.User.UserID;
                    drv["AuditorName"] = ClientSys.User.UserName;
                    drv["AuditorDate"] = ClientSys.User.Date;
                }
            }//end if bs current

           

            // Reached both when every check passed and when no row is current.
            return true;
        }

        /// <summary>
        /// Showing the control does no work of its own.
        /// </summary>
        public override void ShowControl()
        {
        }      
    }
}
