/*
 * Lets the user load barcode rows from an Excel or CSV file into a grid, check them, save them to
 * the TEMP_GoodsCodeInit table and then run a server-side import. InitData binds the grid through
 * bsMain to the TEMP_GoodsCodeInit table of a DSF008 dataset and fills it with the rows already
 * stored there. ExcelToDS reads the file, clears and saves the current rows, rejects duplicates
 * and blank cells, and copies each accepted row into that table. btnImport_Click saves again,
 * calls the TEMP_GoodsCodeInit_Import procedure and shows its per-row result in an F013 dialog.
 * The toolbar navigation overrides move bsMain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Win32;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace P005.M080
{   
    public class F012 : HX.PublicModule.FormBase
    {
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colColorName;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private System.ComponentModel.IContainer components = null;

        private String LocID = "";
        /// <summary>
        /// Single binding source between the dataset's main table and the grid; navigation, delete
        /// and clear all act on it rather than on the table directly.
        /// </summary>
        System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
        public F012()
        {
            InitializeComponent();
            InitData();
        }
        public F012(string locid)
        {
            LocID = locid;
            InitializeComponent();
            InitData();
        }
        //初始化数据
        public override void InitData()
        {
            // SheetName, FormCheckOut, Tables, MainTableName, BindingSourceObjs, da and ds belong
            // to FormBase and must be set before the dataset is bound below.
            SheetName = "5086、条码导入";
            this.Name = "F012";
            FormCheckOut = true;
            //配置主表
            Tables = new string[] { "TEMP_GoodsCodeInit" };
            //主表名
            MainTableName = "TEMP_GoodsCodeInit";

            //设置数据源
            BindingSourceObjs = new object[] { bsMain };
            //远程访问数据集
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            //数据集示例化
            ds = new DSF008();
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            gc_Goods.DataSource = bsMain;
            // Merging the server's current TEMP_GoodsCodeInit rows means rows saved earlier
            // reappear when the form opens.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "TEMP_GoodsCodeInit", "select * from TEMP_GoodsCodeInit"));
        }
        public override void LoadForm()
        {
            this.ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            gv_Goods.KeyDown += new KeyEventHandler(FormKeyDown);

            //初始化界面
            SetBarTool();
        }
        
        #region 窗体事件
        public override void SetBarTool()
        {
            string visibleButtons = "";
            // Comma-separated toolbar button names handed to SetButton.
            visibleButtons = "Save,Delete,Print,Help,Table,Exit,First,Previous,Next,Last";
            SetButton(visibleButtons);
        }
        /// <summary>
        /// Enter cycles the focused grid column GoodsGroupName, ColorName, SizeName, BarCode and
        /// back to GoodsGroupName; with no focused column or an unfocused view it jumps to
        /// GoodsGroupName. Any exception is swallowed.
        /// </summary>
        void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_Goods.IsFocusedView && gv_Goods.FocusedColumn != null)
                    {
                        if (gv_Goods.FocusedColumn.FieldName == "GoodsGroupName")
                            gv_Goods.FocusedColumn = gv_Goods.Columns["ColorName"];
                        else if (gv_Goods.FocusedColumn.FieldName == "ColorName")
                            gv_Goods.FocusedColumn = gv_Goods.Columns["SizeName"];
                        else if (gv_Goods.FocusedColumn.FieldName == "SizeName")
                            gv_Goods.FocusedColumn = gv_Goods.Columns["BarCode"];
                        else if (gv_Goods.FocusedColumn.FieldName == "BarCode")
                            gv_Goods.FocusedColumn = gv_Goods.Columns["GoodsGroupName"];
                    }
                    else
                        gv_Goods.FocusedColumn = gv_Goods.Columns["GoodsGroupName"];
                }
            }
            catch{}
        }
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            // An Enter key press on the form is turned into a Tab so focus moves to the next
            // control.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }
        //窗体功能事件
        #region 窗体功能事件  
        //第一张
        public override void First()
        {        
            // When the base DataSetChange check returns 2 the move is skipped; the same guard
            // precedes each of the four navigation moves.
            if (DataSetChange() == 2) return;
            bsMain.MoveFirst();
        }
        //前一张
        public override void Previous()
        {        
            if (DataSetChange() == 2) return;
            bsMain.MovePrevious();
        }
        //后一张
        public override void Next()
        {        
            if (DataSetChange() == 2) return;
            bsMain.MoveNext();
        }
        //最后一张
        public override void Last()
        {            
            if (DataSetChange() == 2) return;
            bsMain.MoveLast();
        }
        //刷新
        public override void Refresh()
        {
            if (ds != null)
            {
                // Calls the base Save with true before the dataset is cleared, so the grid is
                // emptied only after that call returns.
                Save(true);
                
                ds.Clear();
            }
        }
        //新增一行
        public override void Add()
        {
            AddNewDetail();
        }
        //删除
        public override void Delete()
        {
            // 是否删除
            DialogResult Dr = System.Windows.Forms.MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            // Only the binding source row is removed; the table change reaches the server on the
            // next Save.
            if (Dr == DialogResult.OK)
            {
                if (bsMain.Current != null)
                {
                    bsMain.RemoveCurrent();
                }

            }
            
        }
        //新增一行
        private bool AddNewDetail()
        {                  
            try
            {
                DataRow sfr = ds.Tables[MainTableName].NewRow();
                sfr["GoodsGroupName"] = "";
                sfr["ColorName"] = "";
                sfr["SizeName"] = "";
                sfr["BarCode"] = 0;
                ds.Tables[MainTableName].Rows.Add(sfr);

                gv_Goods.Focus();
                gv_Goods.MoveLast();
                gv_Goods.FocusedColumn = gv_Goods.Columns["GoodsGroupName"];

                return true;
            }
            catch
            {
                return false; 
            }
        }
        
        
        //保存
        public override bool Save()
        {
            // Maps the base Save(false) status to a bool: 0 gives true, any other value false.
            if( Save(false) == 0 )
                return true;
            else
                return false;
        }
        #endregion
        #endregion

        /// <summary>
        /// 将Excel表数据导入到DataSet
        /// </summary>
        /// <param name="filePath">文件路径</param>
        protected void ExcelToDS(String filePath)
        {
            try
            {
                //Excel文件打开时允许理大的行数
                RegistryKey key = Registry.LocalMachine;
                // Sets the Jet Excel engine's TypeGuessRows registry value to 65535 when it holds
                // anything else; a missing key or lack of permission lands in the empty catch and
                // the import goes on.
                RegistryKey software = key.OpenSubKey("SOFTWARE\\Wow6432Node\\Microsoft\\Jet\\4.0\\Engines\\Excel\\", true);
                object TypeGuessRows = software.GetValue("TypeGuessRows");
                if (TypeGuessRows.GetType() != typeof(int) || (int)TypeGuessRows != 65535)
                    software.SetValue("TypeGuessRows", 65535);
                key.Close();
            }
            catch (Exception)
            {
            }
            
            #region ExcelToDS转换路径
            string connectionString = "";
            // The extension match is case-sensitive, so ".XLS" or ".CSV" falls into the ACE 12.0
            // branch.
            string Ex = System.IO.Path.GetExtension(filePath);
            // .xls and .csv files go to the Jet 4.0 provider (.csv through its text driver) and every
            // other extension goes to ACE 12.0. HDR=YES takes the first row as column names, and
            // IMEX=1 reads mixed-type columns as text.
            if (Ex == ".xls")
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";;Extended Properties='Excel 8.0;HDR=YES;IMEX=1'";
            else if (Ex == ".csv")
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.IO.Path.GetDirectoryName(filePath) + ";Extended Properties='text;HDR=YES;FMT=Delimited;IMEX=1'";
            else
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";;Extended Properties='Excel 12.0;HDR=YES;IMEX=1'";
            #endregion

            // This connection is opened only as a check; the adapter below builds its own
            // connection from the same string.
            OleDbConnection conn = new OleDbConnection(connectionString);
            try
            {
                conn.Open();
            }
            catch (Exception err)
            {
                MessageBox.Show("载人Excel文件失败！错误：" + err.Message);
                return;
            }
            
            // Empties the grid's rows and saves that deletion before the new file's rows are
            // added.
            foreach (var x in bsMain.List)
            {
                bsMain.Remove(x);
            }
            this.Save();

            #region 

            // This local ds hides the form's ds field, so the form's dataset is reached as this.ds
            // below.
            DataSet ds = null;
            // Only the sheet named Sheet1 is read, or the whole file for .csv. Its header row must
            // hold the Chinese column names used below.
            string strExcel = Ex == ".csv" ? "select * from [" + System.IO.Path.GetFileName(filePath) + "]" : "select * from [Sheet1$]";
            OleDbDataAdapter myCommand = new OleDbDataAdapter(strExcel, connectionString);

            ds = new DataSet();
            try
            {
                // The sheet is loaded as table "table1", which is the only table, so Tables[0]
                // below refers to it.
                myCommand.Fill(ds, "table1");
            }
            catch (Exception err)
            {
                MessageBox.Show("载人Excel文件失败！错误：" + err.Message);
                conn.Close();
                return;
            }
            DataRow[] drs = ds.Tables[0].Select();

            try
            { 
                //excel中款式名称/商品颜色/商品尺码不能有重复
                var query = ds.Tables[0].AsEnumerable().GroupBy(r => new { Class = r["款式名称"], Section = r["商品颜色"], code=r["商品尺码"] }).Where(g => g.Count() > 1).SelectMany(g => g);
                // Any duplicate group contributes at least two rows, so this is true whenever one
                // combination repeats, and then nothing is imported.
                if( query.Count() > 1)
                {
                    string styName="";
                    string cloName="";
                    string siz="";
                    // Takes only the first duplicated row's values to name in the message.
                    foreach(var r in query)
                    {
                        styName = r.Field<string>("款式名称");
                        cloName = r.Field<string>("商品颜色");
                        // Size is read as object and converted with ToString, so the cell need not
                        // be a string.
                        siz = r.Field<object>("商品尺码").ToString();
                        break;
                    }
                    System.Windows.Forms.MessageBox.Show("款式名称/商品颜色/商品尺码不能同时重复，请调整文档！\n名称：" + styName + "，颜色：" + cloName + "，尺码："+siz, "导入失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    // Rows are copied one by one; a blank cell stops the loop at that row, and
                    // rows accepted before it stay in the table.
                    for (int i = 0; i < drs.Length; i++)
                    {
                        DataRow sfr = this.ds.Tables[MainTableName].NewRow();

                        if (drs[i]["款式名称"].ToString()=="")
                        {
                            System.Windows.Forms.MessageBox.Show("款式名称不能为空！", "导入失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            break;
                        }
                        if (drs[i]["商品颜色"].ToString() == "")
                        {
                            System.Windows.Forms.MessageBox.Show("商品颜色不能为空！", "导入失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            break;
                        }
                        if (drs[i]["商品尺码"].ToString() == "")
                        {
                            System.Windows.Forms.MessageBox.Show("商品尺码不能为空！", "导入失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            break;
                        }
                        // Only the barcode is trimmed, so a barcode of spaces is rejected while a
                        // style, color or size of spaces passes.
                        if (drs[i]["商品条码"].ToString().Trim() == "")
                        {
                            System.Windows.Forms.MessageBox.Show("商品条码不能为空！", "导入失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            break;
                        }
                        sfr["GoodsGroupName"] = drs[i]["款式名称"].ToString();
                        sfr["ColorName"] = drs[i]["商品颜色"].ToString();
                        sfr["SizeName"] = drs[i]["商品尺码"].ToString();
                        sfr["BarCode"] = drs[i]["商品条码"].ToString();

                        
                        // Added to the form's dataset, not the local one read from the file.
                        this.ds.Tables[MainTableName].Rows.Add(sfr);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("载人Excel文件失败！错误：" + err.Message);
            }
            conn.Close();
            #endregion
        }

        //打开文件
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // A new dialog is built here; the designer's openFileDialog1 is not used by this
            // handler.
            System.Windows.Forms.OpenFileDialog fg = new System.Windows.Forms.OpenFileDialog();

            fg.Filter = "所有文件|*.*";
            fg.Multiselect = true;// 这一条是设置可以同时选中多个文件。 
            fg.SupportMultiDottedExtensions = true;// 这一条是为了设置可以正确的响应多个带.的扩展名。
            if (fg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Multiselect is on, but only FileName, the first selected file, is imported.
                string fileName = fg.FileName;
                string extension = System.IO.Path.GetExtension(fileName); //文件扩展名
                // Only a missing extension is rejected; any other extension reaches ExcelToDS,
                // which treats unknown ones as ACE Excel files.
                if (String.IsNullOrEmpty(extension))
                {
                    MessageBox.Show("文件格式错误");
                    return;
                }
                ExcelToDS(fileName);
            }
        }
        //清空打开的数据
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Removes the rows from the binding source without saving, so the deletion reaches the
            // server only on a later Save.
            foreach (var x in bsMain.List)
            {
                bsMain.Remove(x);
            }
        }
        //导入
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires at least one loaded row before anything is saved or sent.
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    MessageBox.Show("请先打开文件再导入数据");
                    return;
                }

                // The grid's rows are saved before the stored procedure runs.
                this.Save();
                //加参数列名                
                System.Collections.ArrayList ParName = new System.Collections.ArrayList();
                System.Collections.ArrayList ParValue = new System.Collections.ArrayList();

                ParName.Add("@MakerID");
                ParName.Add("@AuditorID");
                ParName.Add("@LocID");
                ParValue.Add(ClientSys.User.UserID);
                ParValue.Add(ClientSys.User.UserID);
                ParValue.Add(LocID);
                // MakerID and AuditorID both receive the current user's id; the returned table has
                // a Msg column per row.
                System.Data.DataTable dt = da.LoadSP(ClientSys.User.HostName, "dsImportResult", "TEMP_GoodsCodeInit_Import", ParName, ParValue);

                //导入成功的话清空打开的数据
                if (dt.Select("Msg='商品条码导入成功'").Length > 0)
                    ds.Clear();

                // Rows whose Msg equals the success text are counted as imported and all others as
                // failed; for example 8 success rows and 2 others give "共成功导入8个商品条码，2个商品条码导入失败。".
                string msg = string.Format("共成功导入{0}个商品条码，{1}个商品条码导入失败。", dt.Select("Msg='商品条码导入成功'").Length, dt.Select("Msg<>'商品条码导入成功'").Length);
                // The result table and the summary are shown in a modal F013 dialog.
                F013 Ifr = new F013(dt, msg);    
                Ifr.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show("导入失败，错误：" + err.Message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }
        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        //删除一行
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
                bsMain.RemoveCurrent();
        }

        /// <summary>
        /// Disposes the designer's component container, then the base form.
        /// </summary>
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
        /// All four grid columns are read-only, so their values come from the file import or new
        /// blank rows rather than typing; the buttons sit in a panel docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 500);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 50);
            this.panel1.TabIndex = 5;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(125, 15);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(299, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(386, 15);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(38, 15);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(212, 15);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "打开文件";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // gc_Goods
            // 
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 0);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.Size = new System.Drawing.Size(1012, 500);
            this.gc_Goods.TabIndex = 6;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
            // 
            // gv_Goods
            // 
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsGroupName,
            this.colColorName,
            this.colSizeName,
            this.colBarCode});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsView.ColumnAutoWidth = false;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            this.gv_Goods.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsGroupName
            // 
            this.colGoodsGroupName.Caption = "款式名称";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.Visible = true;
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.VisibleIndex = 0;
            this.colGoodsGroupName.Width = 230;
            // 
            // colColorName
            // 
            this.colColorName.Caption = "商品颜色";
            this.colColorName.FieldName = "ColorName";
            this.colColorName.Name = "colColorName";
            this.colColorName.Visible = true;
            this.colColorName.OptionsColumn.ReadOnly = true;
            this.colColorName.VisibleIndex = 1;
            this.colColorName.Width = 100;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "商品尺码";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.Visible = true;
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.VisibleIndex = 2;
            this.colSizeName.Width = 100;
            // 
            // colBarCode
            // 
            this.colBarCode.Caption = "商品条码";
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.Visible = true;
            this.colBarCode.OptionsColumn.ReadOnly = true;
            this.colBarCode.VisibleIndex = 3;
            this.colBarCode.Width = 230;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // F012
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F012";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
