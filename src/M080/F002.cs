/*
 * Hosts one F002C001 module control, forwards every toolbar action to it, and then performs the
 * form-level save. The constructor calls InitData to set the table list, the remote data access
 * and the DSF002 dataset. LoadForm creates the control, and mc stays null until then, so the
 * button methods depend on LoadForm having run.
 */
using System;
using System.Windows.Forms;
using HX.PublicModule;
using HX.POS;
using RemotingUtility;
using ClientSys;
using System.Data;

namespace P005.M080
{
    public partial class F002 : HX.PublicModule.FormBase
    {
        F002C001 c1 = null;
        ModuleControl mc = null;
        public F002()
        {
            InitializeComponent();
            InitData();
        }

        public override void InitData()
        {
            SheetName = "5081、虚拟商品";
            this.Name = "F002";
            this.FormCheckOut = true;
            Tables = new String[] { "FGT_Goods"};
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF002();
        }

        public override void LoadForm()
        {
            //事件绑定
            ds.Tables["FGT_Goods"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);

            //默认跳至任务1
            SelectPage();
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string str = "";
            str = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            SetButton(str);
        }

        private void SelectPage()
        {
            if (c1 == null)
            {
                // The control is created only once and shares the form's da and ds, so its edits
                // land in the dataset that the form saves.
                c1 = new F002C001(da, ds);
                this.Controls.Add(c1);
            }
            mc = c1;
            // A delete in the child control triggers this form's Save, and dataset changes are
            // reported through DataSetChange.
            mc.DeleteEvent += new ModuleControl.DeleteOperator(DeleteEvent);
            mc.DataSetChangeEvent += new ModuleControl.DataSetChange(DataSetChangeEvent);
            mc.ShowControl();
            SetBarTool();
        }

        private int DataSetChangeEvent()
        {
            return DataSetChange();
        }

        private void DeleteEvent()
        {
            this.Save();
        }
        

        #region 按钮方法

        public override void Add()
        {
            mc.Add();
        }

        public override void Delete()
        {
            mc.Delete();
        }

        public override void Print()
        {
            mc.Print();
        }

        public override void Search()
        {
            mc.Search();
        }

        public override bool Save()
        {
            // The control's save runs first. The form's Save(false) is attempted only when that
            // succeeds, and it counts as success only when it returns 0.
            if (mc.Save() && Save(false) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        public override int BaseFormClosing()
        {
            int i = 0;
            if (mc.Save())
            {
                i = Save(true);
            }
            else
            {
                // Returns 1 when the control's save fails, without attempting the form-level save.
                i = 1;
            }
            return i;
        }

        public override void EndEditBindingSource()
        {
            mc.EndEditBindingSource();
        }

        public override void EndEditGridView()
        {
            mc.EndEditGridView();
        }
    }
}
