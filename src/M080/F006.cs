/*
 * Lets the user pick a store and enter how many labels to print for each size code of one goods
 * item, then turns those counts into one row per label and passes the data set to a report
 * template for printing, preview or template editing. Load fetches the editable code list from the
 * server and binds it to the grid. The print, preview and template buttons each call buildData
 * first, which checks the input, fetches full code details with store prices and rebuilds the
 * label table. Everything shares the form's data set and data access object, so Load must run
 * before any button is used.
 */
namespace P005.M080
{
    using ClientSys;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevReport;
    using HX.PublicModule;
    using RemotingUtility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class F006 : XtraForm
    {
        private BindingSource bsGoodsCode = new BindingSource();
        private SimpleButton btn_edit;
        private SimpleButton btn_preview;
        private SimpleButton btn_print;
        private IContainer components = null;
        /// <summary>
        /// Created in Load and used again by buildData, so it stays null until the form has loaded.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// Load replaces this with the fetched set. It then holds the grid table, the detail table
        /// and the expanded label table, and the whole set goes to the report.
        /// </summary>
        private DataSet ds = new DataSet();
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridControl gcPrint;
        private GridView gvPrint;
        /// <summary>
        /// Set by the constructor and used in both queries to limit rows to this goods item.
        /// </summary>
        private int GoodsID = 0;
        private LabelControl labelControl1;
        private SelectEdit selSto;
        private SimpleButton simpleButton2;

        public F006(int goodsid)
        {
            this.InitializeComponent();
            this.GoodsID = goodsid;
        }

        private bool buildData()
        {
            if (this.selSto.Value == null)
            {
                MessageBox.Show("请选择要打印的仓库！");
                return false;
            }
            // Only codes with a positive count are taken, sorted by size name, so rows left empty
            // or zero in the grid are skipped.
            DataRow[] rowArray = this.ds.Tables["FGT_GoodsCodePrint"].Select("PrintSum>0", "SizeName");
            if (rowArray.Length == 0)
            {
                MessageBox.Show("请输入要打印条码数量！");
                return false;
            }
            // Emptying the detail table before the merge keeps the table to this fetch's rows on
            // repeated clicks.
            if (this.ds.Tables.Contains("FGT_GoodsCode"))
            {
                this.ds.Tables["FGT_GoodsCode"].Rows.Clear();
            }
            // Price takes the chosen store's price when one exists, otherwise list price times
            // Discount percent, e.g. 200 with Discount 80 gives 160. Index is a placeholder filled
            // below, and PrintDate is today as MMdd text.
            string sqlstr = string.Format("select FGT_GoodsCode.GCodeID, FGT_GoodsCode.BarCode, \n                View_ArchiveGoods.*,FGR_GoodsGroupSize.SizeCode, FGR_GoodsGroupSize.SizeName, \n                ISNULL(FGT_GoodsCode_StoPrice.Price, FGT_GoodsCode.Price * FGT_GoodsCode.Discount / 100.0) Price, \n                0 'Index', '{2}' PrintDate from FGT_GoodsCode \n                left join View_ArchiveGoods on FGT_GoodsCode.GoodsID=View_ArchiveGoods.GoodsID \n                left join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID\n                left join FGT_GoodsCode_StoPrice on FGT_GoodsCode_StoPrice.GCodeID=FGT_GoodsCode.GCodeID and FGT_GoodsCode_StoPrice.StoID={1}\n                where FGT_GoodsCode.GoodsID={0} order by FGR_GoodsGroupSize.SizeName", this.GoodsID, Convert.ToInt64(this.selSto.Value), DateTime.Now.ToString("MMdd"));
            this.ds.Merge(this.da.DataSetLoad(User.HostName, "FGT_GoodsCode", sqlstr));
            // The label table is created once as an empty copy of the detail table's columns, so
            // it mirrors the query's fields.
            if (!this.ds.Tables.Contains("R5080"))
            {
                DataTable table = this.ds.Tables["FGT_GoodsCode"].Clone();
                table.TableName = "R5080";
                this.ds.Merge(table);
            }
            DataTable table2 = this.ds.Tables["R5080"];
            table2.Rows.Clear();
            int num = 1;
            foreach (DataRow row in rowArray)
            {
                // A code with no detail row is skipped without a message.
                DataRow[] rowArray2 = this.ds.Tables["FGT_GoodsCode"].Select("GCodeID=" + row["GCodeID"]);
                if (rowArray2.Length < 1)
                {
                    continue;
                }
                // Each code yields PrintSum copies, e.g. size S with 2 and size M with 1 give
                // three rows with Index 1, 2 and 3.
                for (int i = 0; i < ((int)row["PrintSum"]); i++)
                {
                    DataRow row2 = table2.NewRow();
                    foreach (DataColumn column in table2.Columns)
                    {
                        if (column.ColumnName != "Index")
                        {
                            row2[column] = rowArray2[0][column.ColumnName];
                        }
                    }
                    // Index runs across all codes starting at 1, so every label gets its own
                    // sequence number.
                    row2["Index"] = num++;
                    table2.Rows.Add(row2);
                }
            }
            return true;
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (this.buildData())
            {
                TemplateForm form = new TemplateForm("5080", "R005.M080.R5080", this.ds);
                // If this form is shown modally, setting the result closes it only after the
                // handler returns, which here is after the template editor is closed.
                base.DialogResult = DialogResult.OK;
                form.ShowDialog();
            }
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            if (this.buildData())
            {
                DevReport.DevPrint.PrintDevReport_Tempalte(PrintOperateType.Preview, "5080", "R005.M080.R5080", new object[] { this.ds });
                base.DialogResult = DialogResult.OK;
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            if (this.buildData())
            {
                DevReport.DevPrint.PrintDevReport_Tempalte(PrintOperateType.PrintNoDialog, "5080", "R005.M080.R5080", new object[] { this.ds });
                base.DialogResult = DialogResult.OK;
            }
        }

        private void F006_Load(object sender, EventArgs e)
        {
            // The designer leaves SDI null, so the store picker gets its lookup source here.
            this.selSto.SDI = new SelectDataInfo(SelectPopupType.STO);
            // PrintSum comes back NULL for every code, so the grid starts with no counts entered.
            string sqlstr = string.Format("  select GCodeID, BarCode, FGR_GoodsGroupSize.SizeName, NULL PrintSum \nfrom FGT_GoodsCode left join FGR_GoodsGroupSize On FGR_GoodsGroupSize.SizeID = FGT_GoodsCode.GSizeID where GoodsID={0} \norder by FGR_GoodsGroupSize.SizeName", this.GoodsID);
            this.da = User.RemotingFactory.CreatePDataAccess();
            this.ds = this.da.DataSetLoad(User.HostName, "FGT_GoodsCodePrint", sqlstr);
            this.bsGoodsCode.DataSource = this.ds;
            this.bsGoodsCode.DataMember = "FGT_GoodsCodePrint";
            this.gcPrint.DataSource = this.bsGoodsCode;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The close button is the form's CancelButton and returns Cancel. It is the only button
        /// with no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F006));
            this.gcPrint = new DevExpress.XtraGrid.GridControl();
            this.gvPrint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_preview = new DevExpress.XtraEditors.SimpleButton();
            this.btn_edit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.selSto = new HX.PublicModule.SelectEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selSto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPrint
            // 
            this.gcPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // gcPrint.EmbeddedNavigator
            // 
            this.gcPrint.EmbeddedNavigator.Name = "";
            this.gcPrint.Location = new System.Drawing.Point(3, 38);
            this.gcPrint.MainView = this.gvPrint;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.Size = new System.Drawing.Size(430, 289);
            this.gcPrint.TabIndex = 2;
            this.gcPrint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrint});
            // 
            // gvPrint
            // 
            this.gvPrint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gvPrint.GridControl = this.gcPrint;
            this.gvPrint.Name = "gvPrint";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "GCodeID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "条码/编码";
            this.gridColumn2.FieldName = "BarCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "尺码";
            this.gridColumn3.FieldName = "SizeName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "打印数量";
            this.gridColumn4.FieldName = "PrintSum";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(157, 6);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(66, 23);
            this.btn_print.TabIndex = 3;
            this.btn_print.Text = "打印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(364, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(66, 23);
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.Text = "关闭";
            // 
            // btn_preview
            // 
            this.btn_preview.Location = new System.Drawing.Point(226, 6);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(66, 23);
            this.btn_preview.TabIndex = 4;
            this.btn_preview.Text = "打印预览";
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(295, 6);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(66, 23);
            this.btn_edit.TabIndex = 5;
            this.btn_edit.Text = "模板管理";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "仓库：";
            // 
            // selSto
            // 
            this.selSto.AllowNull = false;
            this.selSto.InputMember = "StoCode";
            this.selSto.Location = new System.Drawing.Point(45, 8);
            this.selSto.Name = "selSto";
            this.selSto.NextControl = this.gcPrint;
            this.selSto.ReqDataSource = null;
            this.selSto.SDI = null;
            this.selSto.ShowMember = "StoName";
            this.selSto.Size = new System.Drawing.Size(100, 21);
            this.selSto.TabIndex = 1;
            this.selSto.ValueList = ((System.Collections.Hashtable)(resources.GetObject("selSto.ValueList")));
            this.selSto.ValueMemeber = "StoID";
            // 
            // F006
            // 
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(438, 329);
            this.Controls.Add(this.selSto);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btn_preview);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.gcPrint);
            this.Name = "F006";
            this.Text = "条码打印";
            this.Load += new System.EventHandler(this.F006_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selSto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
