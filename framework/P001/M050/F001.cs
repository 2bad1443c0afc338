/*
 * Shows a read-only grid of the BP_SheetEvent rows for one sheet type, newest first, with the
 * operator name joined from FOT_User. The constructor parses the type id, builds five fixed
 * columns and defers the query to Load. LoadEvent then builds the SQL and binds the returned Event
 * table to the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace P001.M050
{
    /// <summary>单据操作日志：显示一种单据（sheetTypeId，sheetId 不为 0 时只显示该张单据）在 BP_SheetEvent 中的记录，新的在前。</summary>
    public class F001 : Form
    {
        readonly GridControl gcEvent = new GridControl { Dock = DockStyle.Fill };
        readonly GridView gvEvent = new GridView();
        readonly int sheetTypeId, sheetId;

        /// <param name="sheetTypeId">单据类型（如 "5080"）</param>
        /// <param name="sheetTypeName">单据名称（如 "商品档案"）</param>
        /// <param name="sheetId">单据 ID，0 为该类型的全部记录</param>
        /// <param name="sheetCode">单据编号</param>
        public F001(string sheetTypeId, string sheetTypeName, int sheetId, string sheetCode)
        {
            // int.Parse throws on a non-numeric or empty type id, so a bad value fails here,
            // before the form is shown.
            this.sheetTypeId = int.Parse(sheetTypeId);
            this.sheetId = sheetId;
            // With sheetTypeName 商品档案 and sheetCode A01 the caption is 商品档案（A01） — 操作日志; a null or
            // empty code drops the bracketed part.
            Text = sheetTypeName + (string.IsNullOrEmpty(sheetCode) ? "" : "（" + sheetCode + "）") + " — 操作日志";
            Size = new Size(760, 480);
            gcEvent.MainView = gvEvent;
            gvEvent.OptionsBehavior.Editable = false;
            // Each field name must match an alias in LoadEvent's select list, or that column stays
            // blank.
            gvEvent.Columns.AddVisible("OperateDate", "操作时间").Width = 140;
            gvEvent.Columns.AddVisible("UserName", "操作员").Width = 90;
            gvEvent.Columns.AddVisible("ActionID", "操作").Width = 50;
            gvEvent.Columns.AddVisible("SheetCode", "单据编号").Width = 100;
            gvEvent.Columns.AddVisible("Remark", "内容").Width = 360;
            gvEvent.Columns["OperateDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gvEvent.Columns["OperateDate"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            Controls.Add(gcEvent);
            Load += (s, e) => LoadEvent();
        }

        void LoadEvent()
        {
            // sheetTypeId 5080 with sheetId 12 gives where a.SheetTypeID=5080 and a.SheetID=12;
            // sheetId 0 keeps only the type filter. The left join keeps events whose operator has
            // no FOT_User row, with an empty UserName.
            string sql = "select a.OperateDate,b.UserName,a.ActionID,a.SheetCode,a.Remark from BP_SheetEvent a left join FOT_User b on a.OperatorID=b.UserID"
                + " where a.SheetTypeID=" + sheetTypeId + (sheetId == 0 ? "" : " and a.SheetID=" + sheetId) + " order by a.OperateDate desc";
            var da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // The name passed to DataSetLoad is the one read back from Tables, so the two must
            // stay equal or the grid gets a null source.
            gcEvent.DataSource = da.DataSetLoad(ClientSys.User.HostName, "Event", sql).Tables["Event"];
        }
    }
}
