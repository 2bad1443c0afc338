/*
 * Edits, in a single grid, the FGT_GoodsCredit rows of the user's organization, each pairing a
 * goods code with a credit value, a begin and end date and a remark. The constructor runs InitData
 * after InitializeComponent, so the data set, lookup editor and decimal settings made there
 * replace the designer values. LoadForm then fetches the rows joined to View_NoGoodsCode for code,
 * name and unit, registers the grid with the base form, hooks the column-change handler and sets
 * the toolbar. Saving and the closing check both go through Save(bool).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using ClientSys;
using HX.PublicModule;
using RemotingUtility;
using P001.M030;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using P001.M080;
using DevExpress.XtraEditors.Repository;

namespace P005.M080
{
    /// <summary>
    /// 兑换设置
    /// </summary>
    public class F005 : FormBase
    {
        private GridControl gc_Month;
        private GridView gv_Month;
        private GridColumn colCredit;
        private GridColumn colBeginDate;
        private GridColumn colEndDate;
        private GridColumn colRemark;
        private GridColumn colGCodeCode;
        private GridColumn colGCodeName;
        private RepositoryItemButtonEditBase rite_GoodsCode;
        private GridColumn colUnit;
        private RepositoryItemTextEditDecimal rite_Point;

        System.Windows.Forms.BindingSource bsCredit = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Set before the handler upper-cases GoodsCode, so the nested event raised by that write
        /// skips the handler's body.
        /// </summary>
        private bool flag = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public F005()
        {
            InitializeComponent();
            InitData();
        }

        public override void InitData()
        {
            SheetName = "5084、兑换设置";
            Name = "F005";
            FormCheckOut = true;//单据化窗体
            Tables = new string[] { "FGT_GoodsCredit" };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF005();

            bsCredit.DataSource = ds;
            bsCredit.DataMember = "FGT_GoodsCredit";
            // The goods-code editor shares the grid's binding source, with GoodsCode as its
            // member, and FieldsList names the four fields it works with.
            rite_GoodsCode.DataSource = bsCredit;
            rite_GoodsCode.DataMember = "GoodsCode";
            rite_GoodsCode.PopupTypeStyle = PopupFormType.View_NoGoodsCode;// 0.余额明细查询 1.本站皮料库存查询 2.大米皮料查询 3.GoodsBase 4.View_NoGoodsCode 5.View_GoodsCode
            rite_GoodsCode.FieldsList = new P001.M030.Fields[] {
                new P001.M030.Fields("GCodeID","GCodeID"),
                new P001.M030.Fields("GoodsName","GoodsName"),
                new P001.M030.Fields("GoodsCode","GoodsCode"),
                new P001.M030.Fields("Unit","Unit")
            };
            gc_Month.DataSource = bsCredit;
            rite_Point.DecimalType = "1005";
        }

        public override void LoadForm()
        {
            // The left join keeps credit rows whose GCodeID has no match, leaving their code, name
            // and unit null. The organization ID is turned to text, and any apostrophe in it is
            // doubled before it goes between the quotes.
            string sql = "SELECT FGT_GoodsCredit.*, View_NoGoodsCode.GoodsCode, View_NoGoodsCode.GoodsName, View_NoGoodsCode.Unit FROM FGT_GoodsCredit left JOIN View_NoGoodsCode ON FGT_GoodsCredit.GCodeID = View_NoGoodsCode.GCodeID where FGT_GoodsCredit.OrgID = '" + Convert.ToString(ClientSys.User.OrganizationID).Replace("'", "''") + "'";
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsCredit", sql));
            GridViewObjs = new object[] { gv_Month };
            BindingSourceObjs = new System.Windows.Forms.BindingSource[] { bsCredit };
            // Hooked after the merge, so the merge itself does not run the handler.
            ds.Tables["FGT_GoodsCredit"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string menuitem = "";
            menuitem = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            SetButton(menuitem);
        }

        #region 数据集合事件
        void F001C001_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                // Example: "ab12" typed as goods code becomes "AB12", while an empty code is left
                // as it is.
                if (e.Column.ColumnName == "GoodsCode")
                {
                    if (e.Row["GoodsCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["GoodsCode"] = (e.Row["GoodsCode"].ToString()).ToUpper();
                    }
                }
                
                gv_Month.CloseEditor();
            }
            e.Row.EndEdit();
            flag = false;
        }
        #endregion

        #region 数据集增加、删除设置
        /// <summary>
        /// 1.数据集增加
        /// </summary>
        public override void Add()
        {
            try
            {
                DataRow row = ds.Tables["FGT_GoodsCredit"].NewRow();
                // The key comes from the server; if this call throws, the exception is swallowed
                // and no row is added.
                row["GCreditID"] = da.GetTableID(ClientSys.User.HostName, "FGT_GoodsCredit");
                // GCodeID starts at -1, with blank code, name and unit, credit 0, and both dates
                // on ClientSys.User.Date. OrgID is stamped so the row matches the organization
                // filter that LoadForm uses.
                row["GCodeID"] = -1;
                row["GoodsCode"] = "";
                row["GoodsName"] = "";
                row["Unit"] = "";
                row["Credit"] = 0;
                row["BeginDate"] = ClientSys.User.Date;
                row["EndDate"] = ClientSys.User.Date;
                row["OrgID"] = ClientSys.User.OrganizationID;
                ds.Tables["FGT_GoodsCredit"].Rows.Add(row);
            }
            catch { }
        }

        /// <summary>
        /// 2.数据集删除
        /// </summary>
        public override void Delete()
        {
            // Removes the focused row without asking, and does nothing when there is none.
            if (bsCredit.Current != null)
            {
                bsCredit.RemoveCurrent();
            }
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        public override void Print()
        {
        }

        /// <summary>
        /// True only when Save(false) returns 0.
        /// </summary>
        public override bool Save()
        {
            return Save(false) == 0;
        }
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <returns>0：窗体允许关闭，其他不允许</returns>
        public override int BaseFormClosing()
        {
            // Closing saves through Save(true) and passes its result on as the close decision.
            return Save(true);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns show goods code, name, unit, credit, begin date, end date and remark in that
        /// order. Name and unit are read-only, and credit uses a two-decimal numeric mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_Month = new DevExpress.XtraGrid.GridControl();
            this.gv_Month = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Point = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_GoodsCode = new P001.M030.RepositoryItemButtonEditBase();
            this.colGCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Month)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Month)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Point)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_GoodsCode)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Month
            // 
            this.gc_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Month.EmbeddedNavigator.Name = "";
            this.gc_Month.Location = new System.Drawing.Point(0, 0);
            this.gc_Month.MainView = this.gv_Month;
            this.gc_Month.Name = "gc_Month";
            this.gc_Month.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_GoodsCode,
            this.rite_Point});
            this.gc_Month.Size = new System.Drawing.Size(855, 575);
            this.gc_Month.TabIndex = 3;
            this.gc_Month.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Month});
            // 
            // gv_Month
            // 
            this.gv_Month.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Month.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Month.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCredit,
            this.colBeginDate,
            this.colEndDate,
            this.colRemark,
            this.colGCodeCode,
            this.colGCodeName,
            this.colUnit});
            this.gv_Month.GridControl = this.gc_Month;
            this.gv_Month.Name = "gv_Month";
            this.gv_Month.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Month.OptionsView.ShowDetailButtons = false;
            this.gv_Month.OptionsView.ShowGroupPanel = false;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "积分";
            this.colCredit.ColumnEdit = this.rite_Point;
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.OptionsColumn.AllowSize = false;
            this.colCredit.OptionsColumn.FixedWidth = true;
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 3;
            // 
            // rite_Point
            // 
            this.rite_Point.Appearance.Options.UseTextOptions = true;
            this.rite_Point.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Point.AutoHeight = false;
            this.rite_Point.DecimalType = "";
            this.rite_Point.Mask.EditMask = "f2";
            this.rite_Point.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Point.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Point.MaskType = "f";
            this.rite_Point.Name = "rite_Point";
            // 
            // colBeginDate
            // 
            this.colBeginDate.Caption = "开始日期";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.OptionsColumn.AllowSize = false;
            this.colBeginDate.OptionsColumn.FixedWidth = true;
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 4;
            this.colBeginDate.Width = 100;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "截止日期";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowSize = false;
            this.colEndDate.OptionsColumn.FixedWidth = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 5;
            this.colEndDate.Width = 100;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 6;
            this.colRemark.Width = 198;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "款号";
            this.colGCodeCode.ColumnEdit = this.rite_GoodsCode;
            this.colGCodeCode.FieldName = "GoodsCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 0;
            this.colGCodeCode.Width = 103;
            // 
            // rite_GoodsCode
            // 
            this.rite_GoodsCode.AutoHeight = false;
            this.rite_GoodsCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rite_GoodsCode.DataMember = "";
            this.rite_GoodsCode.FieldsList = null;
            this.rite_GoodsCode.Name = "rite_GoodsCode";
            this.rite_GoodsCode.PopupTypeStyle = PopupFormType.LocalLeatherStock;
            // 
            // colGCodeName
            // 
            this.colGCodeName.Caption = "描述";
            this.colGCodeName.FieldName = "GoodsName";
            this.colGCodeName.Name = "colGCodeName";
            this.colGCodeName.OptionsColumn.ReadOnly = true;
            this.colGCodeName.Visible = true;
            this.colGCodeName.VisibleIndex = 1;
            this.colGCodeName.Width = 192;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 2;
            this.colUnit.Width = 66;
            // 
            // F005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(855, 575);
            this.Controls.Add(this.gc_Month);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F005";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Month)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Month)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Point)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_GoodsCode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
