/*
 * Pages a grid whose data is loaded one block at a time. A click on one of four custom buttons
 * computes the new first row from StartRow, TotalRows and the page size. Page stores that row in
 * StartRow, invokes PaginationEvent so the caller can load it, then focuses a grid row and
 * refreshes the position / total text. Setting TotalRows resets StartRow to 0, so the count must
 * be set before paging starts.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace P001.M080
{
    /// <summary>
    /// 分页导航：首页、上页、下页、末页按钮（设计代码加的自定义按钮，图像索引 0、1、4、5）按 TotalRows 与 MaxRows
    /// 算出 StartRow，调用 PaginationEvent 装入该页，再把 GridView 的焦点移到该页第一行；文字显示“位置 / 总行数”。
    /// </summary>
    public class MyDataNavigator : DataNavigator
    {
        /// <summary>装入 StartRow 起的 MaxRows 行，返回装入后的表。</summary>
        public delegate DataTable PagerEvent();

        /// <summary>
        /// The caller's loader is expected to read StartRow and MaxRows itself; Page ignores the
        /// table it returns.
        /// </summary>
        public PagerEvent PaginationEvent;
        int position, totalRows;

        public MyDataNavigator()
        {
            TextLocation = NavigatorButtonsTextLocation.Center;
            ButtonClick += OnButtonClick;
        }

        /// <summary>总行数（select count(*) 的结果）；重新设定表示重新查询，从第一页算起。</summary>
        public int TotalRows { get => totalRows; set { totalRows = value; StartRow = 0; } }
        /// <summary>每页行数。</summary>
        public int MaxRow { get; set; } = 1000;
        /// <summary>每次装入的行数。</summary>
        public int MaxRows { get; set; } = 1000;
        /// <summary>要装入的页的第一行（从 0 起）。</summary>
        public int StartRow { get; set; }
        /// <summary>显示数据的网格视图。</summary>
        public GridView GridView { get; set; }
        public bool IsFlag { get; set; }

        /// <summary>
        /// The fallback chain MaxRows, then MaxRow, then 1 keeps the last-page division from
        /// dividing by zero.
        /// </summary>
        int PageSize => MaxRows > 0 ? MaxRows : MaxRow > 0 ? MaxRow : 1;

        /// <summary>显示“position / TotalRows”。</summary>
        public void DispalyText(int position)
        {
            this.position = position;
            UpdateText();
        }

        /// <summary>
        /// For example, 1001 / 2500; UpdateText in DispalyText makes the navigator redraw with it.
        /// </summary>
        public override string DisplayRecordText => position + " / " + TotalRows;

        void OnButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Built-in navigator buttons keep their default behaviour.
            if (e.Button.ButtonType != NavigatorButtonType.Custom) return;
            int index = e.Button.ImageIndex;
            // last is the first row of the final page: TotalRows 2500 with a page size of 1000
            // gives 2499/1000*1000 = 2000, TotalRows 2000 gives 1000, and 0 gives 0.
            int last = TotalRows > 0 ? (TotalRows - 1) / PageSize * PageSize : 0, start;
            switch (index)
            {
                case 0: start = 0; break;                                     // 首页
                case 1: start = Math.Max(0, StartRow - PageSize); break;     // 上页
                // On the last page Next returns last again, so that page is reloaded.
                case 4: start = Math.Min(last, StartRow + PageSize); break;  // 下页
                case 5: start = last; break;                                  // 末页
                // Other custom image indexes return with Handled left false.
                default: return;
            }
            // Marking the click handled stops the navigator from also running its own action.
            e.Handled = true;
            Page(start);
        }

        /// <summary>装入从 start 起的一页，焦点移到其第一行。</summary>
        void Page(int start)
        {
            // StartRow must be set before the loader runs, because the loader reads it.
            StartRow = start;
            PaginationEvent?.Invoke();
            if (GridView != null && GridView.RowCount > 0)
            {
                // The focused handle is capped at the last row: start 1000 with 2000 rows focuses
                // handle 1000 and shows 1001; with only 1000 rows it focuses 999 and shows 1000.
                GridView.FocusedRowHandle = Math.Min(start, GridView.RowCount - 1);
                DispalyText(GridView.FocusedRowHandle + 1);
            }
            else DispalyText(0);
        }
    }
}
