/*
 * Provides two DevExpress popup container editors that keep their settings on a
 * RepositoryItemPopupContainerEditBase and let it run the lookup. PopupContainerEditBase is bound
 * to a row. When DataSource is a BindingSource, the editor subscribes to its current-row and list
 * events and refreshes EditValue from Lookup.Shown. PopupContainerEditSearchBase serves query
 * conditions and has no DataSource, rebinding or NextControl. In both, Pick opens the popup and
 * hands the row to Lookup.Pick. Typed text is kept as search text unless editing is allowed
 * without rollback.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace P001.M010
{
    /// <summary>
    /// 弹出查询编辑器：显示 DataSource 当前行的 DataMember 列（输入的文字只用来查找），
    /// 选中后按 FieldsList 写入该行和 ValueList，焦点移到 NextControl。
    /// </summary>
    public class PopupContainerEditBase : PopupContainerEdit
    {
        public PopupContainerEditBase() { RepositoryItemPopupContainerEditBase.HookText(TextBox, this); }
        public override string EditorTypeName => RepositoryItemPopupContainerEditBase.Register();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEditBase();
        internal RepositoryItemPopupContainerEditBase Lookup => (RepositoryItemPopupContainerEditBase)base.Properties;

        /// <summary>
        /// Setting DataSource or DataMember rebinds at once, so the shown text follows the new
        /// source without waiting for a row change.
        /// </summary>
        public object DataSource { get => Lookup.DataSource; set { Lookup.DataSource = value; Rebind(); } }
        public string DataMember { get => Lookup.DataMember; set { Lookup.DataMember = value ?? ""; Rebind(); } }
        public Fields[] FieldsList { get => Lookup.FieldsList; set => Lookup.FieldsList = value; }
        public PopupType PopupTypeStyle { get => Lookup.PopupTypeStyle; set => Lookup.PopupTypeStyle = value; }
        public Hashtable ValueList { get => Lookup.ValueList; set => Lookup.ValueList = value; }
        public Control NextControl { get => Lookup.NextControl; set => Lookup.NextControl = value; }
        public string FilterString { get => Lookup.FilterString; set => Lookup.FilterString = value ?? ""; }
        public string WhereString { get => Lookup.WhereString; set => Lookup.WhereString = value ?? ""; }
        public DataSet InitDataSet { get => Lookup.InitDataset; set => Lookup.InitDataset = value; }

        /// <summary>输入的文字只用来查找（Rollback 时不改变 EditValue）；允许输入且不回滚时才作为值。</summary>
        protected override void OnUserText(string text)
        {
            // Otherwise the editor is only flagged as modified, which Reload reads so that it does
            // not overwrite text the user is still typing.
            if (Lookup.TextEditAble && !Lookup.Rollback) base.OnUserText(text);
            else IsModified = true;
        }

        /// <summary>按 text 查找的行（与下拉列表相同）。</summary>
        public DataView QueryList(string text) => Lookup.QueryList(text);

        /// <summary>选中 row（与在下拉列表中双击相同）。</summary>
        public void Pick(DataRow row)
        {
            // The popup is opened first, so Lookup.Pick runs in the same state as a pick made from
            // the open list.
            if (!IsPopupOpen) ShowPopup();
            Lookup.Pick(row, this);
        }

        /// <summary>
        /// The BindingSource whose events are subscribed; kept so the handlers can be removed on
        /// rebinding and in Dispose.
        /// </summary>
        BindingSource hooked;

        /// <summary>显示 DataSource 当前行的 DataMember 列，随当前行及其值的变化而更新（行的值只由选中改变）。</summary>
        void Rebind()
        {
            // Old handlers are removed before new ones are added, so setting DataSource twice does
            // not call Reload twice per event.
            if (hooked != null) { hooked.CurrentChanged -= Reload; hooked.CurrentItemChanged -= Reload; hooked.ListChanged -= ListChanged; }
            hooked = DataSource as BindingSource;
            if (hooked != null) { hooked.CurrentChanged += Reload; hooked.CurrentItemChanged += Reload; hooked.ListChanged += ListChanged; }
            Reload(null, EventArgs.Empty);
        }

        void ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) => Reload(sender, e);

        void Reload(object sender, EventArgs e)
        {
            // Skips the refresh while the popup is open, when no column is set, or while the
            // focused editor holds typed, unpicked text. For example, after typing "ab", a move of
            // the current row leaves "ab" shown.
            if (IsDisposed || IsPopupOpen || string.IsNullOrEmpty(DataMember) || IsModified && ContainsFocus) return;
            EditValue = Lookup.Shown();
            // Reset after this programmatic update, so only later typing counts as a user edit.
            IsModified = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooked, so a BindingSource that outlives this editor no longer calls it.
            if (disposing && hooked != null) { hooked.CurrentChanged -= Reload; hooked.CurrentItemChanged -= Reload; hooked.ListChanged -= ListChanged; hooked = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>查询条件用的弹出查询编辑器：不写行，只把选中的值放进 ValueList，显示 DisplayMember 的值。</summary>
    public class PopupContainerEditSearchBase : PopupContainerEdit
    {
        public PopupContainerEditSearchBase() { RepositoryItemPopupContainerEditBase.HookText(TextBox, this); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEditBase();
        internal RepositoryItemPopupContainerEditBase Lookup => (RepositoryItemPopupContainerEditBase)base.Properties;

        public string DisplayMember { get => Lookup.DisplayMember; set => Lookup.DisplayMember = value ?? ""; }
        public string DataMember { get => Lookup.DataMember; set => Lookup.DataMember = value ?? ""; }
        public Fields[] FieldsList { get => Lookup.FieldsList; set => Lookup.FieldsList = value; }
        public PopupType PopupTypeStyle { get => Lookup.PopupTypeStyle; set => Lookup.PopupTypeStyle = value; }
        public Hashtable ValueList { get => Lookup.ValueList; set => Lookup.ValueList = value; }
        public string FilterString { get => Lookup.FilterString; set => Lookup.FilterString = value ?? ""; }
        public string WhereString { get => Lookup.WhereString; set => Lookup.WhereString = value ?? ""; }
        public DataSet InitDataSet { get => Lookup.InitDataset; set => Lookup.InitDataset = value; }
        public bool IsQuery { get => Lookup.IsQuery; set => Lookup.IsQuery = value; }

        public DataView QueryList(string text) => Lookup.QueryList(text);

        /// <summary>输入的文字只用来查找（Rollback 时不改变 EditValue）；允许输入且不回滚时才作为值。</summary>
        protected override void OnUserText(string text)
        {
            if (Lookup.TextEditAble && !Lookup.Rollback) base.OnUserText(text);
            else IsModified = true;
        }

        public void Pick(DataRow row)
        {
            if (!IsPopupOpen) ShowPopup();
            Lookup.Pick(row, this);
        }
    }
}
