/*
 * Lets the user choose which brands a storage location may use by moving rows between two grids.
 * The left grid shows brands not linked to the storage and the right grid shows linked ones.
 * SetSto fills both tables of the shared DataSet ds for one storage id, and LoadControl binds the
 * grids to those tables through bsLeft and bsRight. The move buttons copy BrandID, BrandCode and
 * BrandName into a new row of the other table and delete the source row. The IsSelected column
 * drives the bulk moves and the select-all boxes, and every change is held only in ds here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;
using HX.PublicModule;
using ClientUtility;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace P005.M020
{
    public partial class F001C008 : MIVETRO.PublicModule.ModuleControl
    {
        private DevExpress.XtraEditors.PanelControl cpButtons;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToLeft;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToRight;
        private DevExpress.XtraEditors.SimpleButton sbSingleToLeft;
        private DevExpress.XtraEditors.SimpleButton sbSingleToRight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLeft;
        private DevExpress.XtraEditors.PanelControl pcLeftSearch;
        private DevExpress.XtraEditors.TextEdit textEditLeft;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceRowSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraEditors.PanelControl pcRightSearch;
        private DevExpress.XtraEditors.TextEdit textEditRight;
        private DevExpress.XtraEditors.PanelControl panelControlLeft;
        private DevExpress.XtraEditors.GroupControl groupControlLeft;
        private DevExpress.XtraEditors.CheckEdit ceLeftSelectAll;
        private DevExpress.XtraGrid.GridControl gcLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandCode;
        private ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControlRight;
        private DevExpress.XtraEditors.GroupControl groupControlRight;
        private DevExpress.XtraEditors.CheckEdit ceRightSelectAll;
        private DevExpress.XtraGrid.GridControl gcRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect2;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Sto;
        /// <summary>
        /// Runs the queries in SetSto; it stays null when the parameterless constructor is used, so
        /// SetSto then fails inside its try and shows the exception message.
        /// </summary>
        RemotingUtility.IRDataAccess da = null;
        /// <summary>
        /// Current on this source is the focused left row that the single move and the left search
        /// start from.
        /// </summary>
        private BindingSource bsLeft = new BindingSource();
        private BindingSource bsRight = new BindingSource();
        /// <summary>
        /// Is -1 until SetSto is called; it is written into StoID of every row moved to the right
        /// table.
        /// </summary>
        private int stoID = -1;
        
        public F001C008()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the DataSet to the base class, whose ds member every method here reads. Only this
        /// overload sets da and hooks resizing.
        /// </summary>
        public F001C008(IRDataAccess da, DataSet ds)
            :base(ds)
        {
            InitializeComponent();
            this.da = da;
            this.SizeChanged += new EventHandler(F001C002_SizeChanged);
        }

        /// <summary>
        /// Recomputes the panel widths and button positions on every resize.
        /// </summary>
        private void F001C002_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }

        /// <summary>
        /// Expects ds to already hold both tables. A missing table makes Tables[...] return null,
        /// so Clear throws and the message box shows the error.
        /// </summary>
        public void SetSto(int stoid, string stoname, string stocode)
        {
            stoID = stoid;
            // For example, code "A01" and name "Main" give "A01－Main", joined by a full-width
            // dash.
            txt_Sto.Text = stocode + "－" + stoname;
            try
            {
                // Clearing first keeps rows from a previously chosen storage out of the grids
                // before the new results are merged in.
                ds.Tables["FOR_StorageBrandLeft"].Clear();
                ds.Tables["FOR_StorageBrand"].Clear();

                // Selects non-deleted brands with no link row for this storage; stoID is an int,
                // so the concatenated SQL holds only digits and an optional minus sign.
                string sql = @"select ID BrandID,Code BrandCode,Name BrandName
                from FGD_Brand where IsDeleted=0 and ID not in
                (select BrandID from FOR_StorageBrand where StoID=" + stoID + ")";
                ds.Merge(da.DataSetLoad(User.HostName, "FOR_StorageBrandLeft", sql));

                sql = @"select FOR_StorageBrand.StoID,FOR_StorageBrand.BrandID,FGD_Brand.Code BrandCode,FGD_Brand.Name BrandName
                from FOR_StorageBrand
                left join FGD_Brand on FGD_Brand.ID=FOR_StorageBrand.BrandID
                where FOR_StorageBrand.StoID=" + stoID;
                DataSet ds2 = da.DataSetLoad(User.HostName, "FOR_StorageBrand", sql);
                // When the storage has no links, nothing is merged and the right table stays empty
                // after the Clear above.
                if (ds2.Tables["FOR_StorageBrand"].Rows.Count > 0)
                {
                    ds.Merge(ds2);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any exception during binding is swallowed, leaving the grids unbound.
        /// </summary>
        public override void LoadControl()
        {
            try
            {
                bsLeft.DataSource = ds;
                bsLeft.DataMember = "FOR_StorageBrandLeft";

                bsRight.DataSource = ds;
                bsRight.DataMember = "FOR_StorageBrand";

                gcLeft.DataSource = bsLeft;
                gcRight.DataSource = bsRight;

                this.GridViewObjs = new object[] { this.gridViewLeft, this.gridViewRight };
                this.BindingSourceObjs = new object[] { bsLeft, bsRight };
            }
            catch { }
        }

        /// <summary>
        /// Without a focused left row drv is null, the first indexer throws, and the empty catch
        /// leaves both tables unchanged.
        /// </summary>
        private void sbSingleToRight_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView drv = bsLeft.Current as DataRowView;
                DataRow dr = ds.Tables["FOR_StorageBrand"].NewRow();
                dr["StoID"] = stoID;
                dr["BrandID"] = drv["BrandID"];
                dr["BrandCode"] = drv["BrandCode"];
                dr["BrandName"] = drv["BrandName"];
                ds.Tables["FOR_StorageBrand"].Rows.Add(dr);

                // RemoveCurrent deletes the row through the view, and the AcceptChanges below then
                // drops it from the left table for good.
                bsLeft.RemoveCurrent();

                // Unchecking fires EditValueChanged only when the box was checked, which clears
                // IsSelected on the left rows through SelectAll.
                ceLeftSelectAll.Checked = false;
                ds.Tables["FOR_StorageBrandLeft"].AcceptChanges();
            }
            catch { }
        }

        /// <summary>
        /// The right table gets no AcceptChanges, so rows loaded from the database stay in it with
        /// state Deleted. SelectAll skips such rows.
        /// </summary>
        private void sbSingleToLeft_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView drv = bsRight.Current as DataRowView;
                DataRow dr = ds.Tables["FOR_StorageBrandLeft"].NewRow();
                dr["BrandID"] = drv["BrandID"];
                dr["BrandCode"] = drv["BrandCode"];
                dr["BrandName"] = drv["BrandName"];
                ds.Tables["FOR_StorageBrandLeft"].Rows.Add(dr);

                bsRight.RemoveCurrent();

                ceRightSelectAll.Checked = false;
            }
            catch { }
        }

        /// <summary>
        /// CloseEditor commits a checkbox still being edited so the Select filter sees it. Select
        /// returns a snapshot array, so deleting rows inside the loop is safe.
        /// </summary>
        private void sbMultipleToRight_Click(object sender, EventArgs e)
        {
            try
            {
                gridViewLeft.CloseEditor();
                DataRow[] drows = ds.Tables["FOR_StorageBrandLeft"].Select("IsSelected=true");
                foreach (DataRow dr in drows)
                {
                    DataRow dr2 = ds.Tables["FOR_StorageBrand"].NewRow();
                    dr2["StoID"] = stoID;
                    dr2["BrandID"] = dr["BrandID"];
                    dr2["BrandCode"] = dr["BrandCode"];
                    dr2["BrandName"] = dr["BrandName"];
                    ds.Tables["FOR_StorageBrand"].Rows.Add(dr2);

                    dr.Delete();
                }
                ceLeftSelectAll.Checked = false;
                ds.Tables["FOR_StorageBrandLeft"].AcceptChanges();
            }
            catch { }
        }

        /// <summary>
        /// Mirrors the bulk move to the right. Deleted right rows again stay in the table until
        /// something accepts changes.
        /// </summary>
        private void sbMultipleToLeft_Click(object sender, EventArgs e)
        {
            try
            {
                gridViewRight.CloseEditor();
                DataRow[] drows = ds.Tables["FOR_StorageBrand"].Select("IsSelected=true");
                foreach (DataRow dr in drows)
                {
                    DataRow dr2 = ds.Tables["FOR_StorageBrandLeft"].NewRow();
                    dr2["BrandID"] = dr["BrandID"];
                    dr2["BrandCode"] = dr["BrandCode"];
                    dr2["BrandName"] = dr["BrandName"];
                    ds.Tables["FOR_StorageBrandLeft"].Rows.Add(dr2);

                    dr.Delete();
                }
                ceRightSelectAll.Checked = false;
            }
            catch { }
        }

        private void ceLeftSelectAll_EditValueChanged(object sender, EventArgs e)
        {
            SelectAll(ceLeftSelectAll, "FOR_StorageBrandLeft");
        }

        private void ceRightSelectAll_EditValueChanged(object sender, EventArgs e)
        {
            SelectAll(ceRightSelectAll, "FOR_StorageBrand");
        }

        /// <summary>
        /// Searches the left grid for the next row whose name or code contains the typed text,
        /// ignoring case. The walk starts after the focused row and wraps around. With 5 rows and
        /// focus on row 3 it visits 4, 0, 1, 2, 3, so the focused row is checked last.
        /// </summary>
        private void simpleButtonLeft_Click(object sender, EventArgs e)
        {
            if (bsLeft.Current == null)
                return;
            // Only this emptiness check trims; the match below uses the text as typed, spaces
            // included.
            if (textEditLeft.Text.ToUpper().Trim() == "")
                return;

            int rowHandle = gridViewLeft.FocusedRowHandle;
            gridViewLeft.ClearSelection();
            for (int i = 0; i < gridViewLeft.RowCount; i++)
            {
                rowHandle++;
                rowHandle = rowHandle % gridViewLeft.RowCount;

                DataRow dr = gridViewLeft.GetDataRow(rowHandle);
                string brandname = dr["BrandName"].ToString();
                // The name is tested before the code, so a row matching on both gets the name cell
                // selected.
                if (brandname.ToUpper().IndexOf(textEditLeft.Text.ToUpper()) >= 0)
                {
                    gridViewLeft.FocusedRowHandle = rowHandle;
                    gridViewLeft.FocusedColumn = gridViewLeft.Columns["BrandName"];
                    gridViewLeft.SelectCell(rowHandle, gridViewLeft.Columns["BrandName"]);

                    break;
                }
                string brandcode = dr["BrandCode"].ToString();
                if (brandcode.ToUpper().IndexOf(textEditLeft.Text.ToUpper()) >= 0)
                {
                    gridViewLeft.FocusedRowHandle = rowHandle;
                    gridViewLeft.FocusedColumn = gridViewLeft.Columns["BrandCode"];
                    gridViewLeft.SelectCell(rowHandle, gridViewLeft.Columns["BrandCode"]);

                    break;
                }
            }

        }

        /// <summary>
        /// Same wrap-around search as the left button, applied to the right grid and textEditRight.
        /// </summary>
        private void simpleButtonRight_Click(object sender, EventArgs e)
        {
            if (bsRight.Current == null)
                return;
            if (textEditRight.Text.ToUpper().Trim() == "")
                return;

            int rowHandle = gridViewRight.FocusedRowHandle;
            gridViewRight.ClearSelection();
            for (int i = 0; i < gridViewRight.RowCount; i++)
            {
                rowHandle++;
                rowHandle = rowHandle % gridViewRight.RowCount;

                DataRow dr = gridViewRight.GetDataRow(rowHandle);
                string brandname = dr["BrandName"].ToString();
                if (brandname.ToUpper().IndexOf(textEditRight.Text.ToUpper()) >= 0)
                {
                    gridViewRight.FocusedRowHandle = rowHandle;
                    gridViewRight.FocusedColumn = gridViewRight.Columns["BrandName"];
                    gridViewRight.SelectCell(rowHandle, gridViewRight.Columns["BrandName"]);

                    break;
                }
                string brandcode = dr["BrandCode"].ToString();
                if (brandcode.ToUpper().IndexOf(textEditRight.Text.ToUpper()) >= 0)
                {
                    gridViewRight.FocusedRowHandle = rowHandle;
                    gridViewRight.FocusedColumn = gridViewRight.Columns["BrandCode"];
                    gridViewRight.SelectCell(rowHandle, gridViewRight.Columns["BrandCode"]);

                    break;
                }
            }
        }

        /// <summary>
        /// Sets IsSelected on every row of the named table to the box's state. Rows in state
        /// Deleted are skipped because reading or writing their fields throws.
        /// </summary>
        private void SelectAll(DevExpress.XtraEditors.CheckEdit ce, string tableName)
        {
            try
            {
                foreach (DataRow dr in ds.Tables[tableName].Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    dr["IsSelected"] = ce.Checked;
                }
            }
            catch { }
        }

        /// <summary>
        /// Keeps a 70-pixel button strip and splits the rest evenly between the side panels. For
        /// width 1465, each side gets (1465-70)/2 = 697.
        /// </summary>
        private void SetSize()
        {
            int currentHeight = this.Height;
            int currentWidth = this.Width;
            if (currentWidth > 70)
            {
                cpButtons.Width = 70;
                panelControlLeft.Width = (currentWidth - 70) / 2;
                panelControlRight.Width = (currentWidth - 70) / 2;
            }
            // Places each button pair around the quarter and three-quarter heights. For height
            // 789, the quarter is 197.25 and the offset is (197.25-25)*0.25 = 43.06. That gives
            // tops of 129 and 240 for the single buttons and 523 and 634 for the multiple buttons.
            if (currentHeight > 100)
            {
                sbSingleToRight.Left = 10;
                sbSingleToRight.Top = (int)(currentHeight * 0.25 - ((currentHeight * 0.25 - 25) * 0.25 + 25));

                sbSingleToLeft.Left = 10;
                sbSingleToLeft.Top = (int)(currentHeight * 0.25 + (currentHeight * 0.25 - 25) * 0.25);

                sbMultipleToRight.Left = 10;
                sbMultipleToRight.Top = (int)(currentHeight * 0.75 - ((currentHeight * 0.25 - 25) * 0.25 + 25));

                sbMultipleToLeft.Left = 10;
                sbMultipleToLeft.Top = (int)(currentHeight * 0.75 + (currentHeight * 0.25 - 25) * 0.25);
            }
        }
    }
}
