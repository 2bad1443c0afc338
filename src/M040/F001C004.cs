/*
 * A borderless dialog that copies one role's function permissions to another role inside a DataSet
 * passed in by the caller. The constructor stores the DataSet and sets up both role pickers. The
 * OK handler reads the two chosen RoleIDs and adds FOR_RoleFunction rows for the target role. It
 * then closes with DialogResult.OK, and nothing here saves the rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace P005.M040
{
	/// <summary>
	/// 角色功能权限复制
	/// </summary>
	public class F001C004 : DevExpress.XtraEditors.XtraForm
	{		
		#region 页面用到的控件
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SimpleButton btn_Ok;
		private DevExpress.XtraEditors.SimpleButton btn_Close;
		private P001.M010.PopupContainerEditSearchBase pceb_TargetRole;
		private P001.M010.PopupContainerEditSearchBase pceb_SourceRole;
		private DevExpress.XtraEditors.GroupControl gc;
		#endregion

		/// <summary>
		/// Same DataSet object the caller passed in, so rows added to its FOR_RoleFunction table
		/// are visible to the caller after the dialog closes.
		/// </summary>
		DataSet ds=null;
		private System.ComponentModel.IContainer components = null;

		#region Constructor
		public F001C004(DataSet ds)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ds=ds;
			// Must follow InitializeComponent, because the pickers it configures are created
			// there.
			InitDate();
		}
		#endregion

		/// <summary>
		/// Sets the caption of the group panel that fills the form.
		/// </summary>
		public string GroupText
		{
			set
			{
				gc.Text=value;
			}
		}

		private void InitDate()
		{
			//设置源角色字段
			pceb_SourceRole.DisplayMember="RoleName";
			pceb_SourceRole.FieldsList=new P001.M010.Fields[]{		
																  new P001.M010.Fields("RoleID","RoleID"),
																  new P001.M010.Fields("RoleName","RoleName")
															  };
			pceb_SourceRole.PopupTypeStyle=P001.M010.PopupType.Dropdown;
			//设置目标角色字段
			pceb_TargetRole.DisplayMember="RoleName";
			pceb_TargetRole.FieldsList=new P001.M010.Fields[]{		
																  new P001.M010.Fields("RoleID","RoleID"),
																  new P001.M010.Fields("RoleName","RoleName")
															  };
			pceb_TargetRole.PopupTypeStyle=P001.M010.PopupType.Dropdown;
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// If either picker has no selection, the click does nothing and the dialog stays open.
			if(pceb_SourceRole.ValueList.Count>0&&pceb_TargetRole.ValueList.Count>0)
			{
				// Any exception, such as a missing table or RoleID entry, is swallowed without a
				// message and the dialog stays open.
				try
				{
					string sourceRoleID=pceb_SourceRole.ValueList["RoleID"].ToString();
					string targetRoleID=pceb_TargetRole.ValueList["RoleID"].ToString();

					if(ds!=null)
					{
						if(sourceRoleID!=targetRoleID)
						{
							// The filter is built as RoleID=<id>, for example RoleID=7.
							DataRow[] sRows=ds.Tables["FOR_RoleFunction"].Select("RoleID="+sourceRoleID);//源角色
							DataRow[] oRows=ds.Tables["FOR_RoleFunction"].Select("RoleID="+targetRoleID);//原有角色

							// Example: the source has FuncIDs 1, 2 and 3 and the target has 2, so
							// rows for 1 and 3 are added under the target RoleID.
							foreach(DataRow row in sRows)
							{
								if(oRows.Length>0)
								{
									bool exists=false;
									foreach(DataRow oRow in oRows)
									{
										if(row["FuncID"].ToString()==oRow["FuncID"].ToString())
										{
											exists=true;
											break;
										}
									}
									if(!exists)
									{
										DataRow nRow=ds.Tables["FOR_RoleFunction"].NewRow();
										nRow["RoleID"]=targetRoleID;
										nRow["FuncID"]=row["FuncID"];
										ds.Tables["FOR_RoleFunction"].Rows.Add(nRow);
									}
								}
								else
								{
									DataRow nRow=ds.Tables["FOR_RoleFunction"].NewRow();
									nRow["RoleID"]=targetRoleID;
									nRow["FuncID"]=row["FuncID"];
									ds.Tables["FOR_RoleFunction"].Rows.Add(nRow);
								}
							}
							// Set only when the two IDs differ; choosing the same role shows a
							// message instead.
							this.DialogResult=DialogResult.OK;
						}
						else
							MessageBox.Show("两种用户组不能相同！");
					}
				}
				catch
				{}
			}

		}

		private void btn_Close_Click(object sender, System.EventArgs e)
		{
			// Cancel reports DialogResult.No, not Cancel.
			this.DialogResult=DialogResult.No;
		}



        /// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C004));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_SourceRole = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_TargetRole = new P001.M010.PopupContainerEditSearchBase();
            this.gc = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SourceRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_TargetRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(53, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "源用户组：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(41, 82);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "目标用户组：";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(122, 112);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(227, 112);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "取消";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // pceb_SourceRole
            // 
            this.pceb_SourceRole.DataMember = "";
            this.pceb_SourceRole.DisplayMember = "";
            this.pceb_SourceRole.FieldsList = null;
            this.pceb_SourceRole.FilterString = "";
            this.pceb_SourceRole.Location = new System.Drawing.Point(107, 41);
            this.pceb_SourceRole.Name = "pceb_SourceRole";
            this.pceb_SourceRole.PopupTypeStyle = P001.M010.PopupType.Popup;
            this.pceb_SourceRole.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SourceRole.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SourceRole.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SourceRole.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SourceRole.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SourceRole.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SourceRole.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SourceRole.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SourceRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pceb_SourceRole.Properties.PopupSizeable = false;
            this.pceb_SourceRole.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_SourceRole.Properties.ShowPopupCloseButton = false;
            this.pceb_SourceRole.Properties.ShowPopupShadow = false;
            this.pceb_SourceRole.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SourceRole.Size = new System.Drawing.Size(234, 23);
            this.pceb_SourceRole.TabIndex = 32;
            this.pceb_SourceRole.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SourceRole.ValueList")));
            this.pceb_SourceRole.WhereString = "";
            // 
            // pceb_TargetRole
            // 
            this.pceb_TargetRole.DataMember = "";
            this.pceb_TargetRole.DisplayMember = "";
            this.pceb_TargetRole.FieldsList = null;
            this.pceb_TargetRole.FilterString = "";
            this.pceb_TargetRole.Location = new System.Drawing.Point(107, 75);
            this.pceb_TargetRole.Name = "pceb_TargetRole";
            this.pceb_TargetRole.PopupTypeStyle = P001.M010.PopupType.Popup;
            this.pceb_TargetRole.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_TargetRole.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_TargetRole.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_TargetRole.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_TargetRole.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_TargetRole.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_TargetRole.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_TargetRole.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_TargetRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pceb_TargetRole.Properties.PopupSizeable = false;
            this.pceb_TargetRole.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_TargetRole.Properties.ShowPopupCloseButton = false;
            this.pceb_TargetRole.Properties.ShowPopupShadow = false;
            this.pceb_TargetRole.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_TargetRole.Size = new System.Drawing.Size(234, 23);
            this.pceb_TargetRole.TabIndex = 31;
            this.pceb_TargetRole.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_TargetRole.ValueList")));
            this.pceb_TargetRole.WhereString = "";
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.Name = "gc";
            this.gc.Size = new System.Drawing.Size(411, 164);
            this.gc.TabIndex = 33;
            // 
            // F001C004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 164);
            this.ControlBox = false;
            this.Controls.Add(this.pceb_SourceRole);
            this.Controls.Add(this.pceb_TargetRole);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F001C004";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F001C004";
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SourceRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_TargetRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
