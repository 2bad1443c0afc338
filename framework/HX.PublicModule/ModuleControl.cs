/*
 * Base for module pages: it runs a subclass's one-time setup when the page first gets a parent or
 * loads, and gives the hosting form default save, print and edit-ending operations over the grids
 * and binding sources a subclass lists in GridViewObjs and BindingSourceObjs. Each grid's designer
 * layout is recorded before the user's saved layout is restored, so that ClearStyle can return to
 * it; layouts are stored only when SaveGridLayout is called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace HX.PublicModule
{
    /// <summary>
    /// 模块页：窗体的一个 TabPage 上的用户控件。控件第一次放到父控件上（或第一次显示）时，
    /// 基类先调用 LoadControl()，再调用 GetGridLayout()，都只一次，并且都在 ShowControl() 之前。
    /// </summary>
    public class ModuleControl : UserControl
    {
        public delegate void DeleteOperator();
        public delegate int DataSetChange();

        /// <summary>删除后由子类调用，窗体借此立即保存。</summary>
        public DeleteOperator DeleteEvent;
        /// <summary>重新装载前由子类调用：返回 1 或 2 时不重新装载。</summary>
        public DataSetChange DataSetChangeEvent;

        protected DataSet ds;
        /// <summary>
        /// Must be filled by the time LoadControl returns: GetGridLayout runs right after it, and
        /// grids added later get no restored layout and no recorded default.
        /// </summary>
        public object[] GridViewObjs { get; set; }
        public object[] BindingSourceObjs { get; set; }

        private bool controlLoaded;
        /// <summary>
        /// Designer layout of each grid, captured before any saved layout is applied and keyed by
        /// the view object.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<object, string> defaultLayouts = new System.Collections.Generic.Dictionary<object, string>();

        /// <summary>A page fills the tab page it is added to.</summary>
        public ModuleControl()
        {
            Dock = DockStyle.Fill;
        }

        public ModuleControl(DataSet ds) : this()
        {
            this.ds = ds;
        }

        private void EnsureLoaded()
        {
            // The flag is set before the calls so that a second trigger during LoadControl does
            // not run setup again; in design mode nothing runs and the flag stays false.
            if (controlLoaded || DesignMode) return;
            controlLoaded = true;
            LoadControl();
            GetGridLayout();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Removal from a parent, where Parent becomes null, does not trigger loading.
            if (Parent != null) EnsureLoaded();
        }

        protected override void OnLoad(EventArgs e)
        {
            EnsureLoaded();
            base.OnLoad(e);
        }

        public virtual void LoadControl() { }

        public virtual void ShowControl()
        {
            EnsureLoaded();
        }

        public virtual bool CheckData()
        {
            return true;
        }

        public virtual bool Save()
        {
            // The base only validates; overrides that save should still go through CheckData.
            return CheckData();
        }

        public virtual void Add() { }
        public virtual void Delete() { }
        public virtual void Search() { }

        /// <summary>打印：预览本页 GridViewObjs 所列表格的可见列和行。</summary>
        public virtual void Print()
        {
            FormBase form = FindForm() as FormBase;
            // The report name uses the concrete page type; the sheet name is null when the page is
            // not on a FormBase.
            GridHelper.PrintPreview(GridViewObjs, GetType().FullName, form == null ? null : form.SheetName);
        }

        public virtual void EndEditBindingSource()
        {
            GridHelper.EndEditBindingSources(BindingSourceObjs);
        }

        public virtual void EndEditGridView()
        {
            GridHelper.EndEditViews(GridViewObjs);
        }

        /// <summary>恢复用户保存的表格样式（列的显示、顺序、宽度）。</summary>
        protected virtual void GetGridLayout()
        {
            if (GridViewObjs == null) return;
            foreach (object o in GridViewObjs)
            {
                GridView v = o as GridView;
                if (v == null) continue;
                // Only the first call records the default, so a later call after a restore does
                // not overwrite the designer layout with the user's.
                if (!defaultLayouts.ContainsKey(v)) defaultLayouts[v] = GridHelper.CaptureLayout(v);
                GridHelper.RestoreLayout(LayoutKey(v), v);
            }
        }

        /// <summary>保存本页表格的当前样式，下次打开时由 GetGridLayout 恢复。</summary>
        internal void SaveGridLayout()
        {
            if (GridViewObjs == null) return;
            foreach (object o in GridViewObjs)
                if (o is GridView) GridHelper.SaveLayout(LayoutKey((GridView)o), (GridView)o);
        }

        /// <summary>清除表格样式：删除保存的样式并恢复默认列设置。</summary>
        protected void ClearStyle()
        {
            if (GridViewObjs == null) return;
            foreach (object o in GridViewObjs)
            {
                GridView v = o as GridView;
                if (v == null) continue;
                GridHelper.DeleteLayout(LayoutKey(v));
                string def;
                // Without a recorded default the saved file is still deleted, but the columns keep
                // their current state.
                if (defaultLayouts.TryGetValue(v, out def)) GridHelper.ApplyLayout(v, def);
            }
        }

        private string LayoutKey(GridView v)
        {
            // Keys use the concrete subclass name, so each page type has its own files; two views
            // with the same Name on one page share a file.
            return GetType().FullName + "." + v.Name;
        }

        protected void ExportDetailToExcel(GridView view, string sheetCode)
        {
            GridHelper.ExportDetailToExcel(view, sheetCode);
        }

        protected void ExportToSvc(GridView view, string sheetCode)
        {
            GridHelper.ExportToSvc(view, sheetCode);
        }
    }
}
