/*
 * Edits which function entries a role may use, through four side-by-side grids. ShowControl fills
 * FOR_RoleFunction for the current role and FOT_Function, then copies the role's grants into the
 * working table RoleFunction. Picking an application group (a FuncGrade = 1 row) fills the top
 * pair TL/TR with that group's modules, split by whether RoleFunction holds a grant. Moving the TR
 * cursor fills the bottom pair BL/BR with that module's children in the same way. The arrow
 * buttons add or delete RoleFunction rows and move the display rows across. Save then brings
 * FOR_RoleFunction into line with RoleFunction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;

namespace P005.M040
{
    /// <summary>
    /// 功能:角色维护明细控件功能和界面定义
    /// </summary>
    public partial class F001C003 : ModuleControl
    {
        /// <summary>
        /// -1 means no role has been set yet; SetTable fills nothing while it holds this value.
        /// Every filter string embeds it in quotes, for example "RoleID = '5'".
        /// </summary>
        private int RoleID = -1;
        /// <summary>
        /// Only SetRole assigns it; the displayed text is built from the SetRole arguments, not
        /// from this field.
        /// </summary>
        private string RoleName = "";//记录角色名称
        /// <summary>
        /// Only ShowControl uses it, to load tables from the server. The parameterless constructor
        /// leaves it null.
        /// </summary>
        private IRDataAccess da = null;

        private BindingSource bsAppGroup = new BindingSource();
        /// <summary>
        /// Each source backs one grid: TL holds the group's modules without a grant and TR those
        /// with one. BL and BR do the same for the children of the current TR row.
        /// </summary>
        private BindingSource bsTL = new BindingSource();
        private BindingSource bsTR = new BindingSource();
        private BindingSource bsBL = new BindingSource();
        private BindingSource bsBR = new BindingSource();

        /// <summary>
        /// Leaves da null; only the two-argument constructor sets it.
        /// </summary>
        public F001C003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="da"></param>
        /// <param name="ds"></param>
        public F001C003(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            // ds reaches the base class through base(ds). It must already contain TL, TR, BL, BR,
            // FOT_Function, RoleFunction and FOR_RoleFunction, because every method looks these
            // tables up by name.
            InitializeComponent();
            this.da = da;
        }

        #region 继承基类函数
        /// <summary>
        /// 初始化用户控件(绑定数据表,构建数据表之间的关系)
        /// </summary>
        public override void LoadControl()
        {
            // Must run before ShowControl and before any group is picked. It clears the four
            // display tables and binds every grid and the lookup to its table.
            try
            {
                ds.Tables["TL"].Clear();
                ds.Tables["TR"].Clear();
                ds.Tables["BL"].Clear();
                ds.Tables["BR"].Clear();

                // A BindingSource over a DataTable lists the table's DefaultView, so this sort
                // makes each grid show its rows in FuncCode order.
                ds.Tables["TL"].DefaultView.Sort = "FuncCode asc";
                ds.Tables["TR"].DefaultView.Sort = "FuncCode asc";
                ds.Tables["BL"].DefaultView.Sort = "FuncCode asc";
                ds.Tables["BR"].DefaultView.Sort = "FuncCode asc";

                bsAppGroup.DataSource = ds.Tables["FOT_Function"];//作为应用程序组的表
                bsTL.DataSource = ds.Tables["TL"];
                bsTR.DataSource = ds.Tables["TR"];
                bsBL.DataSource = ds.Tables["BL"];
                bsBR.DataSource = ds.Tables["BR"];

                // Restricts the lookup to top-level groups. Because ValueMember is FuncID,
                // lueAppGroup.EditValue is a group's FuncID, and SetTable matches it against
                // ParentID.
                bsAppGroup.Filter = "FuncGrade = 1";
                lueAppGroup.Properties.DataSource = bsAppGroup;
                lueAppGroup.Properties.DisplayMember = "FuncName";
                lueAppGroup.Properties.ValueMember = "FuncID";

                gcLeftTop.DataSource = bsTL;
                gcRightTop.DataSource = bsTR;
                gcLeftBottom.DataSource = bsBL;
                gcRightBottom.DataSource = bsBR;

                // Wired here rather than in the designer file. Every change of the TR cursor
                // rebuilds the bottom pair.
                bsTR.CurrentChanged += new System.EventHandler(this.bsTR_CurrentChanged);

                // Only the bottom grids and their sources are handed to the base class through
                // these members.
                GridViewObjs = new object[2] { gridViewLeftBottom, gridViewRightBottom };

                BindingSourceObjs = new object[] { bsBL, bsBR };
            }
            catch (Exception ex)
            {
                // Rethrows with the message only, so the original exception type and stack trace
                // do not reach the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 显示用户控件
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // Server data is reused when the cache already holds rows for this role. A role
                // with no grants matches nothing here, so it is queried again on every
                // ShowControl.
                DataRow[] drs = ds.Tables["FOR_RoleFunction"].Select("RoleID = '" + RoleID + "'");
                if (drs.Length == 0)
                {
                    // The join adds each grant's ParentID from FOT_Function. The move methods need
                    // that column to find child grants when a module is revoked.
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOR_RoleFunction", "Select FOR_RoleFunction.*,FOT_Function.ParentID From FOR_RoleFunction left join FOT_Function on FOR_RoleFunction.FuncID = FOT_Function.FuncID where RoleID = '" + RoleID + "'"));
                }

                // The function catalogue, with deleted entries excluded, is fetched only once,
                // while the table is still empty.
                if (ds.Tables["FOT_Function"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_Function", "Select * From FOT_Function where IsDeleted = 0"));
                }

                // All later edits go to RoleFunction. FOR_RoleFunction is changed again only by
                // Save.
                ds.Tables["RoleFunction"].Merge(ds.Tables["FOR_RoleFunction"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears first, so when TR is empty and Current is null, the bottom grids end up empty
        /// too.
        /// </summary>
        private void bsTR_CurrentChanged(object sender, EventArgs e)
        {
            ds.Tables["BL"].Clear();
            ds.Tables["BR"].Clear();

            if (bsTR.Current != null)
            {
                DataRowView drv = (DataRowView)bsTR.Current;
                // Example: if the current TR row has FuncID 12, every FOT_Function row with
                // ParentID '12' goes to BR when RoleFunction holds (RoleID, that FuncID), and to
                // BL otherwise.
                DataRow[] drs = ds.Tables["FOT_Function"].Select("ParentID='" + drv["FuncID"].ToString() + "'");//找出功能点下所有的权限
                for (int i = 0; i < drs.Length; i++)
                {
                    DataRow[] drsRoleFunc = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and FuncID = '" + drs[i]["FuncID"].ToString() + "'");
                    DataRow dr;
                    if (drsRoleFunc.Length > 0)
                    {
                        dr = ds.Tables["BR"].NewRow();
                        dr["FuncID"] = drs[i]["FuncID"];
                        dr["FuncCode"] = drs[i]["FuncCode"];
                        dr["FuncName"] = drs[i]["FuncName"];
                        dr["ParentID"] = drs[i]["ParentID"];
                        // Rows start unchecked, so the multiple-move buttons ignore them until the
                        // user ticks them.
                        dr["IsSelected"] = false;
                        ds.Tables["BR"].Rows.Add(dr);
                    }
                    else
                    {
                        dr = ds.Tables["BL"].NewRow();
                        dr["FuncID"] = drs[i]["FuncID"];
                        dr["FuncCode"] = drs[i]["FuncCode"];
                        dr["FuncName"] = drs[i]["FuncName"];
                        dr["ParentID"] = drs[i]["ParentID"];
                        dr["IsSelected"] = false;
                        ds.Tables["BL"].Rows.Add(dr);
                    }
                }
            }
        }

        //更改面板大小控制
        private void SetSize()
        {
            try
            {
                //控制上下两个panelControl面板高度
                int panelControlTopHeight = panelControlTop.Height;
                int panelControlBottomHeight = panelControlBottom.Height;
                // Splits the combined height evenly using integer division. Example: 310 + 422 =
                // 732 gives 366 each; an odd total drops one pixel.
                panelControlTop.Height = (panelControlTopHeight + panelControlBottomHeight) / 2;
                panelControlBottom.Height = (panelControlTopHeight + panelControlBottomHeight) / 2;

                //控制子面板宽度
                int cp_PanelTopWidth = panelControlTop.Width;
                // Both button columns are fixed at 70 px, and the four group boxes share what is
                // left.
                cpButtonsTop.Width = 70;
                cpButtonsBottom.Width = 70;

                // Example: a width of 1518 gives (1518 - 70) / 2 = 724 for each side group.
                int cpTopWidth = (cp_PanelTopWidth - 70) / 2;

                groupControlLeftTop.Width = cpTopWidth;
                groupControlRightTop.Width = cpTopWidth;
                groupControlLeftBottom.Width = cpTopWidth;
                groupControlRightBottom.Width = cpTopWidth;

                //控制子面板按钮位置
                int cpButtonsTopHeight = cpButtonsTop.Height;
                int cpButtonsBottomHeight = cpButtonsBottom.Height;
                // Positions are recomputed only above 100 px; below that, the buttons keep their
                // last positions.
                if (cpButtonsTopHeight > 100)
                {
                    int height = cpButtonsTopHeight;//定义执行函数时的高度,避免执行过程中父控件高度发生变化引起对子控件高度获取变化.

                    sbSingleToRightTop.Left = 10;
                    // Each pair of 25 px buttons is centred on the quarter line and on the
                    // three-quarter line. With height 310: quarter = 77.5 and gap = (77.5 - 25) *
                    // 0.25 = 13.125, so ">" sits at 39, "<" at 90, ">>" at 194 and "<<" at 245.
                    sbSingleToRightTop.Top = (int)((height * 0.25) - (((height * 0.25) - 25) * 0.25 + 25));
                    sbSingleToLeftTop.Left = 10;
                    sbSingleToLeftTop.Top = (int)((height * 0.25) + ((height * 0.25) - 25) * 0.25);

                    sbMultipleToRightTop.Left = 10;
                    sbMultipleToRightTop.Top = (int)((height * 0.75) - (((height * 0.25) - 25) * 0.25 + 25));
                    sbMultipleToLeftTop.Left = 10;
                    sbMultipleToLeftTop.Top = (int)((height * 0.75) + ((height * 0.25) - 25) * 0.25);
                }
                // Uses the same formulas as the top column, applied to the bottom column's own
                // height.
                if (cpButtonsBottomHeight > 100)
                {
                    int height = cpButtonsBottomHeight;//定义执行函数时的高度,避免执行过程中父控件高度发生变化引起对子控件高度获取变化.
                    sbSingleToRightBottom.Left = 10;
                    sbSingleToRightBottom.Top = (int)((height * 0.25) - (((height * 0.25) - 25) * 0.25 + 25));
                    sbSingleToLeftBottom.Left = 10;
                    sbSingleToLeftBottom.Top = (int)((height * 0.25) + ((height * 0.25) - 25) * 0.25);

                    sbMultipleToRightBottom.Left = 10;
                    sbMultipleToRightBottom.Top = (int)((height * 0.75) - (((height * 0.25) - 25) * 0.25 + 25));
                    sbMultipleToLeftBottom.Left = 10;
                    sbMultipleToLeftBottom.Top = (int)((height * 0.75) + ((height * 0.25) - 25) * 0.25);
                }
            }
            catch { }
        }

        private void F001C003_SizeChanged(object sender, EventArgs e)
        {
            // Runs on every resize, so the grid halves and button spacing follow the control's
            // size.
            SetSize();
        }

        private void lueAppGroup_EditValueChanged(object sender, EventArgs e)
        {
            // Setting Checked to false on a box that was checked fires its handler, which clears
            // IsSelected in that table before the tables are emptied and rebuilt.
            if (lueAppGroup.EditValue != null)
            {
                ceLeftSelectAllTop.Checked = false;
                ceRightSelectAllTop.Checked = false;

                ceLeftSelectAllBottom.Checked = false;
                ceRightSelectAllBottom.Checked = false;

                ds.Tables["TL"].Clear();
                ds.Tables["TR"].Clear();
                ds.Tables["BL"].Clear();
                ds.Tables["BR"].Clear();
                SetTable();
            }
            else
            {
                ds.Tables["TL"].Clear();
                ds.Tables["TR"].Clear();
                ds.Tables["BL"].Clear();
                ds.Tables["BR"].Clear();
            }
        }

        /// <summary>
        /// Needs both a role and a group. Example: for group FuncID 3, every FOT_Function row with
        /// ParentID '3' becomes a TR row if the role holds a grant for it, otherwise a TL row.
        /// </summary>
        private void SetTable()
        {
            if (RoleID != -1 && lueAppGroup.EditValue != null)
            {
                DataRow[] drs = ds.Tables["FOT_Function"].Select("ParentID='" + lueAppGroup.EditValue.ToString() + "'");//找出应用程序组下所有的功能点
                for (int i = 0; i < drs.Length; i++)
                {
                    DataRow[] drsRoleFunc = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and FuncID = '" + drs[i]["FuncID"].ToString() + "'");
                    DataRow dr;
                    if (drsRoleFunc.Length > 0)
                    {
                        dr = ds.Tables["TR"].NewRow();
                        dr["FuncID"] = drs[i]["FuncID"];
                        dr["FuncCode"] = drs[i]["FuncCode"];
                        dr["FuncName"] = drs[i]["FuncName"];
                        dr["ParentID"] = drs[i]["ParentID"];
                        dr["IsSelected"] = false;
                        ds.Tables["TR"].Rows.Add(dr);
                    }
                    else
                    {
                        dr = ds.Tables["TL"].NewRow();
                        dr["FuncID"] = drs[i]["FuncID"];
                        dr["FuncCode"] = drs[i]["FuncCode"];
                        dr["FuncName"] = drs[i]["FuncName"];
                        dr["ParentID"] = drs[i]["ParentID"];
                        dr["IsSelected"] = false;
                        ds.Tables["TL"].Rows.Add(dr);
                    }
                }
            }
        }

        /// <summary>
        /// 设置角色ID和角色名称
        /// </summary>
        /// <param name="RoleID"></param>
        /// <param name="RoleCode"></param>
        /// <param name="RoleName"></param>
        public void SetRole(int RoleID, string RoleName, string RoleCode)
        {
            // A different role empties all working tables, including RoleFunction, and sets the
            // lookup to null, which clears the grids through lueAppGroup_EditValueChanged.
            // ShowControl must run again to refill RoleFunction; FOR_RoleFunction is not cleared,
            // so it still serves as the cache.
            if (!(this.RoleID == RoleID))
            {
                TableClear();
            }
            this.RoleID = RoleID;
            this.RoleName = RoleName;
            // Uses a full-width dash. Example: code "R01" and name "Admin" show as "R01－Admin"; an
            // empty code shows "Admin".
            textEditRoleName.Text = RoleCode == "" ? RoleName : RoleCode + "－" + RoleName;
        }

        #region 程序权限界面上的按钮事件

        /// <summary>
        /// Granting a module also requires a grant row for its group. That row is added once, with
        /// ParentID -1, before the module's own grant.
        /// </summary>
        private void sbSingleToRightTop_Click(object sender, EventArgs e)
        {
            if (bsTL.Current != null)
            {
                // bsTL.Current is non-null only when TL has rows, and only SetTable fills TL,
                // after checking that a group is selected.
                DataRow[] drs = ds.Tables["RoleFunction"].Select("FuncID='" + lueAppGroup.EditValue.ToString() + "' and RoleID = '" + RoleID + "'");
                if (drs.Length == 0)
                {
                    DataRow dr = ds.Tables["RoleFunction"].NewRow();
                    dr["FuncID"] = lueAppGroup.EditValue;
                    dr["RoleID"] = RoleID;
                    dr["ParentID"] = -1;
                    ds.Tables["RoleFunction"].Rows.Add(dr);
                }

                DataRowView drv = (DataRowView)bsTL.Current;
                RowMoveTableToTable(drv.Row, ds.Tables["TL"], ds.Tables["TR"], true);
            }
        }

        /// <summary>
        /// The module's grant and its child grants are removed inside RowMoveTableToTable.
        /// </summary>
        private void sbSingleToLeftTop_Click(object sender, EventArgs e)
        {
            if (bsTR.Current != null)
            {
                DataRowView drv = (DataRowView)bsTR.Current;
                RowMoveTableToTable(drv.Row, ds.Tables["TR"], ds.Tables["TL"], false);

                // After a module is revoked, the group's own grant row is removed only when no
                // RoleFunction row of the role still has the group as its ParentID.
                DataRow[] drsChild = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and ParentID='" + lueAppGroup.EditValue.ToString() + "'");//找出应用程序组下所有的功能点
                if (drsChild.Length == 0)
                {
                    DataRow[] drs = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and FuncID = '" + lueAppGroup.EditValue.ToString() + "'");
                    if (drs.Length > 0) drs[0].Delete();
                }
            }
        }

        /// <summary>
        /// Collects the ticked TL rows before RowsMoveTableToTable unticks the select-all boxes, so
        /// the array keeps every row that was ticked.
        /// </summary>
        private void sbMultipleToRightTop_Click(object sender, EventArgs e)
        {
            DataRow[] drs = ds.Tables["TL"].Select("IsSelected=true");
            if (drs.Length > 0)
            {
                DataRow[] drsRole = ds.Tables["RoleFunction"].Select("FuncID='" + lueAppGroup.EditValue.ToString() + "' and RoleID = '" + RoleID + "'");
                if (drsRole.Length == 0)
                {
                    DataRow dr = ds.Tables["RoleFunction"].NewRow();
                    dr["FuncID"] = lueAppGroup.EditValue;
                    dr["RoleID"] = RoleID;
                    ds.Tables["RoleFunction"].Rows.Add(dr);
                }

                RowsMoveTableToTable(drs, ds.Tables["TL"], ds.Tables["TR"], true);
            }
        }

        /// <summary>
        /// The group's grant row is removed only after every ticked module has been revoked and no
        /// grant under the group remains.
        /// </summary>
        private void sbMultipleToLeftTop_Click(object sender, EventArgs e)
        {
            DataRow[] drs = ds.Tables["TR"].Select("IsSelected=true");
            if (drs.Length > 0)
            {
                RowsMoveTableToTable(drs, ds.Tables["TR"], ds.Tables["TL"], false);

                DataRow[] drsChild = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and ParentID='" + lueAppGroup.EditValue.ToString() + "'");//找出应用程序组下所有的功能点
                if (drsChild.Length == 0)
                {
                    DataRow[] drsRole = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and FuncID = '" + lueAppGroup.EditValue.ToString() + "'");
                    if (drsRole.Length > 0) drsRole[0].Delete();
                }
            }
        }

        #endregion

        #region 功能权限界面上的按钮事件

        /// <summary>
        /// The bottom buttons do no parent bookkeeping. Each child listed here belongs to a TR
        /// module, which already has a grant.
        /// </summary>
        private void sbSingleToRightBottom_Click(object sender, EventArgs e)
        {
            if (bsBL.Current != null)
            {
                DataRowView drv = (DataRowView)bsBL.Current;
                RowMoveTableToTable(drv.Row, ds.Tables["BL"], ds.Tables["BR"], true);
            }
        }

        private void sbSingleToLeftBottom_Click(object sender, EventArgs e)
        {
            if (bsBR.Current != null)
            {
                DataRowView drv = (DataRowView)bsBR.Current;
                RowMoveTableToTable(drv.Row, ds.Tables["BR"], ds.Tables["BL"], false);
            }
        }

        /// <summary>
        /// Moves every ticked BL row; if nothing is ticked, nothing changes.
        /// </summary>
        private void sbMultipleToRightBottom_Click(object sender, EventArgs e)
        {
            DataRow[] drs = ds.Tables["BL"].Select("IsSelected=true");
            if (drs.Length > 0)
            {
                RowsMoveTableToTable(drs, ds.Tables["BL"], ds.Tables["BR"], true);
            }
        }
        #endregion

        /// <summary>
        /// flag true grants: it adds a RoleFunction row for dr. flag false revokes: it deletes dr's
        /// grant together with any grants whose ParentID is dr's FuncID. In both cases dr is
        /// copied, unticked, into targettable and removed from sourcetable.
        /// </summary>
        private void RowMoveTableToTable(DataRow dr, DataTable sourcetable, DataTable targettable, bool flag)
        {
            try
            {
                if (flag)
                {
                    DataRow newdr = ds.Tables["RoleFunction"].NewRow();
                    newdr["FuncID"] = dr["FuncID"];
                    newdr["RoleID"] = RoleID;
                    newdr["ParentID"] = dr["ParentID"];
                    ds.Tables["RoleFunction"].Rows.Add(newdr);
                }
                else
                {
                    // Revoking a module also revokes the permissions beneath it, one level deep.
                    DataRow[] drs1 = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and ParentID='" + dr["FuncID"].ToString() + "'");
                    for (int i = 0; i < drs1.Length; i++)
                    {
                        drs1[i].Delete();
                    }
                    DataRow[] drs = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and FuncID = '" + dr["FuncID"].ToString() + "'");
                    // At least one grant row is expected here. If none exists, the throw lands in
                    // the empty catch below, and the row is neither copied nor removed.
                    drs[0].Delete();
                }

                DataRow newdr2 = targettable.NewRow();
                newdr2["FuncID"] = dr["FuncID"];
                newdr2["FuncCode"] = dr["FuncCode"];
                newdr2["FuncName"] = dr["FuncName"];
                newdr2["ParentID"] = dr["ParentID"];
                newdr2["IsSelected"] = false;
                targettable.Rows.Add(newdr2);

                // After TableAcceptChanges runs, the deleted row is physically gone rather than
                // merely marked Deleted.
                dr.Delete();
            }
            catch
            { }

            // Runs even after a swallowed exception, so no Deleted rows stay pending in
            // RoleFunction or the display tables.
            TableAcceptChanges();
        }

        private void sbMultipleToLeftBottom_Click(object sender, EventArgs e)
        {
            DataRow[] drs = ds.Tables["BR"].Select("IsSelected=true");
            if (drs.Length > 0)
            {
                RowsMoveTableToTable(drs, ds.Tables["BR"], ds.Tables["BL"], false);
            }
        }

        /// <summary>
        /// Does the same work as RowMoveTableToTable for each row in drs. An exception stops the
        /// loop, and rows already moved stay moved.
        /// </summary>
        private void RowsMoveTableToTable(DataRow[] drs, DataTable sourcetable, DataTable targettable, bool flag)
        {
            try
            {
                // Unchecking a checked box fires its handler, which sets IsSelected to false on
                // every row of that box's table.
                ceLeftSelectAllTop.Checked = false;
                ceRightSelectAllTop.Checked = false;

                ceLeftSelectAllBottom.Checked = false;
                ceRightSelectAllBottom.Checked = false;

                foreach (DataRow dr in drs)
                {
                    if (flag)
                    {
                        DataRow newdr = ds.Tables["RoleFunction"].NewRow();
                        newdr["FuncID"] = dr["FuncID"];
                        newdr["RoleID"] = RoleID;
                        newdr["ParentID"] = dr["ParentID"];
                        ds.Tables["RoleFunction"].Rows.Add(newdr);
                    }
                    else
                    {
                        DataRow[] drs1 = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and ParentID='" + dr["FuncID"].ToString() + "'");
                        for (int i = 0; i < drs1.Length; i++)
                        {
                            drs1[i].Delete();
                        }
                        DataRow[] drsRole = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and FuncID = '" + dr["FuncID"].ToString() + "'");
                        drsRole[0].Delete();
                    }

                    DataRow newdr2 = targettable.NewRow();
                    newdr2["FuncID"] = dr["FuncID"];
                    newdr2["FuncCode"] = dr["FuncCode"];
                    newdr2["FuncName"] = dr["FuncName"];
                    newdr2["ParentID"] = dr["ParentID"];
                    newdr2["IsSelected"] = false;
                    targettable.Rows.Add(newdr2);

                    dr.Delete();
                }
            }
            catch
            { }

            TableAcceptChanges();
        }

        /// <summary>
        /// This handler is wired to both Click and EditValueChanged, so one click can run it twice;
        /// the second pass writes the same value.
        /// </summary>
        private void ceLeftSelectAllTop_EditValueChanged(object sender, EventArgs e)
        {
            SetAllNone(ds.Tables["TL"], ceLeftSelectAllTop);
        }

        private void ceRightSelectAllTop_EditValueChanged(object sender, EventArgs e)
        {
            SetAllNone(ds.Tables["TR"], ceRightSelectAllTop);
        }

        private void ceLeftSelectAllBottom_EditValueChanged(object sender, EventArgs e)
        {
            SetAllNone(ds.Tables["BL"], ceLeftSelectAllBottom);
        }

        private void ceRightSelectAllBottom_EditValueChanged(object sender, EventArgs e)
        {
            SetAllNone(ds.Tables["BR"], ceRightSelectAllBottom);
        }

        /// <summary>
        /// Convert.ToBoolean on a null EditValue gives false, so a cleared box unticks every row.
        /// </summary>
        private void SetAllNone(DataTable dt, DevExpress.XtraEditors.CheckEdit ce)
        {
            bool bl = false;
            if (Convert.ToBoolean(ce.EditValue)) { bl = true; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["IsSelected"] = bl;
            }
        }

        /// <summary>
        /// 提交所有表的编辑状态
        /// </summary>
        private void TableAcceptChanges()
        {
            // Accepting changes turns Added rows into Unchanged rows and drops Deleted rows. The
            // row states of these tables therefore never record edits, so Save compares table
            // contents instead.
            ds.Tables["TL"].AcceptChanges();
            ds.Tables["TR"].AcceptChanges();
            ds.Tables["BL"].AcceptChanges();
            ds.Tables["BR"].AcceptChanges();

            ds.Tables["FOT_Function"].AcceptChanges();
            ds.Tables["RoleFunction"].AcceptChanges();
        }

        private void TableClear()
        {
            ds.Tables["TL"].Clear();
            ds.Tables["TR"].Clear();
            ds.Tables["BL"].Clear();
            ds.Tables["BR"].Clear();
            ds.Tables["RoleFunction"].Clear();
            // Setting the lookup to null fires lueAppGroup_EditValueChanged, which takes its
            // branch that only clears the tables.
            lueAppGroup.EditValue = null;
        }

        /// <summary>
        /// 将当前表中的编辑信息传到表FOR_RoleFunction中
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Changes in FOR_RoleFunction are not accepted here, so its row states show the rows
            // deleted and added by the two passes.
            try
            {
                TableAcceptChanges();

                // First pass: marks a FOR_RoleFunction row Deleted when no (RoleID, FuncID) match
                // for it exists in RoleFunction.
                for (int i = 0; i < ds.Tables["FOR_RoleFunction"].Rows.Count; i++)
                {
                    string RoleID = ds.Tables["FOR_RoleFunction"].Rows[i]["RoleID"].ToString();
                    string FuncID = ds.Tables["FOR_RoleFunction"].Rows[i]["FuncID"].ToString();

                    DataRow[] drsh = ds.Tables["RoleFunction"].Select("RoleID = '" + RoleID + "' and FuncID = '" + FuncID + "'");
                    if (drsh.Length == 0)
                    {
                        ds.Tables["FOR_RoleFunction"].Rows[i].Delete();
                    }
                }
                // Second pass: adds a FOR_RoleFunction row for each RoleFunction pair that has no
                // match. Example: RoleFunction holds (5, 12) with no FOR_RoleFunction match, so a
                // row with RoleID "5" and FuncID "12" is added. ParentID is not copied.
                for (int i = 0; i < ds.Tables["RoleFunction"].Rows.Count; i++)
                {
                    string RoleID = ds.Tables["RoleFunction"].Rows[i]["RoleID"].ToString();
                    string FuncID = ds.Tables["RoleFunction"].Rows[i]["FuncID"].ToString();

                    DataRow[] drs = ds.Tables["FOR_RoleFunction"].Select("RoleID = '" + RoleID + "' and FuncID = '" + FuncID + "'");
                    if (drs.Length == 0)
                    {
                        DataRow dr = ds.Tables["FOR_RoleFunction"].NewRow();
                        dr["RoleID"] = RoleID;
                        dr["FuncID"] = FuncID;
                        ds.Tables["FOR_RoleFunction"].Rows.Add(dr);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception is reported as false instead of being thrown, and rows already
                // changed in FOR_RoleFunction stay changed.
                return false;
            }
        }

        #endregion
    }
}
