/*
 * Dialog that binds the current location to a shop by writing ShopID and ShopName into that
 * location's FOT_Location row. Pressing the bind button checks the shop ID, loads the row, sets
 * both fields and saves just the changes. On success the dialog result becomes OK; any error shows
 * a message and leaves the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;
using ClientSys;

namespace P005.M030
{
    /// <summary>
    /// 绑定卖货通：把本地点（ClientSys.User.LocationID）绑定到卖货通店铺，写入 FOT_Location 的 ShopID、ShopName。
    /// 绑定成功返回 OK。
    /// </summary>
    public partial class F003 : DevExpress.XtraEditors.XtraForm
    {
        IRDataAccess da = null;

        public F003()
        {
            InitializeComponent();
            // Each dialog creates its own data channel.
            da = User.RemotingFactory.CreatePDataAccess();
            txt_Location.Text = User.LocationName;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Only the shop ID is required; an empty shop name is saved as empty.
            if (txt_ShopID.Text.Trim() == "")
            {
                MessageBox.Show("请输入卖货通店铺ID！", "系统提示");
                return;
            }
            try
            {
                DataSet dsLoc = da.DataSetLoad(User.HostName, "FOT_Location", "select LocID,ShopID,ShopName from FOT_Location where LocID=" + User.LocationID);
                // Throws when the location has no row; the catch then reports the failure and the
                // dialog stays open.
                DataRow dr = dsLoc.Tables["FOT_Location"].Rows[0];
                dr["ShopID"] = txt_ShopID.Text.Trim();
                dr["ShopName"] = txt_ShopName.Text.Trim();
                // GetChanges sends only the modified row.
                da.SaveDataSet(User.HostName, dsLoc.GetChanges());
            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定失败：" + ex.Message, "系统提示");
                return;
            }
            MessageBox.Show("绑定成功！", "系统提示");
            // Setting DialogResult closes a modally shown form and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region 设计器生成的代码
        private DevExpress.XtraEditors.GroupControl gc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_Location;
        private DevExpress.XtraEditors.TextEdit txt_ShopID;
        private DevExpress.XtraEditors.TextEdit txt_ShopName;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private System.ComponentModel.IContainer components = null;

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
            this.gc = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Location = new DevExpress.XtraEditors.TextEdit();
            this.txt_ShopID = new DevExpress.XtraEditors.TextEdit();
            this.txt_ShopName = new DevExpress.XtraEditors.TextEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.gc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShopID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShopName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Controls.Add(this.labelControl1);
            this.gc.Controls.Add(this.txt_Location);
            this.gc.Controls.Add(this.labelControl2);
            this.gc.Controls.Add(this.txt_ShopID);
            this.gc.Controls.Add(this.labelControl3);
            this.gc.Controls.Add(this.txt_ShopName);
            this.gc.Controls.Add(this.btn_OK);
            this.gc.Controls.Add(this.btn_Cancel);
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.Name = "gc";
            this.gc.Size = new System.Drawing.Size(330, 190);
            this.gc.TabIndex = 0;
            this.gc.Text = "绑定卖货通";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.Text = "地　　点：";
            // 
            // txt_Location
            // 
            this.txt_Location.Location = new System.Drawing.Point(100, 37);
            this.txt_Location.Name = "txt_Location";
            this.txt_Location.Properties.ReadOnly = true;
            this.txt_Location.Size = new System.Drawing.Size(200, 21);
            this.txt_Location.TabIndex = 0;
            this.txt_Location.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.Text = "店铺ID：";
            // 
            // txt_ShopID
            // 
            this.txt_ShopID.Location = new System.Drawing.Point(100, 69);
            this.txt_ShopID.Name = "txt_ShopID";
            this.txt_ShopID.Size = new System.Drawing.Size(200, 21);
            this.txt_ShopID.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.Text = "店铺名称：";
            // 
            // txt_ShopName
            // 
            this.txt_ShopName.Location = new System.Drawing.Point(100, 101);
            this.txt_ShopName.Name = "txt_ShopName";
            this.txt_ShopName.Size = new System.Drawing.Size(200, 21);
            this.txt_ShopName.TabIndex = 2;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(87, 145);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(76, 23);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "绑定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(177, 145);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(76, 23);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // F003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 190);
            this.Controls.Add(this.gc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F003";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "绑定卖货通";
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.gc.ResumeLayout(false);
            this.gc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShopID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShopName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
