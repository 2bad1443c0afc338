// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): the editors' settings objects. The events of an editor live
// on its repository item, so an item shared by grid cells (GridColumn.ColumnEdit) raises them with the cell editor as sender.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public RepositoryItem()
        {
            foreach (var a in new[] { Appearance, AppearanceDisabled, AppearanceReadOnly }) a.Changed += (s, e) => OnPropertiesChanged();
        }
        /// <summary>The editor these settings belong to (null for an item of a grid column).</summary>
        internal BaseEdit OwnerEdit;
        /// <summary>Names the editor class CreateEditor makes (DevExpress.XtraEditors.{EditorTypeName}).</summary>
        public virtual string EditorTypeName => "TextEdit";
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public event EventHandler EditValueChanged, Click, DoubleClick, Enter, Leave;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        /// <summary>Turns the value made from typed text into the edit value.</summary>
        public event ConvertEditValueEventHandler ParseEditValue;
        internal object RaiseParse(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value); ParseEditValue(sender, e); return e.Value;
        }
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEnterLeave(object sender, bool enter) => (enter ? Enter : Leave)?.Invoke(sender, EventArgs.Empty);
        internal void RaiseClick(object sender, bool dbl) => (dbl ? DoubleClick : Click)?.Invoke(sender, EventArgs.Empty);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        protected void OnPropertiesChanged() => OwnerEdit?.OnPropertiesChanged();
        /// <summary>
        /// Empty in this stub: property changes made between BeginInit and EndInit still reach the
        /// owner editor at once through OnPropertiesChanged, unlike DevExpress, whose item holds
        /// its change notifications back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => OnPropertiesChanged();

        /// <summary>The text shown for <paramref name="editValue"/> (also by grid cells that use this item).</summary>
        public virtual string GetDisplayText(object editValue) => ValueHelper.IsNull(editValue) ? NullText ?? "" : DisplayFormat.GetDisplayText(editValue);

        /// <summary>Creates an editor that uses this item as its Properties (shared, not copied): the class registered under
        /// EditorTypeName, else DevExpress.XtraEditors.{EditorTypeName}.</summary>
        public virtual BaseEdit CreateEditor()
        {
            var info = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
            var edit = (BaseEdit)Activator.CreateInstance(info?.EditorType ?? Type.GetType("DevExpress.XtraEditors." + EditorTypeName) ?? typeof(TextEdit));
            edit.UseProperties(this);
            return edit;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public override string GetDisplayText(object value)
        {
            if (DisplayFormat.FormatType == FormatType.None && Mask.MaskType == MaskType.Numeric && Mask.EditMask.Length > 0 && value is IFormattable f && !(value is DateTime))
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton b) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b));
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) => QueryPopUp?.Invoke(s, e);
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "PopupContainerEdit";
        public PopupContainerControl PopupControl { get; set; }
        public event QueryResultValueEventHandler QueryResultValue;
        internal object RaiseQueryResultValue(object s, object value)
        {
            var e = new QueryResultValueEventArgs(value); QueryResultValue?.Invoke(s, e); return e.Value;
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "ImageComboBoxEdit";
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public override string GetDisplayText(object value) => Items.GetItem(value)?.Description ?? base.GetDisplayText(value);
    }

    /// <summary>Settings of a LookUpEdit: the rows of DataSource, shown by DisplayMember, valued by ValueMember.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// NullText keeps the empty default of the base item in this stub, unlike DevExpress, whose
        /// LookUpEdit shows "[EditValue is null]" for a null value by default.
        /// </summary>
        object dataSource; string displayMember = "", valueMember = "";
        public override string EditorTypeName => "LookUpEdit";
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        string ShownMember => DisplayMember.Length > 0 ? DisplayMember : ValueMember;
        internal IList GetRows() => DataSource == null ? new object[0] : ListBindingHelper.GetList(DataSource, "") as IList ?? new object[0];
        internal static object GetRowValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return row;
            return TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
        }
        internal object RowOfKey(object keyValue)
        {
            foreach (var r in GetRows()) if (ValueHelper.SameValue(GetRowValue(r, ValueMember), keyValue)) return r;
            return null;
        }
        internal object KeyOfText(string text)
        {
            foreach (var r in GetRows()) if (Convert.ToString(GetRowValue(r, ShownMember)) == text) return GetRowValue(r, ValueMember);
            return null;
        }
        public override string GetDisplayText(object value)
        {
            if (ValueHelper.IsNull(value) || DataSource == null) return base.GetDisplayText(value);
            return Convert.ToString(GetRowValue(RowOfKey(value), ShownMember));
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = EditFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = EditFormat.FormatString = "yyyy-MM-dd"; }
        public override string EditorTypeName => "DateEdit";
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "SpinEdit";
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        internal decimal Clamp(decimal v) => MinValue == MaxValue ? v : Math.Max(MinValue, Math.Min(MaxValue, v));
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase { public override string EditorTypeName => "MemoExEdit"; }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { public override string EditorTypeName => "MemoEdit"; }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public override string EditorTypeName => "CheckEdit";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        public event QueryValueByCheckStateEventHandler QueryValueByCheckState;
        internal void RaiseCheckedChanged(object s) => CheckedChanged?.Invoke(s, EventArgs.Empty);
        /// <summary>The edit value for a state the user chose (QueryValueByCheckState may replace it).</summary>
        internal object ValueForUser(object sender, CheckState state)
        {
            var e = new QueryValueByCheckStateEventArgs(state, state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : null);
            QueryValueByCheckState?.Invoke(sender, e); return e.Value;
        }
        internal CheckState GetCheckState(object value) =>
            ValueHelper.SameValue(value, ValueChecked) ? CheckState.Checked : ValueHelper.SameValue(value, ValueUnchecked) ? CheckState.Unchecked
            : ValueHelper.IsNull(value) && NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked
            : ValueHelper.IsNull(value) && NullStyle == StyleIndeterminate.Checked ? CheckState.Checked : CheckState.Indeterminate;
        public override string GetDisplayText(object value) { var s = GetCheckState(value); return s == CheckState.Checked ? "√" : s == CheckState.Unchecked ? "" : "-"; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "RadioGroup";
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
        public override string GetDisplayText(object value) { int i = Items.IndexOfValue(value); return i >= 0 ? Items[i].Description : base.GetDisplayText(value); }
    }
}
