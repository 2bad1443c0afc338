using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using HX.PublicModule;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using RemotingUtility;
using DevExpress.XtraGrid;
namespace P005.M090
{
    partial class F003
    {
        /// <summary>
        /// 必需的設計器變量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應釋放托管資源，為 true；否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗體設計器生成的代碼

        /// <summary>
        /// 設計器支持所需的方法 - 不要
        /// 使用代碼編輯器修改此方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF003C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF003C002 = new DevExpress.XtraTab.XtraTabPage();
            this.PF003C001 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.PF003C003;
            this.tabControl.Size = new System.Drawing.Size(531, 388);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF003C003,
            this.PF003C002,
            this.PF003C001});
            this.tabControl.Text = "xtraTabControl1";
            this.tabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(xtraTabControl_SelectedPageChanging);
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl_SelectedPageChanged);
            // 
            // PF003C003 
            // 
            this.PF003C003.Name = "PF003C003";
            this.PF003C003.Size = new System.Drawing.Size(522, 356);
            this.PF003C003.Text = "公司";
            // 
            // PF003C002 
            // 
            this.PF003C002.Name = "PF003C002";
            this.PF003C002.Size = new System.Drawing.Size(522, 356);
            this.PF003C002.Text = "区域";
            // 
            // PF003C001 
            // 
            this.PF003C001.Name = "PF003C001";
            this.PF003C001.Size = new System.Drawing.Size(522, 356);
            this.PF003C001.Text = "地区";
            // 
            // F003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.Controls.Add(this.tabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F003";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage PF003C001;
        private DevExpress.XtraTab.XtraTabPage PF003C002;
        private DevExpress.XtraTab.XtraTabPage PF003C003;
        private DevExpress.XtraTab.XtraTabControl tabControl;
    }


}
