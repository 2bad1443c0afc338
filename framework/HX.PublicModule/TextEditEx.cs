/*
 * Looks up SDI rows on Enter or double-click. DoSelect trims the text and either clears the
 * selection or hands the text to Lookup. Lookup calls SelectModulesMgr.Pick, copies a clone of
 * SDI.Values into ValueList, shows the ShowMember entry and focuses NextControl. With IsSearch
 * set, Pick gets false as its third argument, and clearing skips SetSelectNull.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace HX.PublicModule
{
    /// <summary>
    /// 查找输入框：回车（或双击）时按输入的文字查找 SDI 所定义的资料，选中的行放入 ValueList（以目标列名为键），
    /// 框中显示 ShowMember，焦点移到 NextControl。IsSearch 为 true 时只作查询条件，不写目标行；“*” 表示全部。
    /// </summary>
    public class TextEditEx : TextEdit
    {
        private Hashtable valueList = new Hashtable();

        public SelectDataInfo SDI { get; set; }
        public Hashtable ValueList
        {
            get { return valueList; }
            set { valueList = value ?? new Hashtable(); }
        }
        public string InputMember { get; set; }
        public string ShowMember { get; set; }
        public bool IsSearch { get; set; }
        public bool AllowNull { get; set; }
        public Control NextControl { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && !e.Handled)
            {
                e.Handled = true;
                DoSelect();
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            DoSelect();
        }

        /// <summary>按当前文字查找并选中；返回是否选中了一行（或按规则清空）。</summary>
        public bool DoSelect()
        {
            if (SDI == null) return false;
            string text = (Text ?? "").Trim();
            // Blank text, or "*" in search mode, means no value. Blank text with AllowNull off
            // outside search mode is not cleared here but passed on; for example, IsSearch=false,
            // AllowNull=false and text "" lead to Lookup("").
            if (text == "" || (IsSearch && text == "*"))
            {
                if (text == "" && !AllowNull && !IsSearch) return Lookup(text);
                ValueList = new Hashtable();
                if (!IsSearch) SelectModulesMgr.SetSelectNull(SDI);
                MoveNext();
                return true;
            }
            return Lookup(text);
        }

        private bool Lookup(string text)
        {
            // When Pick returns false, ValueList, Text and focus stay unchanged and DoSelect
            // returns false.
            if (!SelectModulesMgr.Pick(SDI, text, !IsSearch)) return false;
            ValueList = (Hashtable)SDI.Values.Clone();
            if (!string.IsNullOrEmpty(ShowMember) && ValueList.ContainsKey(ShowMember))
                Text = Convert.ToString(ValueList[ShowMember]);
            MoveNext();
            return true;
        }

        private void MoveNext()
        {
            if (NextControl != null) NextControl.Focus();
        }
    }
}
