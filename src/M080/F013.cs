/*
 * Displays the result of a goods barcode import. The caller passes a DataTable of result rows and
 * a summary text, and the constructor copies both into fields. The Load handler then binds the
 * copied table to the grid and shows the text in the top label. The only button has
 * DialogResult.Cancel and is the form's CancelButton, so clicking it or pressing Esc closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace P005.M080
{
    public class F013 : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl lbSum;
        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colColorName;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMsg;
        private System.ComponentModel.IContainer components = null;


        private DataTable table = new DataTable();
        string tip="";
        public F013(DataTable table,string tip)
        {
            InitializeComponent();
            // Merging into the empty field table brings over the caller's columns and rows, so the
            // grid binds to this form's own table.
            this.table.Merge(table);
            this.tip = tip;
        }

        private void F013_Load(object sender, EventArgs e)
        {
            // Grid columns match table columns by FieldName; for example, a table column named
            // "BarCode" fills colBarCode.
            gc_Goods.DataSource = table;
            lbSum.Text = tip;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lbSum = new DevExpress.XtraEditors.LabelControl();
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.lbSum);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(943, 30);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Location = new System.Drawing.Point(861, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "确定";
            // 
            // lbSum
            // 
            this.lbSum.Location = new System.Drawing.Point(11, 9);
            this.lbSum.Name = "lbSum";
            this.lbSum.Size = new System.Drawing.Size(103, 14);
            this.lbSum.TabIndex = 9;
            this.lbSum.Text = "共导入0个商品条码信息";
            // 
            // gc_Goods
            // 
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Goods.EmbeddedNavigator
            // 
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 30);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.Size = new System.Drawing.Size(943, 529);
            this.gc_Goods.TabIndex = 16;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
            // 
            // gv_Goods
            // 
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsGroupID,
            this.colGoodsGroupName,
            this.colColorName,
            this.colSizeName,
            this.colBarCode,
            this.colMsg});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsSelection.MultiSelect = true;
            this.gv_Goods.OptionsView.ColumnAutoWidth = false;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            // 
            // colGoodsGroupID
            // 
            this.colGoodsGroupID.Caption = "GoodsGroupID";
            this.colGoodsGroupID.FieldName = "GoodsGroupID";
            this.colGoodsGroupID.Name = "colGoodsGroupID";
            this.colGoodsGroupID.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupID.Width = 20;
            // 
            // colGoodsGroupName
            // 
            this.colGoodsGroupName.Caption = "款式名称";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.Visible = true;
            this.colGoodsGroupName.VisibleIndex = 0;
            this.colGoodsGroupName.Width = 150;
            // 
            // colColorName
            // 
            this.colColorName.Caption = "商品颜色";
            this.colColorName.DisplayFormat.FormatString = "{0:N2}";
            this.colColorName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colColorName.FieldName = "ColorName";
            this.colColorName.Name = "colColorName";
            this.colColorName.Visible = true;
            this.colColorName.VisibleIndex = 1;
            this.colColorName.Width = 70;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "商品尺码";
            this.colSizeName.DisplayFormat.FormatString = "{0:N2}";
            this.colSizeName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 2;
            this.colSizeName.Width = 70;
            // 
            // colBarCode
            // 
            this.colBarCode.Caption = "商品条码";
            this.colBarCode.DisplayFormat.FormatString = "{0:N2}";
            this.colBarCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.Visible = true;
            this.colBarCode.VisibleIndex = 3;
            this.colBarCode.Width = 140;
            // 
            // colMsg
            // 
            this.colMsg.Caption = "导入情况反馈";
            this.colMsg.DisplayFormat.FormatString = "{0:N2}";
            this.colMsg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMsg.FieldName = "Msg";
            this.colMsg.Name = "colMsg";
            this.colMsg.Visible = true;
            this.colMsg.VisibleIndex = 4;
            this.colMsg.Width = 492;
            // 
            // F013
            // 
            this.CancelButton = this.simpleButton1;
            this.ClientSize = new System.Drawing.Size(943, 559);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl1);
            this.Name = "F013";
            this.Text = "导入商品条码列表";
            this.Load += new System.EventHandler(this.F013_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
