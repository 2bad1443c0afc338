using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.Data;
using P001.M010;
using DevExpress.Utils;
using DevExpress.XtraEditors;
namespace P005.M090
{
    partial class F003C001
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F003C001));
            this.gc_Area = new DevExpress.XtraGrid.GridControl();
            this.gv_Area = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_CompanyName = new P001.M010.RepositoryItemPopupContainerEditBase();

            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Area)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Area)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CompanyName)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Area
            // 
            this.gc_Area.ContextMenuStrip = this.cms;
            this.gc_Area.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Area.EmbeddedNavigator.Name = "";
            this.gc_Area.Location = new System.Drawing.Point(0, 0);
            this.gc_Area.MainView = this.gv_Area;
            this.gc_Area.Name = "gc_Area";
            this.gc_Area.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_CompanyName});
            this.gc_Area.Size = new System.Drawing.Size(1078, 591);
            this.gc_Area.TabIndex = 2;
            this.gc_Area.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Area});
            // 
            //cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(125, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            //gv_Area
            // 
            this.gv_Area.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Area.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Area.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colCompanyName});
            this.gv_Area.GridControl = this.gc_Area;
            this.gv_Area.Name = "gv_Area";
            this.gv_Area.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Area.OptionsView.ShowDetailButtons = false;
            this.gv_Area.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "地区代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 265;
            // 
            // colName
            // 
            this.colName.Caption = "地区名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 430;
            // 
            // colCompanyName
            // 
            this.colCompanyName.Caption = "所属公司";
            this.colCompanyName.ColumnEdit = this.pceb_CompanyName;
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.Width = 320;
            // 
            // pceb_CompanyName
            // 
            this.pceb_CompanyName.AutoHeight = false;
            this.pceb_CompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_CompanyName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_CompanyName.DataMember = "";
            this.pceb_CompanyName.FieldsList = null;
            this.pceb_CompanyName.FilterString = "";
            this.pceb_CompanyName.InitDataset = null;
            this.pceb_CompanyName.IsQuery = false;
            this.pceb_CompanyName.Name = "pceb_CompanyName";
            this.pceb_CompanyName.PopupSizeable = false;
            this.pceb_CompanyName.PopupTypeStyle = P001.M010.PopupType.搜索模式;
            this.pceb_CompanyName.Rollback = true;
            this.pceb_CompanyName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_CompanyName.ShowPopupCloseButton = false;
            this.pceb_CompanyName.ShowPopupShadow = false;
            this.pceb_CompanyName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_CompanyName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_CompanyName.ValueList")));
            this.pceb_CompanyName.WhereString = "";
            // 
            // F003C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Area);
            this.Name = "F003C001";
            this.Size = new System.Drawing.Size(1078, 591);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Area)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Area)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CompanyName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Area;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Area;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private RepositoryItemPopupContainerEditBase pceb_CompanyName;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
    }
}
