/*
 * Edits the payment methods of one POS register, held in the FOT_PosPayment table of the shared
 * DataSet and shown in a DevExpress grid through a BindingSource. LoadControl must run first: it
 * binds the grid, merges the payment-type dictionary for the lookup column and hooks the key,
 * column-change and focus-change handlers. SetPos then stores the chosen POS id, and ShowControl
 * fetches that POS's rows from the server only when none are cached before filtering the grid to
 * them. Add and Delete change rows of the current POS, while the handlers uppercase PaymentCode
 * and lock the 不计业绩 column for stored-value cards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

namespace P005.M030
{
	/// <summary>
	/// 收银机支付方式输入
	/// </summary>
	public class F001C003 : ModuleControl
	{
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txt_Pos;
		private DevExpress.XtraGrid.GridControl gc_PP;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_PP;
		/// <summary>
		/// Stays null with the parameterless constructor, yet LoadControl, ShowControl and Add call
		/// it.
		/// </summary>
		private IRDataAccess da=null;
		private System.Windows.Forms.BindingSource bsPosPayment=new System.Windows.Forms.BindingSource();
		/// <summary>
		/// Remains -1 until SetPos runs, so Add does nothing and ShowControl filters on PosID '-1'.
		/// </summary>
		private int posid=-1;
		private string posname="";
		private DevExpress.XtraGrid.Columns.GridColumn colPaymentCode;
		private DevExpress.XtraGrid.Columns.GridColumn colPaymentName;
		private DevExpress.XtraGrid.Columns.GridColumn colRate;
		private DevExpress.XtraGrid.Columns.GridColumn colIsRef;
		/// <summary>
		/// Stops re-entry: writing the uppercased PaymentCode raises ColumnChanged again. Typing
		/// "ab" sets flag, writes "AB", the nested call sees flag set and skips its work, and the
		/// reset at the end clears flag for the next edit.
		/// </summary>
		private bool flag = false; 

		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.Columns.GridColumn colCourseName;
		private DevExpress.XtraGrid.Columns.GridColumn colIsCredit;
		private DevExpress.XtraGrid.Columns.GridColumn colISNoChange;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
		private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
		private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
		private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riluePaymentType;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colIsUse;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsperform;

		public F001C003()
		{
			InitializeComponent();
		}

		/// <summary>		
		/// 引用构造函数
		/// </summary>
		/// <param name="da"></param>
		/// <param name="ds"></param>
		public F001C003(IRDataAccess da, DataSet ds):base(ds)
		{
			InitializeComponent();
			this.da=da;
		}

		/// <summary>
		/// 加载数据集
		/// </summary>
		public override void LoadControl()
		{		
			// 设置数据集
			bsPosPayment.DataSource=ds;
			// The FOT_PosPayment table must already exist in ds. ShowControl only merges rows into
			// it.
			bsPosPayment.DataMember="FOT_PosPayment";

			gc_PP.DataSource=bsPosPayment;

			// 支付类型数据源
			ds.Merge(da.DataSetLoad(ClientSys.User.HostName,"BD_Dict_Payment","select * from BD_Dict where TypeCode='5001001'"));
			// Per the designer settings, the lookup stores the dictionary ID in PaymentType and
			// displays Name.
			riluePaymentType.DataSource=ds.Tables["BD_Dict_Payment"];

			// 支付科目
			popupContainerEdit.DataSource=bsPosPayment;
			popupContainerEdit.DataMember="CourseName";
			// Pairs the row's CourseID and CourseName columns with ID and Name.
			popupContainerEdit.FieldsList=new P001.M010.Fields[]{new P001.M010.Fields("CourseID","ID"),new P001.M010.Fields("CourseName","Name")}; 
			popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.会计科目;
            
			// 快捷键处理
			this.gv_PP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			GridViewObjs=new object[]{gv_PP};
			BindingSourceObjs=new object[]{bsPosPayment};

			//设置显示格式
			rite_Discount.DecimalType="1004";

			ds.Tables["FOT_PosPayment"].ColumnChanged +=new DataColumnChangeEventHandler(F001C001_ColumnChanged);
				//设置支付方式的属性
			gv_PP.FocusedRowChanged +=new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(F001C001_RowChanged);

		}

		private void F001C001_RowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			//当当前行发生改变时设置行的属性
			if(gv_PP.FocusedRowHandle < 0)
				return;
			// Column options apply to the whole column, so the lock is reapplied on every focus
			// change. This check uses the lookup's display text, not the stored value.
			if(gv_PP.GetFocusedRowCellDisplayText("PaymentType") == "储值卡" )
			{
				this.colIsperform.OptionsColumn.AllowEdit = false  ;
				this.colIsperform.OptionsColumn.ReadOnly = true ;
			}
			else
			{
                this.colIsperform.OptionsColumn.AllowEdit = true ;
				this.colIsperform.OptionsColumn.ReadOnly  = false ;
			}
		
		}

		private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if(!flag)
			{
				if (e.Column.ColumnName == "PaymentCode") //如果列名等于PaymentCode那么把输入的值转变成大写
				{
					if ( e.Row["PaymentCode"].ToString()!="")
					{
						flag = true;
						e.Row["PaymentCode"] = e.Row["PaymentCode"].ToString().ToUpper();
					}
				}
				//收银机支付方式中如果设置当前付款方式是储值卡，那么不计业绩属性就固定是否
				if(e.Column.ColumnName == "PaymentType")   
				{
					// This check compares the stored value "1", not the display text.
					if(e.Row["PaymentType"].ToString() == "1")
					{
						this.colIsperform.OptionsColumn.AllowEdit = false ;
						this.colIsperform.OptionsColumn.ReadOnly = true  ;
					}
					else
					{
						this.colIsperform.OptionsColumn.AllowEdit = true ;
						this.colIsperform.OptionsColumn.ReadOnly  = false ;

					}
				}
				// Closes the active cell editor after each handled change.
				gv_PP.CloseEditor();
			}

			flag =false;
		}

		public override void ShowControl()
		{			
			try
			{
				// Rows already cached for this POS are reused, so switching back to a POS keeps
				// its unsaved edits instead of reloading them.
				DataRow[] drs=ds.Tables["FOT_PosPayment"].Select("PosID = '"+ posid +"'");
				if(drs.Length == 0 )
				{
                    // The left join keeps payment rows with no matching course, such as the
                    // CourseID -1 set by Add, with a null CourseName.
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_PosPayment", "SELECT *,FAD_AccountingCourse.Name as CourseName FROM FOT_PosPayment left join FAD_AccountingCourse on FAD_AccountingCourse.ID = FOT_PosPayment.CourseID where PosID = '" + posid + "'"));
				}
				
				// Without this filter, the grid would show the rows of every POS loaded so far.
				bsPosPayment.Filter="PosID = '"+ posid +"'";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		public void SetPos(int posid,string posname,string poscode)
		{
			this.posid=posid;
			this.posname=posname;
			// For example, poscode "01" and posname "Front" give "01－Front". An empty code clears
			// the box even if a name was given.
			txt_Pos.Text = poscode==""?"":poscode+"－"+posname;
		}

		/// <summary>
		/// 添加新项
		/// </summary>
		public override void Add()
		{			
			try
			{
				// Rows are only added once a positive POS id is set. Any failure below, including
				// the ID request, is swallowed silently.
				if(posid>0)
				{
					DataRow newrow=ds.Tables["FOT_PosPayment"].NewRow();
					//新增记录时，设置新记录的缺省值
					newrow["PaymentID"]=da.GetTableID(ClientSys.User.HostName,"FOT_PosPayment");
					newrow["PosID"]=posid;
					newrow["PaymentCode"]="";
					newrow["PaymentName"]="";
					newrow["Rate"]=0;
					newrow["CourseID"]=-1;
					newrow["IsCredit"]=false;
					newrow["ISNoChange"]=false;					
					newrow["IsDefault"]=false;
					newrow["IsRef"]=false;
					newrow["IsDeleted"]=false;
					newrow["IsUse"]=true;
					newrow["Isperform"]=false ;
					ds.Tables["FOT_PosPayment"].Rows.Add(newrow);				
					// Moves focus to the appended row so entry can begin there.
					gv_PP.MoveLast();
				}				
			}
			catch
			{}
		}

		/// <summary>
		/// 删除该行
		/// </summary>
		public override void Delete()
		{
			try
			{
				DialogResult confirm=MessageBox.Show("您确定删除吗？","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
				if(confirm==DialogResult.OK)
				{
					// Only the current row is removed, and only after OK. Cancelling leaves the
					// data unchanged.
					if(bsPosPayment.Current!=null)
					{
						bsPosPayment.RemoveCurrent();
					}
				}
			}
			catch
			{}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// 快捷键
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode==Keys.Enter)
				{// 当输入的是 回车 的时候
					// Pressing Enter on the IsDefault cell of the last row appends a row and jumps
					// to its PaymentCode, so entry can continue from the keyboard.
					if(gv_PP.FocusedColumn.FieldName=="IsDefault" && gv_PP.IsLastRow)
                    {// 如果当前列是缺省列并且是最后一行的时候
						this.Add();
						gv_PP.MoveLast();
						gv_PP.FocusedColumn=gv_PP.Columns["PaymentCode"];
					}
				}
			}
			catch
			{}
		}
		#region 设计器生成代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C003));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txt_Pos = new DevExpress.XtraEditors.TextEdit();
			this.gc_PP = new DevExpress.XtraGrid.GridControl();
			this.gv_PP = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPaymentCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaymentName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riluePaymentType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colCourseName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
			this.colIsRef = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsCredit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colISNoChange = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsperform = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsUse = new DevExpress.XtraGrid.Columns.GridColumn();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_PP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_PP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riluePaymentType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txt_Pos);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1465, 39);
			this.panelControl1.TabIndex = 9;
			this.panelControl1.Text = "panelControl1";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(30, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(59, 14);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "选择POS：";
			// 
			// txt_Pos
			// 
			this.txt_Pos.Location = new System.Drawing.Point(90, 9);
			this.txt_Pos.Name = "txt_Pos";
			this.txt_Pos.Size = new System.Drawing.Size(500, 21);
			this.txt_Pos.TabIndex = 0;
			// 
			// gc_PP
			// 
			this.gc_PP.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// gc_PP.EmbeddedNavigator
			// 
			this.gc_PP.EmbeddedNavigator.Name = "";
			this.gc_PP.Location = new System.Drawing.Point(0, 39);
			this.gc_PP.MainView = this.gv_PP;
			this.gc_PP.Name = "gc_PP";
			this.gc_PP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.rite_Discount,
            this.repositoryItemPopupContainerEdit1,
            this.riluePaymentType,
            this.repositoryItemLookUpEdit1});
			this.gc_PP.Size = new System.Drawing.Size(1465, 750);
			this.gc_PP.TabIndex = 11;
			this.gc_PP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PP});
			// 
			// gv_PP
			// 
			this.gv_PP.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_PP.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_PP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaymentCode,
            this.colPaymentName,
            this.colPaymentType,
            this.colCourseName,
            this.colRate,
            this.colIsRef,
            this.colIsCredit,
            this.colISNoChange,
            this.colIsDefault,
            this.colIsperform,
            this.colIsUse});
			this.gv_PP.GridControl = this.gc_PP;
			this.gv_PP.Images = this.imageList1;
			this.gv_PP.Name = "gv_PP";
			this.gv_PP.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_PP.OptionsView.ShowDetailButtons = false;
			this.gv_PP.OptionsView.ShowGroupPanel = false;
			// 
			// colPaymentCode
			// 
			this.colPaymentCode.Caption = "方式代码";
			this.colPaymentCode.FieldName = "PaymentCode";
			this.colPaymentCode.Name = "colPaymentCode";
			this.colPaymentCode.Visible = true;
			this.colPaymentCode.VisibleIndex = 0;
			this.colPaymentCode.Width = 127;
			// 
			// colPaymentName
			// 
			this.colPaymentName.Caption = "方式名称";
			this.colPaymentName.FieldName = "PaymentName";
			this.colPaymentName.Name = "colPaymentName";
			this.colPaymentName.Visible = true;
			this.colPaymentName.VisibleIndex = 1;
			this.colPaymentName.Width = 318;
			// 
			// colPaymentType
			// 
			this.colPaymentType.Caption = "方式类型";
			this.colPaymentType.ColumnEdit = this.riluePaymentType;
			this.colPaymentType.FieldName = "PaymentType";
			this.colPaymentType.Name = "colPaymentType";
			this.colPaymentType.Visible = true;
			this.colPaymentType.VisibleIndex = 2;
			// 
			// riluePaymentType
			// 
			this.riluePaymentType.AutoHeight = false;
			this.riluePaymentType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riluePaymentType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HelpCode", "助记码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.riluePaymentType.DisplayMember = "Name";
			this.riluePaymentType.Name = "riluePaymentType";
			this.riluePaymentType.ValueMember = "ID";
			// 
			// colCourseName
			// 
			this.colCourseName.Caption = "会计科目";
			this.colCourseName.ColumnEdit = this.popupContainerEdit;
			this.colCourseName.FieldName = "CourseName";
			this.colCourseName.Name = "colCourseName";
			this.colCourseName.Visible = true;
			this.colCourseName.VisibleIndex = 3;
			this.colCourseName.Width = 165;
			// 
			// popupContainerEdit
			// 
			this.popupContainerEdit.AutoHeight = false;
			this.popupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.popupContainerEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.popupContainerEdit.DataMember = "";
			this.popupContainerEdit.FieldsList = null;
			this.popupContainerEdit.FilterString = "";
			this.popupContainerEdit.InitDataset = null;
			this.popupContainerEdit.IsQuery = false;
			this.popupContainerEdit.Name = "popupContainerEdit";
			this.popupContainerEdit.PopupSizeable = false;
			this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.方法;
			this.popupContainerEdit.Rollback = true;
			this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.popupContainerEdit.ShowPopupCloseButton = false;
			this.popupContainerEdit.ShowPopupShadow = false;
			this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
			this.popupContainerEdit.WhereString = "";
			// 
			// colRate
			// 
			this.colRate.Caption = "扣率";
			this.colRate.ColumnEdit = this.rite_Discount;
			this.colRate.FieldName = "Rate";
			this.colRate.Name = "colRate";
			this.colRate.OptionsColumn.AllowSize = false;
			this.colRate.OptionsColumn.FixedWidth = true;
			this.colRate.Visible = true;
			this.colRate.VisibleIndex = 4;
			// 
			// rite_Discount
			// 
			this.rite_Discount.Appearance.Options.UseTextOptions = true;
			this.rite_Discount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.rite_Discount.AutoHeight = false;
			this.rite_Discount.DecimalType = "";
			this.rite_Discount.Dot = -1;
			this.rite_Discount.Mask.EditMask = "f2";
			this.rite_Discount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.rite_Discount.Mask.UseMaskAsDisplayFormat = true;
			this.rite_Discount.MaskType = "f";
			this.rite_Discount.Name = "rite_Discount";
			this.rite_Discount.Rounding = "A";
			// 
			// colIsRef
			// 
			this.colIsRef.Caption = "输入参考";
			this.colIsRef.FieldName = "IsRef";
			this.colIsRef.Name = "colIsRef";
			this.colIsRef.OptionsColumn.AllowSize = false;
			this.colIsRef.OptionsColumn.FixedWidth = true;
			this.colIsRef.ToolTip = "店长可修改设置";
			this.colIsRef.Visible = true;
			this.colIsRef.VisibleIndex = 5;
			// 
			// colIsCredit
			// 
			this.colIsCredit.Caption = "计入积分";
			this.colIsCredit.FieldName = "IsCredit";
			this.colIsCredit.Name = "colIsCredit";
			this.colIsCredit.OptionsColumn.AllowSize = false;
			this.colIsCredit.OptionsColumn.FixedWidth = true;
			this.colIsCredit.Visible = true;
			this.colIsCredit.VisibleIndex = 6;
			// 
			// colISNoChange
			// 
			this.colISNoChange.Caption = "不找零";
			this.colISNoChange.FieldName = "ISNoChange";
			this.colISNoChange.Name = "colISNoChange";
			this.colISNoChange.OptionsColumn.AllowSize = false;
			this.colISNoChange.OptionsColumn.FixedWidth = true;
			this.colISNoChange.Visible = true;
			this.colISNoChange.VisibleIndex = 7;
			// 
			// colIsDefault
			// 
			this.colIsDefault.Caption = "缺省";
			this.colIsDefault.FieldName = "IsDefault";
			this.colIsDefault.Name = "colIsDefault";
			this.colIsDefault.OptionsColumn.AllowSize = false;
			this.colIsDefault.OptionsColumn.FixedWidth = true;
			this.colIsDefault.Visible = true;
			this.colIsDefault.VisibleIndex = 8;
			// 
			// colIsperform
			// 
			this.colIsperform.Caption = "不计业绩";
			this.colIsperform.FieldName = "Isperform";
			this.colIsperform.Name = "colIsperform";
			this.colIsperform.Visible = true;
			this.colIsperform.VisibleIndex = 9;
			// 
			// colIsUse
			// 
			this.colIsUse.Caption = "是否启用";
			this.colIsUse.FieldName = "IsUse";
			this.colIsUse.Name = "colIsUse";
			this.colIsUse.Visible = true;
			this.colIsUse.VisibleIndex = 10;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "");
			// 
			// repositoryItemPopupContainerEdit1
			// 
			this.repositoryItemPopupContainerEdit1.AutoHeight = false;
			this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			// 
			// F001C003
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gc_PP);
			this.Controls.Add(this.panelControl1);
			this.Name = "F001C003";
			this.Size = new System.Drawing.Size(1465, 789);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_PP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_PP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riluePaymentType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
