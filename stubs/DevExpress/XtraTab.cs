// Stand-in for DevExpress (DevExpress.XtraTab, and the DevExpress.XtraTabbedMdi namespace the files import): a tab control
// drawn on a plain Control, whose pages stay in TabPages while hidden (PageVisible) and whose page change can be cancelled.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : Panel
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;
        public XtraTabPage() { Visible = false; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.PageVisibleChanged(this); } }
        public override string Text { get => base.Text; set { base.Text = value; Owner?.Invalidate(); } }
    }

    public class XtraTabPageCollection : CollectionBase
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] => (XtraTabPage)List[index];
        public void Add(XtraTabPage page) => List.Add(page);
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) List.Add(p); }
        public void Remove(XtraTabPage page) => List.Remove(page);
        public int IndexOf(XtraTabPage page) => List.IndexOf(page);
        public bool Contains(XtraTabPage page) => List.Contains(page);
        protected override void OnInsertComplete(int index, object value) => owner.PageAdded((XtraTabPage)value);
        protected override void OnRemoveComplete(int index, object value) => owner.PageRemoved((XtraTabPage)value);
        protected override void OnClear() { foreach (XtraTabPage p in List) owner.Controls.Remove(p); }
        protected override void OnClearComplete() => owner.PageRemoved(null);
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 22;
        XtraTabPage selected, pending;
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Size = new Size(300, 200);
        }
        public XtraTabPageCollection TabPages { get; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public XtraTabPage SelectedTabPage { get => selected; set => Select(value, true); }
        public int SelectedTabPageIndex { get => selected == null ? -1 : TabPages.IndexOf(selected); set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        /// <summary>
        /// BeginInit and EndInit have empty bodies in this stub, so nothing is held back between
        /// them, while in DevExpress they suspend the control's layout updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Makes <paramref name="page"/> current; a change asked for (raise) goes through SelectedPageChanging first.</summary>
        void Select(XtraTabPage page, bool raise)
        {
            if (page == selected) return;
            if (page != null && !TabPages.Contains(page)) { pending = page; return; }
            var prev = selected;
            if (raise)
            {
                var e = new TabPageChangingEventArgs(prev, page);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
            }
            selected = page;
            foreach (XtraTabPage p in TabPages) if (p != page) p.Visible = false;
            if (page != null) { page.Bounds = DisplayRectangle; page.Visible = true; page.BringToFront(); }
            Invalidate();
            if (raise) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }
        internal void PageAdded(XtraTabPage page)
        {
            page.Owner = this; page.Visible = false;
            Controls.Add(page);
            if (page == pending || selected == null && page.PageVisible) { pending = null; Select(page, true); }
            Invalidate();
        }
        internal void PageRemoved(XtraTabPage page)
        {
            if (page != null) { Controls.Remove(page); page.Owner = null; }
            if (selected == page || page == null) { selected = null; Select(FirstVisible(), false); }
            Invalidate();
        }
        internal void PageVisibleChanged(XtraTabPage page)
        {
            if (page == selected && !page.PageVisible) Select(FirstVisible(), true);
            else if (selected == null && page.PageVisible) Select(page, false);
            Invalidate();
        }
        XtraTabPage FirstVisible() { foreach (XtraTabPage p in TabPages) if (p.PageVisible) return p; return null; }

        public override Rectangle DisplayRectangle => new Rectangle(1, HeaderHeight + 1, Math.Max(0, Width - 2), Math.Max(0, Height - HeaderHeight - 2));
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (selected != null) selected.Bounds = DisplayRectangle; }

        System.Collections.Generic.List<(XtraTabPage page, Rectangle rect)> Headers()
        {
            var list = new System.Collections.Generic.List<(XtraTabPage, Rectangle)>(); int x = 2;
            foreach (XtraTabPage p in TabPages)
            {
                if (!p.PageVisible) continue;
                int w = TextRenderer.MeasureText(p.Text ?? "", Font).Width + 16;
                list.Add((p, new Rectangle(x, 2, w, HeaderHeight - 2))); x += w;
            }
            return list;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.DrawRectangle(SystemPens.ControlDark, 0, HeaderHeight, Width - 1, Height - HeaderHeight - 1);
            foreach (var (p, r) in Headers())
            {
                var rr = p == selected ? new Rectangle(r.X, r.Y - 2, r.Width, r.Height + 2) : r;
                g.FillRectangle(p == selected ? SystemBrushes.Window : SystemBrushes.Control, rr.X, rr.Y, rr.Width, rr.Height + 1);
                g.DrawRectangle(SystemPens.ControlDark, rr);
                TextRenderer.DrawText(g, p.Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var (p, r) in Headers()) if (r.Contains(e.Location)) { Select(p, true); break; }
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>MDI children as tabs; the files only import the namespace.</summary>
    public class XtraTabbedMdiManager : Component { }
}
