/*
 * Edits the settings of one POS: the storages it can view, its teams, its parameters, the receipt
 * printer with header and footer text, and its print templates. All of these are filtered views
 * over the shared DataSet `ds`. LoadControl must run first, because it binds every BindingSource
 * to its table, loads the print dictionary and wires the handlers. SetPos then records the POS id,
 * and ShowControl pulls that POS's rows from the server and filters each source by PosID. Add and
 * Delete act on whichever grid has focus. The storage popup lists unlinked storages, appends the
 * chosen ones and saves them straight away.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using HX.PublicModule;
using ClientSys;
using ClientUtility;
using RemotingUtility;

namespace P005.M030
{
    public partial class F001C002 : MIVETRO.PublicModule.ModuleControl
    {
        #region 字段
        /// <summary>
        /// Set only by the two-argument constructor; every server load, ID request and save in this
        /// class goes through it.
        /// </summary>
        IRDataAccess da = null;
        BindingSource bsPosParameters = new BindingSource();
        BindingSource bsPosStorage = new BindingSource();
        BindingSource bsPosTeam = new BindingSource();
        BindingSource bsPos = new BindingSource();
        BindingSource bsPrint = new BindingSource();
        /// <summary>
        /// -1 means no POS has been chosen yet; pceb_Sto_QueryPopUp tests for -1, and Add only acts
        /// when the value is above 0.
        /// </summary>
        int posid = -1;
        string posname = "";
        string poscode = "";
        #endregion

        #region 构造函数
        public F001C002()
        {
            InitializeComponent();
        }

        /// <summary>
        /// `ds` is not declared here, so it is the DataSet inherited from the base class that
        /// receives it.
        /// </summary>
        public F001C002(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        #endregion

        #region 加载
        public override void LoadControl()
        {
            // The five sources share one DataSet and differ only by DataMember. ShowControl and
            // SetPos later narrow each one with a PosID filter.
            bsPosStorage.DataSource = ds;
            bsPosStorage.DataMember = "FOR_PosStorage";
            bsPosParameters.DataSource = ds;
            bsPosParameters.DataMember = "FOR_PosParameters";
            bsPosTeam.DataSource = ds;
            bsPosTeam.DataMember = "FOT_PosTeam";
            bsPos.DataSource = ds;
            bsPos.DataMember = "FOT_Pos";
            bsPrint.DataSource = ds;
            bsPrint.DataMember = "FOR_PosPrintTemplate";
            // These editors show the current row of bsPos, which SetPos filters down to the chosen
            // POS. Edits therefore write back into that POS's FOT_Pos row.
            cbe_PosPrinter.DataBindings.Add("Text", bsPos, "PosPrinter", true);
            me_PosBillHeader.DataBindings.Add("Text", bsPos, "PosBillHeader", true);
            me_PosBillBottom.DataBindings.Add("Text", bsPos, "PosBillBottom", true);
            gc_Sto.DataSource = bsPosStorage;
            gc_Para.DataSource = bsPosParameters;
            gc_Team.DataSource = bsPosTeam;
            gc_Print.DataSource = bsPrint;

            // The storage-code editor reads from the same source as its grid, and ManyValues here
            // replaces the SingleValue style set in the designer.
            popupContainerEdit.DataSource = bsPosStorage;
            popupContainerEdit.DataMember = "StoCode";
            popupContainerEdit.FieldsList = new P001.M010.Fields[3] { new P001.M010.Fields("StoID", "StoID"),
                                                                  new P001.M010.Fields("StoCode", "StoCode"),
                                                                  new P001.M010.Fields("StoName", "StoName")};
            popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.ManyValues;
            this.gv_Sto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.gv_Team.KeyDown += new System.Windows.Forms.KeyEventHandler(gv_Team_KeyDown);
            this.GridViewObjs = new object[] { this.gv_Sto, this.gv_Team, this.gv_Para, this.gv_Print };
            this.BindingSourceObjs = new object[] { this.bsPos, this.bsPosStorage, this.bsPosTeam, this.bsPosParameters, bsPrint };

            #region 打印
            // Loads the dictionary rows of one type code into table BD_Dict_Print, which supplies
            // the lookup list for the template Code column.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BD_Dict_Print", "select  ID,Code,Name,HelpCode from BD_Dict where" +
                                                 " IsDeleted=0 and TypeCode='5030001'"));
            rilueCode.DataSource = ds.Tables["BD_Dict_Print"];
            ds.Tables["FOR_PosPrintTemplate"].ColumnChanged += new DataColumnChangeEventHandler(F001C002_ColumnChanged);
            #endregion
            SetPrinter();
        }
        /// <summary>
        /// When a template's Code changes, fills in Name from the dictionary. The lookup uses
        /// bsPrint's current row, so it assumes the edited row is the focused one. For example,
        /// Code A1 runs Select("Code='A1'") and copies the first match's Name. No match leaves Name
        /// unchanged. Writing Name raises this event again for column Name, which the check below
        /// ignores, so there is no loop.
        /// </summary>
        private void F001C002_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (bsPrint.Current == null)
                return;
            if (e.Column.ColumnName == "Code")
            {
                DataRowView drv = (DataRowView)bsPrint.Current;
                DataRow[] rows = ds.Tables["BD_Dict_Print"].Select("Code='" + drv["Code"] + "'");
                if (rows.Length == 0)
                    return;
                drv["Name"] = rows[0]["Name"];
            }
        }
        /// <summary>
        /// The empty first entry lets the user clear the printer. Each call appends the installed
        /// printers returned by Utility.GetPrinter.
        /// </summary>
        private void SetPrinter()
        {
            cbe_PosPrinter.Properties.Items.Add("");
            ArrayList PrinterList = Utility.GetPrinter();
        
            foreach (string s in PrinterList)
            {
                cbe_PosPrinter.Properties.Items.Add(s);               
            }
        }

        /// <summary>
        /// Enter moves focus from ParaCode to DefaultTag to DefaultValue by field name. On the last
        /// row's DefaultValue column it calls Add and puts focus back on ParaCode for the new row.
        /// Any exception, such as no focused column, is swallowed.
        /// </summary>
        private void gv_Team_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_Team.FocusedColumn.FieldName == "ParaCode")
                    {
                        gv_Team.FocusedColumn = gv_Team.Columns["DefaultTag"];
                    }
                    else if (gv_Team.FocusedColumn.FieldName == "DefaultTag")
                    {
                        gv_Team.FocusedColumn = gv_Team.Columns["DefaultValue"];
                    }
                    else if (gv_Team.FocusedColumn.FieldName == "DefaultValue" && gv_Team.IsLastRow)
                    {
                        Add();
                        gv_Team.MoveLast();
                        gv_Team.FocusedColumn = gv_Team.Columns["ParaCode"];
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter on the StoName cell of the last storage row appends a blank row through Add and
        /// returns focus to StoCode, so entry can continue by keyboard.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_Sto.FocusedColumn.FieldName == "StoName" && gv_Sto.IsLastRow)
                    {
                        Add();
                        gv_Sto.MoveLast();
                        gv_Sto.FocusedColumn = gv_Sto.Columns["StoCode"];
                    } 
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parameters, teams and templates are fetched from the server only when no local row
        /// exists for posid. Edits to those tables therefore survive switching between POS entries.
        /// Every query and filter quotes the id, so posid 12 becomes PosID = '12'.
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                DataRow[] drs = ds.Tables["FOR_PosParameters"].Select("PosID = '" + posid + "'");
                if (drs.Length == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOR_PosParameters", "SELECT FOR_PosParameters.* FROM FOR_PosParameters INNER JOIN FOT_Pos ON FOT_Pos.PosID = FOR_PosParameters.PosID where FOR_PosParameters.PosID = '" + posid + "'"));
                }
                // Storage links, unlike the other tables, are cleared and reloaded on every call.
                // This discards any unsaved storage rows for every POS.
                ds.Tables["FOR_PosStorage"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOR_PosStorage", "SELECT FOR_PosStorage.PosID, FOR_PosStorage.StoID, FOT_Storage.StoCode, FOT_Storage.StoName FROM FOR_PosStorage INNER JOIN FOT_Storage ON FOR_PosStorage.StoID = FOT_Storage.StoID where FOR_PosStorage.PosID = '" + posid + "'"));
                drs = ds.Tables["FOT_PosTeam"].Select("PosID = '" + posid + "'");
                if (drs.Length == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_PosTeam", "SELECT * FROM FOT_PosTeam where FOT_PosTeam.PosID = '" + posid + "'"));
                }
                drs = ds.Tables["FOR_PosPrintTemplate"].Select("PosID = '" + posid + "'");
                if (drs.Length == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOR_PosPrintTemplate", "SELECT * FROM FOR_PosPrintTemplate where PosID = '" + posid + "'"));
                }

                // Filters are applied after the merges so the grids show only the chosen POS's
                // rows, including the ones just loaded.
                bsPosStorage.Filter = "PosID = '" + posid + "'";
                bsPosParameters.Filter = "PosID = '" + posid + "'";
                bsPosTeam.Filter = "PosID = '" + posid + "'";
                bsPrint.Filter = "PosID = '" + posid + "'";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示");
            }
        }

        /// <summary>
        /// Loads nothing itself; ShowControl has to run afterwards to fetch and filter the detail
        /// tables. The label shows the name alone when poscode is empty, otherwise code and name
        /// joined, for example 001－Main.
        /// </summary>
        public void SetPos(int posid, string posname, string poscode)
        {
            this.posid = posid;
            this.posname = posname;
            txt_Pos.Text = poscode == "" ? posname : poscode + "－" + posname;
            bsPos.Filter = "PosID = '" + posid + "'";
        }
        #endregion

        #region 增删改查
        /// <summary>
        /// Picks the target table from the focused grid. A storage row starts with StoID -1 as a
        /// placeholder. Team and template rows get their IDs from da.GetTableID. Nothing is saved
        /// here, and errors are swallowed.
        /// </summary>
        public override void Add()
        {
            try
            {
                if (posid > 0)
                {
                    DataRow dr;
                    if (gc_Sto.IsFocused)
                    {
                        dr = ds.Tables["FOR_PosStorage"].NewRow();
                        dr["PosID"] = posid;
                        dr["StoID"] = -1;
                        dr["StoCode"] = "";
                        dr["StoName"] = "";
                        ds.Tables["FOR_PosStorage"].Rows.Add(dr);
                        gv_Sto.MoveLast();
                    }
                    else if (gc_Team.IsFocused)
                    {
                        dr = ds.Tables["FOT_PosTeam"].NewRow();
                        dr["PosID"] = posid;
                        dr["TeamID"] = da.GetTableID(ClientSys.User.HostName, "FOT_PosTeam");
                        dr["TeamCode"] = "";
                        dr["TeamName"] = "";
                        dr["IsDeleted"] = false;
                        ds.Tables["FOT_PosTeam"].Rows.Add(dr);
                        gv_Team.MoveLast();
                    }
                    else if (gc_Print.IsFocused)
                    {
                       dr= ds.Tables["FOR_PosPrintTemplate"].NewRow();
                       dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FOR_PosPrintTemplate");
                       dr["Code"] = "";
                       dr["Name"] = "";
                       dr["PosID"] = posid;
                       dr["Template"] = "";
                       dr["IsEnable"] = false;
                       ds.Tables["FOR_PosPrintTemplate"].Rows.Add(dr);
                       gv_Print.MoveLast();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Each grid asks for confirmation before removing its source's current row. RemoveCurrent
        /// only changes the DataSet; the deletion reaches the server when the tables are saved.
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult dr;
                if (gc_Sto.IsFocused)
                {
                    dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dr == DialogResult.OK)
                    {
                        if (bsPosStorage.Current != null)
                        {
                            bsPosStorage.RemoveCurrent();
                        }
                    }
                }
                else if (gc_Team.IsFocused)
                {
                    dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dr == DialogResult.OK)
                    {
                        if (bsPosTeam.Current != null)
                        {
                            bsPosTeam.RemoveCurrent();
                        }
                    }
                }
                else if (gc_Print.IsFocused)
                {
                    dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dr == DialogResult.OK)
                    {
                        if (bsPrint.Current != null)
                        {
                            bsPrint.RemoveCurrent();
                        } 
                    }
                }
            }
            catch { }
        }
        #endregion

        private void btn_Close_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }
        private void ClosePopup()
        {
            pceb_Sto.ClosePopup();
        }

        /// <summary>
        /// Builds a comma list of the StoIDs already linked to this POS; for example, rows 3 and 7
        /// give "3,7". With no rows, "-1" keeps the not in(...) clause valid. The query returns
        /// undeleted, unclosed storages that are not yet linked, each with its location.
        /// </summary>
        private void pceb_Sto_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (posid == -1)
            {
                MessageBox.Show("请先选择门店！", "系统提示");
            }
            else
            {
                string strSto = "";
                DataRow[] stodrs = ds.Tables["FOR_PosStorage"].Select("PosID='" + posid + "'");
                foreach (DataRow dr in stodrs)
                    strSto += dr["StoID"] + ",";
                strSto = strSto == "" ? "-1" : strSto.Trim(new char[] { ',' });
                string sql = @"Select FOT_Location.LocCode,FOT_Location.LocName,
            FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName from FOT_Storage 
            left join FOT_Location on FOT_Location.LocID=FOT_Storage.LocID 
            where 
            FOT_Storage.IsDeleted = 0 and FOT_Storage.IsClosed=0
            and FOT_Storage.StoId not in(" + strSto + ")";
                // Clearing first stops rows from an earlier popup query from staying in the list
                // after the merge.
                ds.Tables["FOT_Storage"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_Storage", sql));
                this.gcStorage.DataSource = ds.Tables["FOT_Storage"];
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            GetChooseSto("IsSelect=true");
        }
        /// <summary>
        /// CloseEditor commits a pending checkbox edit so that Select sees the current IsSelect
        /// values. The condition is "IsSelect=true" for ticked rows, or "1=1" for every listed
        /// storage. The copied rows are then saved immediately with Utility.Save.
        /// </summary>
        private void GetChooseSto(string cond)
        {
            this.gvStorage.CloseEditor();
            this.gvStorage.Focus();
            DataRow[] drs = ds.Tables["FOT_Storage"].Select(cond);
            foreach (DataRow dr in drs)
            {
                DataRow drNew = ds.Tables["FOR_PosStorage"].NewRow();
                drNew["PosID"] = posid;
                drNew["StoID"] = dr["StoID"];
                drNew["StoCode"] = dr["StoCode"];
                drNew["StoName"] = dr["StoName"];
                ds.Tables["FOR_PosStorage"].Rows.Add(drNew);
            }
            ClosePopup();
            Utility.Save(da, ds, new string[] { "FOR_PosStorage" }, false);
        }

        private void btn_Full_Click(object sender, EventArgs e)
        {
            GetChooseSto("1=1");
        }

        /// <summary>
        /// Opens F002 in team-copy mode, working on the team table itself. On OK it saves
        /// FOT_PosTeam and reports success only when the save returns true.
        /// </summary>
        private void btn_CopyTeam_Click(object sender, EventArgs e)
        {
            F002 frmC002 = new F002(da, F002.FunctionType.复制班组);
            frmC002.PosID = posid;
            frmC002.GroupText = "复制班组";
            frmC002.DTPosPayment = ds.Tables["FOT_PosTeam"];
            DialogResult drTeamCopy = frmC002.ShowDialog();
            if (drTeamCopy == DialogResult.OK)
            {
                if (Utility.Save(da, ds, new string[] { "FOT_PosTeam" }, false))
                {
                    MessageBox.Show("复制成功！", "系统提示");
                }
            }
            else
            {
               frmC002.Close();
            }
        }

        /// <summary>
        /// Keeps the storage panel at half the width of the bottom-docked parameter grid.
        /// </summary>
        private void F001C002_Resize(object sender, EventArgs e)
        {
            pc_Left.Width = gc_Para.Width / 2;
        }

    }
}
