/*
 * Turns a DevExpress button editor into a picker. The built-in button, or Enter on non-blank text,
 * calls SelectModulesMgr.Pick with the SDI settings and the text; when that returns true, a clone
 * of SDI.Values becomes ValueList. SetValues is the one place that stores a row, shows it and
 * raises ValueChanged. InitValue reuses SetValues with raising off, to preselect a row found with
 * SelectModulesMgr.LoadRows.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace HX.PublicModule
{
    /// <summary>
    /// 选择框：按钮或回车打开 SDI 所定义的选择器，选中的行放入 ValueList（以目标列名为键），
    /// 显示 ShowMember，Value 为 ValueMemeber 的值（未选时为 null），并引发 ValueChanged。
    /// </summary>
    public class SelectEdit : ButtonEdit
    {
        public delegate void ValueChangedEvent();
        public event ValueChangedEvent ValueChanged;

        /// <summary>
        /// Kept non-null by the ValueList setter, which swaps a null assignment for an empty table,
        /// so Value can call ContainsKey without a check.
        /// </summary>
        private Hashtable valueList = new Hashtable();

        public SelectDataInfo SDI { get; set; }
        public string InputMember { get; set; }
        public string ShowMember { get; set; }
        public string ValueMemeber { get; set; }
        public bool AllowNull { get; set; }
        public Control NextControl { get; set; }
        public object ReqDataSource { get; set; }
        public Hashtable ValueList
        {
            get { return valueList; }
            set { valueList = value ?? new Hashtable(); }
        }

        /// <summary>选中的值；未选时为 null。</summary>
        public object Value
        {
            get
            {
                // Null when no value column is set or the stored row lacks it; after a blank Enter
                // with AllowNull, ValueList is empty, so Value is null.
                if (string.IsNullOrEmpty(ValueMemeber) || !valueList.ContainsKey(ValueMemeber)) return null;
                object v = valueList[ValueMemeber];
                return v is DBNull ? null : v;
            }
        }

        public SelectEdit()
        {
            // 选择按钮由选择框自带（调用方的设计器代码不加按钮）。
            Properties.Buttons.Add(new EditorButton());
            ButtonClick += delegate (object sender, ButtonPressedEventArgs e) { Choose(Text); };
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The key is marked handled first, so no later handler acts on the same Enter. Blank
            // text clears the selection only when AllowNull is set; otherwise even blank text goes
            // to Choose.
            if (e.KeyCode == Keys.Enter && !e.Handled)
            {
                e.Handled = true;
                if ((Text ?? "").Trim() == "" && AllowNull) SetValues(new Hashtable());
                else Choose(Text);
            }
        }

        private void Choose(string text)
        {
            if (SDI == null) return;
            // Cloned, so that a later pick that changes SDI.Values does not change this editor's
            // ValueList.
            if (SelectModulesMgr.Pick(SDI, text, false)) SetValues((Hashtable)SDI.Values.Clone());
        }

        private void SetValues(Hashtable values, bool raise = true)
        {
            ValueList = values;
            // Falls back to an empty string when ShowMember is unset or missing from the row.
            Text = !string.IsNullOrEmpty(ShowMember) && values.ContainsKey(ShowMember) ? Convert.ToString(values[ShowMember]) : "";
            // InitValue passes false, so preselecting neither raises ValueChanged nor moves focus.
            if (!raise) return;
            if (ValueChanged != null) ValueChanged();
            if (NextControl != null) NextControl.Focus();
        }

        /// <summary>预先选中 ValueMemeber 的值等于 value 的行（不引发 ValueChanged）。</summary>
        public void InitValue(string value)
        {
            if (SDI == null || SDI.Info == null) return;
            foreach (DataRow r in SelectModulesMgr.LoadRows(SDI.Info, "", SDI.Filter).Rows)
            {
                Hashtable h = SelectModulesMgr.MapRow(SDI.Info, r);
                // A null ValueMemeber is looked up as an empty key, because Hashtable.ContainsKey
                // throws on null. Values compare as strings, so an int 5 matches "5". The first
                // matching row wins.
                if (h.ContainsKey(ValueMemeber ?? "") && Convert.ToString(h[ValueMemeber]) == value)
                {
                    SetValues(h, false);
                    return;
                }
            }
        }
    }
}
