/*
 * Edits the rows of the "FCD_CardType" table in the DataSet given to the base class, shown in a
 * grid through a BindingSource. LoadControl must run first: it wires the grid to the table, hooks
 * the key, focus and column-change handlers, and registers the view and binding source with the
 * base class. ShowControl loads rows from the server only when the local table is empty, and Add
 * and Delete change that table in place. Save only checks the rows, while moving focus copies the
 * focused row's ID into the parent form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Runtime.Remoting;
using RemotingUtility;
using HX.PublicModule;

using Model;

namespace P005.M070
{
    /// <summary>
    /// 发卡管理－参数维护－会员类型设置
    /// </summary>
    public partial class F001C003 : ModuleControl
    {
        /// <summary>
        /// 当VIP数值改变事件
        /// </summary>
        public event EventHandler OnVIPValueChanged;

        /// <summary>
        /// 父窗体
        /// </summary>
        F001 fp;

        /// <summary>
        /// 客户端与信道的交互接口
        /// </summary>
        RemotingUtility.IRDataAccess da = null;

        /// <summary>
        /// BindingSource对象
        /// </summary>
        BindingSource bsCardType = new BindingSource();
        
        /// <summary>
        /// Set just before this control writes Code back to the row, so the ColumnChanged event
        /// that the write raises skips its work and only clears the flag.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Builds the controls only; da and fp stay null here, so loading, adding, deleting and
        /// focus tracking need the three-argument constructor.
        /// </summary>
        public F001C003()
        {
            InitializeComponent();

        }
        /// <summary>
        /// 带参的构造函数
        /// </summary>
        /// <param name="da"></param>
        /// <param name="ds"></param>
        /// <param name="fp"></param>
        public F001C003(RemotingUtility.IRDataAccess da, DataSet ds, F001 fp) : base(ds)
        {
            InitializeComponent();
            this.da = da;
            this.fp = fp;

        }

        /// <summary>
        /// 加载控件时的事件
        /// </summary>
        public override void LoadControl()
        {
            // The grid binds to the BindingSource rather than to the table, so bsCardType.Current
            // follows the focused grid row; CardType_RowChanged, Delete and CheckDeleteData all
            // read the row from there.
            bsCardType.DataSource = ds;
            bsCardType.DataMember = "FCD_CardType";
            gc_CardType.DataSource = bsCardType;

            //侦听事件
            gv_CardType.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_CardType };
            BindingSourceObjs = new object[] { bsCardType };

            gv_CardType.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(CardType_RowChanged);

            //设置有效期是否需要小数
            rite_PeriodDate.DecimalType = "1001";

            // Fires on every column change in the table, from the grid or from code.
            ds.Tables["FCD_CardType"].ColumnChanged += new DataColumnChangeEventHandler(F001C003_ColumnChanged);
        }

        /// <summary>
        /// 会员类型改变触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CardType_RowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRowView drvCardType = (DataRowView)bsCardType.Current;
            // The focused type's ID is passed to the parent form when a current row exists.
            if (drvCardType == null) return;
            fp.currCardTypeID = Convert .ToInt32(drvCardType["id"]);
        }

        protected override void GetGridLayout()
        {
            // Edit rights are read again each time the layout is fetched; when the permission is
            // denied the grid becomes read-only.
            base.GetGridLayout();
            //判断会员类型是否可编辑
            gv_CardType.OptionsBehavior.Editable = ClientUtility.PermissionManage.Permission("5070006", false);
        }

        private void F001C003_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code")  //会员类型的代码变为大写
                {                    
                    // Example: typing "ab1" stores "AB1"; that write raises this event again, and
                    // the nested call sees flag set and only resets it. An empty Code is left as
                    // it is.
                    if (e.Row["Code"].ToString()!="")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();     
                    }
                }
                // Commits the grid's open editor after each non-nested change.
                gv_CardType.CloseEditor();
            }
            flag = false;
        }

        /// <summary>
        /// 在最后一行的最后一列按Enter键时新增一行并回到第一列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Fires only when Enter is pressed on the IsIntegralNotify column of the last
                    // row; the new row then gets focus in its Code column.
                    if (gv_CardType.FocusedColumn.FieldName == "IsIntegralNotify" && gv_CardType.IsLastRow)
                    {
                        Add();
                        gv_CardType.MoveLast();
                        gv_CardType.FocusedColumn = gv_CardType.Columns["Code"];
                    }
                }
            }
            catch (ConstraintException)
            { }
            catch
            {
            }
        }

        /// <summary>
        /// 显示控件时的事件
        /// </summary>
        public override void ShowControl()
        {
            try
            {

                // Rows already in the DataSet, edits included, are kept and no query is sent; the
                // query skips rows flagged IsDeleted and IDs of zero or below.
                if (ds.Tables["FCD_CardType"].Rows.Count == 0)  //当本地数据集里没有会员类型时再从数据库读取数据
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FCD_CardType", "select * from FCD_CardType where IsDeleted = 0 and ID >0"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示");
            }

        }

        public override void Add()
        {
            try
            {
                DataRow drNew = ds.Tables["FCD_CardType"].NewRow();
                // The server hands out the key for each new row, so the row has its ID before any
                // save.
                drNew["ID"] = da.GetTableID(ClientSys.User.HostName, "FCD_CardType");
                drNew["Code"] = "";
                drNew["Name"] = "";
                drNew["IsDeleted"] = false;
                drNew["IntegralDate"] = 0;
                drNew["IntegralChange"] = 0;
                drNew["IsCardNotify"] = false;
                drNew["IsIntegralNotify"] = false;
                drNew["IntegralLimit"] = 0;
                drNew["IsShare"] = false;
                drNew["DeductionProportion"] = 0.01;
                ds.Tables["FCD_CardType"].Rows.Add(drNew);
                // Focusing the new row raises FocusedRowChanged, which passes its ID to the parent
                // form.
                gv_CardType.MoveLast();
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除会员类型
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    if (this.bsCardType.Current != null)
                    {
                        // The usage check runs only after the user confirms and a current row
                        // exists; RemoveCurrent then deletes that row from the table.
                        if (CheckDeleteData())
                        {
                            this.bsCardType.RemoveCurrent();
                        }
                    }
                }
            }
            catch
            {
            }
        
        }


        /// <summary>
        /// 保存会员类型
        /// </summary>
        public override bool Save()
        {
            // Commits any value still in the editor so the check below sees it.
            gv_CardType.CloseEditor();
            //会员卡有效期不能低于积分有效期
            DataRow[] drs = ds.Tables["FCD_CardType"].Select("IntegralDate>PeriodDate*12");
            if (drs.Length > 0)
            {
                MessageBox.Show("积分有效期不能大于会员卡有效期", "系统提示");
                return false;
            }
            return true;
        }

        //在删除卡前会检测是否使用，已使用直接返回false，没使用返回true，可以删除
        public bool CheckDeleteData()
        {
            if (bsCardType.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsCardType.Current;
                string StrSql = "select * from FCT_Card where CardTypeID  ='" + Convert.ToInt32(dr["ID"].ToString()) + "'";
                // Loads this type's card rows into the shared DataSet, then looks for them
                // locally; on a match the FCT_Card table is cleared again before returning false.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "FCT_Card" }, new string[] { StrSql }));
                if (ds.Tables["FCT_Card"].Select("CardTypeID = " + Convert.ToInt32(dr["ID"].ToString())).Length > 0)
                {
                    MessageBox.Show("已经使用不可删除");
                    ds.Tables["FCT_Card"].Clear();
                    return false;
                }
            }
            return true;
        }
    }
}
