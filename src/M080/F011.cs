/*
 * Provides a small modal dialog for changing one product field in bulk: the user picks a field in
 * the combo box, then picks a value for it in the select editor. Picking a field rewires the
 * select editor through icbe_Column_SelectedIndexChanged. That handler sets which result columns
 * it shows, searches on and returns, and the SelectDataInfo that defines its lookup. OK copies the
 * editor's ValueList into FiedList and sets DialogResult.OK. Cancel closes through the button's
 * own DialogResult and leaves FiedList untouched. Callers read FiedList only after the dialog
 * returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HX.PublicModule;
using System.Collections;

namespace P005.M080
{
    /// <summary>
    /// Form shown modally; the combo value names the field and selValue holds the chosen value.
    /// </summary>
    public class F011 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// All controls and event wiring come from InitializeComponent, so the combo handler is
        /// live as soon as the form exists.
        /// </summary>
        public F011()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every item value in the combo has a case here. A value with no case would leave the
        /// three member names empty and keep the previous SDI, since SDI is not reset.
        /// </summary>
        private void icbe_Column_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear the old text and member names first so a value or column picked for the
            // previous field does not carry over to the new one.
            selValue.Text = "";
            selValue.ValueMemeber = "";
            selValue.ShowMember = "";
            selValue.InputMember = "";
            // Switch on the item value, not its caption. For example, the item shown as "品牌" has
            // the value "商品品牌" and lands in the first case.
            switch (icbe_Column.EditValue.ToString())
            {
                case "商品品牌":
                    {
                        // Each case sets the same three members. ShowMember is the column
                        // displayed, InputMember is the column matched against typed input, and
                        // ValueMemeber is the column stored as the value.
                        selValue.ShowMember = "BrandName";
                        selValue.InputMember = "BrandHelpCode";
                        selValue.ValueMemeber = "BrandID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.BrandInfo);
                        break;
                    }
                case "商品大类":
                    {
                        selValue.ShowMember = "BBTypeName";
                        selValue.InputMember = "BBTypeHelpCode";
                        selValue.ValueMemeber = "BBTypeID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.BBType);
                        break;
                    }
                case "商品中类":
                    {
                        selValue.ShowMember = "BMTypeName";
                        selValue.InputMember = "BMTypeHelpCode";
                        selValue.ValueMemeber = "BMTypeID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.BMType);
                        break;
                    }
                case "商品小类":
                    {
                        selValue.ShowMember = "BSTypeName";
                        selValue.InputMember = "BSTypeHelpCode";
                        selValue.ValueMemeber = "BSTypeID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.BSType);
                        break;
                    }
                case "尺码组":
                    {
                        selValue.ShowMember = "GSizeGName";
                        selValue.InputMember = "GSizeGHelpCode";
                        selValue.ValueMemeber = "GSizeGID";
                        // The last array maps source columns to result names. "ID:GSizeGID",
                        // "Name:GSizeGName" and "HelpCode:GSizeGHelpCode" match the three members
                        // set above, so a rename on one side must be made on the other. The array
                        // before it pairs columns with the captions shown in the pop-up.
                        selValue.SDI = new SelectDataInfo(new SelectModulesInfo("选择尺码组", "FGD_GoodsSizeGroup", "Select ID,Code,Name,HelpCode from FGD_GoodsSizeGroup ", " where IsDeleted = 0 and (HelpCode LIKE '%##%' or name ='##')", "", new string[] { "HelpCode:组代码", "Name:组名称" }, new string[] { "ID:GSizeGID", "Code:GSizeGCode", "Name:GSizeGName", "HelpCode:GSizeGHelpCode" }));
                        break;
                    }
                case "供应商":
                    {
                        selValue.ShowMember = "RelName";
                        selValue.InputMember = "RelHelpCode";
                        selValue.ValueMemeber = "RelID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.GrossRel);
                        break;
                    }
                case "面料":
                    {
                        selValue.ShowMember = "FabricName";
                        selValue.InputMember = "FabricHelpCode";
                        selValue.ValueMemeber = "FabricID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.Fabric);
                        break;
                    }
                case "系列":
                    {
                        selValue.ShowMember = "SeriesName";
                        selValue.InputMember = "SeriesHelpCode";
                        selValue.ValueMemeber = "SeriesID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.Series);
                        break;
                    }
                case "年代":
                    {
                        selValue.ShowMember = "DecadeName";
                        selValue.InputMember = "DecadeHelpCode";
                        selValue.ValueMemeber = "DecadeID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.Decade);
                        break;
                    }
                case "季节":
                    {
                        selValue.ShowMember = "SeasonName";
                        selValue.InputMember = "SeasonHelpCode";
                        selValue.ValueMemeber = "SeasonID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.Season);
                        break;
                    }
                case "商品属性1":
                    {
                        selValue.ShowMember = "GoodsProperty1Name";
                        selValue.InputMember = "GoodsProperty1HelpCode";
                        selValue.ValueMemeber = "GoodsProperty1ID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.GoodsProperty1);
                        break;
                    }
                case "商品属性2":
                    {
                        selValue.ShowMember = "GoodsProperty2Name";
                        selValue.InputMember = "GoodsProperty2HelpCode";
                        selValue.ValueMemeber = "GoodsProperty2ID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.GoodsProperty2);
                        break;
                    }
                case "单位":
                    {
                        // This case returns the plain "ID" column as its value rather than a
                        // field-specific name.
                        selValue.ShowMember = "Unit";
                        selValue.InputMember = "UnitHelpCode";
                        selValue.ValueMemeber = "ID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.UnitType);
                        break;
                    }
                case "性别":
                    {
                        selValue.ShowMember = "GenderName";
                        selValue.InputMember = "GenderHelpCode";
                        selValue.ValueMemeber = "GenderID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.Gender);
                        break;
                    }
                case "发布季":
                    {
                        selValue.ShowMember = "PostSeasonHelpCode";
                        selValue.InputMember = "PostSeasonCode";
                        selValue.ValueMemeber = "PostSeasonID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.PostSeason);
                        break;
                    }
                case "销售渠道":
                    {
                        selValue.ShowMember = "ChannelName";
                        selValue.InputMember = "ChannelHelpCode";
                        selValue.ValueMemeber = "ChannelID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.SalesChannel);
                        break;
                    }
                case "故事":
                    {
                        selValue.ShowMember = "StoryName";
                        selValue.InputMember = "StoryHelpCode";
                        selValue.ValueMemeber = "StoryID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.Story);
                        break;
                    }
                case "商品属性3":
                    {
                        selValue.ShowMember = "GoodsProperty3Name";
                        selValue.InputMember = "GoodsProperty3HelpCode";
                        selValue.ValueMemeber = "GoodsProperty3ID";
                        selValue.SDI = new SelectDataInfo(SelectPopupType.GoodsProperty3);
                        break;
                    }
                case "经营方式":
                    {
                        selValue.ShowMember = "OperateName";
                        selValue.InputMember = "OperateHelpCode";
                        selValue.ValueMemeber = "OperateType";
                        // Same pattern as the size-group case: "ID:OperateType",
                        // "Name:OperateName" and "HelpCode:OperateHelpCode" line up with the
                        // members above. The where clause limits rows to one dictionary TypeCode.
                        selValue.SDI = new SelectDataInfo(new SelectModulesInfo("选择经营方式", "BD_Dict", " select * from BD_Dict ", " where TypeCode='5080002'  and (BD_Dict.HelpCode like '%##%' OR Name='##')", "", new string[] { "Name:名称", "HelpCode:助记码" }, new string[] { "Name:OperateName", "ID:OperateType", "HelpCode:OperateHelpCode" }));
                        break;
                    }
            }
            // Move focus to the value editor so the user can pick a value straight after choosing
            // the field.
            selValue.Focus();
        }

        /// <summary>
        /// Hands back the editor's ValueList as it stands. Setting DialogResult on a modal form
        /// closes it and returns OK to the caller's ShowDialog.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Assigns the same Hashtable reference that the editor holds.
            FiedList = selValue.ValueList;
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Result of the dialog. It stays null unless OK was clicked, because Cancel never assigns
        /// it.
        /// </summary>
        public Hashtable FiedList;
        /// <summary>
        /// Standard form disposal: designer components are released only on an explicit dispose,
        /// and then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It hooks the combo's SelectedIndexChanged and OK's Click. It
        /// gives Cancel DialogResult.Cancel so Cancel closes the form without code. It sets btnOk
        /// as selValue's NextControl. It loads the editor's initial ValueList from the form's
        /// resources. The editor's starting ExpressCode member names are replaced once a field is
        /// chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F011));
            this.icbe_Column = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.selValue = new MIVETRO.PublicModule.SelectEdit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Column.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // icbe_Column
            // 
            this.icbe_Column.EditValue = -1;
            this.icbe_Column.Location = new System.Drawing.Point(99, 26);
            this.icbe_Column.Name = "icbe_Column";
            this.icbe_Column.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Column.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Column.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Column.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Column.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_Column.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("品牌", "商品品牌", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("供应商", "供应商", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("尺码组", "尺码组", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("大类", "商品大类", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("中类", "商品中类", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("小类", "商品小类", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("单位", "单位", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("面料", "面料", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("系列", "系列", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("年代", "年代", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("季节", "季节", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("性别", "性别", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("商品属性1", "商品属性1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("商品属性2", "商品属性2", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("商品属性3", "商品属性3", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("单位", "单位", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("发布季", "发布季", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售渠道", "销售渠道", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("故事", "故事", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("经营方式","经营方式",-1)});
            this.icbe_Column.Size = new System.Drawing.Size(150, 21);
            this.icbe_Column.TabIndex = 28;
            this.icbe_Column.SelectedIndexChanged += new System.EventHandler(this.icbe_Column_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(32, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 73;
            this.labelControl1.Text = "修改字段：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(41, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 74;
            this.labelControl2.Text = "字段值：";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(59, 107);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 75;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(156, 107);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 76;
            this.btnCancel.Text = "取消";
            // 
            // selValue
            // 
            this.selValue.AllowNull = false;
            this.selValue.InputMember = "ExpresHelpCode";
            this.selValue.Location = new System.Drawing.Point(99, 63);
            this.selValue.Name = "selValue";
            this.selValue.NextControl = this.btnOk;
            this.selValue.ReqDataSource = null;
            this.selValue.SDI = null;
            this.selValue.ShowMember = "ExpressCode";
            this.selValue.Size = new System.Drawing.Size(150, 21);
            this.selValue.TabIndex = 29;
            this.selValue.ValueList = ((System.Collections.Hashtable)(resources.GetObject("selValue.ValueList")));
            this.selValue.ValueMemeber = "ExpressCode";
            // 
            // F011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 146);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.selValue);
            this.Controls.Add(this.icbe_Column);
            this.Name = "F010";
            this.Text = "商品档案批量修改";
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Column.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Field chooser; its item values drive the switch in the selection handler.
        /// </summary>
        private ImageComboBoxEdit icbe_Column;
        /// <summary>
        /// Value picker whose member names and SDI are reset for each chosen field.
        /// </summary>
        private SelectEdit selValue;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        /// <summary>
        /// Click handler publishes FiedList and closes with OK.
        /// </summary>
        private SimpleButton btnOk;
        /// <summary>
        /// Closes via its DialogResult property alone; no handler is attached.
        /// </summary>
        private SimpleButton btnCancel;

    }

}
