/*
 * Runs the goods-record screen over the "FGT_GoodsGroup" table of the shared DataSet ds: it adds
 * and deletes goods rows, loads filtered pages through da, and keeps each row's colour group and
 * related-unit fields in step as editors change. Search and GetPage build the same query in the
 * shared field sqlStr from sql plus the code, name and category boxes, and blank it after loading,
 * so neither should run while the other is mid-build. Add also creates a matching
 * "FGD_GoodsColorGroup" row; the colour editor handler may later split a shared group off. Setting
 * GoodsInfo raises OnGoodsValueChanged through the delegate held in ub.
 */
namespace P005.M080
{
    using ClientSys;
    using ClientUtility;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using HX.PublicModule;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    //商品档案
    public partial class F001C000 : ModuleControl
    {
        /// <summary>
        /// Handlers live in the field ub, which the GoodsInfo setter invokes; add and remove both
        /// change ub with the same lock-free retry loop.
        /// </summary>
        public event EventHandler OnGoodsValueChanged
        {
            add
            {
                // Reads the current delegate once; the loop below retries until no other thread
                // has replaced ub in between.
                EventHandler eventHandler = this.ub;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    // CompareExchange stores the combined delegate only if ub still holds what was
                    // read and returns what it held; if that differs, another thread won, so the
                    // loop repeats with the newer value.
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.ub, value2, eventHandler2);
                    //这就是一个线程安全的操作
                }
                while ((object)eventHandler != (object)eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = this.ub;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    // Same retry as in add; removing a handler that is not present leaves ub
                    // unchanged and the loop ends on the first pass.
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.ub, value2, eventHandler2);
                }
                while ((object)eventHandler != (object)eventHandler2);
            }
        }


        /// <summary>
        /// The setter raises the event on every assignment, even when the same table is assigned
        /// again.
        /// </summary>
        public Hashtable GoodsInfo
        {
            get
            {
                return this.goodsInfo;
            }
            set
            {
                this.goodsInfo = value;
                // Copies ub to a local so a handler removed on another thread between the null
                // check and the call cannot leave a null delegate to invoke.
                EventHandler onGoodsValueChanged = this.ub;
                if (onGoodsValueChanged != null)
                {
                    onGoodsValueChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// 手动添加
        /// </summary>
        public override void Add()
        {
            try
            {
                // The row is filled completely before it is added to the table, so the grid first
                // sees it with all defaults set.
                DataRow addRow = this.ds.Tables["FGT_GoodsGroup"].NewRow();
                addRow["GoodsGroupID"] = this.da.GetTableID(ClientSys.User.HostName, "FGT_GoodsGroup");
                // The goods code is the new ID padded to five digits, e.g. ID 42 gives "00042";
                // the ID must parse as an int or this throws.
                addRow["GoodsGroupCode"] = Convert.ToInt32(addRow["GoodsGroupID"].ToString()).ToString("D5");  //商品编码
                addRow["GoodsGroupName"] = "";

                // Each new goods row gets its own colour group, created here with the same
                // five-digit code as the goods.
                addRow["ColorGroupID"] = this.da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColorGroup");
                addRow["ColorGroupName"] = "";
                DataRow colorset = ds.Tables["FGD_GoodsColorGroup"].NewRow();
                colorset["ColorGroupID"] = addRow["ColorGroupID"];
                colorset["ColorGroupCode"] = addRow["GoodsGroupCode"];
                colorset["ColorGroupName"] = "";
                colorset["IsDeleted"] = 0;
                ds.Tables["FGD_GoodsColorGroup"].Rows.Add(colorset);

                addRow["Unit"] = "";
                // Reuses the unit of the last row in the table, so consecutive entries keep the
                // same unit; an empty table leaves the unit empty.
                if (ds.Tables["FGT_GoodsGroup"].Rows.Count > 0)
                    addRow["Unit"] = ds.Tables["FGT_GoodsGroup"].Rows[ds.Tables["FGT_GoodsGroup"].Rows.Count - 1]["Unit"];
                addRow["GoodsStatusID"] = 0;
                addRow["Price"] = 0.00m;
                addRow["Discount"] = 100;
                addRow["CostPrice"] = 0.00m;
                addRow["CostType"] = 0;
                addRow["OnLineDate"] = ClientSys.User.Date;
                addRow["AuditorDate"] = ClientSys.User.Date;
                addRow["MakerID"] = ClientSys.User.UserID;
                addRow["MakerName"] = ClientSys.User.UserName;
                addRow["AuditorID"] = ClientSys.User.UserID;
                addRow["AuditorName"] = ClientSys.User.UserName;
                addRow["RebatesPercen"] = 0.00m;
                // OperateType -1 is what lets pcbe_Rel_EditValueChanged fill OperateType and
                // RebatesPercen from the first related unit picked; that handler only acts while
                // it is negative.
                addRow["OperateType"] = -1;
                addRow["IsNoGoods"] = false;
                addRow["IsDeleted"] = false;

                // -1 with an empty name is used for each lookup not yet chosen.
                addRow["GSizeGID"] = -1;
                addRow["GSizeGName"] = "";

                addRow["BrandID"] = -1;
                addRow["BrandName"] = "";
                addRow["BBTypeID"] = -1;
                addRow["BBTypeName"] = "";
                addRow["BMTypeID"] = -1;
                addRow["BMTypeName"] = "";
                addRow["BSTypeID"] = -1;
                addRow["BSTypeName"] = "";
                addRow["RelID"] = -1;
                addRow["RelName"] = "";

                addRow["SeriesID"] = -1;
                addRow["SeriesName"] = "";

                addRow["PostSeasonID"] = -1;
                addRow["PostSeasonName"] = "";

                // Decade defaults to the first entry in dsTemp; when that table is empty the
                // fields are left unset, unlike season below, which falls back to -1 and "".
                if (dsTemp.Tables["FGD_DecadeType"].Rows.Count > 0)
                {
                    addRow["DecadeID"] = dsTemp.Tables["FGD_DecadeType"].Rows[0]["ID"];
                    addRow["DecadeName"] = dsTemp.Tables["FGD_DecadeType"].Rows[0]["Name"];
                    addRow["DecadeHelpCode"] = dsTemp.Tables["FGD_DecadeType"].Rows[0]["HelpCode"];
                }

                if (dsTemp.Tables["FGD_SeasonType"].Rows.Count > 0)
                {
                    addRow["SeasonID"] = dsTemp.Tables["FGD_SeasonType"].Rows[0]["ID"];
                    addRow["SeasonName"] = dsTemp.Tables["FGD_SeasonType"].Rows[0]["Name"];
                    addRow["SeasonHelpCode"] = dsTemp.Tables["FGD_SeasonType"].Rows[0]["HelpCode"];
                }
                else
                {
                    addRow["SeasonID"] = -1;
                    addRow["SeasonName"] = "";
                }

                addRow["GenderID"] = -1;
                addRow["GenderName"] = "";
                addRow["DivisionID"] = -1;
                addRow["DivisionName"] = "";
                addRow["ChannelID"] = -1;
                addRow["ChannelName"] = "";
                addRow["StoryID"] = -1;
                addRow["StoryName"] = "";

                addRow["GoodsProperty3"] = 1;
                addRow["GoodsProperty3Name"] = "普通商品";
                addRow["IsUse"] = 0;
                // Once added, MoveLast focuses the new row and the cursor lands on FactoryCode so
                // typing can begin at once.
                this.ds.Tables["FGT_GoodsGroup"].Rows.Add(addRow);
                this.gv_Goods.MoveLast();
                this.gv_Goods.Focus();
                this.gv_Goods.FocusedColumn = this.gv_Goods.Columns["FactoryCode"];
            }
            catch
            {
            }
        }

        /// <summary>
        /// 手动删除
        /// </summary>
        public override void Delete()
        {
            try
            {
                // Nothing happens unless the user confirms with OK.
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    // Closing the editor commits a pending checkbox edit so the IsSelect values
                    // read next are current.
                    this.gv_Goods.CloseEditor();              
                    string GoodsGroupIDstr = "";
                    DataRow[] rows = this.ds.Tables["FGT_GoodsGroup"].Select("IsSelect=true");
                    foreach (DataRow row1 in rows)
                    {
                        // Builds a comma list of the selected IDs, e.g. IDs 3 and 7 give "3,7,"
                        // and the Trim below makes "3,7".
                        GoodsGroupIDstr = GoodsGroupIDstr + row1["GoodsGroupID"] + ",";
                    }

                    GoodsGroupIDstr = GoodsGroupIDstr.Trim(',');
                    // With no rows ticked the list is empty and the stored procedure is not
                    // called.
                    if (GoodsGroupIDstr != "")
                    {
                        // Local rows are removed only when the procedure call returns true;
                        // otherwise the table is left as it was.
                        if (this.da.ExecuteSP(ClientSys.User.HostName, "FGT_GoodsGroup_DELSECOND", "@GoodsGroupID", new object[] { GoodsGroupIDstr }))
                        {
                            DataRow[] rows1 = this.ds.Tables["FGT_GoodsGroup"].Select("IsSelect=true");
                            for (int i = 0; i < rows1.Length; i++)
                            {
                                // Delete removes rows in the Added state outright and marks loaded
                                // rows as Deleted.
                                rows1[i].Delete();
                            }

                            this.bsGoods.Filter = "IsDeleted=0";
                            foreach (DataRow delRow in rows1)
                            {
                                // AcceptChanges drops the Deleted rows from the table so a later
                                // save does not send them again; rows removed outright are already
                                // Detached, hence the state check.
                                if (delRow.RowState == DataRowState.Deleted)
                                    delRow.AcceptChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // RejectChanges reverts every pending change in the table, including unsaved edits
                // on rows not being deleted.
                this.ds.Tables["FGT_GoodsGroup"].RejectChanges();
                MessageBox.Show(exception.Message, "系统提示");
            }
        }

        /// <summary>
        /// Builds a count query with the same code, name and category conditions the page query
        /// uses, read only from FGT_GoodsGroup; Search sends it to set the pager's total.
        /// </summary>
        private string GetTotal()
        {
            string InsertWhereList = @"select count(*) from FGT_GoodsGroup 
            where FGT_GoodsGroup.IsNoGoods = 0 
            and FGT_GoodsGroup.IsDeleted = 0 ";

            if (txtgoodscode.Text.Trim() != "")
            {
                // Single quotes are doubled inside the LIKE literal, e.g. O'Neil becomes O''Neil.
                InsertWhereList = InsertWhereList + " and FGT_GoodsGroup.HelpCode like '%" + txtgoodscode.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (txtgoodsname.Text.Trim() != "")
            {
                InsertWhereList = InsertWhereList + " and FGT_GoodsGroup.goodsGroupname like '%" + txtgoodsname.Text.Trim().Replace("'", "''") + "%' ";
            }
            // A category box that is empty or holds "*" adds no condition; otherwise the chosen ID
            // from its ValueList is appended as it stands.
            if (this.pcce_SearchBrand.Text != "")
            {
                if (this.pcce_SearchBrand.Text != "*")
                {
                    InsertWhereList = InsertWhereList + " and FGT_GoodsGroup.BrandID=" + this.pcce_SearchBrand.ValueList["BrandID"];
                }
            }
            if (this.pcce_SearchBBType.Text != "")
            {
                if (this.pcce_SearchBBType.Text != "*")
                {
                    InsertWhereList = InsertWhereList + " and FGT_GoodsGroup.BBTypeID=" + this.pcce_SearchBBType.ValueList["BBTypeID"];
                }
            }
            if (this.pceb_SearchBMType.Text != "")
            {
                if (this.pceb_SearchBMType.Text != "*")
                {
                    InsertWhereList = InsertWhereList + " and FGT_GoodsGroup.BMTypeID=" + this.pceb_SearchBMType.ValueList["BMTypeID"];
                }
            }
            if (this.pceb_SearchBSType.Text != "")
            {
                if (this.pceb_SearchBSType.Text != "*")
                {
                    InsertWhereList = InsertWhereList + " and FGT_GoodsGroup.BSTypeID=" + this.pceb_SearchBSType.ValueList["BSTypeID"];
                }
            }
            if (this.pceb_SearchGoodsProperty3.Text != "")
            {
                if (this.pceb_SearchGoodsProperty3.Text != "*")
                {
                    InsertWhereList = InsertWhereList + " and FGT_GoodsGroup.GoodsProperty3=" + this.pceb_SearchGoodsProperty3.ValueList["GoodsProperty3"];
                }
            }
            return InsertWhereList;
        }

        //手动查找
        public override void Search()
        {
            // Reloading happens only when DataSetChangeEvent returns something other than 1 or 2;
            // with no handler attached the value stays 0 and the reload goes ahead.
            int delOrAdd = 0;
            if (this.DataSetChangeEvent != null)
            {
                delOrAdd = this.DataSetChangeEvent();
            }

            if ((delOrAdd != 2) && (delOrAdd != 1))
            {
                this.sqlStr = this.sql;
                if (txtgoodscode.Text.Trim() != "")
                {
                    this.sqlStr = this.sqlStr + " and FGT_GoodsGroup.HelpCode like '%" + txtgoodscode.Text.Trim().Replace("'", "''") + "%' ";
                }
                if (txtgoodsname.Text.Trim() != "")
                {
                    this.sqlStr = this.sqlStr + " and FGT_GoodsGroup.goodsGroupname like '%" + txtgoodsname.Text.Trim().Replace("'", "''") + "%' ";
                }
                this.AddCategoryFilters();
                // The table is cleared first so the merge leaves only the first page on screen.
                this.ds.Tables["FGT_GoodsGroup"].Clear();
                // Loads from row 0 with the user's initial page size.
                this.ds.Merge(this.da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_GoodsGroup", this.sqlStr, 0, ClientSys.User.InitPageSize));
                // The pager's total comes from the separate count query, not from the rows just
                // loaded.
                this.mydn.TotalRows = Convert.ToInt32(this.da.GetFieldValue(ClientSys.User.HostName, GetTotal()));
                // Resets the pager display to page 1.
                this.mydn.DispalyText(1);
                // sqlStr is blanked after each load; the next Search or GetPage rebuilds it from
                // sql.
                this.sqlStr = "";
            }
        }

        /// <summary>Adds the brand, category and property picked in the search boxes to sqlStr; Search and the pager use the same filters.</summary>
        private void AddCategoryFilters()
        {
            if (this.pcce_SearchBrand.Text != "")
            {
                if (this.pcce_SearchBrand.Text != "*")
                {
                    // This condition names FGD_Brand.ID, so the base query in sql has to expose
                    // FGD_Brand for it to resolve.
                    this.sqlStr = this.sqlStr + " and FGD_Brand.ID=" + this.pcce_SearchBrand.ValueList["BrandID"];
                }
            }
            if (this.pcce_SearchBBType.Text != "")
            {
                if (this.pcce_SearchBBType.Text != "*")
                {
                    this.sqlStr = this.sqlStr + " and FGT_GoodsGroup.BBTypeID=" + this.pcce_SearchBBType.ValueList["BBTypeID"];
                }
            }
            if (this.pceb_SearchBMType.Text != "")
            {
                if (this.pceb_SearchBMType.Text != "*")
                {
                    this.sqlStr = this.sqlStr + " and FGT_GoodsGroup.BMTypeID=" + this.pceb_SearchBMType.ValueList["BMTypeID"];
                }
            }
            if (this.pceb_SearchBSType.Text != "")
            {
                if (this.pceb_SearchBSType.Text != "*")
                {
                    this.sqlStr = this.sqlStr + " and FGT_GoodsGroup.BSTypeID=" + this.pceb_SearchBSType.ValueList["BSTypeID"];
                }
            }
            if (this.pceb_SearchGoodsProperty3.Text != "")
            {
                if (this.pceb_SearchGoodsProperty3.Text != "*")
                {
                    this.sqlStr = this.sqlStr + " and FGT_GoodsGroup.GoodsProperty3=" + this.pceb_SearchGoodsProperty3.ValueList["GoodsProperty3"];
                }
            }
        }

        /// <summary>
        /// Pager callback: builds the same query as Search, but without clearing the table it
        /// merges the rows from mydn.StartRow (up to MaxRows) into it, and returns the table
        /// whether or not a load ran.
        /// </summary>
        private DataTable GetPage()
        {
            int delOrAdd = 0;
            if (this.DataSetChangeEvent != null)
            {
                delOrAdd = this.DataSetChangeEvent();
            }

            if ((delOrAdd != 2) && (delOrAdd != 1))
            {
                this.sqlStr = this.sql;
                if (txtgoodscode.Text.Trim() != "")
                {
                    this.sqlStr = this.sqlStr + " and FGT_GoodsGroup.HelpCode like '%" + txtgoodscode.Text.Trim().Replace("'", "''") + "%' ";
                }
                if (txtgoodsname.Text.Trim() != "")
                {
                    this.sqlStr = this.sqlStr + " and FGT_GoodsGroup.goodsGroupname like '%" + txtgoodsname.Text.Trim().Replace("'", "''") + "%' ";
                }
                this.AddCategoryFilters();
                this.ds.Merge(this.da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_GoodsGroup", this.sqlStr, this.mydn.StartRow, this.mydn.MaxRows));
                this.sqlStr = "";
            }
            return this.ds.Tables["FGT_GoodsGroup"];
        }

        /// <summary>
        /// Sets IsSelect on every row in the table, including rows hidden by the bsGoods filter.
        /// </summary>
        private void ce_All_CheckedChanged(object sender, EventArgs e)
        {
            bool isCheck = this.ce_All.Checked;
            for (int i = 0; i < this.ds.Tables["FGT_GoodsGroup"].Rows.Count; i++)
            {
                this.ds.Tables["FGT_GoodsGroup"].Rows[i]["IsSelect"] = isCheck;
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the goods grid, passing the module key "5080".
            ExportDetailToExcel(this.gv_Goods, "5080");
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void mydn_Click(object sender, EventArgs e)
        {
        }

        private void mydn_Click_1(object sender, EventArgs e)
        {
        }

        private void pcbe_Brand_EditValueChanged(object sender, EventArgs e)
        {
            if (this.gv_Goods.FocusedRowHandle < 0) return;
            // Acts on the row focused in the grid, not on the editor's own binding.
            DataRow md_GoodsGroup = this.gv_Goods.GetDataRow(this.gv_Goods.FocusedRowHandle); //存储当时的商品工厂款号信息
            if (md_GoodsGroup == null) return;
            // Only rows not yet saved get a generated name, e.g. brand text "Acme" and factory
            // code "A100" give "AcmeA100"; the help code is then derived from that name.
            if (md_GoodsGroup.RowState == DataRowState.Added)
            {
                md_GoodsGroup["GoodsGroupName"] = this.txt_Brand.Text + md_GoodsGroup["FactoryCode"].ToString();    //商品名称
                md_GoodsGroup["HelpCode"] = HelpCode.getHelpCode(md_GoodsGroup["GoodsGroupName"].ToString());
            }
        }

        private void txt_Colors_DoubleClick(object sender, EventArgs e)
        {
            // Opens the colour editor F008 for the current row's colour group, telling it whether
            // the goods is in use.
            if (this.bsGoods.Current == null) return;
            DataRowView drv = (DataRowView)this.bsGoods.Current;
            F008 f008 = new F008(this.da, this.ds, (int)drv["ColorGroupID"], drv["IsUse"].ToString() == "True");
            if (f008.ShowDialog() == DialogResult.OK)
            {
                // The colour map table is cleared and refilled only when the dialog returns OK.
                this.ds.Tables["FGD_GoodsColorGroupMap"].Clear();
                // A row not yet saved owns its colour group, so the dialog's map rows are merged
                // straight in.
                if (drv.Row.RowState == DataRowState.Added)//添加或修改
                    this.ds.Tables["FGD_GoodsColorGroupMap"].Merge(f008.dsCopy.Tables["FGD_GoodsColorGroupMap"]);
                else
                {
                    DataSet dsTmp = new DataSet();
                    // For a saved row, counts other goods that share this colour group, to decide
                    // whether editing it would affect them.
                    string sqlTemp = string.Format(@"Select count(*) as count from FGT_GoodsGroup  where ColorGroupID = '{0}' and GoodsGroupID<>'{1}'"
                        , drv["ColorGroupID"], drv["GoodsGroupID"]);
                    dsTmp.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsGroup", sqlTemp));
                    DataRow drcopy = dsTmp.Tables[0].Rows[0];
                    // When the group is shared, a new group is created for this goods and the
                    // chosen colours are copied under it, leaving the other goods' group
                    // unchanged.
                    if (Convert.ToInt32(drcopy["count"]) > 0)
                    {
                        string colorid = this.da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColorGroup").ToString();
                        DataRow drTmp = this.ds.Tables["FGD_GoodsColorGroup"].NewRow();
                        drTmp["ColorGroupID"] = colorid;
                        // The new group's code is the goods ID in five digits, matching the code
                        // Add gives a colour group.
                        drTmp["ColorGroupCode"] = int.Parse(drv["GoodsGroupID"].ToString()).ToString("D5");
                        drTmp["ColorGroupName"] = "";
                        drTmp["IsDeleted"] = 0;
                        this.ds.Tables["FGD_GoodsColorGroup"].Rows.Add(drTmp);

                        drv["ColorGroupID"] = colorid;

                        // ColorGroupID was just replaced, so the Original version is read to find
                        // the dialog's rows for the old group; a saved row always has an Original
                        // version.
                        foreach (DataRow dr in f008.dsCopy.Tables["FGD_GoodsColorGroupMap"].Select("ColorGroupID=" + drv.Row["ColorGroupID", DataRowVersion.Original]))
                        {
                            DataRow drcolorMap = this.ds.Tables["FGD_GoodsColorGroupMap"].NewRow();
                            drcolorMap["ID"] = this.da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColorGroupMap");
                            drcolorMap["ColorGroupID"] = colorid;
                            drcolorMap["ColorID"] = dr["ColorID"];
                            drcolorMap["Code"] = dr["Code"];
                            drcolorMap["Name"] = dr["Name"];
                            drcolorMap["HelpCode"] = dr["HelpCode"];
                            // ShowOrder is one more than the highest ShowOrder found in dsCopy for
                            // the new group, e.g. 4 gives 5; an empty result gives 1.
                            object ob = f008.dsCopy.Tables["FGD_GoodsColorGroupMap"].Compute("max(ShowOrder)", "ColorGroupID=" + colorid);
                            if (ob.ToString() != "")
                            {
                                drcolorMap["ShowOrder"] = int.Parse(ob.ToString()) + 1;
                            }
                            else
                                drcolorMap["ShowOrder"] = 1;
                            this.ds.Tables["FGD_GoodsColorGroupMap"].Rows.Add(drcolorMap);
                        }
                    }
                    else
                    {
                        this.ds.Tables["FGD_GoodsColorGroupMap"].Merge(f008.dsCopy.Tables["FGD_GoodsColorGroupMap"]);
                    }
                    
                }
            }
            // Runs even when the dialog is cancelled and rebuilds ColorsName from the map rows of
            // the row's current group, e.g. Red and Blue give "Red; Blue".
            DataRow[] drc = this.ds.Tables["FGD_GoodsColorGroupMap"].Select("ColorGroupID=" + drv["ColorGroupID"]);
            string colortext = "";
            foreach (DataRow dr in drc)
            {
                if (colortext == "")
                    colortext = dr["Name"].ToString();
                else
                    colortext = colortext + "; " + dr["Name"].ToString();
            }
            drv["ColorsName"] = colortext;

            // Once colours are set, focus moves on to the brand editor.
            if (this.txt_Colors.Text != "")
                this.pcbe_Brand.Focus();
        }

        private void txt_Colors_Enter(object sender, EventArgs e)
        {
            // Entering an empty colour box opens the colour dialog at once.
            if (this.txt_Colors.Text == "")
                this.txt_Colors_DoubleClick(sender, e);
        }

        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            object[] objArray1 = new object[] { "5080", "商品档案", 0, "" };
            // Opens another module form as an MDI child; creation can return null, in which case
            // nothing is shown.
            P001.M050.F001 f001 = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", objArray1);
            //SheetManage.CreateInstance 创建窗口函数
            if (f001 != null)
            {
                f001.MdiParent = ClientSys.User.ParentForm;
                f001.Show();
            }
        }

        private void pcbeControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The exact type is compared, so controls of a derived type are ignored here.
                if (sender.GetType() == typeof(P001.M010.PopupContainerEditBase))
                {
                    P001.M010.PopupContainerEditBase tmpControl = (P001.M010.PopupContainerEditBase)sender;
                    // Alt+Enter always opens the popup; plain Enter opens it only when empty and
                    // otherwise moves to the control set as NextControl.
                    if (e.Alt)
                        tmpControl.ShowPopup();
                    else
                        if (tmpControl.EditValue == null || tmpControl.EditValue.ToString() == "")
                            tmpControl.ShowPopup();
                        else if (tmpControl.NextControl != null)
                            tmpControl.NextControl.Focus();
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves along a fixed chain of editors by control name; names not listed do
                // nothing.
                switch (((Control)sender).Name)
                {
                    case "txt_Colors":
                        this.pcbe_Brand.Select();
                        break;
                    case "de_OnLineDate":
                        // An empty online date is filled from the machine clock, whereas Add uses
                        // the user's session date.
                        if (this.de_OnLineDate.Text == "")
                            this.de_OnLineDate.EditValue = DateTime.Now;
                        this.txtRemark1.Focus();
                        break;
                    case "txtRemark1":
                        this.txtRemark2.Focus();
                        break;
                    case "txtRemark2":
                        this.txtRemark3.Focus();
                        break;
                    case "txtRemark3":
                        // Enter on the last remark box adds a new row and returns to FactoryCode,
                        // so keyboard entry loops row after row.
                        this.Add();
                        this.gv_Goods.MoveLast();
                        this.gv_Goods.FocusedColumn = this.gv_Goods.Columns["FactoryCode"];
                        break;
                }
            }
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> columns = new Dictionary<string, string>();
            // Maps each grid field name to its caption; a repeated field name keeps the last
            // caption.
            foreach (GridColumn col in this.gv_Goods.Columns)
            {
                columns[col.FieldName] = col.Caption;
            }
            object[] objArray1 = new object[] { columns };
            // Hands the column map to the import form F009, shown as an MDI child when it can be
            // created.
            F009 f009 = (F009)ClientUtility.SheetManage.CreateInstance("P005.DLL", "P005.M080.F009", objArray1);
            if (f009 != null)
            {
                f009.MdiParent = ClientSys.User.ParentForm;
                f009.Show();
            }

        }

        private void pcbe_Rel_EditValueChanged(object sender, EventArgs e)
        {
            if (this.gv_Goods.FocusedRowHandle < 0) return;
            DataRow md_GoodsGroup = this.gv_Goods.GetDataRow(this.gv_Goods.FocusedRowHandle); //存储当时的商品工厂款号信息
            if (md_GoodsGroup == null) return;

            // Fills OperateType and RebatesPercen only while OperateType is negative, as Add
            // leaves it; once a related unit has set a non-negative value, later picks do not
            // overwrite it.
            if (Convert.ToInt32(md_GoodsGroup["OperateType"]) < 0)
            {
                DataSet dsReUnit = this.da.DataSetLoad(ClientSys.User.HostName, "FOT_RelatedUnit",
                    "SELECT OperateType,RebatesPercen FROM FOT_RelatedUnit WHERE RelCode = " + "'" + Convert.ToString(this.pcbe_Rel.EditValue).Replace("'", "''") + "'");
                // With no related unit matching the code, the row is left unchanged.
                if (dsReUnit.Tables[0].Rows.Count == 0) return;
                md_GoodsGroup["OperateType"] = dsReUnit.Tables[0].Rows[0]["OperateType"];
                md_GoodsGroup["RebatesPercen"] = dsReUnit.Tables[0].Rows[0]["RebatesPercen"];
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
