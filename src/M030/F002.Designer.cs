namespace P005.M030
{
    partial class F002
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.gc = new DevExpress.XtraEditors.GroupControl();
            this.pceb_SourcePos = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_TargetPos = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_DiscountClose = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UpdateDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.gc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SourcePos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_TargetPos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Controls.Add(this.pceb_SourcePos);
            this.gc.Controls.Add(this.pceb_TargetPos);
            this.gc.Controls.Add(this.labelControl1);
            this.gc.Controls.Add(this.btn_DiscountClose);
            this.gc.Controls.Add(this.btn_UpdateDiscount);
            this.gc.Controls.Add(this.labelControl9);
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.Name = "gc";
            this.gc.Size = new System.Drawing.Size(330, 212);
            this.gc.TabIndex = 0;
            // 
            // pceb_SourcePos
            // 
            this.pceb_SourcePos.DataMember = "";
            this.pceb_SourcePos.DisplayMember = "";
            this.pceb_SourcePos.FieldsList = null;
            this.pceb_SourcePos.FilterString = "";
            this.pceb_SourcePos.InitDataSet = null;
            this.pceb_SourcePos.Location = new System.Drawing.Point(110, 56);
            this.pceb_SourcePos.Name = "pceb_SourcePos";
            this.pceb_SourcePos.PopupTypeStyle = P001.M010.PopupType.PopupTypeAll;
            this.pceb_SourcePos.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SourcePos.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SourcePos.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SourcePos.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SourcePos.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SourcePos.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SourcePos.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SourcePos.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SourcePos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SourcePos.Properties.PopupSizeable = false;
            this.pceb_SourcePos.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SourcePos.Properties.ShowPopupCloseButton = false;
            this.pceb_SourcePos.Properties.ShowPopupShadow = false;
            this.pceb_SourcePos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SourcePos.Size = new System.Drawing.Size(205, 23);
            this.pceb_SourcePos.TabIndex = 32;
            this.pceb_SourcePos.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SourcePos.ValueList")));
            this.pceb_SourcePos.WhereString = "";
            // 
            // pceb_TargetPos
            // 
            this.pceb_TargetPos.DataMember = "";
            this.pceb_TargetPos.DisplayMember = "";
            this.pceb_TargetPos.FieldsList = null;
            this.pceb_TargetPos.FilterString = "";
            this.pceb_TargetPos.InitDataSet = null;
            this.pceb_TargetPos.Location = new System.Drawing.Point(110, 94);
            this.pceb_TargetPos.Name = "pceb_TargetPos";
            this.pceb_TargetPos.PopupTypeStyle = P001.M010.PopupType.PopupTypeAll;
            this.pceb_TargetPos.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_TargetPos.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_TargetPos.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_TargetPos.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_TargetPos.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_TargetPos.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_TargetPos.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_TargetPos.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_TargetPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_TargetPos.Properties.PopupSizeable = false;
            this.pceb_TargetPos.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_TargetPos.Properties.ShowPopupCloseButton = false;
            this.pceb_TargetPos.Properties.ShowPopupShadow = false;
            this.pceb_TargetPos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_TargetPos.Size = new System.Drawing.Size(205, 23);
            this.pceb_TargetPos.TabIndex = 31;
            this.pceb_TargetPos.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_TargetPos.ValueList")));
            this.pceb_TargetPos.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 90);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(105, 25);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "目标门店：";
            // 
            // btn_DiscountClose
            // 
            this.btn_DiscountClose.Location = new System.Drawing.Point(177, 141);
            this.btn_DiscountClose.Name = "btn_DiscountClose";
            this.btn_DiscountClose.Size = new System.Drawing.Size(76, 23);
            this.btn_DiscountClose.TabIndex = 7;
            this.btn_DiscountClose.Text = "取消";
            this.btn_DiscountClose.Click += new System.EventHandler(this.btn_DiscountClose_Click);
            // 
            // btn_UpdateDiscount
            // 
            this.btn_UpdateDiscount.Location = new System.Drawing.Point(87, 141);
            this.btn_UpdateDiscount.Name = "btn_UpdateDiscount";
            this.btn_UpdateDiscount.Size = new System.Drawing.Size(76, 23);
            this.btn_UpdateDiscount.TabIndex = 6;
            this.btn_UpdateDiscount.Text = "确定";
            this.btn_UpdateDiscount.Click += new System.EventHandler(this.btn_UpdateDiscount_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(33, 52);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 25);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "源门店：";
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 212);
            this.ControlBox = false;
            this.Controls.Add(this.gc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F002";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.gc.ResumeLayout(false);
            this.gc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SourcePos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_TargetPos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc;
        private DevExpress.XtraEditors.SimpleButton btn_DiscountClose;
        private DevExpress.XtraEditors.SimpleButton btn_UpdateDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private P001.M010.PopupContainerEditSearchBase pceb_SourcePos;
        private P001.M010.PopupContainerEditSearchBase pceb_TargetPos;
    }
}
