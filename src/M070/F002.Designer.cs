namespace P005.M070
{
    partial class F002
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.pceb_Region = new P001.M010.PopupContainerEditBase();
            this.pceb_Area = new P001.M010.PopupContainerEditBase();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ce_IsUsePassword = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.txt_IC = new DevExpress.XtraEditors.TextEdit();
            this.txt_ZipCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_City = new DevExpress.XtraEditors.TextEdit();
            this.txt_Province = new DevExpress.XtraEditors.TextEdit();
            this.txt_Country = new DevExpress.XtraEditors.TextEdit();
            this.txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.txt_Address = new DevExpress.XtraEditors.TextEdit();
            this.txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_VIPName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_Sex = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.de_Birthday = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_VIPCode = new P001.M010.PopupContainerEditBase();
            this.txt_VIPCode = new DevExpress.XtraEditors.TextEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_CardTypeName = new P001.M010.PopupContainerEditBase();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CardCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.pc1 = new DevExpress.XtraEditors.PanelControl();
            this.lc_Old = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.pc2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CreaterName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsUsePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Province.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Birthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_VIPCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CardTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc1)).BeginInit();
            this.pc1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc2)).BeginInit();
            this.pc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreaterName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pceb_Region
            // 
            this.pceb_Region.DataMember = "";
            this.pceb_Region.DataSource = null;
            this.pceb_Region.FieldsList = null;
            this.pceb_Region.FilterString = "";
            this.pceb_Region.InitDataSet = null;
            this.pceb_Region.Location = new System.Drawing.Point(71, 53);
            this.pceb_Region.Name = "pceb_Region";
            this.pceb_Region.NextControl = null;
            this.pceb_Region.PopupTypeStyle = P001.M010.PopupType.Base_Region;
            this.pceb_Region.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Region.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Region.Properties.PopupSizeable = false;
            this.pceb_Region.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Region.Properties.ShowPopupCloseButton = false;
            this.pceb_Region.Properties.ShowPopupShadow = false;
            this.pceb_Region.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Region.Size = new System.Drawing.Size(200, 21);
            this.pceb_Region.TabIndex = 6;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // pceb_Area
            // 
            this.pceb_Area.DataMember = "";
            this.pceb_Area.DataSource = null;
            this.pceb_Area.FieldsList = null;
            this.pceb_Area.FilterString = "";
            this.pceb_Area.InitDataSet = null;
            this.pceb_Area.Location = new System.Drawing.Point(331, 53);
            this.pceb_Area.Name = "pceb_Area";
            this.pceb_Area.NextControl = null;
            this.pceb_Area.PopupTypeStyle = P001.M010.PopupType.Base_Area;
            this.pceb_Area.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Area.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Area.Properties.PopupSizeable = false;
            this.pceb_Area.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Area.Properties.ShowPopupCloseButton = false;
            this.pceb_Area.Properties.ShowPopupShadow = false;
            this.pceb_Area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Area.Size = new System.Drawing.Size(200, 21);
            this.pceb_Area.TabIndex = 7;
            this.pceb_Area.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Area.ValueList")));
            this.pceb_Area.WhereString = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(295, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "地区：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(35, 56);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "区域：";
            // 
            // ce_IsUsePassword
            // 
            this.ce_IsUsePassword.Location = new System.Drawing.Point(719, 126);
            this.ce_IsUsePassword.Name = "ce_IsUsePassword";
            this.ce_IsUsePassword.Properties.Caption = "使用密码";
            this.ce_IsUsePassword.Size = new System.Drawing.Size(75, 19);
            this.ce_IsUsePassword.TabIndex = 18;
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(594, 125);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Password.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Password.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Password.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Password.Size = new System.Drawing.Size(119, 21);
            this.txt_Password.TabIndex = 17;
            // 
            // txt_IC
            // 
            this.txt_IC.Location = new System.Drawing.Point(594, 53);
            this.txt_IC.Name = "txt_IC";
            this.txt_IC.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_IC.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_IC.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_IC.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_IC.Size = new System.Drawing.Size(200, 21);
            this.txt_IC.TabIndex = 8;
            // 
            // txt_ZipCode
            // 
            this.txt_ZipCode.Location = new System.Drawing.Point(331, 101);
            this.txt_ZipCode.Name = "txt_ZipCode";
            this.txt_ZipCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_ZipCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_ZipCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_ZipCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_ZipCode.Size = new System.Drawing.Size(200, 21);
            this.txt_ZipCode.TabIndex = 13;
            // 
            // txt_City
            // 
            this.txt_City.Location = new System.Drawing.Point(594, 77);
            this.txt_City.Name = "txt_City";
            this.txt_City.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_City.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_City.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_City.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_City.Size = new System.Drawing.Size(200, 21);
            this.txt_City.TabIndex = 11;
            // 
            // txt_Province
            // 
            this.txt_Province.Location = new System.Drawing.Point(331, 77);
            this.txt_Province.Name = "txt_Province";
            this.txt_Province.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Province.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Province.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Province.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Province.Size = new System.Drawing.Size(200, 21);
            this.txt_Province.TabIndex = 10;
            // 
            // txt_Country
            // 
            this.txt_Country.Location = new System.Drawing.Point(71, 77);
            this.txt_Country.Name = "txt_Country";
            this.txt_Country.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Country.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Country.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Country.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Country.Size = new System.Drawing.Size(200, 21);
            this.txt_Country.TabIndex = 9;
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(594, 101);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Email.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Email.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Email.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Email.Size = new System.Drawing.Size(200, 21);
            this.txt_Email.TabIndex = 14;
            // 
            // txt_Address
            // 
            this.txt_Address.Location = new System.Drawing.Point(71, 125);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Address.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Address.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Address.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Address.Size = new System.Drawing.Size(200, 21);
            this.txt_Address.TabIndex = 15;
            // 
            // txt_Fax
            // 
            this.txt_Fax.Location = new System.Drawing.Point(71, 101);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Fax.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Fax.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Fax.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Fax.Size = new System.Drawing.Size(200, 21);
            this.txt_Fax.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(558, 128);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "密码：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(546, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "身份证：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(35, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "国籍：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(295, 104);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "邮编：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(555, 104);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Email：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(558, 80);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "城市：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 128);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "地址：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(295, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "省份：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(35, 104);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "传真：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(35, 8);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 16;
            this.labelControl12.Text = "代码：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(295, 8);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 16;
            this.labelControl13.Text = "名称：";
            // 
            // txt_VIPName
            // 
            this.txt_VIPName.Location = new System.Drawing.Point(331, 5);
            this.txt_VIPName.Name = "txt_VIPName";
            this.txt_VIPName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_VIPName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_VIPName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_VIPName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_VIPName.Size = new System.Drawing.Size(200, 21);
            this.txt_VIPName.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(558, 8);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Text = "性别：";
            // 
            // icbe_Sex
            // 
            this.icbe_Sex.EditValue = false;
            this.icbe_Sex.Location = new System.Drawing.Point(594, 5);
            this.icbe_Sex.Name = "icbe_Sex";
            this.icbe_Sex.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Sex.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Sex.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Sex.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_Sex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("女", false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("男", true, -1)});
            this.icbe_Sex.Size = new System.Drawing.Size(200, 21);
            this.icbe_Sex.TabIndex = 2;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(35, 32);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 16;
            this.labelControl15.Text = "电话：";
            // 
            // txt_Tel
            // 
            this.txt_Tel.Location = new System.Drawing.Point(71, 29);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Tel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Tel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Tel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Tel.Size = new System.Drawing.Size(200, 21);
            this.txt_Tel.TabIndex = 3;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(295, 32);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 16;
            this.labelControl16.Text = "手机：";
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Location = new System.Drawing.Point(331, 29);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Mobile.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Mobile.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Mobile.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Mobile.Size = new System.Drawing.Size(200, 21);
            this.txt_Mobile.TabIndex = 4;
            // 
            // de_Birthday
            // 
            this.de_Birthday.EditValue = null;
            this.de_Birthday.Location = new System.Drawing.Point(594, 29);
            this.de_Birthday.Name = "de_Birthday";
            this.de_Birthday.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_Birthday.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_Birthday.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_Birthday.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_Birthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Birthday.Size = new System.Drawing.Size(200, 21);
            this.de_Birthday.TabIndex = 5;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(558, 32);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 16;
            this.labelControl17.Text = "生日：";
            // 
            // pceb_VIPCode
            // 
            this.pceb_VIPCode.DataMember = "";
            this.pceb_VIPCode.DataSource = null;
            this.pceb_VIPCode.FieldsList = null;
            this.pceb_VIPCode.FilterString = "";
            this.pceb_VIPCode.InitDataSet = null;
            this.pceb_VIPCode.Location = new System.Drawing.Point(121, 8);
            this.pceb_VIPCode.Name = "pceb_VIPCode";
            this.pceb_VIPCode.NextControl = null;
            this.pceb_VIPCode.PopupTypeStyle = P001.M010.PopupType.NoCardVIP;
            this.pceb_VIPCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_VIPCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_VIPCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_VIPCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_VIPCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_VIPCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_VIPCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_VIPCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_VIPCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_VIPCode.Properties.CloseOnOuterMouseClick = false;
            this.pceb_VIPCode.Properties.PopupSizeable = false;
            this.pceb_VIPCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_VIPCode.Properties.ShowPopupCloseButton = false;
            this.pceb_VIPCode.Properties.ShowPopupShadow = false;
            this.pceb_VIPCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_VIPCode.Size = new System.Drawing.Size(332, 21);
            this.pceb_VIPCode.TabIndex = 26;
            this.pceb_VIPCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_VIPCode.ValueList")));
            this.pceb_VIPCode.WhereString = "";
            this.pceb_VIPCode.EditValueChanged += new System.EventHandler(this.pceb_VIPCode_EditValueChanged);
            // 
            // txt_VIPCode
            // 
            this.txt_VIPCode.Location = new System.Drawing.Point(71, 5);
            this.txt_VIPCode.Name = "txt_VIPCode";
            this.txt_VIPCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_VIPCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_VIPCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_VIPCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_VIPCode.Size = new System.Drawing.Size(200, 21);
            this.txt_VIPCode.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(561, 148);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(119, 23);
            this.btn_OK.TabIndex = 21;
            this.btn_OK.Text = "创建新卡";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // pceb_CardTypeName
            // 
            this.pceb_CardTypeName.DataMember = "";
            this.pceb_CardTypeName.DataSource = null;
            this.pceb_CardTypeName.FieldsList = null;
            this.pceb_CardTypeName.FilterString = "";
            this.pceb_CardTypeName.InitDataSet = null;
            this.pceb_CardTypeName.Location = new System.Drawing.Point(331, 149);
            this.pceb_CardTypeName.Name = "pceb_CardTypeName";
            this.pceb_CardTypeName.NextControl = null;
            this.pceb_CardTypeName.PopupTypeStyle = P001.M010.PopupType.NoCardVIP;
            this.pceb_CardTypeName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_CardTypeName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_CardTypeName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_CardTypeName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_CardTypeName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_CardTypeName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_CardTypeName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_CardTypeName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_CardTypeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_CardTypeName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_CardTypeName.Properties.PopupSizeable = false;
            this.pceb_CardTypeName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_CardTypeName.Properties.ShowPopupCloseButton = false;
            this.pceb_CardTypeName.Properties.ShowPopupShadow = false;
            this.pceb_CardTypeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_CardTypeName.Size = new System.Drawing.Size(200, 21);
            this.pceb_CardTypeName.TabIndex = 20;
            this.pceb_CardTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_CardTypeName.ValueList")));
            this.pceb_CardTypeName.WhereString = "";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(283, 152);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 16;
            this.labelControl19.Text = "卡类型：";
            // 
            // txt_CardCode
            // 
            this.txt_CardCode.Location = new System.Drawing.Point(71, 149);
            this.txt_CardCode.Name = "txt_CardCode";
            this.txt_CardCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_CardCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_CardCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_CardCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_CardCode.Size = new System.Drawing.Size(200, 21);
            this.txt_CardCode.TabIndex = 19;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(23, 152);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 16;
            this.labelControl18.Text = "卡代码：";
            // 
            // pc1
            // 
            this.pc1.Controls.Add(this.lc_Old);
            this.pc1.Controls.Add(this.labelControl20);
            this.pc1.Controls.Add(this.pceb_VIPCode);
            this.pc1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc1.Location = new System.Drawing.Point(0, 0);
            this.pc1.Name = "pc1";
            this.pc1.Size = new System.Drawing.Size(819, 36);
            this.pc1.TabIndex = 28;
            this.pc1.Text = "panelControl1";
            // 
            // lc_Old
            // 
            this.lc_Old.Location = new System.Drawing.Point(533, 11);
            this.lc_Old.Name = "lc_Old";
            this.lc_Old.Size = new System.Drawing.Size(0, 14);
            this.lc_Old.TabIndex = 27;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(61, 11);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 16;
            this.labelControl20.Text = "选择会员：";
            // 
            // pc2
            // 
            this.pc2.Controls.Add(this.labelControl25);
            this.pc2.Controls.Add(this.labelControl24);
            this.pc2.Controls.Add(this.labelControl23);
            this.pc2.Controls.Add(this.labelControl22);
            this.pc2.Controls.Add(this.labelControl21);
            this.pc2.Controls.Add(this.btnClose);
            this.pc2.Controls.Add(this.btn_OK);
            this.pc2.Controls.Add(this.labelControl12);
            this.pc2.Controls.Add(this.pceb_CardTypeName);
            this.pc2.Controls.Add(this.de_Birthday);
            this.pc2.Controls.Add(this.labelControl19);
            this.pc2.Controls.Add(this.txt_Email);
            this.pc2.Controls.Add(this.txt_CardCode);
            this.pc2.Controls.Add(this.labelControl10);
            this.pc2.Controls.Add(this.labelControl18);
            this.pc2.Controls.Add(this.txt_Address);
            this.pc2.Controls.Add(this.icbe_Sex);
            this.pc2.Controls.Add(this.txt_Country);
            this.pc2.Controls.Add(this.labelControl4);
            this.pc2.Controls.Add(this.txt_Fax);
            this.pc2.Controls.Add(this.pceb_Region);
            this.pc2.Controls.Add(this.txt_Tel);
            this.pc2.Controls.Add(this.labelControl1);
            this.pc2.Controls.Add(this.labelControl17);
            this.pc2.Controls.Add(this.pceb_Area);
            this.pc2.Controls.Add(this.txt_Mobile);
            this.pc2.Controls.Add(this.labelControl5);
            this.pc2.Controls.Add(this.labelControl14);
            this.pc2.Controls.Add(this.labelControl9);
            this.pc2.Controls.Add(this.txt_VIPName);
            this.pc2.Controls.Add(this.labelControl2);
            this.pc2.Controls.Add(this.txt_VIPCode);
            this.pc2.Controls.Add(this.labelControl11);
            this.pc2.Controls.Add(this.labelControl16);
            this.pc2.Controls.Add(this.labelControl26);
            this.pc2.Controls.Add(this.labelControl6);
            this.pc2.Controls.Add(this.txt_Province);
            this.pc2.Controls.Add(this.ce_IsUsePassword);
            this.pc2.Controls.Add(this.labelControl13);
            this.pc2.Controls.Add(this.labelControl3);
            this.pc2.Controls.Add(this.txt_City);
            this.pc2.Controls.Add(this.txt_Password);
            this.pc2.Controls.Add(this.labelControl15);
            this.pc2.Controls.Add(this.labelControl7);
            this.pc2.Controls.Add(this.txt_CreaterName);
            this.pc2.Controls.Add(this.txt_ZipCode);
            this.pc2.Controls.Add(this.txt_IC);
            this.pc2.Controls.Add(this.labelControl8);
            this.pc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc2.Location = new System.Drawing.Point(0, 36);
            this.pc2.Name = "pc2";
            this.pc2.Size = new System.Drawing.Size(819, 175);
            this.pc2.TabIndex = 28;
            this.pc2.Text = "panelControl1";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(537, 9);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(7, 14);
            this.labelControl25.TabIndex = 33;
            this.labelControl25.Text = "*";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Location = new System.Drawing.Point(537, 156);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(7, 14);
            this.labelControl24.TabIndex = 32;
            this.labelControl24.Text = "*";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(276, 152);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(7, 14);
            this.labelControl23.TabIndex = 31;
            this.labelControl23.Text = "*";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Location = new System.Drawing.Point(537, 33);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(7, 14);
            this.labelControl22.TabIndex = 30;
            this.labelControl22.Text = "*";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(276, 8);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(7, 14);
            this.labelControl21.TabIndex = 29;
            this.labelControl21.Text = "*";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(687, 148);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(283, 128);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 16;
            this.labelControl26.Text = "创建人：";
            // 
            // txt_CreaterName
            // 
            this.txt_CreaterName.Location = new System.Drawing.Point(331, 125);
            this.txt_CreaterName.Name = "txt_CreaterName";
            this.txt_CreaterName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_CreaterName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_CreaterName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_CreaterName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_CreaterName.Properties.ReadOnly = true;
            this.txt_CreaterName.Size = new System.Drawing.Size(200, 21);
            this.txt_CreaterName.TabIndex = 16;
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(819, 211);
            this.Controls.Add(this.pc2);
            this.Controls.Add(this.pc1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsUsePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Birthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_VIPCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CardTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc1)).EndInit();
            this.pc1.ResumeLayout(false);
            this.pc1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc2)).EndInit();
            this.pc2.ResumeLayout(false);
            this.pc2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreaterName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private P001.M010.PopupContainerEditBase pceb_Region;
        private P001.M010.PopupContainerEditBase pceb_Area;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit ce_IsUsePassword;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private DevExpress.XtraEditors.TextEdit txt_IC;
        private DevExpress.XtraEditors.TextEdit txt_ZipCode;
        private DevExpress.XtraEditors.TextEdit txt_City;
        private DevExpress.XtraEditors.TextEdit txt_Province;
        private DevExpress.XtraEditors.TextEdit txt_Country;
        private DevExpress.XtraEditors.TextEdit txt_Email;
        private DevExpress.XtraEditors.TextEdit txt_Address;
        private DevExpress.XtraEditors.TextEdit txt_Fax;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_VIPName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Sex;
        private DevExpress.XtraEditors.DateEdit de_Birthday;
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Tel;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private P001.M010.PopupContainerEditBase pceb_VIPCode;
        private DevExpress.XtraEditors.TextEdit txt_CardCode;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private P001.M010.PopupContainerEditBase pceb_CardTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.TextEdit txt_VIPCode;
        private DevExpress.XtraEditors.PanelControl pc1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl lc_Old;
        private DevExpress.XtraEditors.PanelControl pc2;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txt_CreaterName;

    }
}
