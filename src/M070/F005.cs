/*
 * Modal confirmation box: the constructor puts the caller's message in the top label, and OK or
 * Cancel each set DialogResult before closing. A caller checks the result of ShowDialog and then
 * reads Remark. TabIndex 0 puts the cursor in the remark box when the dialog opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace P005.M070
{
    /// <summary>
    /// 变更优惠券状态确认: the question the card tab asks before it disables or enables a coupon, with a
    /// remark that is logged with the change. OK = go ahead.
    /// </summary>
    public partial class F005 : DevExpress.XtraEditors.XtraForm
    {
        private LabelControl lblMessage;
        private LabelControl labelControl1;
        private MemoEdit me_Remark;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public F005(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }

        /// <summary>备注：停用/启用的原因。</summary>
        public string Remark
        {
            // Trim drops outer spaces and line breaks, so a remark of only whitespace reads as an
            // empty string.
            get { return me_Remark.Text.Trim(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.me_Remark = new MemoEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(16, 16);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(300, 14);
            this.labelControl1.Location = new Point(16, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(36, 14);
            this.labelControl1.Text = "备注：";
            this.me_Remark.Location = new Point(16, 64);
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Size = new Size(320, 70);
            this.me_Remark.TabIndex = 0;
            this.btnOK.Location = new Point(180, 146);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(261, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(352, 182);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.me_Remark);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F005";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "系统提示";
            this.ResumeLayout(false);
        }
    }
}
